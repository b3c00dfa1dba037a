using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Abstract base class for the components of the GC model.
    /// </summary>
    /// 
    /// <remarks>
    /// This class serves as an abstract superclass for other classes in the GC model.
    /// Classes derived from it include model components such as GC modules, boards,
    /// MSD, ALS, and more. It offers methods for handling common IDs and such and
    /// a reference back to its containing GasChromatograph. Most of the functionality offered
    /// by the GCComponent is currently just there to make sure that the
    /// derived classes need to behave (because this is a doc'd interface of sorts).
    /// </remarks>
    public abstract class GCComponent
    {
        /// <summary> The ID of the component (see RC driver module IDs, etc). </summary>
        protected int m_id;

        /// <summary> The name of the module </summary>
        protected string m_name;

        /// <summary> The gas chromatograph. NOTE: Can't be propery b/c used as a ref. </summary>
        protected GasChromatograph m_theGC;       

        /// <summary> Our device type. </summary>
        protected DeviceTypeID m_type;

        /// <summary> Component's parameters have channel-partner labels (default = FALSE). </summary>
        protected bool m_hasChannelPartnerLabels;

        /// <summary>
        /// Metadata cache.
        /// </summary>
        protected dynamic m_mins;
        /// <summary>
        /// Holds the maximum metadata object; it is loaded and cleared together with m_mins.
        /// </summary>
        protected dynamic m_maxs;

        /// <summary> Limit on the component's installability. -1 = Unknown/Undetermined. </summary>
        protected int m_installableLimit = -1;       
        #region Constructors
        /// \brief Constructor
        protected GCComponent() { }

        /// <summary>
        /// Normal ctor.
        /// </summary>
        /// <param name="id">The ID of the component.</param>
        /// <param name="name">The name of the component.</param>
        public GCComponent(int id, string name)  // Overriding ctors should call back to this one!
        {
            // Derived constructors should chain here so the id and name are set before use; the
            // protected parameterless constructor leaves them unset.
            m_id = id;
            m_name = name;
        }
        #endregion

        /// <summary> Returns or sets the Gas Chromatograph. </summary>
        public virtual GasChromatograph theGC
        {
            get { return m_theGC; }
            set { m_theGC = value; }
        }

        /// <summary> Editor's FileName. Currently, not supported. (0's) </summary>
        public virtual string EditorAssembly
        {
            get { return string.Empty; }
        }

        /// <summary> Editor's Control's Full Name. Currently, not supported. (0's) </summary>
        public virtual string EditorControl
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Imports the parameters of a GCComponent from a DMACOM Contract (see the derived classes).
        /// </summary>
        /// 
        /// <remarks>
        /// Importing a DMACOM contract requires us to map the first component's contract to
        /// our capabilities and to then import its parameters within ourselves. Since
        /// DMACOM contracts are a profound abstraction of the GC configuration,
        /// such correspondence is an essential part of using and exporting our
        /// configuration settings with DMACOM. 
        /// </remarks>
        /// <param name="config">The DMACOM configuration contract.</param>
        /// 
        /// <exception cref="NotImplementedException">
        /// This method is virtual and this exception should be seen by developers as 
        /// "call your base class".
        /// </exception>
        public virtual void ImportFromContract(GC_Configuration config)
        {
            // Derived components must override this; the base throws so a missing override shows
            // up at once.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Exports the parameters of a GCComponent to a DMACOM Configuration Contract.
        /// </summary>
        /// <remarks>
        /// Exporting our Gas Chromatograph to a DMACOM contract is the first step in
        /// running a method, and it's essential for controlling the GC through OTTO. By
        /// exporting ourselves into a common contract, makes it possible to abstract
        /// from the GC's unique configuration.
        /// </remarks>
        /// <param name="config">The DMACOM configuration contract.</param>
        /// 
        /// <exception cref="NotImplementedException">
        /// This method is virtual and this exception should be seen by developers as 
        /// "call your base class".
        /// </exception>
        public virtual void ExportToContract(GC_Configuration config)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Import from Method contract.
        /// </summary>
        /// 
        /// <remarks>
        /// Importing a DMACOM contract requires us to map the first component's
        /// contract to our capabilities and to then import its parameters within
        /// ourselves. Since DMACOM contracts are a profound abstraction of the
        /// GC configuration, such correspondence is an essential part of using and
        /// exporting our configuration settings with DMACOM.
        /// </remarks>
        /// 
        /// <param name="method">The DMACOM method contract.</param>
        /// 
        /// <exception cref="NotImplementedException">
        /// This method is virtual and this exception should be seen by developers as 
        /// "call your base class".
        /// </exception>
        public virtual void ImportFromContract(Method method)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Export to Method contract
        /// </summary>
        /// 
        /// <remarks>
        /// Exporting our Gas Chromatograph to a DMACOM contract is the first step
        /// in running a method, and it's essential for controlling the GC through OTTO.
        /// By exporting ourselves into a common contract, makes it possible to abstract
        /// from the GC's unique configuration.
        /// </remarks>
        /// <param name="method">The DMACOM method contract.</param>
        /// 
        /// <exception cref="NotImplementedException">
        /// This method is virtual and this exception should be seen by developers as 
        /// "call your base class".
        /// </exception>
        public virtual void ExportToContract(Method method)
        {
            throw new NotImplementedException();
        }

        #region ToString
        /// <summary>
        /// GCComponents will generally want to override this to indicate something more
        /// sensible to developers and the user (if possible).
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Kept for developer display; the default shape is "<type> id#: <id> <name>".
            return string.Format("{0} id#: {1} {2}", base.ToString(), m_id.ToString(), m_name);
        }


        /// <summary>
        /// Report a component's parameter settings. 
        /// </summary>
        /// 
        /// <remarks>Each derived concrete class will want to override this
        /// method and insert parameter reporting accordingly. Since the
        /// interface component each report reads and how they do is totally
        /// different, it would be a bad idea to force some sort of interface/flags
        /// based mechanism for the code -- perhaps a powerful extensible object model,
        /// but that's far more effort than this warrants.</remarks>
        /// 
        /// <returns>A string that describes the component's configuration.</returns>
        /// 
        /// <exception cref="System.NotImplementedException">
        /// This method is virtual and this exception should be seen by developers as 
        /// "call your base class".
        /// </exception>
        public virtual string ReportParameters()
        {
            // Reporting has moved to ReportParametersX; calling this string form on the base
            // always throws.
            throw new NotImplementedException("Use ReportParametersX!");
        }

        /// <summary>
        /// Report a component's parameter settings. 
        /// </summary>
        /// 
        /// <remarks>Each derived concrete class will want to override this
        /// method and insert parameter reporting accordingly. Since the
        /// interface component each report reads and how they do is totally
        /// different, it would be a bad idea to force some sort of interface/flags
        /// based mechanism for the code -- perhaps a powerful extensible object model,
        /// but that's far more effort than this warrants.</remarks>
        /// 
        /// <returns>A section that describes the component's configuration, or null.</returns>
        public virtual SectionType ReportParametersX()
        {
            // null means there is nothing to report; ReportAddedAuditTrail passes this straight
            // on.
            return null;
        }

        /// <summary>
        /// Reports Driver Item ID values for RC IF 7890B and above.
        /// </summary>
        public virtual List<RCResourcePropValue> ReportDriverItemIds()
        {
            return null;
        }

        #endregion
        #region GC Configuration
        /// <summary>
        /// Report a component's parameter settings.
        /// </summary>
        /// <remarks>
        /// Each derived concrete class will want to override this
        /// method and insert parameter reporting accordingly. Since the
        /// interface component each report reads and how they do is totally
        /// different, it would be a bad idea to force some sort of interface/flags
        /// based mechanism for the code -- perhaps a powerful extensible object model,
        /// but that's far more effort than this warrants.
        /// </remarks>
        /// <returns>A string that describes the GC's current parameters.</returns>
        /// 
        /// <exception cref="System.NotImplementedException">
        /// This exception is a flag for programmers to override this member function.
        /// </exception>
        public virtual string GCConfigurationParameters()
        {
            // The string form is retired in favor of GCConfigurationParametersX and always throws
            // in the base.
            throw new NotImplementedException("Use GCConfigurationParametersX!");
        }

        /// <summary>
        /// Report a component's parameter settings.
        /// </summary>
        /// <remarks>
        /// Each derived concrete class will want to override this
        /// method and insert parameter reporting accordingly. Since the
        /// interface component each report reads and how they do is totally
        /// different, it would be a bad idea to force some sort of interface/flags
        /// based mechanism for the code -- perhaps a powerful extensible object model,
        /// but that's far more effort than this warrants.
        /// </remarks>
        /// <returns>A section that describes the GC's current parameters, or null.</returns>
        public virtual SectionType GCConfigurationParametersX()
        {
            return null;
        }
        #endregion
        #region Component Id
        /// <summary>
        /// Get Component ID.
        /// </summary>
        public int Id
        {
            get { return m_id; }
        }
        #endregion
        #region Component Name
        /// <summary>
        /// Get Component Name.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            internal set { m_name = value; }
        }
        #endregion
        #region Component Type
        /// <summary>
        /// Get the component type ID.
        /// </summary>
        public DeviceTypeID TypeId
        {
            get { return m_type; }
        }
        #endregion
        #region NameAndType
        /// <summary>
        /// Get Component name and type.
        /// </summary>
        public virtual string NameAndType
        {
            // The enum name of m_type is shown in parentheses after the name.
            get { return string.Format("{0} ({1})", m_name, m_type); }
        }
        #endregion
        #region IPBComponentConfiguration
        /// <summary>
        /// Get the IPBModelConfigurationComponentConfiguration of this component.
        /// </summary>
        public virtual IPBModelConfigurationComponentConfiguration IPBComponentConfiguration
        {
            get
            {
                return new IPBModelConfigurationComponentConfiguration
                {
                    name = this.Name,
                    Type = this.TypeId.ToString(),
                };
            }
        }
        #endregion
        #region Cryo
        /// <summary>
        /// Get wether this component employs cryo functionality.
        /// </summary>
        public virtual bool HasCryo
        {
            get { return false; }
        }
        
        /// <summary>
        /// Get whether this GCComponent employs Fast ColdZone cooldown.
        /// </summary>
        /// <remarks>
        /// This feature indicates that the device was designed to preempt the
        /// Cryo's crudity by having it's own active cooling arrangement to allow
        /// cryo quenching to occur far faster than presently.  
        /// </remarks>
        /// <returns>
        /// A boolean indicating whether this GCComponent employs this capability.
        /// Always false for subclasses w/o cryo.
        /// </returns>
        public virtual bool CryoHasFastCooldown
        {
            get { return false; }
        }
        #endregion
        /// <summary>
        /// Construct the signal tree for this GC component.
        /// </summary>
        /// <remarks>Derived classes should override this method to provide more useful views</remarks>
        /// <returns>Tree root</returns>
        public virtual GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            return null;
        }

        /// <summary>
        /// Get the column Id used for the given connection type.
        /// </summary>
        /// <param name="connectionId"></param>
        /// <returns>-1 if error</returns>
        public virtual int GetConnectedColumn(PneumaticConnectionEnum connectionId)
        {
            return -1;
        }

        /// <summary>
        /// Get the column flow value from the column powering this one.
        /// </summary>
        /// <returns>double.  A flow value</returns>
        public virtual double CalculateColumnFlow()
        {
            // With no connected column (id < 0) the flow is 0 instead of an error.
            int colid = GetConnectedColumn(this.ConnectionId(Id));

            if (colid < 0)
                return 0;

            return this.m_theGC.GCColumns.GetPneumatics(colid, 0, 0, '*').Flow;
        }

        /// <summary>
        /// check if the column powering this is a capillary column.
        /// </summary>
        /// <returns></returns>
        public virtual bool CheckForCapillaryColumn()
        {
            int colid = GetConnectedColumn(this.ConnectionId(Id));

            // EPX instruments never report a capillary column; an unconnected component (id < 0)
            // also gives false.
            return (colid >= 0) && (!m_theGC.IsEPX && GCColumn.IsDefinedColumnCapillary(m_theGC.GCColumns.ColumnConfiguration[colid]));
        }

        /// <summary>
        /// Get the column gas from a given column
        /// </summary>
        /// <returns></returns>
        public virtual GasID GetColumnGas(PneumaticConnectionEnum connectionId)
        {
            return GasID.None;
        }


        /// <summary>
        /// Get associated ConnectionId
        /// </summary>
        /// <remarks>
        /// This method returns an enumeration within the Conenction IDs lookup the channel
        /// Id we are attached to -- MS returns 27/Unknown, Columns return their addressed
        /// (and augmented channel) addresses and Detectors & acc do not override and
        /// return the normalized id of 27/unknown b/c they do not have channels.
        /// </remarks>
        /// <param name="channel">the generalized channel that is aug w/ extra bits in it.</param>
        /// <returns>An enumeration specifying the unique reference ot the channel.</returns>
        public virtual PneumaticConnectionEnum ConnectionId(int channel)
        {
            // The base class has no pneumatic channel, so it reports Unknown and
            // GetConnectedColumn's default of -1 follows.
            return PneumaticConnectionEnum.NONE; // == 27
        }

        /// <summary>
        /// Does a component support a ConnectionId?
        /// </summary>
        /// <param name="id">The Connection id token to check</param>
        /// <returns>true if the component supports the connection id, false otherwise.</returns>
        public virtual bool HasConnectionId(PneumaticConnectionEnum id)
        {
            // Uses ConnectionId(0) only, so a component whose connection depends on the channel
            // must override this.
            return (ConnectionId(0) == id);
        }

        #region CPLabel
        /// <summary>
        /// Label ids come in pairs: an odd regular id followed by its Chinese id one higher.
        /// NoLabel is 0 and LastLabel is 71, one past the last Chinese id. CPLabel.Get depends on
        /// the pairing.
        /// </summary>
        public enum CPF_LABEL_ID
        {
            /// <summary>* no label. LSB of all labels is 1 to make room for 0 */</summary>
            NoLabel = 0,

            /// <summary>* front inlet label - pos 1* */</summary>
            Title_F_Inlet = 1,
            /// <summary>* Chinese front inlet label - pos 1* */</summary>
            C_Title_F_Inlet = 2,

            /// <summary>* back inlet label - pos 1* */</summary>
            Title_B_Inlet = 3,
            /// <summary>* Chinese back inlet label - pos 1* */</summary>
            C_Title_B_Inlet = 4,

            /// <summary>* front detector label - pos1, A1690A FIA* */</summary>
            Title_F_Det = 5,
            /// <summary>* Chinese front detector label - pos1, A1690A FIA* */</summary>
            C_Title_F_Det = 6,

            /// <summary>* back detector label - pos1, A1690A LTM board* */</summary>
            Title_B_Det = 7,
            /// <summary>* Chinese back detector label - pos1, A1690A LTM board* */</summary>
            C_Title_B_Det = 8,

            /// <summary>* auxiliary detector label - pos1, A1690A LTM board* */</summary>
            Title_A_Det = 9,
            /// <summary>* Chinese auxiliary detector label - pos1, A1690A LTM board* */</summary>
            C_Title_A_Det = 10,

            /// <summary>* auxiliary detector label 2 -pos1, A1690 dual FID(ECD) board* */</summary>
            Title_A_Det2 = 11,
            /// <summary>* Chinese auxiliary detector label 2-pos1, A1690A dual FID(ECD) board* */</summary>
            C_Title_A_Det2 = 12,

            /// <summary>* aux heater label - pos2* */</summary>
            Title_AuxHeat1 = 13,
            /// <summary>* Chinese Aux heater label - pos2* */</summary>
            C_Title_AuxHeat1 = 14,

            /// <summary>* aux heater label - pos3* */</summary>
            Title_AuxHeat2 = 15,
            /// <summary>* Chinese Aux heater label - pos3* */</summary>
            C_Title_AuxHeat2 = 16,

            /// <summary>* aux heater label - pos4* */</summary>
            Title_AuxHeat3 = 17,
            /// <summary>* Chinese Aux heater label - pos4* */</summary>
            C_Title_AuxHeat3 = 18,

            /// <summary>* front det signal 1 label - pos3* */</summary>
            F_Det_Signal1 = 19,
            /// <summary>* Chinese front det signal 1 label - pos3* */</summary>
            C_F_Det_Signal1 = 20,

            /// <summary>* front det signal 2 label - pos5* */</summary>
            F_Det_Signal2 = 21,
            /// <summary>* Chinese front det signal 2 label - pos5* */</summary>
            C_F_Det_Signal2 = 22,

            /// <summary>* front det gas 1 label - pos2* */</summary>
            F_Det_Gas1 = 23,
            /// <summary>* Chinese front det gas 1 label - pos2* */</summary>
            C_F_Det_Gas1 = 24,

            /// <summary>* front det gas 2 label - pos4* */</summary>
            F_Det_Gas2 = 25,
            /// <summary>* Chinese front det gas 2 label - pos4* */</summary>
            C_F_Det_Gas2 = 26,

            /// <summary>* back det signal 1 label - pos3* */</summary>
            B_Det_Signal1 = 27,
            /// <summary>* Chinese back det signal 1 label - pos3* */</summary>
            C_B_Det_Signal1 = 28,

            /// <summary>* back det signal 2 label - pos5* */</summary>
            B_Det_Signal2 = 29,
            /// <summary>* Chinese back det signal 2 label - pos5* */</summary>
            C_B_Det_Signal2 = 30,

            /// <summary>* back det gas 1 label - pos2* */</summary>
            B_Det_Gas1 = 31,
            /// <summary>* Chinese back det gas 1 label - pos2* */</summary>
            C_B_Det_Gas1 = 32,

            /// <summary>* back det gas 2 label - pos4* */</summary>
            B_Det_Gas2 = 33,
            /// <summary>* Chinese back det gas 2 label - pos4* */</summary>
            C_B_Det_Gas2 = 34,

            /// <summary>* aux det signal label - pos3* */</summary>
            A_Det_Signal = 35,
            /// <summary>* Chinese aux det signal label - pos3* */</summary>
            C_A_Det_Signal = 36,

            /// <summary>* aux det gas 2 label - pos4* */</summary>
            A_Det_Gas2 = 37,
            /// <summary>* Chinese aux det gas 2 label - pos4* */</summary>
            C_A_Det_Gas2 = 38,

            /// <summary>* aux det signal label - pos3* */</summary>
            A2_Det_Signal = 39,
            /// <summary>* Chinese aux det signal label - pos3* */</summary>
            C_A2_Det_Signal = 40,

            /// <summary>* Aux Pressure control label 1* */</summary>
            Apc1 = 41,
            /// <summary>* Chinese Aux Pressure control label 1* */</summary>
            C_Apc1 = 42,

            Apc2 = 43,
            /// <summary>* Chinese Aux Pressure control label 2 */</summary>
            C_Apc2 = 44,

            Apc3 = 45,
            /// <summary>* Chinese Aux Pressure control label 3* */</summary>
            C_Apc3 = 46,

            Apc4 = 47,
            /// <summary>* Chinese Aux Pressure control label 4* */</summary>
            C_Apc4 = 48,

            Apc5 = 49,
            /// <summary>* Chinese Aux Pressure control label 5*/</summary>
            C_Apc5 = 50,

            Apc6 = 51,
            /// <summary>* Chinese Aux Pressure control label 6 */</summary>
            C_Apc6 = 52,

            Apc7 = 53,
            /// <summary>* Chinese Aux Pressure control label 7 */</summary>
            C_Apc7 = 54,

            Apc8 = 55,
            /// <summary>* Chinese Aux Pressure control label 8 */</summary>
            C_Apc8 = 56,

            /// <summary>* This is the end of the AUX PC control project */</summary>
            Apc9 = 57,
            /// <summary>* Chinese This is the end of the AUX PC control project */</summary>
            C_Apc9 = 58,

            /// <summary>* auxiliary pressure module col A flow */</summary>
            PcmA = 59,
            /// <summary>* Chinese auxiliary pressure module col A flow */</summary>
            C_PcmA = 60,

            PcmB = 61,
            /// <summary>* Chinese auxiliary pressure module col B flow  */</summary>
            C_PcmB = 62,

            PcmC = 63,
            /// <summary>* Chinese auxiliary pressure module col C flow   */</summary>
            C_PcmC = 64,

            PcmAAux = 65,
            /// <summary>* Chinese auxiliary pressure module col A Aux flow */</summary>
            C_PcmAAux = 66,

            PcmBAux = 67,
            /// <summary>* Chinese auxiliary pressure module col B Au xflow */</summary>
            C_PcmBAux = 68,

            PcmCAux = 69,
            /// <summary>* Chinese auxiliary pressure module col C Aux flow *PCM_C_AUX_LABEL        70 */</summary>
            C_PcmCAux = 70,

            LastLabel = 71
        };

        /// <summary>
        /// Wraps a dictionary of label text keyed by CPF_LABEL_ID values and picks the Chinese or
        /// regular text by the current UI culture.
        /// </summary>
        public class CPLabel
        {
            private Dictionary<int, String> m_labels;
            private CPLabel() { }
            public CPLabel( Dictionary<int, String> labels ) { this.m_labels = labels; }
            public Dictionary<int, String> Labels { get { return m_labels; } set { m_labels = value; } }
            public String Get( int key )
            {
                // No label dictionary means no labels at all; callers get null for every key
                // rather than an exception.
                if(m_labels == null) return null;

                String ret = null;
                // Under a Chinese UI culture the lookup tries key + 1 first, because every Chinese
                // label id is the regular id plus one (Title_F_Inlet 1 -> C_Title_F_Inlet 2, Apc1
                // 41 -> C_Apc1 42). If no Chinese entry exists, the regular label is used.
                // Renumbering CPF_LABEL_ID so that pairing breaks makes Chinese users get the
                // wrong label.
                if(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh")  // let Chinese strings fail over to regular strings
                    m_labels.TryGetValue( key + 1, out ret ); // this relies on Chinese key = regular key + 1
                // Reached for non-Chinese cultures and for Chinese ones whose key + 1 entry is
                // missing; a key present in neither gives null.
                if(ret == null)
                    m_labels.TryGetValue( key, out ret );
                return ret;
            }
            public String Get( CPF_LABEL_ID id ) { return Get( ( int ) id ); }
        }
        #endregion

        public virtual void ApplyLabels( CPLabel cpLabel ) { }

        public virtual void ApplyConsumables(
            Liner[] liners,
            Syringe[] syringes,
            GC_ColumnInfo[] columns,
            GuardChipInfo chip )
        { }

        public virtual bool HasChannelPartnerLabels { get { return m_hasChannelPartnerLabels; } }

        /// <summary>
        /// Limit on the component's installability -- -1 = unknown/undetermined.
        /// </summary>
        public virtual int InstallableLimit { get { return m_installableLimit; } set { m_installableLimit = value; } }

        #region Common Format Methods

        //--------------------------------------------------------------------
        //-----------------[ METACODE SWITCHBOARD  ]-------------------------
        //--------------------------------------------------------------------
        #region localization metacode calls
        public static readonly string fmtSpAct = "{0} [{1}]";

        #region FormatOnOffVal  ( old )
        //WINCAC Translation Manager Exception 
        /// <summary>
        /// Formats On/off variables -- NO UNITS AIDE -- no use wo/ conversion out of raw double prim.
        /// </summary>
        /// <param name="Param"></param>
        /// <param name="state"></param>
        /// <param name="value"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static string FormatOnOffVal( string Param,
                                            OnOffState state,
                                            double value = -1,
                                            string unit = null )
        {
            try
            {
                string enabled;
                if(state == OnOffState.ON)
                {
                    enabled = u18N.ON;
                }
                else
                {
                    enabled = u18N.OFF;
                }
                // The label is padded to a 45-column field so values line up in the report,
                // allowing for half-width Unicode characters.
                string sRet = Utility.CompensateForUnicodeHalfWidth( Param, 45 );
                sRet += enabled;

                // Same -1 "no value" rule as FormatOnOffValEx; here the value is printed with the
                // unit string exactly as given.
                if((enabled == u18N.ON) && (value != -1))
                {
                    sRet += "    " + value.ToString() + " " + unit;
                }

                return sRet;
            }
            catch ( Exception )
            {
                // Any formatting failure gives null instead of an exception, so callers that
                // append the result get an empty line.
                return null;
            }
        } // FormatOnOffVal ( old )
        #endregion FormatOnOffVal  ( old )

        #region fmtRamp
        //WINCAC Translation Manager Exception 
        public string fmtRamp( string rampname,
                               RampControl ramp,
                               string valunit,
                               string rateunit,
                               string timeunit )
        {
            System.Text.StringBuilder output = new System.Text.StringBuilder();

            if(ramp != null)
            {
                // Formatting errors are swallowed, and whatever text was built before the failure
                // is still returned.
                try
                {
                    output.AppendLine( rampname + " " + u18N.PROGRAM );
                    output.AppendLine( string.Format( u18N.FMT_RAMP_INIT, ramp.InitialValue, valunit, ramp.InitialHoldTime, timeunit ) );
                    if(ramp.Ramp != null)
                    {
                        foreach( RampSpec rs in ramp.Ramp )
                        {
                            output.AppendLine( string.Format( u18N.FMT_RAMP_RAMP, rs.Rate, rateunit, rs.Next, valunit, rs.HoldTime, timeunit ) );
                        }
                    }
                }
                catch( Exception )
                {
                }
            }
            return output.ToString();
        }
        #endregion

        #region Format_One_Param  ( old )
        //WINCAC Translation Manager Exception 
        public static string Format_One_Param( string label, object value, string unit = null )
        {
            string sRet = null;

            try
            {
                sRet = Utility.CompensateForUnicodeHalfWidth(label, 45);
                // A null value throws here and the catch returns null.
                sRet += value.ToString();

                if(unit != null)
                {
                    sRet = sRet + " " + unit;
                }
            }
            catch
            {
                // sRet == null
            }

            return sRet;
        } // Format_One_Param ( old )
        #endregion Format_One_Param  ( old )

        #region fmtPneumaticRamp
        //WINCAC Translation Manager Exception 
        public string fmtPneumaticRamp( ColumnFlowModeEnum mode,
                                        RampControl ramp )
        {
            string sRet = GCLists.ColumnFlowModes.Display( mode );

            // Flow-controlled modes are shown as a flow program and other non-constant-pressure
            // modes as a pressure program. Constant pressure, or a formatter that returns empty,
            // falls back to the mode's display name.
            if(Agilent.Analytical.GC7890.Utility.IsFlowControl( mode ))
            {
                sRet = fmtRampEx( u18N.FLOW, ramp, UnitsTypes.Flow, UnitsTypes.RateOfFlow, UnitsTypes.Time );
            }
            else if(mode != ColumnFlowModeEnum.ConstantPressure)
            {
                sRet = fmtRampEx( u18N.PRESSURE, ramp, UnitsTypes.Pressure, UnitsTypes.RateOfPressure, UnitsTypes.Time );
            }

            if(!string.IsNullOrEmpty( sRet ))
            {
                return sRet;
            }

            return GCLists.ColumnFlowModes.Display( mode );
        } // fmtPneumaticRamp
        #endregion fmtPneumaticRamp

        #region fmtTemperatureRamp
        public string fmtTemperatureRamp( RampControl ramp )
        {
            return fmtTemperatureRamp( u18N.TEMPERATURE, ramp );
        } // fmtTemperatureRamp
        #endregion fmtTemperatureRamp

        #region fmtTemperatureRamp
        //WINCAC Translation Manager Exception 
        public string fmtTemperatureRamp( string label, RampControl ramp )
        {
            return fmtRampEx( label, ramp, UnitsTypes.Temperature, UnitsTypes.RateOfTemperature, UnitsTypes.Time );
        } // fmtTemperatureRamp
        #endregion fmtTemperatureRamp
        #endregion localization metacode calls

        //--------------------------------------------------------------------
        //-------------[ \ METACODE SWITCHBOARD  ]-------------------------
        //--------------------------------------------------------------------

        #region fmtPneumaticRamp
        //WINCAC Translation Manager Exception 
        public IEnumerable<ParameterType>
            FmtPneumaticsRampX( ColumnFlowModeEnum mode, RampControl ramp )
        {
            if(Agilent.Analytical.GC7890.Utility.IsFlowControl( mode ))
                return FmtRampX( u18N.FLOW, ramp, UnitsTypes.Flow, UnitsTypes.RateOfFlow, UnitsTypes.Time );
            // Constant pressure has no program to report, so it yields an empty list.
            if(mode != ColumnFlowModeEnum.ConstantPressure)
                return FmtRampX( u18N.PRESSURE, ramp, UnitsTypes.Pressure, UnitsTypes.RateOfPressure, UnitsTypes.Time );
            return new ParameterType[] { };
        } // fmtPneumaticRamp
        #endregion fmtPneumaticRamp

        #region fmtTemperatureRamp
        public ParameterType[] FmtTemperatureRampX( RampControl ramp )
        {
            return FmtTemperatureRampX( u18N.TEMPERATURE, ramp );
        }
        #endregion

        #region ComparePneumaticRamps
        //WINCAC Translation Manager Exception 
        public IEnumerable<AuditTrailEntryType> ComparePneumaticRamps( string label,
                                                                        ColumnFlowModeEnum aMode,
                                                                        RampControl a,
                                                                        ColumnFlowModeEnum bMode,
                                                                        RampControl b,
                                                                        bool noInitial=false)
        {
            List<AuditTrailEntryType> retval = new List<AuditTrailEntryType>();

            // The control-mode change is logged on its own, even when the program comparison below
            // also reports a change.
            if(aMode != bMode)
                GasChromatograph.ListAccumulate( retval, AuditTrailEntryType.CompareStringSetpoints(
                    label + " " + u18N.CONTROL_MODE,
                    GCLists.ColumnFlowModes.Display(aMode),
                    GCLists.ColumnFlowModes.Display(bMode),
                    StringComparison.CurrentCulture) ); 

            // When one mode is flow-controlled and the other is not, the numbers are in different
            // units and cannot be compared step by step. Instead, both whole programs are
            // formatted as text and compared as strings.
            if(Agilent.Analytical.GC7890.Utility.IsFlowControl( aMode ) != Agilent.Analytical.GC7890.Utility.IsFlowControl( bMode ))
            {
                String aProg = String.Format( "{0}<<{1}>>", Environment.NewLine, fmtPneumaticRamp( aMode, a ) );
                String bProg = String.Format( "{0}<<{1}>>", Environment.NewLine, fmtPneumaticRamp( bMode, b ) );
                GasChromatograph.ListAccumulate( retval,AuditTrailEntryType.CompareStringSetpoints(
                    label + " " + u18N.PROGRAM,
                    aProg, bProg,
                    StringComparison.CurrentCulture) );
            }
            else
            {
                // Post-run values are audited when either GC has a post-run time, so turning
                // post-run on or off on one side still shows up.
                bool auditPostRunValue = ( ( m_theGC.PostRunTime > 0 ) || ( m_theGC.OtherGC.PostRunTime > 0 ) );
                if(Agilent.Analytical.GC7890.Utility.IsFlowControl( aMode ))
                    retval.AddRange( CompareRamps(label + " " + u18N.FLOW, a, b, UnitsTypes.Flow, UnitsTypes.RateOfFlow, UnitsTypes.Time, auditPostRunValue, false, noInitial) );
                else
                    retval.AddRange( CompareRamps(label + " " + u18N.PRESSURE, a, b, UnitsTypes.Pressure, UnitsTypes.RateOfPressure, UnitsTypes.Time, auditPostRunValue, false, noInitial) );
            }

            return retval;
        }
        #endregion ComparePneumaticRamps

        #region CompareTemperatureRamps
        //WINCAC Translation Manager Exception 
        public IEnumerable<AuditTrailEntryType> CompareTemperatureRamps( string label,
                                                                         RampControl a,
                                                                         RampControl b,
                                                                         bool bAuditPostRun = true, bool isOven = false )
        {
            return CompareRamps( label, a, b, UnitsTypes.Temperature, UnitsTypes.RateOfTemperature, UnitsTypes.Time, bAuditPostRun, isOven, /* noInitial = */ false );
        }
        #endregion CompareTemperatureRamps

        #region FmtTemperatureRampX
        //WINCAC Translation Manager Exception 
        public ParameterType[] FmtTemperatureRampX( string label,
                                                    RampControl ramp )
        {
            return FmtRampX( label, ramp, UnitsTypes.Temperature, UnitsTypes.RateOfTemperature, UnitsTypes.Time );
        } ////fmtTemperatureRamp
        #endregion FmtTemperatureRampX

        #region ReportAddedAuditTrail
        //WINCAC Translation Manager Exception 
        public IEnumerable<AuditTrailEntryType> ReportAddedAuditTrail(string label = "")
        {
            // An empty label is used, so the added section is reported under its own section
            // names.
            return AuditTrailEntryType.ReportSectionAdded( label, ReportParametersX() );
        }
        #endregion ReportAddedAuditTrail

        #region CompareRamps
        //WINCAC Translation Manager Exception 
        public IEnumerable<AuditTrailEntryType>
            CompareRamps( string rampName, RampControl a, RampControl b,
                          UnitsTypes valUnitType, UnitsTypes rateUnitType, UnitsTypes timeUnitType,
                          bool bAuditPostRun = true, bool isOven = false, bool noInitial = false )
        {
            List<AuditTrailEntryType> retval = new List<AuditTrailEntryType>();
            // Reference equality only: the same instance, or both null, gives no entries. One null
            // and one non-null goes past this check and fails when a.State or b.State is read.
            if(a == b)
                return retval;
            GasChromatograph.ListAccumulate( retval, AuditTrailEntryType.CompareOnOffSetpoints( rampName, a.State, b.State ) );

            int alen = Agilent.Analytical.GC7890.Utility.GetActualRampLength( a ),
                blen = Agilent.Analytical.GC7890.Utility.GetActualRampLength( b );

            // Compare initial and intermediaries
            double initHold = a.InitialHoldTime, bInitHold = b.InitialHoldTime;
            // Outside the oven, a ramp with no real steps gets an initial hold of -1 so the hold
            // is not shown. The oven always keeps its hold because the hold is part of its program
            // even with no ramp steps.
            if( !isOven )
            {
                if( alen == 0 ) initHold = -1; // don't show initial.
                if( blen == 0 ) bInitHold = -1;
            }
            // && binds tighter than ||, so the initial setpoints are compared whenever noInitial
            // is false. With noInitial true they are compared only when both holds are still shown
            // (>= 0).
            if (initHold >= 0 && bInitHold >= 0 || !noInitial)
                GasChromatograph.ListAccumulate(retval, AuditTrailEntryType.CompareInitialRampSetpoints(rampName,
                        a.InitialValue, initHold, b.InitialValue, bInitHold,
                        valUnitType, timeUnitType));

            // Ramps of different length are walked to the longer one. A step missing on one side
            // is passed as null, so it is reported as added or removed. For example, alen 2 and
            // blen 3 give names rampName[1]..[3], with [3] compared against null.
            int num = Math.Max(alen, blen);
            for (int lcv = 0; lcv < num; ++lcv)
            {
                // Step labels are one-based, so lcv 0 is reported as "[1]".
                string name = rampName + "[" + (lcv + 1) + "]";
                if (lcv >= alen)
                    GasChromatograph.ListAccumulate(retval, AuditTrailEntryType.CompareRampSetpoints(name, null, b.Ramp[lcv],
                        valUnitType, rateUnitType, timeUnitType));
                else if (lcv >= blen)
                    GasChromatograph.ListAccumulate(retval, AuditTrailEntryType.CompareRampSetpoints(name, a.Ramp[lcv], null,
                        valUnitType, rateUnitType, timeUnitType));
                else
                    GasChromatograph.ListAccumulate(retval,
                        AuditTrailEntryType.CompareRampSetpoints(name, a.Ramp[lcv], b.Ramp[lcv],
                        valUnitType, rateUnitType, timeUnitType));
            }
            // A post-run value counts only when that side's GC has a post-run time; otherwise NaN
            // is passed. a is read against m_theGC and b against m_theGC.OtherGC, so a must belong
            // to this GC and b to the other.
            double aPostRun = (m_theGC.PostRunTime > 0) ? a.PostRunValue : double.NaN,
                   bPostRun = (m_theGC.OtherGC.PostRunTime > 0) ? b.PostRunValue : double.NaN;

            // Compare post run value
            if (bAuditPostRun)
                GasChromatograph.ListAccumulate(retval, AuditTrailEntryType.CompareDoubleSetpoints(
                    string.Format("{0} {1}", rampName, u18N.POST_RUN), aPostRun, bPostRun, valUnitType));
            return retval;
        }
        #endregion CompareRamps

        #region FmtRampX
        //WINCAC Translation Manager Exception 
        public ParameterType[] FmtRampX( string rampName,
                                         RampControl ramp,
                                         UnitsTypes valUnitType,
                                         UnitsTypes rateUnitType,
                                         UnitsTypes timeUnitType )
        {
            List<ParameterType> ret = new List<ParameterType>();

            if(ramp != null)
            {
                ret.Add( new ParameterType( rampName + " " + u18N.PROGRAM, null, ( ramp.State == OnOffState.ON ? u18N.ON : u18N.OFF), null ) );
                // A ramp with no steps, or whose first step has rate 0, is shown as a single
                // constant setpoint instead of a program with a header.
                if(ramp.Ramp == null || ramp.Ramp.Length == 0 || ramp.Ramp[0].Rate == 0)
                    ret.Add( new ParameterType( rampName + " " + u18N.PROGRAM, null, Units.RawToFormat( ramp.InitialValue, valUnitType, true ), null ) );
                else
                {
                    ret.Add( new ParameterType( rampName + " " + u18N.PROGRAM, null, "", null ) ); // add header
                    int index = 0;
                    string rname = rampName;
                    foreach( RampSpec rs in ramp.Ramp )
                    {
                        // Step names get a one-based "#n" suffix only when there is more than one
                        // step; a single step keeps the plain ramp name.
                        if(ramp.Ramp.Length > 1)
                            rname = rampName + "#" + Convert.ToString( ++index );
                        ret.Add( new ParameterType( rname, null,
                            string.Format( u18N.FMT_RAMP_RAMP_EX,
                                           Units.RawToFormat(rs.Rate, rateUnitType, true) ,
                                           Units.RawToFormat(rs.Next, valUnitType, true),
                                           Units.RawToFormat(rs.HoldTime, timeUnitType, true)), null ));
                    }
                }
                // Post-run parameters come from the GC so their wording and visibility match the
                // other reports.
                ret.AddRange( m_theGC.FormatPostRunX( ramp.PostRunValue, valUnitType ) );
            }
            return ret.ToArray();
        }
        #endregion FmtRampX

        #region fmtRampEx
        //WINCAC Translation Manager Exception 
        public string fmtRampEx( string rampname,
                                 RampControl ramp,
                                 UnitsTypes valUnitType,
                                 UnitsTypes rateUnitType,
                                 UnitsTypes timeUnitType )
        {
            System.Text.StringBuilder output = new System.Text.StringBuilder();

            if(ramp != null)
            {
                try
                {
                    // -1 tells FormatOnOffValEx to print only On or Off, with no value.
                    output.AppendLine( FormatOnOffValEx( rampname + " " + u18N.PROGRAM, ramp.State, -1, default(UnitsTypes), false ) );
                    output.AppendLine( string.Format( u18N.FMT_RAMP_INIT_EX,
                                                      Units.RawToFormat(ramp.InitialValue, valUnitType, true),
                                                      Units.RawToFormat(ramp.InitialHoldTime, timeUnitType, true)) );
                    if(ramp.Ramp != null)
                    {
                        int index = 0;
                        foreach( RampSpec rs in ramp.Ramp )
                        {
                            // if(more than one) add # of ramp to label
                            if(ramp.Ramp.Length > 1)
                                output.Append( "#" + Convert.ToString( ++index ) );
                            output.AppendLine( string.Format( u18N.FMT_RAMP_RAMP_EX,
                                Units.RawToFormat(rs.Rate, rateUnitType, true) ,
                                Units.RawToFormat(rs.Next, valUnitType, true),
                                Units.RawToFormat(rs.HoldTime, timeUnitType, true)) );
                        }
                    }
                    // The post-run text is appended with no trailing newline and ends the program
                    // text.
                    output.Append( m_theGC.FormatPostRun( ramp.PostRunValue, valUnitType ) );
                }
                catch( Exception )
                {
                }
            }
            return output.ToString();
        }
        #endregion fmtRampEx

        #region FormatOnOffValEx
        //WINCAC Translation Manager Exception 
        public static string FormatOnOffValEx( string Param,
                                               OnOffState state,
                                               double value,
                                               UnitsTypes unit,
                                               bool displayUnit )
        {
            try
            {
                string enabled;
                if(state == OnOffState.ON)
                {
                    enabled = u18N.ON;
                }
                else
                {
                    enabled = u18N.OFF;
                }
                string sRet = Utility.CompensateForUnicodeHalfWidth( Param, 45 );
                sRet += enabled;

                // -1 is the "no value" marker; a value is added only when the state is On. The
                // check compares the localized text, so it depends on u18N.ON and u18N.OFF being
                // different strings.
                if((enabled == u18N.ON) && (value != -1))
                {
                    string strval = Units.RawToFormat( value, unit, displayUnit );

                    sRet += "    " + strval;
                }

                return sRet;
            }
            catch ( Exception )
            {
                return null;
            }
        }
        #endregion FormatOnOffValEx

        #region Format_One_ParamEx
        //WINCAC Translation Manager Exception 
        public static string Format_One_ParamEx( string label,
                                                 double value,
                                                 UnitsTypes unit,
                                                 bool displayUnit )
        {
            string sRet = null;

            string strval = null;

            try
            {
                // The value is formatted without units; the unit text is added separately below
                // when displayUnit is set.
                strval = Units.RawToFormat( value, unit, false );
                sRet = Utility.CompensateForUnicodeHalfWidth( label, 45 );
                sRet += strval.ToString();

                if(displayUnit)
                {
                    sRet = sRet + " " + Units.DisplayUnits( unit );
                }

            }
            catch
            {
                // sRet == null
            }

            return sRet;
        } // Format_One_ParamEx ( using UnitTypes based approach )
        #endregion Format_One_ParamEx

        /// <summary>
        /// For subclasses to fill – compares two GCComponents' parameters for "softly configurable" changes only.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public virtual IEnumerable<AuditTrailEntryType> GetAuditTrail( GCComponent other, bool softConfigOnly )
        { return new List<AuditTrailEntryType>(); }
        #endregion Common Format Methods

        #region Binary formatting methods
        //WINCAC Translation Manager Exception 
        public static string Format_P1_Sep_P2(string label
                                              , double p1, UnitsTypes u1
                                              , string separator
                                              , double p2, UnitsTypes u2)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append( Format_One_ParamEx( label, p1, u1, true ) );
            // The second value always shows its unit, whatever the first part shows.
            sb.AppendFormat( " {0} {1}", separator, Units.RawToFormat( p2, u2, true ) );
            return sb.ToString();
        }

        //WINCAC Translation Manager Exception 
        public static string FormatOnOffEx_Sep_P2(string label
                                                   , OnOffState state
                                                   , double p1, UnitsTypes u1
                                                   , string separator
                                                   , double p2, UnitsTypes u2)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append( FormatOnOffValEx( label, state, p1, u1, true ) );
            sb.AppendFormat( " {0} {1}", separator, Units.RawToFormat( p2, u2, /* displayUnit = */ true ) );
            return sb.ToString();
        }
        #endregion
        #region Reporting for IQ
        public ParameterType ReportDeterminesReadinessX( bool determinesReadinessFlag )
        {
            // The exclusion entry is reported only when the flag is off and the GC is not a CTO
            // model. Otherwise null is returned, so callers must allow for null.
            if (!determinesReadinessFlag && !theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                return new ParameterType { ID = "ExcludeFromReadiness", Name = u18N.FMT_ExcludeFromReadinessName, Value = u18N.FMT_ExcludeFromReadiness };  // Don't override if CTO
            return null;
        }
        #endregion

        //
        // Status polling support
        //
        public bool HasReceivedStatus { get; set; }

        /// <summary>
        /// null means this component does not handle status; derived parts override it.
        /// </summary>
        public virtual string SetComponentStatus(StatusEx statusEx)
        {
            return null;
        }

        public virtual List<Agilent.Analytical.GC7890.Driver.DriverAnalyticalKeyValueInfo> GetStatusReport(Status status)
        {
            return null;
        }
        //
        // Formatting & units handling
        //
        #region FormattingUnits
        public static string FormatFlow(double value, bool addUnits = true)
        {
            // Flow always shows at most one decimal place in the current flow units.
            var fmt = "0.#";
            return Units.FlowUnits.FormatDisplay(value, addUnits, fmt);
        }

        public static string FormatPressure(double value, bool addUnits = true)
        {
            var fmt = "0.#";
            // kPa shows whole numbers, bar shows three decimals and psi shows one. Any other unit
            // keeps "0.#".
            switch (Units.Notifier.CurrentUnits)
            {
                case Units.EPressureUnits.BAR:             fmt = "0.###";     break;
                case Units.EPressureUnits.KPA:             fmt = "0";         break;
                case Units.EPressureUnits.PSI:             fmt = "0.#";       break;
            }
            return Units.PressureUnits.FormatDisplay(value, addUnits, fmt);
        }

        //WINCAC Translation Manager Exception 
        public static string FormatTemperature(double value, bool addUnits = true)
        {
            return Units.TemperatureUnits.FormatDisplay(value, addUnits, "0.#");
        }

        /// <summary>
        /// The format defaults to whole torr; callers may pass finer precision.
        /// </summary>
        public static string FormatTorr(double value, string fmt = "0", bool addUnits = true)
        {
            return Utility.TorrUnits.FormatDisplay(value, addUnits, fmt);
        }
        #endregion

        #region FormatSpAct
        //WINCAC Translation Manager Exception 
        public static string FmtSpAct(bool isEPX)
        {
            // EPX formats show only the actual value. The other format shows "actual [setpoint]",
            // for example "12.3 [12.5]".
            return isEPX ? "{0}" : fmtSpAct;
        }

        public static string FormatFlows(double setpoint, double actual, bool isEPX)
        {
            // The argument order is actual then setpoint, matching fmtSpAct's "{0} [{1}]".
            return string.Format(FmtSpAct(isEPX), FormatFlow(actual), FormatFlow(setpoint));
        }

        public static string FormatPressures(double setpoint, double actual, bool isEPX)
        {
            return string.Format(FmtSpAct(isEPX), FormatPressure(actual), FormatPressure(setpoint));
        }

        public static string FormatTemperatures(double setpoint, double actual)
        {
            // Temperatures always use the actual-[setpoint] form, with no EPX variant.
            return string.Format(fmtSpAct, FormatTemperature(actual), FormatTemperature(setpoint));
        }
        #endregion
        //
        // Metadata cache
        //
        protected void FixMetaRamp( RampControl rc, double rateLimit, bool fixPostrun = false )
        {
            // A ramp with no steps gets one step that goes to its initial value at the rate limit,
            // so step metadata is never absent. An existing Ramp array is left untouched.
            if (rc == null)
                return;
            if (rc.Ramp == null)
                rc.Ramp = new RampSpec[] { new RampSpec { Next = rc.InitialValue, Rate = rateLimit } };
            // When asked, the post-run value is set equal to the initial value.
            if (fixPostrun)
                rc.PostRunValue = rc.InitialValue;
        }

        public void LoadMetadata<T>(out T mins, out T maxs) where T: class
        {
            // The cache is keyed on m_mins only; m_maxs is assumed to be filled together with it
            // by the Get...Metadata overrides.
            if (m_mins == null)
            {
                try
                {
                    // Metadata from the configuration is used unless the UseDefaultMetadata
                    // setting is on. Any failure here, including a missing method or
                    // configuration, is swallowed so the defaults below can still load.
                    if (theGC.ContextualMethod.configuration.Metadata != null && !Utility.GetConfigSetting("UseDefaultMetadata", false))
                        GetConfigMetadata();
                }
                catch { }
                // Defaults also apply when the config path ran but left m_mins null.
                if (m_mins == null)
                    GetDefaultMetadata();
            }
            // The cast throws if T is not the type the overrides stored, and gives null if nothing
            // was loaded.
            mins = (T)m_mins;
            maxs = (T)m_maxs;
        }
        public T MetaMin<T>() where T: class
        {
            if (m_mins != null)
                return (T)m_mins;
            T mins, maxs; LoadMetadata(out mins, out maxs);
            return mins;
        }
        public T MetaMax<T>() where T : class
        {
            // m_mins stands for both caches; this returns m_maxs once m_mins is set.
            if (m_mins != null)
                return (T)m_maxs;
            T mins, maxs; LoadMetadata(out mins, out maxs);
            return maxs;
        }
        //WINCAC Translation Manager Exception 
        protected virtual void GetConfigMetadata() { }
        //WINCAC Translation Manager Exception 
        protected virtual void GetDefaultMetadata() { }

        /// <summary>
        /// Clears both caches so the next MetaMin, MetaMax or LoadMetadata call reloads them.
        /// </summary>
        public void InvalidateMetadata()
        {
            m_mins = m_maxs = null;
        }

        protected GC68xxCustomLimits Get68xxCustomLimits(Settings settings, string strIndexOfMinimum, string strIndexOfMaximum)
        {
            var retval = new GC68xxCustomLimits();

            // A null settings object gives a null string here, so no limits are set.
            var sValueMax = settings?.GetValue(strIndexOfMaximum);

            double theMax;
            // Limits count as set only when a non-zero maximum parses with the invariant culture.
            // A zero, missing or unparsable maximum leaves AreSet false. A missing or bad minimum
            // then defaults to 0.0.
            if (!string.IsNullOrEmpty(sValueMax) && double.TryParse(sValueMax, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out theMax) &&
                theMax != 0.0)
            {
                retval.Maximum = theMax;
                var sValueMin = settings.GetValue(strIndexOfMinimum);
                double theMin;
                if (!string.IsNullOrEmpty(sValueMin) && double.TryParse(sValueMin, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out theMin))
                    retval.Minimum = theMin;
                else
                    retval.Minimum = 0.0;
                retval.AreSet = true;
            }
            return retval;                
        }

        protected GC68xxCustomLimits Get68xxCustomMethodLimits(string strIndexOfMinimum, string strIndexOfMaximum)
        {
            // Any missing link in the chain from the GC to the IQ method settings gives null
            // settings and therefore unset limits.
            return Get68xxCustomLimits(
                theGC?.ContextualMethod?.supplement?.IqMethodSettings,
                strIndexOfMinimum, strIndexOfMaximum);                
        }

        protected GC68xxCustomLimits Get68xxCustomConfigLimits(string strIndexOfMinimum, string strIndexOfMaximum)
        {
            // Same as the method limits, but read from the IQ configuration settings.
            return Get68xxCustomLimits(
                theGC?.ContextualMethod?.configuration?.IqConfigSettings,
                strIndexOfMinimum, strIndexOfMaximum);
        }
    }
}
