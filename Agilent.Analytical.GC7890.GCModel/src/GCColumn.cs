/*
 * Keeps the column configuration (m_config) and column method (m_method) arrays, which this
 * GCComponent imports from and exports to contracts, and works out each column's pressure, flow,
 * velocity and holdup. Those values come from FlowEngine, or from the Aqm FlowCalculations engine
 * when ThisGC.Is9000() is true. The configuration must be imported before the method, because
 * ImportFromContract(GC_Configuration) sets HasBFR and swaps a BFR entry into slot 1; the method
 * import and both exports then mirror and undo that swap. Ramp reads and writes go through the
 * GCGasSource feeding each column, and SetRamp and UpdateSources push recomputed pneumatics back
 * into that source. The remaining members format columns for display and reports, build audit
 * trails and consistency reports, serve driver keys such as Column.2.P, trace flow paths and
 * circular plumbing, and convert to and from the ColumnDB column classes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.ColumnDB;
using CalibrationModeID = Agilent.Analytical.WS7890.Client.CalibrationModeID;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.Aqm.FlowCalculations;
using PneumaticSetpoints = Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticSetpoints;

using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using System.Diagnostics;
using System.Linq;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Holds the model description for a GC column.
    /// </summary>
    public class GCColumn : GCComponent
    {
        /// <summary>
        /// Public and per instance rather than const, so it can be reassigned. The loops in this
        /// class take their bounds from m_config.Length or ThisGC.MaxColumns, not from this field.
        /// </summary>
        public int MAX_GCCOLUMNS = 6;

        GC_ColumnInfo[] m_config;
        /// <summary>
        /// Column method entries, index-aligned with m_config; getRTLPressure and setRTLPressure
        /// refuse to work when the two lengths differ. Like m_config, the array is shared by
        /// reference with the imported Method contract.
        /// </summary>
        ColumnMethod[] m_method;

        /// <summary>
        /// To support CFT; hold copies of the B.R. data so it can be restored for writing.
        /// </summary>
        GC_ColumnInfo m_config1;
        /// <summary>
        /// The real slot-1 method entry. ImportFromContract(Method) saves it here when HasBFR is
        /// set, and ExportToContract(Method) puts it back.
        /// </summary>
        ColumnMethod m_method1;

        static public int MAX_LTMCOLUMNS = 4;

        /// <summary>
        /// Created with SourceLevels.Off, so the TraceEvent calls in CheckConsistency produce
        /// nothing until the source's switch level is raised, for example through application
        /// configuration.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

        /// <summary>
        /// Has a backflush restrictor or not
        /// </summary>
        public bool HasBFR { get; set; }

        /// <summary>
        /// Returns true if and only if the info passed is the BFR.
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool IsBFR(GC_ColumnInfo info)
        {
            // The BFR marker is exactly the pair written by ImportFromContract: UserDatabaseID of
            // -1 with its Specified flag set. Both are required, so an entry with ID -1 but
            // Specified false is an ordinary column. A null info gives false.
            return (info != null) && info.UserDatabaseID == -1 && info.UserDatabaseIDSpecified;
        }

        /// <summary>
        /// Checks bounds and null on m_config, so an index of -1 or one past the end gives false
        /// instead of throwing.
        /// </summary>
        public bool IsBFR(int columnIndex)
        {
            return (m_config != null) && m_config.Length > columnIndex && columnIndex >= 0 && IsBFR(m_config[columnIndex]);
        }

        /// <summary>
        /// Leaves m_config and m_method null. Meanwhile the properties return empty arrays, but
        /// most index-based members need ImportFromContract or the setters to have run first.
        /// </summary>
        public GCColumn(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// Retrieve the RTL (Restriction Transfer Line) Pressure from method.
        /// </summary>
        /// <param name="idParts">Identifies column, first element in array is the object name, 
        ///                          second element identifies which column, if not given RTL 
        ///                          items are checked in order</param>
        /// <param name="method">The method containing the RTL</param>
        /// <returns>If the RTL is found it's pressure is returned,
        ///          otherwise returns 0</returns>
        public double getRTLPressure(string[] idParts, MethodGC method)
        {
            // 0 is returned for bad setup or a bad column number. Double.MinValue, set below,
            // marks that nothing has been found yet, and it is also the result when no column in
            // range yields a value.
            double retVal = 0;
            int col, beg, end;

            // Both arrays must exist and be index-aligned; otherwise the column loop could index
            // m_method out of step with m_config.
            if (m_config == null || m_method == null || m_config.Length != m_method.Length)
                return 0;  // bad init
            retVal = Double.MinValue;
            // beg and end are 1-based and inclusive, and the loop converts with beg - 1. Example:
            // three columns and no index give 0-based columns 0, 1 and 2.
            beg = 1;
            end = m_config.Length;
            if (idParts.Length > 1)
            {
                // idParts[1] is a 1-based column number. Text that does not parse becomes 0 and
                // fails the range check. Example: {name, "2"} checks only index 1, while "7" with
                // six columns returns 0.
                int col1 = Utility.TryParseDefault(idParts[1], 0);
                if (col1 < beg || col1 > end)
                    return 0; // bad column given
                beg = end = col1;   // only check this column
            }

            // The loop condition ends the scan as soon as any column has set retVal, so the first
            // column in range that yields a value wins.
            for (col = beg - 1; retVal == Double.MinValue && col < end; col++)
            {
                // A defined column answers from the model: its inlet pressure computed for time 0
                // with the '*' choice of variable. The method argument is not consulted on this
                // path.
                if (IsColumnDefined(col))
                {
                    Pneumatics pneum = GetPneumatics(col, 0, 0, '*');
                    if (pneum.Valid)
                    {
                        retVal = pneum.Pin;
                        break;
                    }
                }

                // Reached for undefined columns and for defined ones whose pneumatics came back
                // invalid. The initial pressure is read from the method block that feeds the
                // column's inlet. PCM channel A reads its Setpoints.Pneumatics ramp, while channel
                // B reads Pressure. Unmapped connections leave retVal at Double.MinValue and the
                // loop moves on.
                switch (m_config[col].InletConnection)
                {
                    case PneumaticConnectionEnum.FRONT_INLET:
                        retVal = method.Inlet[0].Setpoints.Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.BACK_INLET:
                        retVal = method.Inlet[1].Setpoints.Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_1:
                        retVal = method.AuxPressure[0].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_2:
                        retVal = method.AuxPressure[1].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_3:
                        retVal = method.AuxPressure[2].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_4:
                        retVal = method.AuxPressure[3].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_5:
                        retVal = method.AuxPressure[4].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_6:
                        retVal = method.AuxPressure[5].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_7:
                        retVal = method.AuxPressure[6].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_8:
                        retVal = method.AuxPressure[7].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_9:
                        retVal = method.AuxPressure[8].Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.PCM_A_CHANNEL_A:
                        retVal = method.PCM[0].ChannelA.Setpoints.Pneumatics.InitialValue;
                        break;
                    case PneumaticConnectionEnum.PCM_A_CHANNEL_B:
                        retVal = method.PCM[0].ChannelB.Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.PCM_B_CHANNEL_A:
                        retVal = method.PCM[1].ChannelA.Setpoints.Pneumatics.InitialValue;
                        break;
                    case PneumaticConnectionEnum.PCM_B_CHANNEL_B:
                        retVal = method.PCM[1].ChannelB.Pressure.InitialValue;
                        break;
                    case PneumaticConnectionEnum.PCM_C_CHANNEL_A:
                        retVal = method.PCM[2].ChannelA.Setpoints.Pneumatics.InitialValue;
                        break;
                    case PneumaticConnectionEnum.PCM_C_CHANNEL_B:
                        retVal = method.PCM[2].ChannelB.Pressure.InitialValue;
                        break;
                    default:
                        break;
                }
            }

            // Callers must treat Double.MinValue as "no pressure found", which is distinct from
            // the 0 returned for bad input.
            return retVal;
        }

        /// <summary>
        /// Set the RTL Pressure in a method.
        /// </summary>
        /// <param name="idParts">Identifies column, first element in array is the object name, 
        ///                          second element identifies which column, if not given the
        ///                          first RTL found is used with the given method.</param>
        /// <param name="method">The method to set the RTL pressure into.</param>
        /// <param name="rtlPressure">The RTL pressure to set.</param>
        /// <returns>true if and only if the setting of the data succeeded.</returns>
        public bool setRTLPressure(string[] idParts, MethodGC method, double rtlPressure)
        {
            int col, beg, end;
            bool retVal;

            // Same alignment precondition as getRTLPressure; a false result means nothing was
            // written.
            if (m_config == null || m_method == null || m_config.Length != m_method.Length)
                return false;  // bad init
            beg = 1;
            end = m_config.Length;
            if (idParts.Length > 1)
            {
                // A 1-based column number, as in getRTLPressure; unparsable text becomes 0 and
                // returns false.
                int col1 = Utility.TryParseDefault(idParts[1], 0);
                if(col1 < beg || col1 > end)
                    return false; // bad column given
                beg = end = col1;   // only set for this column
            }

            // Stays false until a column is written. The loop stops at the first column written.
            retVal = false;
            // set only the first occurence at which the range is matched.
            for (col = beg - 1; col < end; col++)
            {
                // assume the inlet is what is useful
                if (IsColumnDefined(col))
                {
                    // Solves the column for the given inlet pressure ('P') at time 0; only a valid
                    // result is applied.
                    Pneumatics pneum = GetPneumatics(col, 0, rtlPressure, 'P');
                    if (pneum.Valid)
                    {
                        retVal = true;

                        // The computed flow goes into the column's own method flow setpoint, so a
                        // flow-controlled column reproduces the new pressure. The method argument
                        // is not written on this path.
                        m_method[col].Setpoints.Flow.InitialValue = pneum.Flow;   // also balance it.
                        PneumaticConnectionEnum source = m_config[col].InletConnection;
                        // The source and channel that feed the column then receive the whole
                        // computed block through UpdatePneumatics.
                        GCGasSource pneums = theGC.Source(source);
                        int channel = pneums.GetChannel(source);
                        pneums.UpdatePneumatics(pneum, channel);

                        break;
                    }
                }

                // Only the first column in the range with a mapped inlet gets its method pressure
                // written.
                retVal = true;
                // Reached when the column is undefined or its pneumatics are invalid. The pressure
                // is written into the method block for the column's inlet connection, mirroring
                // the reads in getRTLPressure.
                switch (m_config[col].InletConnection)
                {
                    case PneumaticConnectionEnum.FRONT_INLET:
                        method.Inlet[0].Setpoints.Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.BACK_INLET:
                        method.Inlet[1].Setpoints.Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_1:
                        method.AuxPressure[0].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_2:
                        method.AuxPressure[1].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_3:
                        method.AuxPressure[2].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_4:
                        method.AuxPressure[3].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_5:
                        method.AuxPressure[4].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_6:
                        method.AuxPressure[5].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_7:
                        method.AuxPressure[6].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_8:
                        method.AuxPressure[7].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.AUX_PRESSURE_9:
                        method.AuxPressure[8].Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.PCM_A_CHANNEL_A:
                        method.PCM[0].ChannelA.Setpoints.Pneumatics.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.PCM_A_CHANNEL_B:
                        method.PCM[0].ChannelB.Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.PCM_B_CHANNEL_A:
                        method.PCM[1].ChannelA.Setpoints.Pneumatics.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.PCM_B_CHANNEL_B:
                        method.PCM[1].ChannelB.Pressure.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.PCM_C_CHANNEL_A:
                        method.PCM[2].ChannelA.Setpoints.Pneumatics.InitialValue = rtlPressure;
                        break;
                    case PneumaticConnectionEnum.PCM_C_CHANNEL_B:
                        method.PCM[2].ChannelB.Pressure.InitialValue = rtlPressure;
                        break;
                    default:
                        // An unmapped connection writes nothing, so the search goes on with the
                        // next column.
                        retVal = false;
                        break;
                }
                if (retVal)
                    break;
            }

            // false when every column in range was unmapped, or when the configuration is empty
            // and the loop never runs.
            return retVal;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Column Configuration array.
        /// </summary>
        public GC_ColumnInfo[] ColumnConfiguration
        {
            // Never returns null: an empty array stands in until a configuration is set, so
            // callers can loop on Length without a null check. Otherwise the array returned is
            // m_config itself, so element edits change this model.
            get { return m_config == null ? new GC_ColumnInfo[0] : m_config; }
            // Stores the reference as given. A null value is accepted and reads back as an empty
            // array, but index-based members such as IsColumnDefined(int) use m_config directly
            // and need it non-null.
            set { m_config = value; }
        }

        /// <summary>
        /// Gets or sets the Column method array.
        /// </summary>
        public ColumnMethod[] ColumnMethod
        {
            // Same empty-array rule as ColumnConfiguration. The array returned otherwise is
            // m_method itself.
            get { return m_method == null ? new ColumnMethod[0] : m_method; }
            set { m_method = value; }
        }

        /// <summary>
        /// Gets the editor associated with Column model.
        /// </summary>
        public override string EditorControl
        {
            // The editor is named by its full type name as plain text, so this string must match
            // that editor's type name wherever it is resolved.
            get { return "Agilent.Analytical.GC7890.GCModel.ColumnsEditor"; }
        }

        #endregion // Properties

        /// <summary>
        /// Builds the ColumnConfiguration array in a GC_Configuration contract from the GCModel.GCColumn array.
        /// </summary>
        /// <param name="config">JIT contains GC_Configuration with updated Column array.</param>
        public override void ExportToContract(GC_Configuration config)
        {
            config.Variable.Column = m_config;
            if (HasBFR)
                config.Variable.Column[1] = m_config1;    // restore the bad data
            // When an Aqm module is present, it gets the final array to make connection points
            // consistent; this runs after the slot-1 restore.
            if (theGC.AQM != null)
                theGC.AQM.AssureConsistentConnectionPoints(config.Variable);
        }

        /// <summary>
        /// Adds the ColumnMethod array to MethodGC field of a Method contract.
        /// </summary>
        /// <param name="method">The Method contract with MethodGC structure into which the ColumnMethod array is stored.</param>
        public override void ExportToContract(Method method)
        {
            // A null method or a null GC block is ignored without error.
            if (method == null || method.GC == null)
                return;
            // Shares m_method with the contract, as the configuration export does.
            method.GC.Column = m_method;
            if (HasBFR)
            { // save the right data for the B.R. if it is overwritten
                // The BFR's mode and flow, edited through slot 1, are first copied into
                // Bus[0].BackflushRestriction, and only then is the saved entry put back into slot
                // 1. Reversing these steps would export the restored column's values to the
                // restrictor.
                method.GC.Bus[0].BackflushRestriction.Mode = m_method[1].Setpoints.Mode;
                method.GC.Bus[0].BackflushRestriction.Flow = m_method[1].Setpoints.Flow;
                m_method[1] = m_method1;
            }
        }

        /// <summary>
        /// Loads the Column configuration from a contract.
        /// </summary>
        /// <param name="config">The GC_Configuration contract holding the Column configuration.</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            // Adopts the contract's array by reference and resets HasBFR, so a later Method import
            // only substitutes slot 1 if this import found a BFR again.
            m_config = config.Variable.Column;
            // CFT stuff
            HasBFR = false;

            // A null or empty column list stops here. HasBFR stays false and no max-temperature
            // defaults are applied.
            if (Utility.IsNullOrEmpty(m_config))
                return;

            if (theGC.ThisGC.Is9000()
             && config.Variable.Bus[0] != null && config.Variable.Bus[0].BackflushRestriction != null)
            {
                m_config1 = m_config[1];
                HasBFR = true;
                m_config[1] = new GC_ColumnInfo()
                {
                    InletConnection = config.Variable.Bus[0].BackflushRestriction.InletConnection,
                    OutletConnection = config.Variable.Bus[0].BackflushRestriction.OutletConnection,
                    Present = true,
                    LockedSpecified = true,
                    Locked = true,
                    Name = u18N.AgBFR,
                    UserDatabaseIDSpecified = true,
                    UserDatabaseID = -1,
                    HeaterID = ThermalZoneID.MainOven,
                };
            }

            double defaultULtMaxOvenMaxTemp = this.theGC.OvenMaxTemperature;
            for (int col = 0; col < m_config.Length; col++)
                if (m_config[col].ColumnMaxTemp == 0)
                    m_config[col].ColumnMaxTemp = defaultULtMaxOvenMaxTemp;
        }

        /// <summary>
        /// Loads the Column method array from a method contract.
        /// </summary>
        /// <param name="method">The Method contract holding the Column configuration.</param>
        public override void ImportFromContract(Method method)
        {
            // Does nothing for a null method or GC block, and m_method keeps its previous value.
            if ((method != null) && (null != method.GC))
            {
                m_method = method.GC.Column;

                // HasBFR comes from the configuration import, so that import must run first. Slot
                // 1 is replaced by an entry holding only the BFR mode and flow; a fresh
                // RampControl is used when the restrictor has no flow. The real slot-1 entry is
                // kept in m_method1.
                if (HasBFR)
                {
                    m_method1 = m_method[1];
                    RampControl rc = method.GC.Bus[0].BackflushRestriction.Flow;
                    if(null==rc)
                        rc = new RampControl();
                    m_method[1] = new ColumnMethod()
                    {
                        Setpoints = new ColumnMethodSetpoints()
                        {
                            Mode = method.GC.Bus[0].BackflushRestriction.Mode,
                            Flow = rc,
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Determines if a column is defined.
        /// </summary>
        /// <param name="columnIndex">The column of interest, 0-based.</param>
        /// <returns>true iff the column is valid and defined.</returns>
        public bool IsColumnDefined(int columnIndex)
        {
            // The index range is checked first, so -1 or an index that is too large gives false;
            // m_config must be non-null.
            return 0 <= columnIndex && columnIndex < m_config.Length && IsColumnDefined(m_config[columnIndex]);
        }

        /// <summary>
        /// Determines if a GC_ColumnInfo block is defined.
        /// </summary>
        /// <param name="info">The column of interest.</param>
        /// <returns>true iff the column is valid and defined.</returns>
        static public bool IsColumnDefined(GC_ColumnInfo info)
        {
            // Defined means the inlet is connected to something, neither NONE nor UNKNOWN. The
            // outlet and the dimensions are not looked at, and info must not be null.
            return PneumaticConnectionEnum.NONE != info.InletConnection && PneumaticConnectionEnum.UNKNOWN != info.InletConnection;
        }

        /// <summary>
        /// Determines if a column is capillary.
        /// </summary>
        /// <param name="columnIndex">The column of interest, 0-based.</param>
        /// <returns>true iff the column is valid and capillary.</returns>
        public bool IsColumnCapillary(int columnIndex)
        {
            // This is the index-checked form: IsColumnDefined tests the range before the capillary
            // test reads m_config.
            return IsColumnDefined(columnIndex) && IsDefinedColumnCapillary(columnIndex);
        }

        /// <summary>
        /// Determines if a column is capillary.
        /// </summary>
        /// <param name="columnIndex">The column of interest, 0-based.</param>
        /// <returns>true iff the column is valid and capillary.</returns>
        public bool IsDefinedColumnCapillary(int columnIndex)
        {
            // No range check, so call it only with indexes known to be in m_config. Every column
            // counts as non-capillary while m_theGC.IsEPX is true.
            return  ! m_theGC.IsEPX && IsDefinedColumnCapillary(m_config[columnIndex]);
        }

        /// <summary>
        /// Builds one entry per defined column, named Column0, Column1 and so on by 0-based index,
        /// unlike the 1-based numbers used in reports. ColumnDescription.SplitName divides the
        /// stored Name into two parts: the first becomes the entry's Type and the second the Number
        /// of its single Column part. Undefined columns are skipped, so array positions need not
        /// match column indexes.
        /// </summary>
        public IPBModelConfigurationComponentConfiguration[] IPBComponentConfiguration
        {
            get
            {
                var retVal = new List<IPBModelConfigurationComponentConfiguration>();

                for (int col = 0; col < m_config.Length; col++)
                {
                    if (IsColumnDefined(col))
                    {
                        var ipb = new IPBModelConfigurationComponentConfiguration();

                        ipb.name = "Column" + col.ToString();
                        string colname, colserial;
                        ColumnDescription.SplitName(m_config[col].Name, out colname, out colserial);
                        ipb.Type = colname;

                        var p = new IPBModelConfigurationComponentConfigurationPart();
                        p.type = "Column";
                        p.Number = colserial;
                        p.Description = "";

                        ipb.Parts = new IPBModelConfigurationComponentConfigurationPart[1];
                        ipb.Parts[0] = p;

                        retVal.Add(ipb);

                    }
                }

                return retVal.ToArray();
            }

        }
        /// <summary>
        /// Determines if a defined column is capillary.
        /// </summary>
        /// <param name="info">The column of interest.</param>
        ///<returns>true iff the column is capillary.</returns>
        static public bool IsDefinedColumnCapillary(GC_ColumnInfo info)
        {
            return (IsBFR(info) || (0 < info.NominalDiameter && 0 < info.NominalLength));
        }

        /// <summary>
        /// Does this column control flow.
        /// </summary>
        /// <param name="columnIndex">The column of interest, 0-based.</param>
        /// <param name="source">The source of this column.</param>
        /// <param name="channel">The channel of that source.</param>
        /// <returns>true iff this column controls flow.</returns>
        public bool DoesFlowControl(int columnIndex, GCGasSource source, int channel)
        {
            // True for every capillary column, whatever the source does; a packed column controls
            // flow only when its source channel does.
            return IsColumnCapillary(columnIndex) || source.DoesFlowControl(channel);
        }

        /// <summary>
        /// Finds the lower bound to be for the column maximum temperature.
        /// </summary>
        /// <returns>The lower bound to be for the column maximum temperature.</returns>
        public double MinimumColumnMaxTemp()
        {
            // Starts from the oven's ultimate limit and lowers it to the smallest MaxTemp of any
            // defined column heated by the main oven; columns on other heaters do not limit the
            // oven. Example: column limits 325 and 350 with an ultimate limit of 450 give 325.
            double min = theGC.UltimateMaxOvenMaxTemperature();
            // The bound is the model's MaxColumns. IsColumnDefined's range check covers a
            // configuration shorter than that.
            for (int col = 0; col < m_theGC.ThisGC.MaxColumns; ++col)
            {
                if (IsColumnDefined(col) && ThermalZoneID.MainOven == m_config[col].HeaterID)
                    min = Math.Min(min, MaxTemp(m_config[col]));
            }

            return min;
        }

        /// <summary>
        /// Finds the lower bound to be for the column programmed maximum temperature.
        /// </summary>
        /// <returns>The lower bound to be for the column maximum temperature.</returns>
        public double MinimumColumnProgMaxTemp()
        {
            // Same scan as MinimumColumnMaxTemp, but over ProgMaxTemp, which falls back to MaxTemp
            // when a column has no program maximum.
            double min = theGC.UltimateMaxOvenMaxTemperature();
            for (int col = 0; col < m_theGC.ThisGC.MaxColumns; ++col)
            {
                if (IsColumnDefined(col) && ThermalZoneID.MainOven == m_config[col].HeaterID)
                    min = Math.Min(min, ProgMaxTemp(m_config[col]));
            }

            return min;
        }

        /// <summary>
        /// Finds the upper bound to be for the column minumum temperature.
        /// </summary>
        /// <returns>The upper bound to be for the column minumum temperature.</returns>
        public double MaximumColumnMinTemp()
        {
            // Starts at the oven minimum and raises it to the largest MinTemp among main-oven
            // columns; a column without a minimum counts as -60 through MinTemp. Example: an oven
            // minimum of -80 and columns at -60 and 0 give 0.
            double max = theGC.OvenMinTemperature;
            for (int col = 0; col < m_theGC.ThisGC.MaxColumns; ++col)
            {
                if (IsColumnDefined(col))
                    if (ThermalZoneID.MainOven==m_config[col].HeaterID)
                        max = Math.Max(max, MinTemp(m_config[col]));
            }

            return max;
        }

        /// <summary>
        /// Converts between holdup and velocity for the column's effective length from
        /// FlowEngine.ColumnLength. GetPneumatics and GetAqmPneumatics use this same call in both
        /// directions.
        /// </summary>
        internal static double HoldupVelocity(double value, GC_ColumnInfo info)
        {
            return Pneumatics.HoldupVelocity(value, FlowEngine.ColumnLength(info));
        }
        #region Conversion

        /// <summary>
        /// Calculates the Ramp value at a particular instant for a given column.
        /// </summary>
        /// <param name="columnIndex">The column of interest, 0-based.</param>
        /// <param name="atTime">The time at which the value is needed in seconds</param>
        /// <returns>the requested value.</returns>
        public double GetColumnTemperature(int columnIndex, double atTime)
        {
            // LTM columns follow their own temperature ramp in the method; every other column asks
            // the GC for its heater's temperature at atTime. A negative index, an out-of-range
            // index or any exception gives 0, so 0 cannot be told apart from a real reading.
            try
            {
                if (columnIndex < 0)
                    return 0;
                GC_ColumnInfo info = m_config[columnIndex];
	            if(IsLTM(m_config[columnIndex]))
		            return theGC.RampValueAt(m_method[columnIndex].LTM.Temperature, atTime);
                return theGC.HeaterTemperature(atTime,
                                 info.HeaterID,
                                 columnIndex);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public double ColumnOutletPressure(int columnIndex)
        {
            // Undefined and out-of-range columns report 0 rather than the GC's outlet pressure.
            if (!IsColumnDefined(columnIndex))
                return 0;
            return ColumnOutletPressure(ColumnConfiguration[columnIndex]);
        }
        /// <summary>
        /// Treats Pin and Flow in pfv as two upper limits. It computes the flow the pressure would
        /// give; if that exceeds the requested flow, it keeps the requested flow and solves back
        /// for a lower pressure. Example: Pin would give 3 with Flow 2, so Flow stays 2 and Pin is
        /// lowered to match; if Pin gives 1.5, Flow becomes 1.5 and Pin is kept. Velocity and
        /// holdup then follow from the final pressures.
        /// </summary>
        public static Pneumatics BalancePneumatics(Pneumatics pfv, double temp, double length, double diam, double thk, GasID gas)
        {
            var pin = pfv.Pin;
            var flow = pfv.Flow;
            pfv.Flow = FlowEngine.ColumnFlow(pin, pfv.Pout, temp, length, diam, thk, gas);
            if (pfv.Flow > flow)
            {
                pfv.Flow = flow;
                pfv.Pin = FlowEngine.ColumnPressure(flow, pfv.Pout, temp, length, diam, thk, gas);
            }
            pfv.Velocity = FlowEngine.ColumnVelocity(pfv.Pin, pfv.Pout, temp, length, diam, thk, gas);

            // Holdup here comes from HoldupTime with its 0.6 factor, not from HoldupVelocity as in
            // GetPneumatics.
            pfv.Holdup = HoldupTime(pfv.Velocity,length);
            return pfv;
        }



        /// <summary>
        /// Finds the time necessary for gas to flow through a column.
        /// </summary>
        /// <param name="velocity">The gas velocity.</param>
        /// <param name="L">The length of the column in meters.</param>
        /// <returns>the time necessary for gas to flow through the column.</returns>
        private static double HoldupTime(double velocity, double L)
        {
            // Divides the length by the absolute value of 0.6 times the velocity, so reverse flow
            // still gives a positive time. Example: L = 30 and velocity 50 give 30 / 30 = 1. A
            // velocity of 0 gives positive infinity through double division rather than an
            // exception.
            return L / Math.Abs(0.6 * velocity);
        }

        /// <summary>
        /// Finds the column outlet pressure.
        /// </summary>
        /// <param name="info">The column of interest.</param>
        /// <returns>the column outlet pressure.</returns>
        public double ColumnOutletPressure(GC_ColumnInfo info)
        {
            // Any exception, such as a connection whose source lookup returns null, results in 0.
            try
            {
                // MODEL_68xx GCs take the outlet pressure per column: vacuum is -FlowEngine.PNTP,
                // otherwise the column's IqPout if it is specified, else 0. The GC-wide
                // OutletPressure is not used on this path.
                if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                {
                    if (info.OutletConnection == PneumaticConnectionEnum.VACUUM)
                        return -FlowEngine.PNTP;
                    else if (info.IqPoutSpecified == true)
                        return info.IqPout;
                    else
                        return 0;
                }
                // Other models: vacuum is -PNTP, an open outlet (NONE) is at the GC's
                // OutletPressure, and UNKNOWN gives 0.
                switch (info.OutletConnection)
                {
                    case PneumaticConnectionEnum.VACUUM:
                        return -FlowEngine.PNTP;
                    case PneumaticConnectionEnum.NONE:
                        return m_theGC.OutletPressure;
                    case PneumaticConnectionEnum.UNKNOWN:
                        return 0;
                    case PneumaticConnectionEnum.FOURTH_DETECTOR:
                    case PneumaticConnectionEnum.FRONT_DETECTOR:
                    case PneumaticConnectionEnum.BACK_DETECTOR:
                    case PneumaticConnectionEnum.THIRD_DETECTOR:
                        // A detector outlet uses that detector's nominal operating pressure, or
                        // the GC's OutletPressure when no detector is fitted there.
                        GCDetector det = theGC.DetectorAt(info.OutletConnection);
                        return ((null == det) ? m_theGC.OutletPressure : det.NominalOperatingPressure);
                    default:
                        // The remaining connections are pneumatic sources. Is9000() GCs read the
                        // Aqm EPC pressure at time 0 and subtract PNTP to get a gauge value.
                        if (theGC.ThisGC.Is9000())
                        {
                            return m_theGC.BuildAqmPneumatics(0).epc_pressure - FlowEngine.PNTP;
                        }
                        GCGasSource pneums = theGC.Source(info.OutletConnection);
                        int channel = pneums.GetChannel(info.OutletConnection);

                        // If the outlet source also feeds another column, this column's outlet
                        // pressure is that column's computed inlet pressure at time 0, which can
                        // recurse along a chain of columns. Otherwise the source's own pressure at
                        // time 0 is used.
                        int outletCol = pneums.GetConnectedColumn(pneums.ConnectionId(channel));
                        GasID gas = pneums.Gas(channel);
                        if (outletCol >= 0)
                        {
                            return GetPneumatics(outletCol, 0, 0, '*').Pin;
                        }
                        else
                        {
                            return pneums.GetPressureAt(channel, 0);
                        }
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// abstract the 9000 stuff a bit and pass things a tad more sanely. Call just for the 9000
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="atTime"></param>
        /// <param name="independentVariable"></param>
        /// <param name="whichVariable"></param>
        /// <returns>a converted datablock</returns>
	    public Pneumatics GetAqmPneumatics(int columnIndex, double atTime, double independentVariable, char whichVariable, AqmPneumaticCalculationType mode = AqmPneumaticCalculationType.T9K_CALC_MODE_UNKNOWN, bool need9KHoldup = false )
        {
            // Index -1 comes from FindColumIndex when no configured column matched; an empty,
            // invalid block is returned.
            if (columnIndex==-1)
                return new Pneumatics();
            // Gathers the current Aqm pneumatic setpoints and temperatures for atTime.
            // Temperatures are converted to Kelvin here and converted back into Temperature at the
            // end.
            PneumaticSetpoints pneumIn = m_theGC.BuildAqmPneumatics(atTime);
            var tK = GasChromatograph.CtoKelvin(m_theGC.BuildAqmTemperatures(atTime));
            var busType = m_theGC.GetAqmPneuBusType();
		    // calculate holdup time
		    var det_type_1 = m_theGC.GetAqmDetType(1);
		    var det_type_2 = m_theGC.GetAqmDetType(2);
		    var gas_type   = m_theGC.GetAqmGasType();
		    // A mode with a negative integer value is replaced by the GC's configured Aqm
		    // calculation mode.
		    if((int)mode < 0)
                mode = m_theGC.GetAqmPneuCalcMode();
            // 9K calc mode
            var dims=m_theGC.GetAqmPneumaticDims();

            // A new FlowCalculations instance is set up on every call, using the bus and detector
            // types and the trap and two-column dimensions from the GC.
            var fc = new Aqm.FlowCalculations.FlowCalculations();
            fc.Init(busType, det_type_1, det_type_2, 
                    dims.trap_length_cm, dims.trap_diameter_cm, dims.trap_film_cm,
                    dims.col1_length_cm, dims.col1_diameter_cm, dims.col1_film_cm,
                    dims.col2_length_cm, dims.col2_diameter_cm, dims.col2_film_cm);

            switch (whichVariable)
            {
                // A velocity input is turned into holdup using this column's length and is then
                // solved as 'H'.
                case 'V': // velocity: need to change to holdup
                    whichVariable='H';
                    independentVariable= HoldupVelocity(independentVariable,m_config[columnIndex]);
                    break;
                case 'F':
                    break;
                case 'H':
                    break;
                case 'P':
                    break;
                // Any other character means "use the method". A flow-controlled primary column
                // takes its flow ramp; every other column takes its pressure ramp. Either ramp is
                // evaluated at atTime.
                default:
                    ColumnMethodSetpoints setpoints = m_method[columnIndex].Setpoints;
                    if( Utility.IsFlowControl(setpoints.Mode) // controlled flow
                     && IsPrimaryColumn(columnIndex) ) // is the source
                    {
                        whichVariable = 'F';   // flow
                        independentVariable = theGC.ValueAt(setpoints.Flow,atTime);
                    }
                    else
                    {
                        whichVariable = 'P';   // pressure
                        ColumnFlowModeEnum volatileMode=ColumnFlowModeEnum.PressureProgramming;
                        independentVariable = theGC.ValueAt(GetRamp(columnIndex,ref volatileMode) ,atTime);
                    }
                    break;
            }
            switch (whichVariable)
            {
                // Column 0 writes the column1 and inlet fields of the engine input; every other
                // index writes the column2 and EPC fields.
                case 'H':
                    if (columnIndex == 0)
                        pneumIn.column1_holdup_time = independentVariable;
                    else
                        pneumIn.column2_holdup_time = independentVariable;
                    break;
                case 'F':
                    if (columnIndex == 0)
                        pneumIn.column1_flow = independentVariable;
                    else
                        pneumIn.column2_flow = independentVariable;
                    break;
                case 'P':
                    // Pressures go into the engine as absolute values, so PNTP is added here and
                    // subtracted from every pressure read back.
                    independentVariable += FlowEngine.PNTP;
                    if (columnIndex == 0)
                        pneumIn.inlet_pressure = independentVariable;
                    else
                        pneumIn.epc_pressure = independentVariable;
                    break;
            } // no need for clause

            // SetCalcMode receives the 1-based column number and whether flow is the input, and
            // can change mode through the ref parameter before the engine runs.
            F9K.SetCalcMode(ref mode,columnIndex+1 , whichVariable=='F');

            // A holdup input needs PfromH to search for a matching pressure; every other input
            // goes straight to CalculateFlows.
            PneumaticSetpoints fromEngine = whichVariable == 'H' ? PfromH(columnIndex,fc, pneumIn, mode, gas_type,tK) : fc.CalculateFlows(pneumIn, mode, gas_type, tK);
            var goplet = new Pneumatics{Valid = fromEngine.valid};
            
            double overAllHoldup;
            // Without need9KHoldup, time carries atTime through unchanged. With it, time becomes
            // the overall holdup: the first detector's holdup, or the second's when the first is
            // exactly 0.
            overAllHoldup = need9KHoldup ? fromEngine.d1_holdup_time : atTime;
            if(need9KHoldup)
            {
                overAllHoldup = fromEngine.d1_holdup_time == 0 ? fromEngine.d2_holdup_time : fromEngine.d1_holdup_time;
            }

            // Only indexes 0 and 1 map to engine columns. A higher index returns a block with only
            // Valid, Temperature and time set.
            if (columnIndex == 0)
            {
                goplet.Flow = fromEngine.column1_flow;
                GC_ColumnInfo colInfo = m_config[columnIndex];
                GCGasSource source = theGC.Source(colInfo.InletConnection);

                // An inlet with no source gives gas Unknown and marks the result invalid, even
                // when the engine reported it valid.
                if(null == source)
                {
                    goplet.gas = UIShared.GasType.Unknown;
                    goplet.Valid = false;
                }
                else
                {
                    int sourceChannel = source.GetChannel(colInfo.InletConnection);
                    GasID gasID = source.Gas(sourceChannel);
                    goplet.gas = FlowEngine.UIWSGas(gasID);
                }

                goplet.Pin = fromEngine.inlet_pressure - FlowEngine.PNTP;

                // Column 0 ends at the EPC pressure when its outlet is a pneumatic source, and at
                // the first detector's pressure otherwise.
                if (theGC.Source(colInfo.OutletConnection) != null)
                    goplet.Pout = fromEngine.epc_pressure - FlowEngine.PNTP;
                else
                    goplet.Pout = fromEngine.d1_pressure - FlowEngine.PNTP;
                goplet.Velocity = fromEngine.column1_linear_velocity;
                goplet.Holdup = fromEngine.column1_holdup_time;
            }
            else if (columnIndex == 1)
            {
                goplet.Flow = fromEngine.column2_flow;
                GC_ColumnInfo colInfo = m_config[columnIndex];
                GCGasSource source = theGC.Source(colInfo.InletConnection);
                if (null == source)
                {
                    goplet.gas = UIShared.GasType.Unknown;
                    goplet.Valid = false;
                }
                else
                {
                    int sourceChannel = source.GetChannel(colInfo.InletConnection);
                    GasID gasID = source.Gas(sourceChannel);
                    goplet.gas = FlowEngine.UIWSGas(gasID);
                }
                // Column 1's end points depend on the bus type. Some bus types run it from the EPC
                // to detector 1 or 2. The CFT bus types run it from the inlet to detector 2, and
                // with need9KHoldup they also take detector 2's holdup as the overall value. All
                // others run it from the inlet to detector 1.
                switch (busType)
                {
                    case Aqm.FlowCalculations.AqmBusType.T4100_BUS_TYPE :
                    case Aqm.FlowCalculations.AqmBusType.T7697_BUS_TYPE :
                    case Aqm.FlowCalculations.AqmBusType.T5977_BUS_TYPE :
                    case Aqm.FlowCalculations.AqmBusType.T8890_BUS_TYPE :
                        goplet.Pin = fromEngine.epc_pressure - FlowEngine.PNTP;
                        goplet.Pout = fromEngine.d1_pressure - FlowEngine.PNTP;
                        break;
                    case Aqm.FlowCalculations.AqmBusType.T8890_HC_BUS_TYPE : 
                    case Aqm.FlowCalculations.AqmBusType.T5977_CFT_BUS_TYPE : 
                        goplet.Pin = fromEngine.epc_pressure - FlowEngine.PNTP;
                        goplet.Pout = fromEngine.d2_pressure - FlowEngine.PNTP;
                        break;
                    case Aqm.FlowCalculations.AqmBusType.T7890_CFT_BUS_TYPE : 
                    case Aqm.FlowCalculations.AqmBusType.T8890_CFT_BUS_TYPE : 
                        goplet.Pin  = fromEngine.inlet_pressure - FlowEngine.PNTP;
                        goplet.Pout = fromEngine.d2_pressure - FlowEngine.PNTP;
                        if(need9KHoldup)
                            overAllHoldup = fromEngine.d2_holdup_time;
                        break;
                    default:
                        goplet.Pin  = fromEngine.inlet_pressure - FlowEngine.PNTP;
                        goplet.Pout = fromEngine.d1_pressure - FlowEngine.PNTP;
                        break;
                }
                goplet.Velocity = fromEngine.column2_linear_velocity;
                goplet.Holdup = fromEngine.column2_holdup_time;
            }
            // On a split back-end bus, the detector flows from this calculation are stored into
            // theGC.AQM, so asking for pneumatics also updates those fields.
            if (theGC.IsSplitBackendBus())
            {
                theGC.AQM.D1Flow = fromEngine.d1_flow;
                theGC.AQM.D2Flow = fromEngine.d2_flow;
            }
            // Converts the engine's Kelvin column temperature back by subtracting FlowEngine.TK.
            goplet.Temperature = tK.COLUMN - FlowEngine.TK;
            goplet.time = overAllHoldup;

            return goplet;
        }
        /// <summary>
        /// repeated application of the secant method to solve for a setting in 9K that produces a given holdup time.
        /// </summary>
        /// <param name="col">what column</param>
        /// <param name="engine">pass in local version of the 9K flow calculations object.</param>
        /// <param name="pneumIn">block containing system state, temperature, flows and pressures et c</param>
        /// <param name="calcType">how interpret the </param>
        /// <param name="gasType">the current gas type</param>
        /// <param name="tK">temperatures in Kelvin</param>
        /// <returns></returns>
        public static PneumaticSetpoints PfromH(int col, Aqm.FlowCalculations.FlowCalculations engine, PneumaticSetpoints pneumIn, AqmPneumaticCalculationType calcType, AqmGasType gasType, AqmFlowTemperatures tK)
        {
            double P1;
            // Uses the secant method to find the pressure whose computed holdup equals the target
            // holdup already stored in pneumIn. That is the inlet pressure for column 0 and the
            // EPC pressure for other columns. D is always the computed holdup minus the target.
            double inputP = col == 0 ? pneumIn.inlet_pressure : pneumIn.epc_pressure;
            // The second starting point lies 10% further from PNTP than the first. Example: inputP
            // = PNTP + 100 gives P2 = PNTP + 110.
            double P2 = inputP + 0.1*(inputP-FlowEngine.PNTP); // a bit more pressure will increase the holdup time
            var engineOut = engine.CalculateFlows(pneumIn, calcType, gasType, tK);
            double D1 = col == 0 ? engineOut.column1_holdup_time - pneumIn.column1_holdup_time : engineOut.column2_holdup_time - pneumIn.column2_holdup_time;
            const int MAX=20;
            // At most 20 evaluations; if the search has not converged by then, the last engine
            // result is returned anyway.
            for (int i = MAX; i > 0; i--)
            {
                if (col == 0)
                    pneumIn.inlet_pressure = P2;
                else
                    pneumIn.epc_pressure =P2;
                engineOut = engine.CalculateFlows(pneumIn, calcType, gasType, tK);
                
                double D2 = col == 0 ? engineOut.column1_holdup_time - pneumIn.column1_holdup_time : engineOut.column2_holdup_time - pneumIn.column2_holdup_time;
                // Stops when the error is about 0 or no longer changes, since equal errors would
                // make the secant step divide by zero.
                if (QPInfo.ApproximatelyEqual(D1, D2)
                 || QPInfo.ApproximatelyEqual(D2,0))
                    break;
                // Secant step through the points (inputP, D1) and (P2, D2). Example: D1 = 2 at 100
                // and D2 = 1 at 110 give P1 = 100 - 2 * 10 / (1 - 2) = 120. The pair then moves on
                // to 110 and 120.
                P1= inputP - D1 * (P2-inputP) / (D2 - D1);
                inputP=P2;
                P2=P1;
                D1 = D2;
            }

            // The result is the engine output for the last pressure evaluated; the final P1 is not
            // evaluated again.
            return engineOut;
        }

        /// <summary>
        /// abstract the 9000 stuff a bit and pass things a tad more sanely.
        /// </summary>
        /// <param name="PFV"/>
        /// <param name="info"></param>
        /// <param name="whichVariable"></param>
        /// <returns>a converted datablock</returns>
        Pneumatics GetAqmPneumatics(ref Pneumatics PFV, GC_ColumnInfo info, char whichVariable, bool need9KHoldup = false)
        {
            // Finds the column by matching both connections of info. A result of -1 makes the
            // public overload return an empty block.
            int columnIndex = FindColumIndex(info);
            PFV.gas = FlowEngine.UIWSGas(theGC.InletAt(0).Gas(0));
            double independentVariable = 0; 
            // Takes the input value from PFV according to whichVariable. Any other character
            // passes 0, and the callee then falls back to the method setpoints.
            switch (whichVariable) 
            { 
                case 'F': 
                    independentVariable = PFV.Flow; 
                    break; 
                case 'H': 
                    independentVariable = PFV.Holdup; 
                    break; 
                case 'V': 
                    independentVariable = PFV.Velocity; 
                    break; 
                case 'P': 
                    independentVariable = PFV.Pin; 
                    break; 
            } 
            // PFV is replaced by the new result, which uses PFV.time as the evaluation time; no
            // other field set on PFV before this call is kept.
            PFV = GetAqmPneumatics(columnIndex, PFV.time, independentVariable, whichVariable, AqmPneumaticCalculationType.T9K_CALC_MODE_UNKNOWN, need9KHoldup);
            return PFV;
        }

	    int FindColumIndex(GC_ColumnInfo info)
	    {
		    // Returns the first column whose inlet and outlet both match, so two columns with the
		    // same connections always resolve to the lower index; -1 when nothing matches.
		    for(int i = 0; i < m_config.Length; i++)
            {
			    if(info.OutletConnection == m_config[i].OutletConnection
			    && info.InletConnection == m_config[i].InletConnection)
                {
				    return i;
			    }
		    }
		    return -1;
	    }

        /// <summary>
        /// Pneumatics for a speciffied column.
        /// </summary>
        /// <param name="columnIndex">The column of interest, 0-based.</param>
        /// <param name="atTime">When </param>
        /// <param name="independentVariable">The holdup, pressure, or flow of interest</param>
        /// <param name="whichVariable">Which quantity is the independant variable</param>
        /// <returns>A block describing the pneumatics of the column.</returns>
        public Pneumatics GetPneumatics(int columnIndex, double atTime, double independentVariable, char whichVariable)
        {
            // Default form: the overall Aqm holdup is not requested, so on Is9000() GCs time keeps
            // atTime.
            return GetPneumatics(columnIndex, atTime, independentVariable, whichVariable, false);
        }

        public Pneumatics GetPneumatics(int columnIndex, double atTime, double independentVariable, char whichVariable, bool need9KHoldup)
        {
            Pneumatics PFV = new Pneumatics();
            // Is9000() GCs are solved entirely by the Aqm engine; the capillary check and the
            // exception handling below do not apply to them.
            if(theGC.ThisGC.Is9000())
            {
                PFV = GetAqmPneumatics(columnIndex, atTime, independentVariable, whichVariable, AqmPneumaticCalculationType.T9K_CALC_MODE_UNKNOWN,need9KHoldup);
                return PFV;
            }

            try
            {
                // Packed and undefined columns return a default block with Valid false.
                if (!IsColumnCapillary(columnIndex))
                    return PFV;

                PFV.time = atTime;
                PFV.Temperature = GetColumnTemperature(columnIndex, atTime);

                GC_ColumnInfo info = m_config[columnIndex];

                // The inlet source supplies the carrier gas and the channel. A null source throws
                // inside the try block, and the invalid block is returned.
                GCGasSource inletPneum = theGC.Source(info.InletConnection);
                int inletChannel = inletPneum.GetChannel(info.InletConnection);
                GasID gas = inletPneum.Gas(inletChannel); // this will be the incoming gas, 

                GCGasSource outletPneum = theGC.Source(info.OutletConnection);
                GasID outletGas;
                int outletChannel;
                // An outlet that is not a pneumatic source (detector, vacuum or open) takes its
                // pressure from ColumnOutletPressure, and the outlet gas is assumed to be the
                // inlet gas.
                if (outletPneum == null)
                {
                    outletChannel = -1;
                    outletGas = gas;
                    PFV.Pout = ColumnOutletPressure(info);
                }
                else
                {
                    outletChannel = outletPneum.GetChannel(info.OutletConnection);
                    int outletCol = outletPneum.GetConnectedColumn(outletPneum.ConnectionId(outletChannel));
                    outletGas = outletPneum.Gas(outletChannel); // determines what gas should flow through the column
                    // When the outlet source feeds another column, that column is solved for the
                    // same time, and its inlet pressure becomes this column's outlet pressure,
                    // recursing along the chain.
                    if (outletCol >= 0)
                    {
                        PFV.Pout = GetPneumatics(outletCol, atTime, 0, '*').Pin;
                    }
                    else
                    {
                        PFV.Pout = outletPneum.GetPressureAt(outletChannel, atTime);
                    }
                }

                switch (whichVariable)
                {
                    case 'F':
                        break;
                    case 'P':
                        break;
                    case 'V':
                        break;
                    // Any other character, such as '*', picks the variable from the method. A
                    // column fed by a GCCFTSplitter always uses its pressure ramp.
                    default:
                        if (inletPneum != null && inletPneum is GCCFTSplitter)
                        {
                            whichVariable = 'P';                // pressure
                            ColumnFlowModeEnum volatileMode = ColumnFlowModeEnum.PressureProgramming;
                            independentVariable = theGC.ValueAt(GetRamp(columnIndex, ref volatileMode), atTime);
                            break;
                        }
                        ColumnMethodSetpoints setpoints = m_method[columnIndex].Setpoints;
                        // Only the primary column on a flow-controlled setting is solved for flow;
                        // columns sharing that inlet are solved for pressure.
                        if (Utility.IsFlowControl(setpoints.Mode) && IsPrimaryColumn(columnIndex))
                        {
                            whichVariable = 'F';   // flow
                            independentVariable = theGC.ValueAt(setpoints.Flow, atTime);
                        }
                        else
                        {
                            whichVariable = 'P';   // pressure
                            ColumnFlowModeEnum volatileMode = ColumnFlowModeEnum.PressureProgramming;
                            independentVariable = theGC.ValueAt(GetRamp(columnIndex, ref volatileMode), atTime);
                        }
                        break;
                }

                // A negative flow or velocity, or an inlet pressure below the outlet pressure,
                // means gas runs backwards, so the outlet source's gas is used. An 'H' input keeps
                // the inlet gas.
                switch (whichVariable)
                {
                    case 'F':
                        PFV.Flow = independentVariable;
                        if (PFV.Flow < 0)
                            gas = outletGas;    // reverse flow in column
                        break;
                    case 'P':
                        PFV.Pin = independentVariable;
                        if (PFV.Pin < PFV.Pout)
                            gas = outletGas;    // reverse flow in column
                        break;
                    case 'V':
                        PFV.Velocity = independentVariable;
                        if (PFV.Velocity < 0)
                            gas = outletGas;    // reverse flow in column
                        break;
                }

                PFV.gas = FlowEngine.UIWSGas(gas);

                // Fills in the other values from the chosen one. Valid is set true once that call
                // returns without throwing.
                GetPneumatics(whichVariable, ref PFV, info);
                PFV.Valid = true;
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }

            // After a null or out-of-range failure, PFV comes back with Valid false and with
            // whatever fields were filled before the failure.
            return PFV;
        }

        /// <summary>
        /// Post populates pneumatics for a column using the readback from the system status message.
        /// </summary>
        /// <param name="colId">zero bases column index.</param>
        /// <param name="status">an actual status block.</param>
        /// <returns>the completed block</returns>
        public Pneumatics GetPneumaticsFromStatus(int colId, Status status)
        {
            // Rebuilds a block from live readings: the inlet's actual EPC pressure, the computed
            // outlet pressure and the actual oven temperature. Flow, velocity and holdup are then
            // derived as for a pressure input. Only columns fed by a GCInlet are handled; any
            // other column returns an invalid block.
            Pneumatics PFV = new Pneumatics { Valid = false };

            GC_ColumnInfo info = m_config[colId];

            GCInlet pneums = m_theGC.InletAt(info.InletConnection);
            if (pneums == null)
                return PFV;

            // The gas is read from channel 0 of the inlet.
            GasID gas = pneums.Gas(0);
            PFV.gas = FlowEngine.UIWSGas(gas);

            // The inlet's Id selects its entry in status.Inlet.
            PFV.Pin = status.Inlet[pneums.Id].EPC.PressureActual;
            PFV.Pout = ColumnOutletPressure(info);
            PFV.Temperature = status.Oven.Actual;
		    double time = Driver.DriverSupport.GetStatusRunTime(status);
		    // Pre-run time is stored as a negative value, so it can be told apart from time within
		    // the run.
		    if(status.RunState==RunStateEnum.PRE_RUN)
			    time = -time;
            PFV.time = time;
            return GetPneumatics('P', ref PFV, info);
        }

        /// <summary>
        /// Post populates a pneumatics block
        /// </summary>
        /// <param name="whichVariable">Defines which variable of a column to post populate, one of F, P or V</param>
        /// <param name="PFV">The pneumatic block to post populate</param>
        /// <param name="info">The column affected</param>
        /// <returns>the populated block</returns>
        public Pneumatics GetPneumatics(char whichVariable, ref Pneumatics PFV, GC_ColumnInfo info)
        {
            // Default form, without the overall Aqm holdup.
            return GetPneumatics(whichVariable, ref PFV, info, false);
        }

        public Pneumatics GetPneumatics(char whichVariable, ref Pneumatics PFV, GC_ColumnInfo info, bool need9KHoldup)
        {
            // Is9000() GCs go to the Aqm engine. A null info returns PFV unchanged, with Valid
            // left as it was.
            if(theGC.ThisGC.Is9000())
            {
                if (null == info)
                    return PFV;

                return GetAqmPneumatics(ref PFV, info, whichVariable, need9KHoldup);
            }

            try
            {
                // Valid is cleared first, so a null info or a thrown exception leaves it false.
                PFV.Valid = false;
                if (null == info)
                    return PFV;

                // PFV.gas is the UI gas type; FlowEngine.UIWSGas converts it to the GasID that the
                // flow routines take.
                GasID gas = FlowEngine.UIWSGas(PFV.gas);
                // A column with any aux segment of positive length is solved as a series of
                // segments.
                if (IsCompoundColumn(info))
                {
                    CalculateCompoundColumn(whichVariable, ref PFV, info);
                }
                else
                {
                    // Determine column parms (Flow, Pin, Pout, Velocity)
                    switch (whichVariable)
                    {
                        // Flow given: first the inlet pressure for that flow, then velocity from
                        // the two pressures and holdup from velocity.
                        case 'F':
                            PFV.Pin = FlowEngine.ColumnPressure(PFV.Flow, PFV.Pout, PFV.Temperature, info, gas);
                            PFV.Velocity = FlowEngine.ColumnVelocity(PFV.Pin, PFV.Pout, PFV.Temperature, info, gas);
                            PFV.Holdup = HoldupVelocity(PFV.Velocity,info);
                            PFV.Valid = true;
                            break;
                        // Pressure given: flow and velocity from the pressure pair, then holdup
                        // from velocity.
                        case 'P':
                            PFV.Flow = FlowEngine.ColumnFlow(PFV.Pin, PFV.Pout, PFV.Temperature, info, gas);
                            PFV.Velocity = FlowEngine.ColumnVelocity(PFV.Pin, PFV.Pout, PFV.Temperature, info, gas);
                            PFV.Holdup = HoldupVelocity(PFV.Velocity, info);
                            PFV.Valid = true;
                            break;
                        // Holdup given: it is first turned into velocity; then pressure is found
                        // from velocity and flow from pressure. Holdup is then recomputed from
                        // velocity, so a given holdup returns through that round trip.
                        case 'H':
                        case 'V':
                            if(whichVariable=='H')
                            PFV.Velocity = HoldupVelocity(PFV.Holdup, info);
                            PFV.Pin = FlowEngine.PressureFromVelocity(PFV.Velocity, PFV.Pout, PFV.Temperature, info, gas);
                            PFV.Flow = FlowEngine.ColumnFlow(PFV.Pin, PFV.Pout, PFV.Temperature, info, gas);
                            PFV.Holdup = HoldupVelocity(PFV.Velocity, info);
                            PFV.Valid = true;
                            break;
                        // Any other character computes nothing, so Valid stays false.
                        default:
                            break;
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }

            return PFV;
        }

        /// <summary>
        /// Rejects a missing segment and one without positive length and diameter. A segment with a
        /// length but zero diameter is therefore left out of the series, even though
        /// IsCompoundColumn counts it. Each accepted segment takes its own heater's temperature at
        /// pfv.time.
        /// </summary>
        private bool IsValidCopp(Pneumatics pfv, ColumnSegment segment, ref FlowEngine.COPP copp)
        {
            if (segment == null || segment.NominalLength <= 0 || segment.NominalDiameter <= 0)
                return false;

            copp.L = segment.NominalLength;
            copp.D = segment.NominalDiameter;
            copp.t = segment.FilmThickness;
            copp.T = theGC.HeaterTemperature(pfv.time, segment.HeaterID, -1);
            copp.gas = pfv.gas;
            return true;
        }

        void CalculateCompoundColumn(char whichVariable, ref Pneumatics PFV, GC_ColumnInfo info)
        {
            PFV.Valid = false;

            // Segments are laid out in flow order: optional InSegment, the main column, optional
            // OutSegment, optional Segment2. The array holds at most four and is trimmed to those
            // used. Example: an in-segment plus the main column give two entries.
            FlowEngine.COPP[] segments = new FlowEngine.COPP[4];
            int zix = 0;
            if (IsValidCopp(PFV, info.InSegment, ref segments[zix]))
                zix++;
            segments[zix].L = FlowEngine.ColumnLength(info);
            segments[zix].D = FlowEngine.ColumnDiameter(info);
            segments[zix].t = info.FilmThickness;
            // The main segment uses the caller's PFV.Temperature; the other segments use their own
            // heater's temperature.
            segments[zix].T = PFV.Temperature;
            segments[zix].gas = PFV.gas;
            zix++;
            if (IsValidCopp(PFV, info.OutSegment, ref segments[zix]))
                zix++;
            if (IsValidCopp(PFV, info.Segment2, ref segments[zix]))
                zix++;
            Array.Resize(ref segments, zix);

            double totalL = 0;
            // The total length converts between holdup and average velocity in the cases below.
            foreach (FlowEngine.COPP copp in segments)
                totalL += copp.L;

            double[] UI_P, WS_P;
            double UI_H, Pout;

            UI_P = WS_P = null;
            UI_H = 0;

            Pout = PFV.Pout;

            // Determine column parms (Flow, Pin, Pout, Velocity)
            switch (whichVariable)
            {
                case 'F':
                    // CompoundColumnPressure also returns the holdup through UI_H; velocity is
                    // then the total length over that holdup.
                    PFV.Pin = FlowEngine.CompoundColumnPressure(PFV.Flow, Pout, PFV.gas, segments, out UI_P, out WS_P, out UI_H);
                    PFV.Holdup = UI_H;
                    PFV.Velocity = FlowEngine.ColumnVelocity(totalL, UI_H);
                    break;
                case 'P':
                    PFV.Flow = FlowEngine.CompoundColumnFlow(PFV.Pin, Pout, PFV.gas, segments, out UI_P, out WS_P, out UI_H);
                    PFV.Holdup = UI_H;
                    PFV.Velocity = FlowEngine.ColumnVelocity(totalL, UI_H);
                    break;
                case 'V':
                    // ColumnVelocity(length, x) serves both directions; here it turns the given
                    // velocity into holdup. The holdup solver then gives the flow and the pressure
                    // at each segment boundary, and UI_P[0] is the inlet pressure.
                    PFV.Holdup = FlowEngine.ColumnVelocity(totalL, PFV.Velocity);
                    PFV.Flow = FlowEngine.CompoundColumnHoldup(PFV.Holdup, Pout, PFV.gas, segments, out UI_P, out WS_P);
                    PFV.Pin = UI_P[0];
                    break;
                case 'H':
                    PFV.Velocity = FlowEngine.ColumnVelocity(totalL, PFV.Holdup);
                    PFV.Flow = FlowEngine.CompoundColumnHoldup(PFV.Holdup, Pout, PFV.gas, segments, out UI_P, out WS_P);
                    PFV.Pin = UI_P[0];
                    break;
                default:
                    break;
            }
            // Valid is set even for an unrecognised whichVariable, in which case nothing was
            // computed.
            PFV.Valid = true;
        }

        public  GasID GetGasID(int colId)
        {
            // colId must be in range; it is not checked.
            GC_ColumnInfo info = m_config[colId];
            return GetGasID(info);
        }

        public GasID GetGasID(GC_ColumnInfo info)
        {
            // The gas is the inlet source's gas for the channel that the column's inlet maps to;
            // GasID.None when the inlet has no source.
            GCGasSource pneums = theGC.Source(info.InletConnection);
            if( pneums!=null)
	            return pneums.Gas(pneums.GetChannel(info.InletConnection));
            return GasID.None;
        }


        /// <summary>
        /// Find flow coefficient for a column.
        /// </summary>
        /// <param name="info">The block describing a column</param>
        /// <param name="gas">The gas type.</param>
        /// <returns>A coefficient, F = C(Pin**2 - Pout**2)</returns>
        public double FlowCoef(GC_ColumnInfo info, UIShared.GasType gas, double time)
        {
            // Probes the column once, with an inlet of PNTP and an outlet of 0 (gauge), at the
            // heater temperature for time. The resulting flow is divided by the difference of the
            // squared absolute pressures.
            Pneumatics PFV = new Pneumatics()
             {
                 gas = gas,
                 Pin = FlowEngine.PNTP,
                 Pout = 0.0,
                 time = time,
                 Temperature = theGC.HeaterTemperature(time,info.HeaterID,-1),
             };
            GetPneumatics('P', ref PFV, info);
            var Pin = FlowEngine.ToAbsP(PFV.Pin);
            var Pout = FlowEngine.ToAbsP(PFV.Pout);
            // Example: a flow of 2 between absolute pressures 3 and 1 gives C = 2 / (9 - 1) =
            // 0.25.
            return PFV.Flow / (Pin * Pin - Pout * Pout);
        }

        /// <summary>
        /// Given a pressure and 3 columns calculate the EPC and flow for the 3rd.
        /// </summary>
        /// <param name="parm"></param>
        /// <param name="isFlow"></param>
        /// <param name="colIds"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public (double epc, double flow) SplitCalc(double parm, bool isFlow, List<int> colIds, double time = 0)
        {
            // Every listed column is taken to carry the gas of the first column's inlet.
            UIShared.GasType gas = FlowEngine.UIWSGas(GetGasID(colIds[0]));
            // Coefficients C_i are computed per listed column at time, in list order; colIds[0] is
            // the column whose flow or pressure parm gives.
            var flowCoefs = colIds.Select(i => FlowCoef(m_config[i], gas, time)).ToArray();

            // calculate the total coefficient
            double totalFlowCoef = flowCoefs[0];    // c0 = cF
            // totalPout collects the sum of C_i * Pout_i squared over the other columns, using
            // absolute outlet pressures.
            double totalPout = 0;
            // start the others
            for (int i = 1; i < flowCoefs.Length; ++i)
            {
                totalFlowCoef += flowCoefs[i];            // C = Sum(Ci)
                
                double outletP = FlowEngine.ToAbsP(this.ColumnOutletPressure(colIds[i]));     // Pout16P
                totalPout += flowCoefs[i] * outletP * outletP;          // PoutCP = Sum(Ci * (Pout_i)^2)
            }

            double Pin,Pflow;
            // Given the first column's flow F, this solves F = c0 * (P squared - Pj squared),
            // where Pj squared = (c0 * P squared + the collected sum) / C. Example: c0 = c1 = 1,
            // one outlet at 100 absolute and F = 15000 give P = sqrt((15000 + 5000) / 0.5) = 200.
            if(isFlow )
            {
                Pin = Math.Sqrt((parm/flowCoefs[0] + totalPout/totalFlowCoef) / (1-(flowCoefs[0]/totalFlowCoef)));      // P = sqrt((F/cF + PoutC / C) / (1 - cF / C))
                Pflow= FlowEngine.FromAbsP(Pin);
            }
            else
            {   
                Pin = FlowEngine.ToAbsP(parm);
                Pflow= parm;
            }

            // The shared pressure Pj is the coefficient-weighted root mean square of all end
            // pressures. Example: Pin 200 and one outlet at 100 with equal coefficients give
            // sqrt(50000 / 2), about 158.1, which is then converted back from absolute.
            totalPout += flowCoefs[0] * Pin * Pin; // includes cF
            var PoutC = FlowEngine.FromAbsP(Math.Sqrt(totalPout / totalFlowCoef));  //Pout = sqrt(PoutC / C)

            // The first item is the first column's gauge inlet pressure and the second is the
            // gauge shared pressure Pj.
            return (Pflow, PoutC);
        }

        public static bool IsValidSegment(ColumnSegment segment)
        {
            // Only length decides whether a segment is present here; IsValidCopp also checks
            // diameter later.
            return segment != null && segment.NominalLength > 0;
        }

        /// <summary>
        /// Check to see if column length is above the minimum length set for the given column test.
        /// </summary>
        /// <param name="info">The GC column to check</param>
        /// <param name="minLength">The minimum length set for the column test</param>
        /// <param name="errors">Errors encountered by the column or segment length check</param>
        public static bool IsColumnLengthValid(GC_ColumnInfo info, double minLength, out string errors)
        {
            List<string> columnError = new List<string>();
            errors = string.Empty;

            // Undefined and packed columns pass with an empty error string; length limits apply
            // only to capillary columns.
            if (!IsColumnDefined(info))
            {
                return true;
            }

            if (!IsDefinedColumnCapillary(info))
            {
                return true;
            }

            // When calibration computes the length, the calibrated length must also reach the
            // minimum.
            bool calibLength = info.CalibrationMode == CalibrationModeID.CalculateDandL || info.CalibrationMode == CalibrationModeID.CalculateL;
            bool columnLengthValid = true;

            // Each failing part adds its localized label. Example: minLength 0.1 with a main
            // nominal length of 0.05 and a 0.05 out-segment gives false, with the length and
            // out-segment labels joined by ", ".
            if (info.NominalLength < minLength || (calibLength && info.CalculatedLength < minLength))
            {
                columnLengthValid = false;
                columnError.Add(u18N.LENGTH);
            }

            if (IsValidSegment(info.InSegment) && info.InSegment.NominalLength < minLength)
            {
                columnLengthValid = false;
                columnError.Add(UIShared.i18N.InSegment);
            }

            if (IsValidSegment(info.OutSegment) && info.OutSegment.NominalLength < minLength)
            {
                columnLengthValid = false;
                columnError.Add(UIShared.i18N.OutSegment);
            }

            if (IsValidSegment(info.Segment2) && info.Segment2.NominalLength < minLength)
            {
                columnLengthValid = false;
                columnError.Add(UIShared.i18N.Segment2);
            }

            errors = string.Join(", ", columnError);
            return columnLengthValid;
        }

        /// <summary>
        /// Chacks if the column consists of a main segment and additional segments
        /// </summary>
        /// <param name="info">The block describing a column in the database</param>
        /// <returns>True if the column consists of a main segment and additional segments
        /// </returns>
        public static bool IsCompoundColumn(GC_ColumnInfo info)
        {
            // Null is not compound. Any of the three aux segments with a positive nominal length
            // makes the column compound.
            return info is null ? false : IsValidSegment(info.InSegment) || IsValidSegment(info.OutSegment) || IsValidSegment(info.Segment2);
        }

        private bool IsPrimaryColumn(int columnIndex)
        {
            // CFT connections are never primary here, unlike in IsColumnPrimary, which ignores the
            // kind of connection. Among columns sharing an inlet, the lowest index is primary.
            // Example: columns 0 and 2 on the front inlet make column 0 primary and column 2 not.
            PneumaticConnectionEnum connection = m_config[columnIndex].InletConnection;


            // Certain connections may be a controller of its own.
            if (IsCFTDevice(connection))
                return false;

            // An input is a controller if and only if it is the first column defined using it.
            for (int i = 0; i < columnIndex; i++)
            {
                if (m_config[i].InletConnection == connection)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Method to Return the Columns mode
        /// </summary>
        /// <param name="columnIndex">Index describing the column</param>
        /// <returns>The column's mode.  Unused if the column is not defined.</returns>
        public ColumnFlowModeEnum GetColumnMode(int columnIndex)
        {
            if (!IsColumnDefined(columnIndex))
                return ColumnFlowModeEnum.Unused;

            // All "slaves" (sharing a channel) are always in pressure mode.
            if (!IsPrimaryColumn(columnIndex))
                return ColumnFlowModeEnum.ConstantPressure;

            // Only a primary column's own method mode counts, and m_method must have an entry at
            // the index.
            return m_method[columnIndex].Setpoints.Mode;
        }

        /// <summary>
        /// For use with transfer lines and temperature ramp control.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        public RampControl GetRamp(int columnIndex, ref ColumnFlowModeEnum mode)
        {
            RampControl rampControl = null;

            // An Unused mode on entry means "ask the column". The resolved mode is passed back
            // through mode, and callers such as CompareColumns and GetDriverItem read it
            // afterwards.
            if (ColumnFlowModeEnum.Unused == mode)
                mode = GetColumnMode(columnIndex);

            if (Utility.IsFlowControl(mode))
            {
                // Flow modes take the ramp from the column's method; pressure modes take it from
                // the source channel that feeds the column.
                rampControl = m_method[columnIndex].Setpoints.Flow;
            }
            else
            {
                // A column with no active mode is treated as constant pressure.
                if (ColumnFlowModeEnum.Unused == mode)
                    mode = ColumnFlowModeEnum.ConstantPressure;

                // An undefined column, or one whose inlet has no source, returns null rather than
                // an empty ramp.
                if(!IsColumnDefined(columnIndex))
                    return null;

                GCGasSource source = theGC.Source(m_config[columnIndex].InletConnection);
                if(null==source)
                    return null;
                int channel = source.GetChannel(m_config[columnIndex].InletConnection);
                // The source can change mode through the ref parameter.
                rampControl = source.GetRamp(channel,ref mode);
            }

            // If the ramp control is not present ...
            if (rampControl == null)
                rampControl = new RampControl();

            return rampControl;
        }

        /// <summary>
        /// For use with transfer lines and flow control.
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        public RampControl GetRamp(int columnIndex, GCGasSource source, int channel, ref ColumnFlowModeEnum mode)
        {
            // With no source, this is the same as GetRamp(columnIndex, ref mode).
            if(source==null)
                return GetRamp(columnIndex,ref mode);

            RampControl rampControl = null;

            // Special case for flow control.  In this case, the column mode is the definitive test for flow control
            // for that column.
            if (ColumnFlowModeEnum.Unused == mode)
            {
                // The column mode comes first; an undefined column falls back to the source's
                // control mode.
                mode = GetColumnMode(columnIndex);
                if (ColumnFlowModeEnum.Unused == mode)
                    mode = source.GetControlMode(channel);
            }

            if (Utility.IsFlowControl(mode))
            {
                if (IsColumnDefined(columnIndex))
                    rampControl = m_method[columnIndex].Setpoints.Flow;
                else
                {
                    // An undefined column under flow control gets a new ramp built from the
                    // source's delivered flow and on/off state; that ramp is not stored anywhere.
                    rampControl = new RampControl();
                    rampControl.InitialValue = source.DeliveredFlow;
                    rampControl.State = source.GetState(channel);
                }
            }
            else
            {
                rampControl = source.GetRamp(channel, ref mode);		// reusing the mode parameter gets mode from the source
            }

            return rampControl;
        }

        /// <summary>
        /// Put a ramp into a column.
        /// </summary>
        /// <param name="ramp">Ramp to deposit.</param>
        /// <param name="columnIndex">The column index.</param>
        /// <param name="mode">The mode in which to deposit the ramp.</param>
        internal void SetRamp(RampControl ramp, int columnIndex, ColumnFlowModeEnum mode)
        {
            // Resolves the inlet source and channel for the column; a column whose inlet has no
            // source is left unchanged.
            GCGasSource source = theGC.Source(m_config[columnIndex].InletConnection);
            if (null == source)
                return;
            int channel = source.GetChannel(m_config[columnIndex].InletConnection);
            SetRamp(ramp, columnIndex, source, channel, mode);
        }

        /// <summary>
        /// Put a ramp into a column.
        /// </summary>
        /// <param name="ramp">Ramp to deposit.</param>
        /// <param name="columnIndex">The column index.</param>
        /// <param name="mode">The mode in which to deposit the ramp.</param>
        public void SetRamp(RampControl ramp, int columnIndex, GCGasSource source, int channel, ColumnFlowModeEnum mode)
        {
            // The method entry is only touched for defined columns, while the source is always
            // written.
            bool isSet = IsColumnDefined(columnIndex);

            if (!Utility.IsFlowControl(mode))	// but mode could be unused ("Off"?)
            {
                // Pressure modes, and Unused, go into the source channel.
                source.SetRamp(ramp, channel, mode);
                if (isSet)
                    m_method[columnIndex].Setpoints.Mode = mode;
            }
            else
            {
                // Set up any special case for source control, beyond normal flow control mode.
                if (source.DoesFlowControl(channel))
                {
                    // A source that controls flow itself takes the ramp's initial value as its
                    // delivered flow.
                    source.DeliveredFlow = ramp.InitialValue;
                }
                else
                {
                    // Otherwise the column controls the flow, and the source is switched to
                    // constant pressure for a capillary column or constant flow for a packed one.
                    source.SetControlMode(channel, IsColumnCapillary(columnIndex) ? ColumnFlowModeEnum.ConstantPressure : ColumnFlowModeEnum.ConstantFlow);
                }

                if (isSet)
                {
                    // A ramp with an unknown on/off state takes the column's current state. The
                    // ramp object itself then becomes the method's Flow setpoint, so later changes
                    // to it show in the method.
                    if (OnOffState.UNKNOWN == ramp.State)
                        ramp.State = m_method[columnIndex].Setpoints.Flow.State;
                    m_method[columnIndex].Setpoints.Flow = ramp;
                    m_method[columnIndex].Setpoints.Mode = mode;
                }
            }

            // the column won't necessarily take its flow state from the source, since source
            // on/off state overrides.
            if (OnOffState.UNKNOWN != ramp.State)
            {
                if (isSet)
                    m_method[columnIndex].Setpoints.Flow.State = ramp.State;
                // A known state is applied to both the column's method entry and the source
                // channel.
                source.SetState(channel, ramp.State);
            }

            // Finally the column is solved again from the method at time 0, and a valid result is
            // pushed to the source, keeping the source's pneumatics in step with the column.
            Pneumatics pneum = GetPneumatics(columnIndex, 0, 0, '*');
            if (pneum.Valid)
                source.UpdatePneumatics(pneum, channel);
        }

        /// <summary>
        /// Update an input that contains a column, to include the height pressure of that column.
        /// </summary>
        public void UpdateSources()
        {
            for (int i = 0; i < m_theGC.ThisGC.MaxColumns; i++)
            {
                // Only capillary columns that come first on their inlet push pneumatics; packed
                // columns and columns sharing an inlet leave the source alone. IsColumnCapillary's
                // range check runs first, so indexes beyond m_config.Length are skipped.
                if (IsColumnCapillary(i) && IsColumnPrimary(i))
                {
                    GCGasSource source = theGC.Source(m_config[i].InletConnection);
                    if (source == null)
                        continue;
                    int channel = source.GetChannel(m_config[i].InletConnection);
                    Pneumatics pneum = GetPneumatics(i, 0, 0, '*');
                    if (pneum.Valid)
                        source.UpdatePneumatics(pneum, channel);
                }
            }
        }

        /// <summary>
        /// Checks if a givben column is the 'true' column in an input (as opposed to say
        /// a BFA column or a reversed column.)
        /// </summary>
        /// <param name="index">Index of the column of interest.</param>
        /// <returns><b>true</b> iff the column is primary.</returns>
        public bool IsColumnPrimary(int index)
        {
            // No range check on index, so m_config must cover it. Unlike IsPrimaryColumn, a CFT
            // connection can be primary here.
            for (int i = 0; i < index; i++)
                if (m_config[i].InletConnection == m_config[index].InletConnection)
                    return false;

            return true;
        }

        /// <summary>
        /// Determines whether a connection is associated with a Column Flow Technology Device.
        /// </summary>
        /// <param name="connection">The connection of interest.</param>
        /// <returns><b>true</b> iff the connection is associated with a CFT device.</returns>
        public static bool IsCFTDevice(PneumaticConnectionEnum connection)
        {
            // True only for the four connections CFT_1 to CFT_4.
            return connection == PneumaticConnectionEnum.CFT_1 ||
                   connection == PneumaticConnectionEnum.CFT_2 ||
                   connection == PneumaticConnectionEnum.CFT_3 ||
                   connection == PneumaticConnectionEnum.CFT_4;
        }

        #endregion

        /// <summary>
        /// Formats the column attributes for this object.
        /// </summary>
        /// <returns>A string containing the attributes displayed as text.</returns>
        public override string ToString()
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            // Appends one line per configured column to the base text, with the 1-based number and
            // length x diameter x film, for example "col# 1: 30x0.25x0.25". Nothing is appended
            // while m_config is null.
            if (null != m_config)
                for (int i = 0; i < m_config.Length; ++i)
                {
                    s.AppendFormat("\n col# {3}:    {0}x{1}x{2}", m_config[i].NominalLength, m_config[i].NominalDiameter, m_config[i].FilmThickness, i + 1);
                }

            return base.ToString() + s.ToString();
        }
        #region Audit Trail

        /// <summary>
        /// Gets an audit trail of changes to be made in transforming from one instance to another.
        /// </summary>
        /// <param name="other">Another instance of the calling class to compare to this instance.</param>
        /// <param name="softConfigOnly"><c>true</c> to only audit certain types of changes, 
        ///                                  <c>false</c> to audit changes that are applied all at once.</param>
        /// <returns>
        /// Audit trail is returned as an enumerable collecton of audit trail entries.
        /// </returns>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            // Only an object whose type is exactly GCColumn is compared column by column;
            // subclasses and other components go to the base comparison.
            if (other.GetType() != typeof(GCColumn))
                return base.GetAuditTrail(other, softConfigOnly);

            GCColumn otherGC = other as GCColumn;

            var result = new List<AuditTrailEntryType>();
            // Walks the model's MaxColumns. CompareColumns first calls IsColumnDefined on both
            // sides, whose range checks cover shorter arrays.
            for (int column = 0; column < m_theGC.ThisGC.MaxColumns; ++column)
                result.AddRange(CompareColumns(column, otherGC, softConfigOnly));

            // The GC-wide outlet pressure is audited here, except on MODEL_68xx, where
            // CompareColumnConnections audits it per column.
            if (!theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(
                                                     u18N.ColumnOutletPressure,
                                                     theGC.OutletPressure,
                                                     otherGC.theGC.OutletPressure,
                                                     UnitsTypes.Pressure));
            return result;
        }

        /// <summary>
        /// Creates a block containing a report of of the column parameters from the ViperControlLockState
        /// </summary>
        /// <returns>The block of parameters.</returns>
        public override SectionType ReportParametersX()
        {
            // The top COLUMN section carries the GC's outlet pressure, except on MODEL_68xx, where
            // each column section reports its own.
            SectionType c = new SectionType { ID = "COLUMN", Name = u18N.COLUMN };

            if (!theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                c.Parameter = new[]{new ParameterType("ColumnOutletPressure", UnitsTypes.Pressure,theGC.OutletPressure)};

            List<SectionType> containedSections = new List<SectionType>();
            // Refreshes the pneumatics once before the per-column loop, which then solves each
            // column.
            m_theGC.FixPneumatics(true); // there is no point in doing this over and over.
            for (int column = 0; column < m_theGC.ThisGC.MaxColumns; ++column)
                GasChromatograph.ListAccumulate(containedSections, ReportColumnParametersX(column));

            if (containedSections.Count > 0)
                c.Section = containedSections.ToArray();

            return c;
        }
        

        // -- Private Methods --

        /// <summary>
        /// Finds the audit trail entries for a specified column by comparing it with another instance of this class.
        /// </summary>
        /// <param name="column">Index describing the column.</param>
        /// <param name="other">Another instance of this class to examine.</param>
        /// <param name="softConfigOnly"><c>true</c> to only return entries that are modifiable in the Not-Ready state, <c>false</c>
        ///          to return all applicable audit entries.</param>
        /// <returns>The list of Audit Trail entries necessary to transform this instance into the other instance
        ///          passed.</returns>
        private IEnumerable<AuditTrailEntryType> CompareColumns(int column, GCColumn other, bool softConfigOnly)
        {
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();  // The audit trail.
            // Present means the inlet is connected; IsColumnDefined checks the index range on each
            // side.
            bool thisPresent = IsColumnDefined(column);
            bool otherPresent = other.IsColumnDefined(column);
            string thisId = string.Format("{0} #{1}", u18N.COLUMN, column + 1);
            // Nothing is audited when either GC is EPX.
            if (theGC.IsEPX || other.theGC.IsEPX)
                return result;
            if (!thisPresent && !otherPresent)
                return result;

            // A column present only on the other side gives a single Added entry holding that
            // side's full report, and one present only here gives a Deleted entry. Columns present
            // on both sides are compared field by field below.
            if (!thisPresent && otherPresent)
            {
                var contents = other.ReportColumnParametersX(column).ToSingleLineFormattedString();
                result.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.COLUMN, contents)));
                return result;
            }

            if (thisPresent && !otherPresent)
            {
                result.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, thisId)));
                return result;
            }

            GC_ColumnInfo thisColumn = m_config[column];
            GC_ColumnInfo otherColumn = other.m_config[column];

            result.AddRange(CompareColumnInfo(column, thisColumn, otherColumn, other.theGC));
            result.AddRange(CompareColumnConnections(column, thisColumn, otherColumn, other.theGC));
            result.AddRange(CompareSegments(column, thisColumn, otherColumn, other.theGC));

            ColumnFlowModeEnum thisMode = ColumnFlowModeEnum.Unused, otherMode = ColumnFlowModeEnum.Unused;
            // Both calls start from Unused, so each side's resolved mode comes back in thisMode
            // and otherMode.
            RampControl thisRamp = GetRamp(column, ref thisMode);
            RampControl otherRamp = other.GetRamp(column, ref otherMode);

            // oven_programmed is true when the modes differ, either mode is ramped, or either GC
            // has post-run time; the full ramps are then compared as well as the initial values.
            bool oven_programmed = thisMode != otherMode || Utility.IsRampedControl(thisMode) || Utility.IsRampedControl(otherMode) ||
                m_theGC.PostRunTime > 0 || m_theGC.OtherGC.PostRunTime > 0;

            int column_computed = 0;
            if (thisRamp != null && otherRamp != null)
            {
                // Initial-condition comparisons are skipped for soft-config audits.
                if (!softConfigOnly)
                {
                    if ( IsDefinedColumnCapillary(thisColumn) && IsDefinedColumnCapillary(otherColumn))
                    {
                        // Both sides are solved at time 0 from their method with need9KHoldup, so
                        // on Is9000() GCs the time field holds the overall holdup.
                        Pneumatics thisConditions = GetPneumatics(column, 0, 0, '*',true);
                        Pneumatics otherConditions = other.GetPneumatics(column, 0, 0, '*',true);

                    if (thisConditions.Valid && otherConditions.Valid )
                    {
                            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(thisId + " " + u18N.INITIAL,
                                                               thisConditions.Temperature,
                                                               otherConditions.Temperature,
                                                               UnitsTypes.Temperature));
                            
                            // The pressure entry is made when values are not programmed, when the
                            // modes differ, or for a flow-controlled column, whose pressure is
                            // derived. The flow entry below follows the mirror rule. Each entry
                            // made increments column_computed.
                            if (!oven_programmed || thisMode != otherMode || Utility.IsFlowControl(thisMode))
                            {
                                ++column_computed;
                            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(thisId + " " + u18N.PRESSURE,
                                                               thisConditions.Pin,
                                                               otherConditions.Pin,
                                                               UnitsTypes.Pressure));
                            }
                            if (!oven_programmed || thisMode != otherMode || !Utility.IsFlowControl(thisMode))
                            {
                                ++column_computed;
                            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(thisId + " " + u18N.FLOW,
                                                               thisConditions.Flow,
                                                               otherConditions.Flow,
                                                               UnitsTypes.Flow));
                            }
                            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(thisId + " " + u18N.VELOCITY,
                                                               thisConditions.Velocity,
                                                               otherConditions.Velocity,
                                                               UnitsTypes.Velocity));
                            // Holdup is audited only when at least one side's velocity is not
                            // approximately 0.
                            if(!thisConditions.Velocity.ApproximatelyEqual(0) || !otherConditions.Velocity.ApproximatelyEqual(0))
                            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(thisId + " " + u18N.HOLDUPTIME,
                                                               thisConditions.Holdup,
                                                               otherConditions.Holdup,
                                                               UnitsTypes.Time));

                            // For certain AQM bus types the overall holdup time is reported per column.
                            double thisOverallTime = thisConditions.Holdup;
                            double otherOverallTime = otherConditions.Holdup;

                            // time is above 0 only when the Aqm path put a holdup there; on other
                            // GCs time is the requested 0, and all three branches are skipped.
                            if (thisConditions.time > 0.0 && otherConditions.time > 0.0) 
                            {
                                bool overide = false;
                                // On the two named bus types the overall holdup is reported per
                                // column, under the column's label. Otherwise it is reported once,
                                // for column 0, without a column label.
                                if (m_theGC.AQM.BusType == BusType.Placement2Torch2loc || m_theGC.AQM.BusType == BusType.AnotherMicroMoule)
                                {
                                    thisOverallTime = thisConditions.time;
                                    overide = true;
                                }
                                if (other.theGC.AQM.BusType == BusType.Placement2Torch2loc || other.theGC.AQM.BusType == BusType.AnotherMicroMoule)
                                {
                                    otherOverallTime = otherConditions.time;
                                    overide = true;
                                }

                                string msg = (overide ? thisId + " " : string.Empty) + u18N.HOLDUPTIME_OVERALL;
                                if ((column == 0) || overide)
                                    GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(msg,thisOverallTime,otherOverallTime,UnitsTypes.Time));
                            }
                            else if (thisConditions.time > 0.0)
                            {
                                // Only this side has an overall holdup, so it is compared against
                                // the other side's column holdup; the next branch is the mirror
                                // case.
                                var overide = m_theGC.AQM.BusType == BusType.Placement2Torch2loc || m_theGC.AQM.BusType == BusType.AnotherMicroMoule;

                                string msg = (overide ? thisId + " " : string.Empty) + u18N.HOLDUPTIME_OVERALL;
                                if ((column == 0) || overide)
                                    GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(msg, thisConditions.time, otherConditions.Holdup, UnitsTypes.Time));
                            }
                            else if (otherConditions.time > 0.0)
                            {
                                var overide = other.theGC.AQM.BusType == BusType.Placement2Torch2loc || other.theGC.AQM.BusType == BusType.AnotherMicroMoule;

                                string msg = (overide ? thisId + " " : string.Empty) + u18N.HOLDUPTIME_OVERALL;
                                if ((column == 0) || overide)
                                    GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(msg, thisConditions.Holdup, otherConditions.time, UnitsTypes.Time));
                            }
                        }
                    }


                    // Ramps are compared whenever programming is involved. The last argument is
                    // true only when both the pressure and the flow entries above were made.
                    // Example: a programmed flow ramp on both sides in the same mode compares only
                    // pressure, so the argument is false.
                    if (oven_programmed)
                        result.AddRange(ComparePneumaticRamps(thisId,
                                                              thisMode, thisRamp,
                                                              otherMode, otherRamp,
                                                              column_computed == 2));
                }

                // LTM modules are compared whenever both ramps exist, including in soft-config
                // audits: added, deleted or field by field.
                GCLtm thisLtm = theGC.LtmAt(column);
                GCLtm otherLtm = other.theGC.LtmAt(column);

                if (null == thisLtm && null != otherLtm)
                    result.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, thisId + " " + u18N.LTM, string.Empty)));

                if (null != thisLtm && null == otherLtm)
                    result.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, thisId + " " + u18N.LTM)));

                if (null != thisLtm && null != otherLtm)
                    result.AddRange(thisLtm.CompareLtm(thisId, otherLtm, softConfigOnly));
            }

            return result;
        }
        private string Format68xxColumnOutletPressure(GC_ColumnInfo info)
        {
            // Vacuum is shown as the localized word; any other outlet shows its computed outlet
            // pressure with units.
            return info.OutletConnection == PneumaticConnectionEnum.VACUUM ? 
            u18N.VACUUM : UIShared.Units.PressureUnits.FormatDisplay(ColumnOutletPressure(info), true);
        }
        /// <summary>
        /// Creates a block to signiffy the column parameters of a specific index
        /// in the column configuration, from the ViperControlLockState
        /// </summary>
        /// <param name="columnNumber">The index within the column configuration, 0-based.</param>
        /// <returns>The description block.</returns>
        private SectionType ReportColumnParametersX(int columnNumber)
        {
            // Undefined columns and those beyond the configuration produce no section (null).
            if (columnNumber >= m_config.Length || !IsColumnDefined(m_config[columnNumber]))
                return null;

            SectionType c = new SectionType();
            // Section IDs and names are 1-based: COLUMN1 stands for index 0.
            c.ID = "COLUMN" + (columnNumber + 1).ToString();
            c.Name = string.Format("{0} #{1}", u18N.COLUMN, columnNumber+1);

            List<ParameterType> myParameters = new List<ParameterType>();
            myParameters.AddRange(FormatColumNewX(m_config[columnNumber]));
            myParameters.AddRange(FormatConnectionsX(m_config[columnNumber], theGC));

            // MODEL_68xx lists the column's own outlet pressure among its parameters.
            if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                myParameters.Add(new ParameterType("ColumnOutletPressure",(Format68xxColumnOutletPressure(m_config[columnNumber])), false));


            ColumnFlowModeEnum mode = ColumnFlowModeEnum.Unused;
            RampControl ramp = GetRamp(columnNumber, ref mode);

            // Pneumatic values come from a time-0 solve with need9KHoldup. HOLDUPTIME_OVERALL
            // appears only when that solve left a positive time in the block, which the Aqm path
            // does.
            if (ramp != null)
            {
                if(!m_theGC.IsEPX && IsDefinedColumnCapillary(m_config[columnNumber]))
                {
                    var goat = GetPneumatics(columnNumber, 0, 0, '*',true);
                    if(goat.Valid)
                    {
                        myParameters.Add(new ParameterType("INITIAL",UIShared.UnitsTypes.Temperature, goat.Temperature));
                        myParameters.Add(new ParameterType("PRESSURE", UIShared. UnitsTypes.Pressure, goat.Pin));
                        myParameters.Add(new ParameterType("FLOW", UIShared.UnitsTypes.Flow, goat.Flow));
                        myParameters.Add(new ParameterType("VELOCITY", UIShared.UnitsTypes.Velocity, goat.Velocity));
                        myParameters.Add(new ParameterType("HOLDUPTIME", UIShared. UnitsTypes.Time, goat.Holdup));
                        if (goat.time > 0.0)
                            myParameters.Add(new ParameterType("HOLDUPTIME_OVERALL", UIShared.UnitsTypes.Time, goat.time));
                    }

                }

                myParameters.Add(new ParameterType("CONTROL_MODE",GCLists.ColumnFlowModes.Display(mode), false));

                List<SectionType> containedSections = new List<SectionType>();
                // EPX GCs get no pneumatic ramp subsection.
                if (!m_theGC.IsEPX)
                {
                    containedSections.Add(SectionType.MakePneumaticSection(mode, ramp, true));
                }

                // A column with an LTM adds that LTM's report section when the report is not null.
                if (this.theGC.LtmAt(columnNumber) != null)
                {
                    SectionType ltmInfo = this.theGC.LtmAt(columnNumber).ReportLtmParametersX();
                    if(null!= ltmInfo)
                        containedSections.Add(ltmInfo);
                }

                c.Section = containedSections.ToArray();
            }

            c.Parameter = myParameters.ToArray();

            return c;
        }

        /// <summary>
        /// Cleans up the name/serial number fields of a column to remove empty trailing space.
        /// </summary>
        /// <param name="s">The string to fix up.</param>
        /// <returns>null or string with trailing space removed.</returns>
        private static string FixStringField(string s)
        {
            // Null becomes empty, so callers can use Length without checks; both leading and
            // trailing whitespace are removed.
            return string.IsNullOrEmpty(s) ? string.Empty : s.Trim();
        }

        /// <summary>
        /// Get the connections label description @connection.
        /// </summary>
        /// <param name="columnId">The column of interest, zero-based.</param>
        /// <returns>A textual description only.</returns>
        public string FormatConnections(int columnId)
        {
            // columnId must be in range; it is not checked.
            return FormatConnections(m_config[columnId], m_theGC);
        }

        /// <summary>
        /// Formats the connections.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="gc">The gc.</param>
        /// <returns></returns>
        public static string FormatConnections(GC_ColumnInfo info, GasChromatograph gc)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try
            {
                // The IN line appears only when the inlet has a source. OUT names the outlet,
                // adding the GC's outlet pressure for an open (NONE) outlet, or the detector type
                // when one is known.
                GCGasSource source = gc.Source(info.InletConnection);
                if (null != source)
                    sb.AppendLine(string.Format("{0}: {1}", u18N.IN, source.Description(source.GetChannel(info.InletConnection))));

                sb.AppendFormat("{0}: {1}", u18N.OUT, gc.ConnectionName(info.OutletConnection));
                if (info.OutletConnection == PneumaticConnectionEnum.NONE)
                    sb.AppendFormat(" (@ {0})", Units.RawToFormat(gc.OutletPressure, UnitsTypes.Pressure, true, null));
                else
                {
                    DeviceTypeID type = gc.DetectorTypeId(info.OutletConnection);
                    if (type != DeviceTypeID.Unknown)
                        sb.AppendFormat(" {0}", GCLists.DeviceTypeIds.Display(type));
                }                    
            }
            catch (Exception)
            {
                //Nothing to do if the column is undefined
            }

            // After any exception, the text built up to that point is returned.
            return sb.ToString();
        }

        /// <summary>
        /// Formats the description of a column to display.
        /// </summary>
        /// <param name="columnIndex">Index describing the column.</param>
        /// <returns>Text representation of the column description.</returns>
        public string FormatColumn(int columnIndex)
        {
            // No range check on columnIndex.
            return FormatColumn(m_config[columnIndex]);
        }

        /// <summary>
        /// Formats the contents of a block to display.
        /// </summary>
        /// <param name="gc_ColumnInfo">GC_ColumnInfo structure to format</param>
        /// <returns>An array of ParameterType pointers</returns>
        private IEnumerable<ParameterType> FormatColumNewX(GC_ColumnInfo gc_ColumnInfo)
        {
            List<ParameterType> P = new List<ParameterType>();

            if (null == gc_ColumnInfo)
                return P;

            ParameterType t;

            string sn = FixStringField(gc_ColumnInfo.SerialNumber);
            string nam = FixStringField(gc_ColumnInfo.Name);
            // INFO joins name and serial with ": " only when both are present. Example: name "X"
            // and serial "Y" give "X: Y", and a name alone gives "X".
            if(!string.IsNullOrEmpty(sn) || !string.IsNullOrEmpty(nam))
            {
                t = new ParameterType();
                t.ID = "INFO";
                t.Name = u18N.ColumnInformation;
                t.Value = nam;
                if (nam.Length > 0 && sn.Length > 0)
                    t.Value += ": ";
                t.Value += sn;
                P.Add(t);
            }

            string des = FixStringField(gc_ColumnInfo.Type);
            if(des.Length>0)
            {
                t = new ParameterType();
                t.ID = "DESCRIPTION";
                t.Name = u18N.DESCRIPTION;
                t.Value = des;
                P.Add(t);
            }

            // The temperature range entry is always added, whatever values the column has.
            string tr = TemperatureRange(gc_ColumnInfo);
            t = new ParameterType();
            t.ID = "TEMPERATURERANGE";
            t.Name = u18N.TEMPERATURERANGE;
            t.Value = tr;
            P.Add(t);

            t = new ParameterType();
            t.ID = "DIMENSIONS";
            // Capillary columns show the effective length and diameter from FlowEngine, not the
            // nominal ones, plus a calibrated or uncalibrated flag and any segments. Packed
            // columns show the PACKED label with an empty value.
            if (IsDefinedColumnCapillary(gc_ColumnInfo))
            {
                t.Name = u18N.DIMENSIONS;
                string cd = string.Format("{0} x {1} x {2}", FlowEngine.ColumnLength(gc_ColumnInfo).RawToFormat(UnitsTypes.LongLengths), FlowEngine.ColumnDiameter(gc_ColumnInfo).RawToFormat(UnitsTypes.ShortLengths), gc_ColumnInfo.FilmThickness.RawToFormat(UnitsTypes.ShortLengths));
                cd += (gc_ColumnInfo.CalibrationMode != CalibrationModeID.Off && gc_ColumnInfo.CalibrationMode != CalibrationModeID.Unknown) ? " (" + u18N.CALIBRATED + ")" : " (" + u18N.UNCALIBRATED + ")";
                t.Value = cd;
                P.Add(t);
                P.AddRange(DescribeSegmentsX(gc_ColumnInfo, false));
            }
            else
            {
                t.Name = u18N.PACKED;
                t.Value = string.Empty;
                P.Add(t);
            }
            ParameterType heater = new ParameterType();
            heater.ID = "HeatedBy";
            heater.Name = u18N.HEATER;
            heater.Value = GCLists.TAuxName.Display(gc_ColumnInfo.HeaterID);
            P.Add(heater);

            // The locked state is added only on GCs with lockable columns; ReportColumnLockedInfo
            // returns null when that state is unspecified.
            if (theGC.ThisGC.HasLockableColumns)
            {
                GasChromatograph.ListAccumulate(P, ReportColumnLockedInfo(gc_ColumnInfo));
            }

            return P;
        }

        /// <summary>
        /// Accumulates a list of differences between a column in this instance and another instance.
        /// </summary>
        /// <param name="columnNumber">The index of the column to compare.</param>
        /// <param name="a">A description of a column.</param>
        /// <param name="b">A description of another column.</param>
        /// <returns>The list of overlaid differences.</returns>
        private IEnumerable<AuditTrailEntryType> CompareColumnInfo(int columnNumber, GC_ColumnInfo a, GC_ColumnInfo b, GasChromatograph otherGC)
        {
            string coluName = string.Format("{0} #{1}",u18N.COLUMN, columnNumber + 1);
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();

            // A column counts as locked only when LockedSpecified is also true.
            bool aLocked = a.Locked && a.LockedSpecified;
            bool bLocked = b.Locked && b.LockedSpecified;

            // Prepend the locked state to the rest of the audit entries
            AuditTrailEntryType lockedStateEntry = AuditTrailEntryType.CompareBoolSetpoints(string.Format("{0}: {1}:", coluName, u18N.COLUMN_LOCKED), aLocked, bLocked);

            // Names compare case-insensitively; serial numbers and descriptions compare
            // case-sensitively in the current culture.
            string thisName = FixStringField(a.Name);
            string thatName = FixStringField(b.Name);
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(coluName + " " + u18N.NAME, thisName, thatName, StringComparison.CurrentCultureIgnoreCase));

            string thisSerNum = FixStringField(a.SerialNumber);
            string otherSerNum = FixStringField(b.SerialNumber);
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(coluName + " " + u18N.SERIAL_NUMBER, thisSerNum, otherSerNum, StringComparison.CurrentCulture));

            string thisDesc = FixStringField(a.Type);
            string otherDesc = FixStringField(b.Type);
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpointsTrim(coluName + " " + u18N.DESCRIPTION, thisDesc, otherDesc, StringComparison.CurrentCulture));

            string thisStrRange, otherStrRange;
            // Full ranges are compared only when the GC supports extended column info and both
            // sides have minimum and program-max values; otherwise only the maximum temperatures
            // are compared, as display text.
            if (theGC.ThisGC.SupportsExtendedColumnInfo
             && a.ColumnMinTempSpecified && a.ProgramMaxTempSpecified
             && b.ColumnMinTempSpecified && b.ProgramMaxTempSpecified)
            {
                thisStrRange = TemperatureRange(a);
                otherStrRange = TemperatureRange(b);
            }
            else
            {
                thisStrRange  = Units.TemperatureUnits.FormatDisplay(a.ColumnMaxTemp, true);
                otherStrRange = Units.TemperatureUnits.FormatDisplay(b.ColumnMaxTemp, true);
            }
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(coluName + " " + u18N.TEMPERATURERANGE, thisStrRange, otherStrRange, StringComparison.CurrentCulture));

            // A change between packed and capillary gives one TYPE entry showing the capillary
            // dimensions. When both are capillary, length, diameter and film are compared
            // separately, and calibration only when CalibHasChanged says so.
            if (!IsDefinedColumnCapillary(a) && IsDefinedColumnCapillary(b))
            {
                string thisType =  u18N.PACKED;
                string otherType = new StringBuilder(u18N.CAPILLARY).AppendFormat(" {0} x {1} x {2}", b.NominalLength.RawToFormat(UnitsTypes.LongLengths), b.NominalDiameter.RawToFormat(UnitsTypes.ShortLengths), b.FilmThickness.RawToFormat(UnitsTypes.ShortLengths)).ToString();
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(coluName + " " + u18N.TYPE, thisType, otherType, StringComparison.CurrentCulture));
            }
            else if (IsDefinedColumnCapillary(a) && !IsDefinedColumnCapillary(b))
            {  
                string otherType =  u18N.PACKED;
                string thisType = new StringBuilder(u18N.CAPILLARY).AppendFormat(" {0} x {1} x {2}", a.NominalLength.RawToFormat(UnitsTypes.LongLengths), a.NominalDiameter.RawToFormat(UnitsTypes.ShortLengths), a.FilmThickness.RawToFormat(UnitsTypes.ShortLengths)).ToString();
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(coluName + " " + u18N.TYPE, thisType, otherType, StringComparison.CurrentCulture));
            }
            else if (IsDefinedColumnCapillary(a) && IsDefinedColumnCapillary(b))
            {
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(coluName + " " + u18N.LENGTH, a.NominalLength, b.NominalLength, UnitsTypes.LongLengths));
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(coluName + " " + u18N.DIAMETER, a.NominalDiameter, b.NominalDiameter, UnitsTypes.ShortLengths));
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareDoubleSetpoints(coluName + " " + u18N.FILM_THICKNESS, a.FilmThickness, b.FilmThickness, UnitsTypes.ShortLengths));
                if (CalibHasChanged(a, b)) { 
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(coluName + " " + u18N.CALIBRATED, CalibrationInfo(a), CalibrationInfo(b), StringComparison.CurrentCulture)); 
                }
            }

            // Insert the locked Entry at the beginning if there were differences
            if (result.Count > 0 && lockedStateEntry != null)
                result.Insert(0, lockedStateEntry);

            // The locked-state entry is put first only when other differences exist, so a change
            // of lock alone produces no entries.
            return result;
        }

        private static bool CalibHasChanged(GC_ColumnInfo a, GC_ColumnInfo b)
        {
            // Unknown and Off count as the same mode, so a switch between them is no change.
            var aMode = a.CalibrationMode;
            if (aMode == CalibrationModeID.Unknown) aMode = CalibrationModeID.Off;
            var bMode = b.CalibrationMode;
            if (bMode == CalibrationModeID.Unknown) bMode = CalibrationModeID.Off;
            if (aMode != bMode)
                return true;
            // For the same mode, only the quantities that mode calculates are compared: diameter
            // within 0.00001 and length within 0.00999999. Example: CalculateL with 30.000 and
            // 30.005 gives no change, and Off always gives false.
            switch (aMode)
            {
                case CalibrationModeID.CalculateD:
                    return !Utility.ApproximatelyEqual(a.CalculatedDiameter, b.CalculatedDiameter, 0.00001);
                case CalibrationModeID.CalculateL:
                    return !Utility.ApproximatelySame(a.CalculatedLength, b.CalculatedLength, 0.00999999); // to .01 mm
                case CalibrationModeID.CalculateDandL:
                    return !Utility.ApproximatelyEqual(a.CalculatedDiameter, b.CalculatedDiameter, 0.00001)
                        || !Utility.ApproximatelySame(a.CalculatedLength, b.CalculatedLength, 0.00999999); // to .01 mm
                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Reports on the locked state, if present for a column.
        /// </summary>
        internal static ParameterType ReportColumnLockedInfo(GC_ColumnInfo info)
        {
            // null when the lock state is unspecified, so callers can leave out the parameter.
            return (info.LockedSpecified)
                    ? new ParameterType("COLUMN_LOCKED", string.Empty, info.Locked ? u18N.LOCKED : u18N.UNLOCKED)
                    : null;
        }


        public string FormatColumnId(int id)
        {
            if (id < 0)
                return string.Empty;
            if (!IsBFR(id))
                return string.Format(u18N.FMT_COLUMN_ID, id + 1);
            return m_config[id].Name;
        }

        /// <summary>
        /// Formats the description of a column to display.
        /// </summary>
        /// <param name="info">The block describing a column in the database.</param>
        /// <param name="showMainHeater"></param>
        /// <param name="includeCalibration">true to add an extra line containing a short calibration summary.</param>
        /// <returns>Text representation of the column description.</returns>
        public string FormatColumn(GC_ColumnInfo info, bool showMainHeater = true, bool includeCalibration = false)
        {
            if (null == info)
                return string.Empty;

        if(IsBFR(info))
            return info.Name;

            StringBuilder s = new StringBuilder();
            // Layout: an optional locked line, then "name: serial" (a placeholder replaces an
            // empty serial), the description, then "range: dimensions", optionally the first
            // calibration line, then the segment lines.
            if (info.LockedSpecified && info.Locked)
                s.AppendLine(u18N.LOCKED);
            s.Append(FixStringField(info.Name));
            string sn = FixStringField(info.SerialNumber);
            if (sn.Length <= 0)
                sn = u18N.COLUMN_NOT_INVENTORIED;
            if (sn.Length > 0)
            {
                if (s.Length > 0)
                    s.Append(": ");
                s.Append(sn);
            }

            if (s.Length > 0)
                s.AppendLine();
            string des = FixStringField(info.Type);
            if (des.Length > 0)
                s.AppendLine(des);

            s.Append(TemperatureRange(info)).Append(": ");
            s.Append(FormatColumnDimensions(info));

            if (!m_theGC.IsEPX && IsDefinedColumnCapillary(info))
            {
                if (includeCalibration)
                {
                    string calibration = SummarizeCalibration(info);
                    // Only the first line of the calibration summary, holding length x diameter,
                    // is shown.
                    if (!string.IsNullOrEmpty(calibration))
                        s.AppendLine().AppendFormat("  ({0}: {1})", u18N.CALIBRATED, calibration.Split(new[] { '\r', '\n' })[0]);
                }
                
                s.Append(DescribeSegments(info,showMainHeater));
            }
            return s.ToString();
        }

        /// <summary>
        /// Presents the capillary column attributes as a string.
        /// </summary>
        /// <param name="columnIndex">The index of the column in this instance to present, 0-based.</param>
        /// <returns> The string description.</returns>
        public string FormatColumnDimensions(int columnIndex)
        {
            // Undefined and out-of-range columns show UNKNOWN.
            return IsColumnDefined(columnIndex) ? FormatColumnDimensions(m_config[columnIndex]) : u18N.UNKNOWN;
        }


        /// <summary>
        /// Presents the capillary column attributes as a string.
        /// </summary>
        /// <param name="info">The definition of a column.</param>
        /// <returns> The string description.</returns>
        public static string FormatColumnDimensions(GC_ColumnInfo info)
        {
            if (IsBFR(info))
                return u18N.AgBFR;
            if (IsDefinedColumnCapillary(info))
                return string.Format("{0} x {1} x {2}",
                                 info.NominalLength.RawToFormat(UnitsTypes.LongLengths),
                                 info.NominalDiameter.RawToFormat(UnitsTypes.ShortLengths),
                                 info.FilmThickness.RawToFormat(UnitsTypes.ShortLengths));
            else
                return u18N.PACKED;
        }

        /// <summary>
        /// Presents the column status as a string.
        /// </summary>
        /// <param name="columnIndex">The index of the column in this instance to present, 0-based.</param>
        /// <param name="status">The current system status fixed.</param>
        /// <returns>The string description.</returns>
        public string FormatColumnStatus(int columnIndex, StatusEx status)
        {
            if (!IsColumnDefined(columnIndex))
                return u18N.UNKNOWN;

            GC_ColumnInfo info = m_config[columnIndex];
            // A negative time becomes an offset past the current run time. Example: -5 gives
            // RunTime() + 5.
            double runTime = Utility.GetTimeInRun(status.status);
		    if( runTime < 0 )
                runTime = m_theGC.RunTime() - runTime;

            string temp = null,
                            pres = null;
            try
            {
                if (IsBFR(columnIndex))
                {
                    temp = GCComponent.FormatTemperatures( Utility.RampValue(m_theGC.AQM.BusMethod[0].MainZone, runTime),
                                                             status.status.Bus[0].MainZone.Actual);
                    pres = GCComponent.FormatFlow( status.status.Bus[0].BackflushRestriction.Flow , true);
                }
                else
                {
                    temp = GCComponent.FormatTemperatures(theGC.HeaterTemperature(runTime, info.HeaterID, columnIndex),
                                                     m_theGC.GetActualTemperature(info.HeaterID, status, columnIndex));
                    pres = GCComponent.FormatFlow(status.status.ColumnFlow[columnIndex], true);
                }
            }
            catch (NullReferenceException)
            {
                // After a null inside these calls, each value not yet formatted shows as "?".
                if (null == temp) temp = "?";
                if (null == pres) pres = "?";
            }

            // Three lines: dimensions, temperatures and flow.
            return string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, FormatColumnDimensions(info), temp, pres);
        }

        /// <summary>
        /// Formats the column temperatures to display.
        /// </summary>
        /// <param name="info">The column definition block.</param>
        /// <returns>The formated temperatures.</returns>
        public static string TemperatureRange(GC_ColumnInfo info)
        {
            if (null == info)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            // Format: minimum, dash, maximum, then the program maximum in parentheses. The values
            // come from MinTemp, MaxTemp and ProgMaxTemp, so a valid tag overrides the stored
            // ones.
            sb.AppendFormat("{0}{1}", MinTemp(info).RawToFormat(UnitsTypes.Temperature), u18N.EMDASH);
            sb.Append(MaxTemp(info).RawToFormat(UnitsTypes.Temperature));
            sb.AppendFormat(" ({0})", ProgMaxTemp(info).RawToFormat(UnitsTypes.Temperature));
            return sb.ToString();
        }

        static public bool ValidTag(GC_ColumnInfo info)
        {
            // info must not be null; a missing tag simply counts as invalid.
            return null != info.Tag && info.Tag.Validity == TagValidity.Valid;
        }

        public bool ValidTag(int id)
        {
            // Out-of-range ids, including every id while no configuration is set, give false.
            if (id < 0 || id >= this.ColumnConfiguration.Length)
                return false;
            return ValidTag(this.ColumnConfiguration[id]);
        }

        static public double ProgMaxTemp(GC_ColumnInfo info)
        {
            // Without a valid tag, the stored program maximum is used if it is specified, and the
            // maximum temperature otherwise.
            if (!ValidTag(info))
                return info.ProgramMaxTempSpecified ? info.ProgramMaxTemp : MaxTemp(info);
            return info.Tag.Properties.ProgramMaxTemp;
        }
        static public double MaxTemp(GC_ColumnInfo info)
        {
            if (!ValidTag(info))
                return info.ColumnMaxTemp;
            return info.Tag.Properties.MaxTemp;
        }
        static public double MinTemp(GC_ColumnInfo info)
        {
            // -60 is the same fallback as defaultColumnMinTemp, which SetColumnInfo uses.
            if (!ValidTag(info))
                return info.ColumnMinTempSpecified ? info.ColumnMinTemp : -60.0;
            return info.Tag.Properties.MinTemp;
        }

        /// <summary>
        /// Generates a calibration summary for the column.
        /// </summary>
        /// <param name="index">The column index to examine.</param>
        /// <returns>The calibration summary, formatted for display.</returns>
        public string SummarizeCalibration(int index)
        {
            // No range check on index.
            return SummarizeCalibration(m_config[index]);
        }

        /// <summary>
        /// Generates a calibration summary for the column.
        /// </summary>
        /// <param name="info">The block describing the column</param>
        /// <returns>The calibration summary, formatted for display.</returns>
        public string SummarizeCalibration(GC_ColumnInfo info)
        {
            // Empty for an unconnected (NONE) inlet or an uncalibrated column. Otherwise three
            // lines: effective length x diameter, the calibration date in local long format, and
            // the mode's display name.
            if (info.InletConnection == PneumaticConnectionEnum.NONE
             || (info.CalibrationMode == CalibrationModeID.Off ||  info.CalibrationMode == CalibrationModeID.Unknown))
                return string.Empty;

            double length = FlowEngine.ColumnLength(info);
            double diameter = FlowEngine.ColumnDiameter(info);

            return string.Format("{1} x {2}{0}{3}{0}{4}",
                                 Environment.NewLine,
                                 length.RawToFormat(UnitsTypes.LongLengths),
                                 diameter.RawToFormat(UnitsTypes.ShortLengths),
                                 info.CalibrationDateTime.ToLocalTime().ToLongDateString(),
                                 GCLists.CalibIDs.Display(info.CalibrationMode));
        }

        /// <summary>
        /// Checks to see if a column block is actually populated.
        /// </summary>
        public static bool IsPresent(GC_ColumnInfo info)
        {
            // Any identifying text or connection makes the block present. The dimensions count
            // only when both are positive, because && binds tighter than ||.
            return !string.IsNullOrEmpty(info.Name)
                || !string.IsNullOrEmpty(info.SerialNumber)
                || !string.IsNullOrEmpty(info.Type)
                || PneumaticConnectionEnum.NONE != info.InletConnection
                || PneumaticConnectionEnum.NONE != info.OutletConnection
                || 0 < info.NominalDiameter && 0 < info.NominalLength;
        }

        /// <summary>
        /// Ceates the signal tree for the diagnostic signals.
        /// </summary>
        /// <returns>A GTreeNode instance containing contain the column signal tree
        ///          or null if there are no columns to watch.</returns>
        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            // A NoColumnDiagnosticSignals setting of true turns off the whole column tree.
            if (Utility.GetConfigSetting<bool>("NoColumnDiagnosticSignals",false))
                return null;
            List<GTreeNode<SignalSourceInfo>> columns = new List<GTreeNode<SignalSourceInfo>>();
            // p3 numbers the columns from 1, offset by 4096 on MODEL_68xx. It is incremented for
            // every slot, including skipped ones, so it always equals the 1-based index plus the
            // offset. Example: index 2 on MODEL_68xx gives 4099.
            uint p3 = (uint)(theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx)?4096:0);
        
            for (int colId = 0; colId < m_config.Length; colId++)
            {
                ++p3;
                GC_ColumnInfo info = m_config[colId];
                // EPX GCs add no columns, so the tree comes back null.
                if (!m_theGC.IsEPX)
                {
                    if (IsColumnDefined(info) || GCLtm.IsLTMColumn(info))
                    {
                        SignalSourceModuleID p0;
                        string colname;
                        if (IsBFR(info))
                        {
                            p0 = SignalSourceModuleID.CFT;
                            colname = GCLists.SignalModuleIds.Display(p0);
                        }
                        else
                        {
                            p0 = SignalSourceModuleID.Column;
                            colname = "#" + Convert.ToString(1 + colId);
                        }
                        List<GTreeNode<SignalSourceInfo>> elems = new List<GTreeNode<SignalSourceInfo>>();
                        elems.Add(new GTreeNode<SignalSourceInfo>
                        {
                            Text = GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.ColumnEPCPneum),
                            Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnEPCPneum, P2 = SignalSourceSignalID._ACTUAL, P3 = p3 }
                        });

                        elems.Add(new GTreeNode<SignalSourceInfo>
                        {
                            Text = GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.ColumnPressure) + " - " + GCLists.SignalIds.Display(SignalSourceSignalID._ACTUAL),
                            Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnPressure, P2 = SignalSourceSignalID._ACTUAL, P3 = p3 }
                        });
                        // The pressure setpoint signal is skipped on MODEL_68xx.
                        if(!theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                        {
                        elems.Add(new GTreeNode<SignalSourceInfo>
                        {
                            Text = GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.ColumnPressure) + " - " + GCLists.SignalIds.Display(SignalSourceSignalID._SETPOINT),
                            Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnPressure, P2 = SignalSourceSignalID._SETPOINT, P3 = p3}
                        });
                        }
                        // LTM columns get an LTM heater subtree unless ThisGC.IsModelRiptide();
                        // other columns get an oven signal except on MODEL_68xx.
                        if (GCLtm.IsLTMColumn(info) && !theGC.ThisGC.IsModelRiptide())
                            elems.Add(CreateLTMIIHeaterTree(string.Format("{0} ({1})", GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.ColumnOven),u18N.LTM), p0, p3));
                        else
                        if (!theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
                            elems.Add(new GTreeNode<SignalSourceInfo>
                            {
                                Text = GCLists.SignalSubSystemIds.Display(SignalSourceSubSystemID.ColumnOven),
                                Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnOven, P2 = SignalSourceSignalID._ACTUAL, P3 = p3 }
                            });

                        columns.Add(new GTreeNode<SignalSourceInfo> { Text = colname, Branches = elems });
                    }
                }

            }
            // With no column nodes there is no tree.
            if (columns.Count == 0)
                return null;
            return new GTreeNode<SignalSourceInfo> { Text = u18N.COLUMN, Branches = columns };
        }

        /// <summary>
        /// Creates the Signal tree for an LTM II column.
        /// </summary>
        /// <param name="text">The heading to use for this heater on the tree.</param>
        /// <param name="p0">The zero-based column number.</param>
        /// <returns>The set of signals</returns>
        private GTreeNode<SignalSourceInfo> CreateLTMIIHeaterTree(string text, SignalSourceModuleID p0, uint p3)
        {
            // Four oven signals for the same module and p3: actual, setpoint, and the two heater
            // readings T1 and T2.
            List<GTreeNode<SignalSourceInfo>> children = new List<GTreeNode<SignalSourceInfo>>();
            children.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = GCLists.SignalIds.Display(SignalSourceSignalID._ACTUAL),
                Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnOven, P2 = SignalSourceSignalID._ACTUAL, P3 = p3 }
            });
            children.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = GCLists.SignalIds.Display(SignalSourceSignalID._SETPOINT),
                Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnOven, P2 = SignalSourceSignalID._SETPOINT, P3 = p3 }
            });
            children.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = "T1",
                Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnOven, P2 = SignalSourceSignalID.LTM_HeaterT1, P3 = p3 }
            });
            children.Add(new GTreeNode<SignalSourceInfo>
            {
                Text = "T2",
                Item = new SignalSourceInfo { P0 = p0, P1 = SignalSourceSubSystemID.ColumnOven, P2 = SignalSourceSignalID.LTM_HeaterT2, P3 = p3 }
            });
            return new GTreeNode<SignalSourceInfo> { Text = text, Branches = children };
        }

        /// <summary>
        /// Minimum temperature used by SetColumnInfo when a column has none specified.
        /// </summary>
        const double defaultColumnMinTemp = -60.0;

        public bool SetDriverItem(string[] idItems, double value)
        {
            int col;
            // idItems is a three-part key such as {"Column", "2", "P"}. The column number is
            // 1-based, and the first character of the third part selects the item, in either case.
            // Malformed keys and out-of-range columns return false.
            if (idItems.Length != 3
             || !int.TryParse(idItems[1], out col)
             || col < 1 || col > m_config.Length)
            {
                return false;
            }
            GC_ColumnInfo info = m_config[col - 1];
            if (info == null)
                return false;

            char flowMode = char.ToUpper(idItems[2][0]);
            switch (flowMode)
            {
                // Geometry items change the configuration directly. The '*' then makes
                // UpdateColumnRelatedInfo solve the column again from its method setpoints with
                // the new dimensions.
                case 'L':
                    info.NominalLength = value;
                    flowMode = '*';
                    break;
                case 'D':
                    info.NominalDiameter = value;
                    flowMode = '*';
                    break;
                case 'T':
                    info.FilmThickness = value;
                    flowMode = '*';
                    break;
                // Flow, pressure and velocity items use value as the input the column is solved
                // from.
                case 'F':
                case 'P':
                case 'V':
                    break;
                default:
                    return false;
            }
            // Converts the 1-based number to the 0-based index that the update uses.
            col--;
            return UpdateColumnRelatedInfo(col, info.InletConnection, value, flowMode);
        }

        public bool SetDriverItem(string[] idItems, string value)
        {
            int col;
            if (idItems.Length != 3
             || !int.TryParse(idItems[1], out col)
             || col < 1 || col > m_config.Length)
            {
                return false;
            }
            GC_ColumnInfo info = m_config[col - 1];
            if (info == null)
                return false;

            // Only caliblmd is handled, with value "length,mode,ticks". Example:
            // "29.95,CalculateL,0" sets CalculatedLength to 29.95, the mode to CalculateL and the
            // DateTime at tick 0. An empty middle field leaves the mode unchanged.
            if (idItems[2] == "caliblmd")   // only supported command now
            { // <CalculatedLength>,<Mode>,<Date Time ticks>
                int i0 = value.IndexOf(",");
                int i1 = value.IndexOf(",", i0 + 1);
                // The first comma must exist and not be the first character, and a second comma
                // must follow it; otherwise the result is false.
                if (i0 <= 0 || i1 <= 0)
                    return false;
                string length = value.Substring(0, i0);
                string mode = value.Substring(i0 + 1, i1 - i0 - 1);
                string time = value.Substring(i1 + 1);
                // The number is parsed in the current culture; a bad number or an unknown mode
                // name throws out of this method.
                if(length!=null&&length.Length>0)
                    info.CalculatedLength = Convert.ToDouble(length);
                if(mode!=null&&mode.Length>0)
                    info.CalibrationMode = (CalibrationModeID)Enum.Parse(typeof(CalibrationModeID),mode);
                if (time != null && time.Length > 0)
                    info.CalibrationDateTime = new DateTime(Convert.ToInt64(time));
            }
            else
                return false;

            col--;
            // Solves the column again from its method, so the new calibration shows in the
            // pneumatics.
            return UpdateColumnRelatedInfo(col, info.InletConnection, 0, '*');
        }

        public override List<RCResourcePropValue> ReportDriverItemIds()
        {
            List<RCResourcePropValue> ctrl = new List<RCResourcePropValue>();
            // Lists six read-write keys per capillary column, numbered from 1: Column.1.F, .P, .V,
            // .L, .D and .t. Each value starts as NaN.
            for (int i = 1; i <= m_config.Length; i++)
            {
                if (IsColumnCapillary(i-1))
                {
                    string prfx = "Column." + Convert.ToString(i) + ".";
                    ctrl.Add(new RCResourcePropDouble(prfx + "F", double.NaN, u18N.FLOW, u18N.ML_PER_MIN, eKeyIdentificationAccessModeTypes.ReadWrite));
                    ctrl.Add(new RCResourcePropDouble(prfx + "P", double.NaN, u18N.PRESSURE, "uBar", eKeyIdentificationAccessModeTypes.ReadWrite));
                    ctrl.Add(new RCResourcePropDouble(prfx + "V", double.NaN, u18N.VELOCITY, Analytical.UIShared.Units.VelocityUnits.DisplayUnits, eKeyIdentificationAccessModeTypes.ReadWrite));
                    ctrl.Add(new RCResourcePropDouble(prfx + "L", double.NaN, u18N.LENGTH, u18N.meter, eKeyIdentificationAccessModeTypes.ReadWrite));
                    ctrl.Add(new RCResourcePropDouble(prfx + "D", double.NaN, u18N.DIAMETER, u18N.meter, eKeyIdentificationAccessModeTypes.ReadWrite));
                    ctrl.Add(new RCResourcePropDouble(prfx + "t", double.NaN, u18N.FILM_THICKNESS, u18N.meter, eKeyIdentificationAccessModeTypes.ReadWrite));
                }

            }
            return ctrl;
        }

        bool UpdateColumnRelatedInfo(int id, PneumaticConnectionEnum inlet, double value, char flowMode)
        {
            // Unconnected columns are refused.
            if (inlet == PneumaticConnectionEnum.UNKNOWN || inlet == PneumaticConnectionEnum.NONE)
                return false;
            // Solves the column with the given input; an invalid result changes nothing.
            Pneumatics PFV=GetPneumatics(id, 0, value, flowMode);

            if (PFV.Valid == false)
                return false;
            ColumnFlowModeEnum mode = ColumnFlowModeEnum.Unused;
            RampControl rampControl = GetRamp(id, ref mode);
            // The column's current ramp gets a new initial value: the solved flow in flow modes,
            // the inlet pressure otherwise. The ramp is then written back through SetRamp, and
            // every primary capillary column's source is refreshed.
            rampControl.InitialValue = Utility.IsFlowControl(mode) ? PFV.Flow : PFV.Pin;
            SetRamp(rampControl, id, mode);
            UpdateSources();
            return true;
        }

        public double GetDriverItem(string[] idItems)
        {
            try
            {
                // Double.MinValue signals every failure.
                if (idItems.Length != 3)
                    return double.MinValue;
                int col;
                if (!int.TryParse(idItems[1], out col))
                    return double.MinValue;
                if (col < 1 || col > m_config.Length)
                    return double.MinValue;
                GC_ColumnInfo info = m_config[col - 1];
                if (info == null)
                    return double.MinValue;

                // Exact keys: l, d and t give nominal values; l' and d' give the effective values
                // from FlowEngine; max gives the maximum temperature.
                switch (idItems[2])
                {
                    case "l":
                        return info.NominalLength;
                    case "d":
                        return info.NominalDiameter;
                    case "t":
                        return info.FilmThickness;
                    case "l'":
                        return FlowEngine.ColumnLength(info);
                    case "d'":
                        return FlowEngine.ColumnDiameter(info);
                    case "max":
                        return info.ColumnMaxTemp;
                    default:
                        break;
                }

                // Otherwise the first character p, f or v selects a value from a time-0 solve from
                // the method. Example: key "p" returns the inlet pressure, while an invalid solve
                // returns Double.MinValue.
                if("pfv".Contains(idItems[2][0]))
                {
		            Pneumatics PFV=GetPneumatics(col - 1, 0, 0, '*');
		            if(PFV.Valid == false)
                        return Double.MinValue;

                    switch (idItems[2][0])
                    {
                        case 'f':
                            return PFV.Flow;
                        case 'p':
                            return PFV.Pin;
                        case 'v':
                            return PFV.Velocity;
 
                    }
                }
            }
            catch (NullReferenceException)
            {
            }

            return double.MinValue;
        }

        public string GetDriverItem(string[] idItems, out string itemValue)
        {
            // Returns the same text it stores in itemValue: an empty string for bad keys, unknown
            // items or any exception.
            itemValue = String.Empty;
            try
            {
                if (idItems.Length != 3)
                    return itemValue;
                int col;
                if (!int.TryParse(idItems[1], out col))
                    return itemValue;
                if (col < 1 || col > m_config.Length)
                {
                    return itemValue;
                }
                GC_ColumnInfo info = m_config[col - 1];
                if (info == null)
                    return itemValue;

                switch (idItems[2])
                {
                    case "description":
                        // description is the whole configuration entry serialized by
                        // Utility.PutToXml.
                        itemValue = Utility.PutToXml(info);
                        break;
                    case "name":
                        itemValue = info.Name;
                        break;
                    case "serialnumber":
                        itemValue = info.SerialNumber;
                        break;
                    case "type":
                        itemValue = info.Type;
                        break;
                    case "inlet":
                        itemValue = info.InletConnection.ToString();
                        break;
                    case "outlet":
                        itemValue = info.OutletConnection.ToString();
                        break;
                    case "zone":
                        itemValue = info.HeaterID.ToString();
                        break;
                    case "ramp":
                        // ramp gives "F=" or "P=", according to the resolved mode, followed by the
                        // ramp text.
                        ColumnFlowModeEnum mode = ColumnFlowModeEnum.Unused;
                        RampControl ramp = GetRamp(col - 1, ref mode);
                        itemValue = (Utility.IsFlowControl(mode) ? "F=" : "P=") + Utility.RampToString(ramp);
                        break;
                    case "caliblmd":                        
                        // caliblmd produces the format that SetDriverItem(string) parses: length,
                        // mode name and DateTime ticks, separated by commas.
                        itemValue = info.CalculatedLength.ToString() + "," + info.CalibrationMode.ToString() + "," + info.CalibrationDateTime.Ticks.ToString();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
            return itemValue;
        }

        public int GetDriverItem(string[] idItems, out int itemValue)
        {
            // int.MinValue when the key is bad or the item is neither detconn nor inletconn.
            itemValue = int.MinValue; 
            try
            {
                if (idItems.Length != 3)
                    return itemValue;
                int col;
                if (!int.TryParse(idItems[1], out col))
                    return itemValue;
                if (col < 1 || col > m_config.Length)
                    return itemValue;
                GC_ColumnInfo info = m_config[col - 1];
                if (info == null)
                    return itemValue;

                switch (idItems[2])
                {
                    case "detconn":
                        {
                            // Outlet codes: 0 fourth detector, 1 front detector, 2 vacuum, 3 AED,
                            // 4 anything else.
                            PneumaticConnectionEnum detConn = info.OutletConnection;
                            switch (detConn)
                            {
                                case PneumaticConnectionEnum.FOURTH_DETECTOR:
                                    itemValue = 0;
                                    break;
                                case PneumaticConnectionEnum.FRONT_DETECTOR:
                                    itemValue = 1;
                                    break;
                                case PneumaticConnectionEnum.VACUUM:
                                    itemValue = 2;
                                    break;
                                case PneumaticConnectionEnum.AED:
                                    itemValue = 3;
                                    break;
                                default:
                                    itemValue = 4;
                                    break;
                            }
                        }
                        break;
                    case "inletconn":
                        {
                            // Inlet codes: 0 front inlet, 1 back inlet, 2 to 4 aux pressure 1 to
                            // 3, 5 anything else.
                            PneumaticConnectionEnum inletConn = info.InletConnection;
                            switch (inletConn)
                            {
                                case PneumaticConnectionEnum.FRONT_INLET:
                                    itemValue = 0;
                                    break;
                                case PneumaticConnectionEnum.BACK_INLET:
                                    itemValue = 1;
                                    break;
                                case PneumaticConnectionEnum.AUX_PRESSURE_1:
                                    itemValue = 2;
                                    break;
                                case PneumaticConnectionEnum.AUX_PRESSURE_2:
                                    itemValue = 3;
                                    break;
                                case PneumaticConnectionEnum.AUX_PRESSURE_3:
                                    itemValue = 4;
                                    break;
                                default:
                                    itemValue = 5;
                                    break;
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
            return itemValue;
        }

        public static int CheckConsistency(GasChromatograph otherGC, GasChromatograph theGC, GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV, GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, StringBuilder report)
        {
            // Counts differences between a method's configuration (against otherGC) and the GC's
            // own (against theGC), writing a readable line into report for each. Some problems,
            // such as a column that is too short, add GasChromatograph.CantChange instead of 1.
            int differences = 0;
            // When bit value 2 of IgnoreConfigDiffs is set, parameter differences do not count. A
            // column's lines then reach report only if something else in that column counted.
            bool ignoreParamDiffs = (2 & (int)GasChromatograph.IgnoreConfigDiffs) != 0;

            #region Details
            // Check the number of columns available.
            int numMethCols = otherGC.ThisGC.MaxColumns;
            // Each side's column count is the model's MaxColumns, limited to the size of the array
            // supplied.
            if (numMethCols > methConfigV.Column.ArraySize())
                numMethCols = methConfigV.Column.ArraySize();
            int numGCCols = theGC.ThisGC.MaxColumns;
            if (numGCCols > gcConfigV.Column.ArraySize())
                numGCCols = gcConfigV.Column.ArraySize();
            // A different column count is one difference.
            if (numMethCols != numGCCols)
            {
                ++differences;
                report.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.COLUMN, numMethCols, numGCCols));
            }

            // Check each column's congfiguration
            double MIN_SEGMENT_LENGTH = theGC.ThisGC.MinColumnSegmentLength();
            otherGC.ThisGC.MinColumnSegmentLength();
            {
                // Walks up to the larger count, so columns that only one side has are looked at
                // too.
                int colMax = Math.Max(numMethCols, numGCCols);
                for (int col = 0; col < colMax; col++)
                {
                    int colDiff = 0;
                    StringBuilder colReport = new StringBuilder();
                    // A defined method column beyond what the GC supports is rated CantChange.
                    if (col >= numGCCols && IsColumnDefined(methConfigV.Column[col])) // method says to use more columns than GC model can support
                    {
                        colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.COLUMN, u18N.SUPPORTED, u18N.UNSUPPORTED));
                        colDiff += GasChromatograph.CantChange;
                    }
                    else if (col >= numMethCols) // GC model supports more columns than the method says to define
                    {
                        colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, u18N.NO, u18N.YES));
                        ++colDiff;
                    }
                    else
                    {
                        GC_ColumnInfo columnGC = gcConfigV.Column[col];
                        GC_ColumnInfo columnMeth = methConfigV.Column[col];

                        // A column defined on one side only is one difference, and the method's
                        // column is still checked against the minimum length.
                        if (IsColumnDefined(columnMeth) != IsColumnDefined(columnGC))
                        { // Method specifies a column that GC can't handle
                            tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column not defined");
                            colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESENT, IsColumnDefined(columnMeth) ? u18N.YES : u18N.NO, IsColumnDefined(columnGC) ? u18N.YES : u18N.NO));
                            if (!ignoreParamDiffs)
                                ++colDiff;

                            string errors = string.Empty;
                            if (!IsColumnLengthValid(columnMeth, MIN_SEGMENT_LENGTH, out errors))
                            {
                                colReport.AppendLine(string.Format(u18N.ColumnBelowMinLength, errors, MIN_SEGMENT_LENGTH.RawToFormat(UnitsTypes.LongLengths)));
                                colDiff += GasChromatograph.CantChange;
                            }
                        }
                        else if (IsColumnDefined(columnMeth))
                        { // Method is trying to use defined column.
                            bool isMethodCapillary = IsDefinedColumnCapillary(columnMeth);
                            bool isGCCapillary = IsDefinedColumnCapillary(columnGC);
                            bool calib_unnecessary = true;

                            // When both are capillary, length, diameter and film must be
                            // approximately equal. calib_unnecessary stays true only when all
                            // three match, and only then is calibration compared.
                            if (isMethodCapillary && isGCCapillary)
                            { // Descriptions must match if these are capillary column
                                if (!QPInfo.ApproximatelyEqual(columnMeth.NominalLength, columnGC.NominalLength))
                                {
                                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column Nominal Length not consistent");
                                    colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                        u18N.NOMINAL + " " + u18N.LENGTH,
                                        columnMeth.NominalLength.RawToFormat(UnitsTypes.LongLengths),
                                        columnGC.NominalLength.RawToFormat(UnitsTypes.LongLengths)));
                                    if (!ignoreParamDiffs)
                                        ++colDiff;
                                    calib_unnecessary = false;
                                }
                                if (!QPInfo.ApproximatelyEqual(columnMeth.NominalDiameter, columnGC.NominalDiameter))
                                {
                                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column Nominal Diameter not consistent");
                                    colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                        u18N.NOMINAL + " " + u18N.DIAMETER,
                                        columnMeth.NominalDiameter.RawToFormat(UnitsTypes.ShortLengths),
                                        columnGC.NominalDiameter.RawToFormat(UnitsTypes.ShortLengths)));
                                    if (!ignoreParamDiffs)
                                        ++colDiff;
                                    calib_unnecessary = false;
                                }
                                if (!QPInfo.ApproximatelyEqual(columnMeth.FilmThickness, columnGC.FilmThickness))
                                {
                                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column Film Thickness not consistent");
                                    colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                        u18N.FILM_THICKNESS,
                                        columnMeth.FilmThickness.RawToFormat(UnitsTypes.ShortLengths),
                                        columnGC.FilmThickness.RawToFormat(UnitsTypes.ShortLengths)));
                                    if (!ignoreParamDiffs)
                                        ++colDiff;
                                    calib_unnecessary = false;
                                }
                                if (calib_unnecessary)
                                {
                                    var meth_isnot_gc = CalibHasChanged(columnMeth, columnGC);
                                    if (meth_isnot_gc)
                                    {
                                        colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.CALIBRATED,
                                                                             CalibrationInfo(columnMeth), CalibrationInfo(columnGC)));
                                        if (!ignoreParamDiffs)
                                            ++colDiff;
                                    }
                                }

                            }
                            else if (isMethodCapillary || isGCCapillary)
                            { // Different Column Types are a difference if these are capillary column
                                // One side capillary and the other packed is one difference.
                                colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PACKED, isMethodCapillary?u18N.NO:u18N.YES, isGCCapillary?u18N.NO: u18N.YES));
                                if (!ignoreParamDiffs)
                                    ++colDiff;
                            }

                            // Connections must match
                            if (columnMeth.InletConnection != columnGC.InletConnection)
                            {
                                // Each side's connection name comes from its own GC.
                                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column Inlet Connection not consistent");
                                colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.INLET + " " + u18N.CR_ConnectionType, otherGC.ConnectionName(columnMeth.InletConnection), theGC.ConnectionName(columnGC.InletConnection)));
                                if (!ignoreParamDiffs)
                                    ++colDiff;
                            }
                            if (columnMeth.OutletConnection != columnGC.OutletConnection)
                            {
                                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column Outlet Connection not consistent");
                                colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.OUTLET + " " + u18N.CR_ConnectionType, otherGC.ConnectionName(columnMeth.OutletConnection), theGC.ConnectionName(columnGC.OutletConnection)));
                                if (!ignoreParamDiffs)
                                    ++colDiff;
                            }

                            // Heater must match
                            if (columnMeth.HeaterID != columnGC.HeaterID)
                            {
                                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckColumnConsistency, Column Heated Zones not consistent");
                                colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.HEATER, GCLists.TAuxName.Display(columnMeth.HeaterID), GCLists.TAuxName.Display(columnGC.HeaterID)));
                                if (!ignoreParamDiffs)
                                    ++colDiff;
                            }

                            string tempMeth, tempGc;
                            // Same range rule as CompareColumnInfo: full ranges only when the GC
                            // supports extended info and both sides have minimum and program-max
                            // values; otherwise the maximum temperature alone, compared as display
                            // text.
                            if (theGC.ThisGC.SupportsExtendedColumnInfo
                             && columnMeth.ColumnMinTempSpecified && columnMeth.ProgramMaxTempSpecified
                             && columnGC.ColumnMinTempSpecified && columnGC.ProgramMaxTempSpecified)
                            {
                                tempMeth = TemperatureRange(columnMeth);
                                tempGc = TemperatureRange(columnGC);
                            }
                            else
                            {
                                tempMeth = Units.TemperatureUnits.FormatDisplay(columnMeth.ColumnMaxTemp, true);
                                tempGc = Units.TemperatureUnits.FormatDisplay(columnGC.ColumnMaxTemp, true);
                            }
                            if (tempMeth != tempGc)
                            {
                                colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.TEMPERATURE, tempMeth, tempGc));
                                if (!ignoreParamDiffs)
                                    ++colDiff;
                            }

                            // For LTM method columns, when either side has a maximum temperature
                            // override, the effective maxima (override, or column maximum) must
                            // match.
                            if (IsLTM(columnMeth))
                            {
                                if (columnMeth.MaxTempOverrideSpecified || columnGC.MaxTempOverrideSpecified)
                                {
                                    double mtMeth = columnMeth.MaxTempOverrideSpecified ? columnMeth.MaxTempOverride : columnMeth.ColumnMaxTemp;
                                    double mtGC   = columnGC.MaxTempOverrideSpecified   ? columnGC.MaxTempOverride   : columnGC.ColumnMaxTemp;
                                    if (!QPInfo.ApproximatelyEqual(mtMeth, mtGC))
                                    {
                                        colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.MaxTempOverride,
                                                            mtMeth.RawToFormat(UnitsTypes.Temperature), mtGC.RawToFormat(UnitsTypes.Temperature)));
                                        if (!ignoreParamDiffs)
                                            ++colDiff;
                                        }
                                }
                            }

                            // Descriptions are compared as trimmed "name: serial" text built by
                            // FormColumnDescription.
                            string descMeth = FormColumnDescription(columnMeth.Name, columnMeth.SerialNumber);
                            string descGc = FormColumnDescription(columnGC.Name, columnGC.SerialNumber);
                            if (descMeth != descGc)
                            {
                                colReport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.DESCRIPTION, descMeth, descGc));
                                if (!ignoreParamDiffs)
                                    ++colDiff;
                            }

                            if (IsCompoundColumn(columnGC) || IsCompoundColumn(columnMeth))
                            {
                                // The non-short-circuit | makes all three segment checks run, so
                                // every differing segment gets its report line; together they
                                // count as one difference.
                                if (!ignoreParamDiffs
                                  && (AppendSegmentInconsistency(colReport, columnMeth.InSegment, columnGC.InSegment, u18N.SEGMENT_IN)
                                    | AppendSegmentInconsistency(colReport, columnMeth.OutSegment, columnGC.OutSegment, u18N.SEGMENT_OUT)
                                    | AppendSegmentInconsistency(colReport, columnMeth.Segment2, columnGC.Segment2, u18N.SEGMENT_2)))
                                {
                                    ++colDiff;
                                }
                            }


                            string errors = string.Empty;
                            // A method column shorter than the GC's minimum segment length counts
                            // as CantChange.
                            if (!IsColumnLengthValid(columnMeth, MIN_SEGMENT_LENGTH, out errors))
                            {
                                colReport.AppendLine(string.Format(u18N.ColumnBelowMinLength, errors, MIN_SEGMENT_LENGTH.RawToFormat(UnitsTypes.LongLengths)));
                                colDiff += GasChromatograph.CantChange;
                            }
                        }

                        // The column's lines are written under a "COLUMN n" heading (1-based), and
                        // only when colDiff is above 0.
                        if (colDiff > 0)
                        {
                            colReport.Insert(0, u18N.COLUMN + " " + (col + 1).ToString() + Environment.NewLine);
                            report.AppendLine(colReport.ToString());
                        }

                        differences += colDiff;
                    }
                }
            }

            double MethODCOP, GCODCOP;
            // An unspecified outlet pressure counts as 0 on either side.
            MethODCOP = methConfigV.ColumnOutletPressureSpecified ? methConfigV.ColumnOutletPressure : 0;
            GCODCOP   = gcConfigV.ColumnOutletPressureSpecified ? gcConfigV.ColumnOutletPressure : 0;
            if (!QPInfo.ApproximatelyEqual(MethODCOP, GCODCOP))
            {
                ++differences;
                report.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.ColumnOutletPressure,
                                    UIShared.Units.PressureUnits.FormatDisplay(MethODCOP, false), UIShared.Units.PressureUnits.FormatDisplay(GCODCOP, true)).AppendLine();
            }

            // The pressure unit settings must match as well.
            if (methConfigV.PressureUnits != gcConfigV.PressureUnits)
            {
                ++differences;
                report.AppendFormat(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PRESSURE_UNITS, methConfigV.PressureUnits, gcConfigV.PressureUnits).AppendLine();
            }


            #endregion // Details

            return differences;
        }

        public static string FormColumnDescription(string name, string sn)
        {
            // One fixed upper-case word in the name is rewritten in mixed case, so names that
            // differ only in that spelling compare equal. An empty serial leaves just the name.
            // Example: name "X " and serial " 12" give "X: 12".
            name = FixStringField(name).Replace("AGILENT", "Agilent");
            sn = FixStringField(sn);
            return sn.Length == 0 ? name : name + ": " + sn;
        }

        private static bool AppendSegmentInconsistency(StringBuilder sb, ColumnSegment aSeg, ColumnSegment bSeg, string label)
        {
            // A segment is present when its length is positive, and an absent one shows as NONE_1.
            // The comparison uses display text, so values that format the same count as equal.
            // Only differing texts append a line and return true.
            bool aSeg_present = aSeg != null && aSeg.NominalLength > 0;
            bool bSeg_present = bSeg != null && bSeg.NominalLength > 0;
            if (aSeg_present || bSeg_present)
            {
                string a = (aSeg_present ? DisplaySegment(aSeg) : u18N.NONE_1);
                string b = (bSeg_present ? DisplaySegment(bSeg) : u18N.NONE_1);
                if (a != b)
                {
                    sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, label, a, b));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates a Column Description Class from this model for legacy.
        /// </summary>
        /// <param name="columnId">The 0-based column id.</param>
        /// <returns>the legacy class</returns>
        public ColumnDescriptionEx MakeDescription(int columnId)
        {
            // No range check; ColumnConfiguration is empty before a configuration is set.
            return MakeDescription(ColumnConfiguration[columnId]);
        }

        /// <summary>
        /// Copies the column into the ColumnDB description class. Heater IDs go through
        /// ZoneHeaterIndex, and connections are cast to int.
        /// </summary>
        public ColumnDescriptionEx MakeDescription(GC_ColumnInfo info)
        {
            ColumnDescriptionEx desc = new ColumnDescriptionEx();
            desc.CalculatedDiameter = info.CalculatedDiameter;
            desc.CalculatedLength = info.CalculatedLength;
            desc.CalibrationDateTime = info.CalibrationDateTime;
            desc.CalibrationMode = info.CalibrationMode.ToColumnDB();
            desc.ColumnMaxTemp = info.ColumnMaxTemp;
            desc.FilmThickness = info.FilmThickness;
            desc.HeaterID = theGC.ZoneHeaterIndex(info.HeaterID);
            desc.InletConnection = (int)info.InletConnection;
            desc.Name = info.Name;
            desc.NominalDiameter = info.NominalDiameter;
            desc.NominalLength = info.NominalLength;
            desc.OutletConnection = (int)info.OutletConnection;
            desc.Present = info.Present;
            desc.SerialNumber = info.SerialNumber;
            desc.Type = info.Type;

            // Aux segments are copied only for compound columns, and null segments are skipped.
            if (IsCompoundColumn(info))
            {
                desc.IsComposite = true;
                SetParameters(info.InSegment, desc, ColumnSegmentDescription.EId.inSeg);
                SetParameters(info.OutSegment, desc, ColumnSegmentDescription.EId.outSeg);
                SetParameters(info.Segment2, desc, ColumnSegmentDescription.EId.Seg2);
            }

            return desc;
        }

        private void SetParameters(ColumnSegment segment, ColumnDescriptionEx desc, ColumnSegmentDescription.EId segId)
        {
            if (null == segment)
                return;

            // The integer value of segId selects the AuxSegments slot.
            desc.AuxSegments[(int)segId].SetParameters(segment.NominalLength, segment.NominalDiameter, segment.FilmThickness, theGC.ZoneHeaterIndex(segment.HeaterID));
        }

        /// <summary>
        /// Set a column information block from a legacy class.
        /// </summary>
        /// <param name="desc">Block to set column data from.</param>
        /// <param name="columnId">The 0-based column id.</param>
        public void SetColInfo(ColumnDescriptionEx desc, int columnId)
        {
            SetColInfo(desc, ColumnConfiguration[columnId]);
        }

        /// <summary>
        /// Reverse of MakeDescription. The heater is set through SetHeaterID, which also clears the
        /// override flags for non-LTM heaters, and text fields are trimmed.
        /// </summary>
        public void SetColInfo(ColumnDescriptionEx desc, GC_ColumnInfo info)
        {
            info.CalculatedDiameter = desc.CalculatedDiameter;
            info.CalculatedLength = desc.CalculatedLength;
            info.CalibrationDateTime = desc.CalibrationDateTime;
            info.CalibrationMode = desc.CalibrationMode.ToClient();
            info.ColumnMaxTemp = desc.ColumnMaxTemp;
            info.FilmThickness = desc.FilmThickness;
            SetHeaterID(info, theGC.ZoneHeaterIndex(desc.HeaterID));
            info.InletConnection = (PneumaticConnectionEnum)desc.InletConnection;
            info.Name = FixStringField(desc.Name);
            info.NominalDiameter = desc.NominalDiameter;
            info.NominalLength = desc.NominalLength;
            info.OutletConnection = (PneumaticConnectionEnum)desc.OutletConnection;
            info.Present = desc.Present;
            // A column without a name gets no serial number, whatever the description holds.
            info.SerialNumber = string.IsNullOrEmpty(info.Name) ? string.Empty :FixStringField(desc.SerialNumber);
            info.Type = FixStringField(desc.Type);

            // Segments are rebuilt from the description: all null for a non-composite description.
            info.InSegment = MakeColumnSegment(desc, ColumnSegmentDescription.EId.inSeg);
            info.OutSegment = MakeColumnSegment(desc, ColumnSegmentDescription.EId.outSeg);
            info.Segment2 = MakeColumnSegment(desc, ColumnSegmentDescription.EId.Seg2);
        }

        public static void SetHeaterID(GC_ColumnInfo info, ThermalZoneID zoneID)
        {
            // Null is ignored. Moving a column to a non-LTM heater clears both max-temperature
            // override Specified flags.
            if (info == null)
                return;

            info.HeaterID = zoneID;
            if (!IsLTM(info))
            {
                info.EnableOverrideMaxTempSpecified = false;
                info.MaxTempOverrideSpecified = false;
            }
        }

        public static bool IsLTM(GC_ColumnInfo info)
        {
            // LTM means heated by LTM channel 1 or 2; null is not LTM.
            return null != info && 
                (ThermalZoneID.LTMCH1 == info.HeaterID || ThermalZoneID.LTMCH2 == info.HeaterID);
        }

        private static string CalibrationInfo(GC_ColumnInfo column)
        {
            string strCalib = string.Empty;
            // Unknown and Off both read as uncalibrated, and each calculated mode lists only the
            // values it computes. Any other mode gives an empty string.
            switch (column.CalibrationMode)
            {
                case CalibrationModeID.Unknown: // they are the same for the display
                case CalibrationModeID.Off:
                    strCalib = u18N.UNCALIBRATED;
                    break;
                case CalibrationModeID.CalculateL:
                    strCalib = u18N.LENGTH_ONLY + " " + column.CalculatedLength.RawToFormat(UnitsTypes.LongLengths);
                    break;
                case CalibrationModeID.CalculateD:
                    strCalib = u18N.DIAMETER_ONLY + " " + column.CalculatedDiameter.RawToFormat(UnitsTypes.ShortLengths);
                    break;
                case CalibrationModeID.CalculateDandL:
                    strCalib = u18N.LENGTH_AND_DIAMETER + " " + column.CalculatedLength.RawToFormat(UnitsTypes.LongLengths) + " x " + column.CalculatedDiameter.RawToFormat(UnitsTypes.ShortLengths);
                    break;
            }

            return strCalib;
        }

        private ColumnSegment MakeColumnSegment(ColumnDescriptionEx desc, ColumnSegmentDescription.EId segId)
        {
            // null for a non-composite description; an empty segment (length 0, so not present)
            // when the slot is null.
            if (!desc.IsComposite)
                return null;

            ColumnSegment segment = new ColumnSegment();
            ColumnSegmentDescription vintage = desc.AuxSegments[(int)segId];
	        if(null==vintage)
		        return segment;

		    segment.NominalLength   = vintage.NominalLength;
		    segment.NominalDiameter = vintage.NominalDiameter;
		    segment.FilmThickness   = vintage.FilmThickness;
            segment.HeaterID = this.theGC.ZoneHeaterIndex(vintage.HeaterId);
            return segment;
        }

        /// <summary>
        /// Creates a Column object from this class.
        /// </summary>
        /// <param name="columnId">The 0-based column id.</param>
        /// <returns>The Column.</returns>
        public ColumnEx MakeColumnEx(int columnId)
        {
            return MakeColumnEx(ColumnConfiguration[columnId]);
        }

        /// <summary>
        /// Creates a Column object from this class.
        /// </summary>
        /// <param name="info">The info block.</param>
        /// <returns>The Column.</returns>
        public ColumnEx MakeColumnEx(GC_ColumnInfo info)
        {
            // Fills the shared Column fields through SetColumnInfo, then the aux segments for
            // compound columns.
            ColumnEx ex = new ColumnEx();

            SetColumnInfo(ex, info);
            if (IsCompoundColumn(info))
            {
                ex.IsComposite = true;
                SetParameters(info.InSegment, ex, ColumnSegmentDescription.EId.inSeg);
                SetParameters(info.OutSegment, ex, ColumnSegmentDescription.EId.outSeg);
                SetParameters(info.Segment2, ex, ColumnSegmentDescription.EId.Seg2);
            }
            return ex;
        }

        /// <summary>
        /// Creates a Column object from this class.
        /// </summary>
        /// <param name="columnId">The 0-based column id.</param>
        /// <returns>The Column.</returns>
        public Column MakeColumn(int columnId)
        {
            return MakeColumn(ColumnConfiguration[columnId]);
        }

        /// <summary>
        /// Creates a Column object from this class.
        /// </summary>
        /// <param name="info">The column info block from GCMODEL.</param>
        /// <returns>The Column.</returns>
        public Column MakeColumn(GC_ColumnInfo info)
        {
            // A plain Column carries no segment data.
            Column col = new Column();

            SetColumnInfo(col, info);
            return col;
        }

        /// <summary>
        /// Transfers some of the column data  to a legacy column object.
        /// </summary>
        /// <param name="column">The legacy column object.</param>
        /// <param name="info">The block describing the column.</param>
        private void SetColumnInfo(Column column, GC_ColumnInfo info)
        {
            string manufacturer;
            string partNumber;
            // The name is split into manufacturer and part number for the ColumnDB fields.
            ColumnDescription.SplitName(info.Name, out manufacturer, out partNumber);

            // Copy the data.
            column.ActualDiameter = info.CalculatedDiameter;
            column.ActualLength = info.CalculatedLength;
            column.NominalDiameter = info.NominalDiameter;
            column.NominalLength = info.NominalLength;
            column.CalibrationMode = info.CalibrationMode.ToColumnDB();
            column.CalibrationDateTime = info.CalibrationDateTime;
            column.Description = info.Type;
            column.FilmThickness = info.FilmThickness;
            column.HeaterID = theGC.ZoneHeaterIndex(info.HeaterID);
            column.InletConnection = (int)info.InletConnection;
            // Locked is reported only on GCs with lockable columns, and only when the lock state
            // is specified.
            column.Locked = theGC.ThisGC.HasLockableColumns && info.LockedSpecified && info.Locked;
            column.Manufacturer = manufacturer;
            column.MaxTemp = info.ColumnMaxTemp;
            // An unspecified minimum falls back to defaultColumnMinTemp and an unspecified program
            // maximum to the maximum temperature; these are the rules MinTemp and ProgMaxTemp use
            // without a tag.
            column.MinTemp = info.ColumnMinTempSpecified ? info.ColumnMinTemp : defaultColumnMinTemp;
            column.OutletConnection = (int)info.OutletConnection;
            column.PartNumber = partNumber;
            column.ProgMaxTemp = info.ProgramMaxTempSpecified ? info.ProgramMaxTemp : info.ColumnMaxTemp;
            column.SerialNumber = info.SerialNumber;
            column.GCSerialNumber = theGC.GCSerialNumber;
        }

        /// <summary>
        /// Sets the parameters for the auxilliary segments, if present, from a legacy Column object.
        /// </summary>
        /// <param name="segment">The ColumnSegment object referenced by this instance.</param>
        /// <param name="column">The Column  object.</param>
        /// <param name="segId">Selects the appropriate auxilliary segment.</param>
        private void SetParameters(ColumnSegment segment, ColumnEx column, ColumnSegmentDescription.EId segId)
        {
            if (null == segment)
                return;

            // Copy the data
            column.AuxSegments[(int)segId].SetParameters(segment.NominalLength, segment.NominalDiameter, segment.FilmThickness,
                                                         m_theGC.ZoneHeaterIndex(segment.HeaterID));
        }

        public void SetColInfo(ColumnEx column, int columnId)
        {
            SetColInfo(column, ColumnConfiguration[columnId]);
        }

        public void SetColInfo(ColumnEx column, GC_ColumnInfo info)
        {
            // Reverse of SetColumnInfo. The minimum and program maximum are always marked
            // specified, and ProgMaxTemp also fills MaxTempOverride.
            info.CalculatedDiameter = column.ActualDiameter;
            info.CalculatedLength = column.ActualLength;
            info.CalibrationDateTime = column.CalibrationDateTime;
            info.CalibrationMode = column.CalibrationMode.ToClient();
            info.ColumnMaxTemp = column.MaxTemp;
            info.ProgramMaxTempSpecified = true;
            info.ProgramMaxTemp = column.ProgMaxTemp;
            info.MaxTempOverride = column.ProgMaxTemp;
            // LockedSpecified follows whether the GC has lockable columns.
            info.LockedSpecified = theGC.ThisGC.HasLockableColumns;
            info.Locked = column.Locked;
            info.ColumnMinTempSpecified = true;
            info.ColumnMinTemp = column.MinTemp;
            info.FilmThickness = column.FilmThickness;
            SetHeaterID(info,theGC.ZoneHeaterIndex(column.HeaterID)); 
            info.InletConnection = (PneumaticConnectionEnum)column.InletConnection;
            // The name is rebuilt from manufacturer and part number.
            info.Name = FixStringField(ColumnDescription.FormCombinedName(column.Manufacturer, column.PartNumber));
            info.NominalDiameter = column.NominalDiameter;
            info.NominalLength = column.NominalLength;
            info.OutletConnection = (PneumaticConnectionEnum)column.OutletConnection;
            info.SerialNumber = string.IsNullOrEmpty(info.Name) ? string.Empty : FixStringField(column.SerialNumber);
            info.Type = FixStringField(column.Description);

            // info is passed on so that a segment without a heater can take the inlet's
            // transfer-line zone.
            info.InSegment = MakeColumnSegment(column, ColumnSegmentDescription.EId.inSeg, info);
            info.OutSegment = MakeColumnSegment(column, ColumnSegmentDescription.EId.outSeg, info);
            info.Segment2 = MakeColumnSegment(column, ColumnSegmentDescription.EId.Seg2, info);
        }

        private ColumnSegment MakeColumnSegment(ColumnEx column, ColumnSegmentDescription.EId segId, GC_ColumnInfo info)
        {
            if (!column.IsComposite)
                return null;

            ColumnSegment segment = new ColumnSegment();
            ColumnSegmentDescription vintage = column.AuxSegments[(int)segId];
            if (null == vintage)
                return segment;

            segment.NominalLength   = vintage.NominalLength;
            segment.NominalDiameter = vintage.NominalDiameter;
            segment.FilmThickness   = vintage.FilmThickness;
            int id = vintage.HeaterId;
            // A negative heater id maps to the transfer-line zone of this column's inlet; any
            // other id is converted by ZoneHeaterIndex.
            segment.HeaterID = (id < 0) ? GetTDHeaterID(info) : m_theGC.ZoneHeaterIndex(id);
            return segment;
        }

        private static void CompareSegment(List<AuditTrailEntryType> result,
                                           ColumnSegment aSeg, ColumnSegment bSeg,
                                           string label)
        {
            // A segment is present when its length is positive. The result is Added, Deleted, or a
            // comparison of the display strings.
            bool aSeg_present = aSeg != null && aSeg.NominalLength > 0;
            bool bSeg_present = bSeg != null && bSeg.NominalLength > 0;
            if (!aSeg_present && !bSeg_present)
                return;
            string a = aSeg_present ? DisplaySegment(aSeg) : null;
            string b = bSeg_present ? DisplaySegment(bSeg) : null;
            if (!aSeg_present)
                result.Add(new AuditTrailEntryType(OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, label, b)));
            else if (!bSeg_present)
                result.Add(new AuditTrailEntryType(OperationEnum.Deleted, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED_1, label, a)));
            else
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(label, a, b, StringComparison.CurrentCulture));
        }
        private static IEnumerable<AuditTrailEntryType> CompareSegments(int columnNumber,
                                                                 GC_ColumnInfo a, GC_ColumnInfo b,  GasChromatograph otherGC,
                                                                 bool showMainHeater = true)
        {
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();
            // The label prefix is "COLUMN n " with a 1-based n.
            string prefix = string.Format("{0} #{1} ",u18N.COLUMN, columnNumber + 1);

            // The main heaters are compared by display name; showMainHeater is true by default.
            if (showMainHeater)
            {
                string aMainHeater = GCLists.TAuxName.Display(a.HeaterID);
                string bMainHeater = GCLists.TAuxName.Display(b.HeaterID);
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(prefix + " " + u18N.MAIN_SEGMENT_HEATED_BY,
                    aMainHeater, bMainHeater, StringComparison.CurrentCulture));
            }

            // Segment entries are made only when either side is compound.
            if (IsCompoundColumn(a) || IsCompoundColumn(b))
            {
                CompareSegment (result, a.InSegment, b.InSegment, prefix + u18N.SEGMENT_IN);
                CompareSegment(result, a.OutSegment, b.OutSegment, prefix + u18N.SEGMENT_OUT);
                CompareSegment(result, a.Segment2, b.Segment2, prefix + u18N.SEGMENT_2);
            }
            return result;
        }
        /// <summary>
        /// Adds report info for the aux. segments of a column to list of sections
        /// </summary>
        /// <param name="info">The block describing a column in the database.</param>
        /// <param name="showMainHeater">true to display the main segment heater as well.</param>
        /// <returns>A list of the aux segments in the info, formatted for display.</returns>
        internal IEnumerable<ParameterType> DescribeSegmentsX(GC_ColumnInfo info, bool showMainHeater = true)
        {
            List<ParameterType> myParameters = new List<ParameterType>();
            // Only compound columns produce entries: first a header (the main heater, or an
            // ADDITIONAL_SEGMENTS marker), then one entry per present segment.
            if (IsCompoundColumn(info))
            {
                ColumnDescriptionEx desc = MakeDescription(info);

                if (showMainHeater)
                {
                    string main_heater = GCLists.TAuxName.Display(info.HeaterID);
                    ParameterType mainHeaterParameter = new ParameterType();
                    myParameters.Add(new ParameterType("MAIN_SEGMENT_HEATED_BY", null, main_heater));
                }
                else
                {
                    myParameters.Add(new ParameterType("ADDITIONAL_SEGMENTS", null, string.Empty));
                }

                AddSegmentX(myParameters, info.InSegment, ColumnSegmentDescription.EId.inSeg);
                AddSegmentX(myParameters, info.OutSegment, ColumnSegmentDescription.EId.outSeg);
                AddSegmentX(myParameters, info.Segment2, ColumnSegmentDescription.EId.Seg2);
            }
            return myParameters;
        }

        internal void AddSegmentX(List<ParameterType> segments, ColumnSegment column, ColumnSegmentDescription.EId segID)
        {
            // Absent segments add nothing. The ID is ADDITIONAL_SEGMENT followed by the integer
            // value of segID.
            if (null == column || column.NominalLength <= 0)
                return;

            string label = "ADDITIONAL_SEGMENT" + ((int)segID).ToString();

            segments.Add(new ParameterType{ID = label, 
                                           Name =  SegmentDescription(segID),
                                           Value = string.Format(DisplaySegment(column))});
        }
        /// <summary>
        /// Describes the segment type to display.
        /// </summary>
        /// <param name="segID">The segment type to describe (InSegment, OutSegment or Segment2).</param>
        /// <returns>The textual qualifier associated with the segment type.</returns>
        public static string SegmentDescription(ColumnSegmentDescription.EId segID)
        {
            // "?" for any other segment id.
            switch (segID)
            {
                case ColumnSegmentDescription.EId.inSeg:
                    return u18N.SEGMENT_IN;
                case ColumnSegmentDescription.EId.outSeg:
                    return u18N.SEGMENT_OUT;
                case ColumnSegmentDescription.EId.Seg2:
                    return u18N.SEGMENT_2;
                default:
                    return "?";
            }
        }
        /// <summary>
        /// Produces a string describing a column's aux segments, if any, from a GC_ColumnInfo structure.
        /// </summary>
        /// <param name="info">The block describing a column in the database.</param>
        /// <returns>A string describing the column's aux segments, if any</returns>
        internal string DescribeSegments(GC_ColumnInfo info, bool showMainHeater = true)
        {
            StringBuilder s = new StringBuilder();
            // Text form of DescribeSegmentsX: a new line, a header, then the segment lines.
            if (IsCompoundColumn(info))
            {
                ColumnDescriptionEx desc = MakeDescription(info);

                s.AppendLine();

                if (showMainHeater)
                {
                    string mainHeater;
                    // The heater index from MakeDescription selects a name; an index beyond the
                    // name table shows "???".
                    if (desc.HeaterID >= theGC.ZoneHeaterNames.Length)
                        mainHeater = "???";
                    else
                        mainHeater = theGC.ZoneHeaterNames[desc.HeaterID];

                    s.Append(u18N.MAIN_SEGMENT_HEATED_BY + " " + mainHeater);
                }
                else
                {
                    s.Append(u18N.ADDITIONAL_SEGMENTS);
                }

                AttachSegments(s, info);
            }
            return s.ToString();
        }

        /// <summary>
        /// Makes several lines describing the defined aux. segements, if any, of a column.
        /// </summary>
        /// <param name="sb">The StringBuilder on which to attaching the segment description lines.</param>
        /// <param name="info">The structure containing the column definition.</param>
        private static void AttachSegments(StringBuilder sb, GC_ColumnInfo info)
        {
            // Segment lines in the order in, out, second; FormatSegment yields null for absent
            // segments.
            sb.Splice(FormatSegment(info.InSegment, u18N.SEGMENT_IN), null)
              .Splice(FormatSegment(info.OutSegment, u18N.SEGMENT_OUT), null)
              .Splice(FormatSegment(info.Segment2, u18N.SEGMENT_2), null);
        }

        private static string FormatSegment(ColumnSegment segment, string segName)
        {
            // Absent segments give null; present ones give an indented line.
            if (null == segment || segment.NominalLength <= 0)
                return null;
            return "  " + segName + " " + DisplaySegment(segment);
        }

        private static string ShowSegments(GC_ColumnInfo info)
        {
            StringBuilder sb = new StringBuilder();
            // Empty unless the column is compound.
            if (IsCompoundColumn(info))
            {
                AttachSegments(sb, info);
            }
            return sb.ToString();
        }
        private static string DisplaySegment(ColumnSegment segment)
        {
            // Length, diameter and film with units, plus the heater name, through the localized
            // SEGMENT_HEATED_FORMAT pattern. Consistency checks and audits compare this same text.
            return string.Format(u18N.SEGMENT_HEATED_FORMAT, 
                                 Units.LongLengthUnits.FormatDisplay(segment.NominalLength, true),
                                 Units.ShortLengthUnits.FormatDisplay(segment.NominalDiameter, true),
                                 Units.ShortLengthUnits.FormatDisplay(segment.FilmThickness, true),
                                 GCLists.TAuxName.Display(segment.HeaterID));
        }

        private Dictionary<PneumaticConnectionEnum, List<PneumaticConnectionEnum>> CreateNetwork(GC_ColumnInfo[] configs)
        {
            // Builds a directed graph of connections in which each defined column adds an edge
            // from its inlet to its outlet. Outlets that are pneumatic sources are nodes of their
            // own; any other outlet becomes the sink NONE. Example: columns front inlet to aux 1
            // and aux 1 to a detector give {front inlet: [aux 1], aux 1: [NONE]} when aux 1 has a
            // source and the detector has none.
            Dictionary<PneumaticConnectionEnum, List<PneumaticConnectionEnum>> network = new Dictionary<PneumaticConnectionEnum, List<PneumaticConnectionEnum>>();
            for (int i = 0; i < configs.Length; i++)
            {
                GC_ColumnInfo info = configs[i];
                if (IsColumnDefined(info))
                {
                    if (!network.ContainsKey(info.InletConnection))
                        network.Add(info.InletConnection, new List<PneumaticConnectionEnum>());
                    var a = info.OutletConnection;
                    // Every forward node is thus either a key or NONE, which TracesBack relies on
                    // when it indexes network.
                    if (!network.ContainsKey(a) && theGC.Source(a)!=null)
                        network.Add(a, new List<PneumaticConnectionEnum>());
                }
            }
            for (int i = 0; i < configs.Length; i++)
            {
                GC_ColumnInfo info = configs[i];
                if (IsColumnDefined(info))
                {
                    var a = info.OutletConnection;
                    if(theGC.Source(info.OutletConnection)==null)
                        a = PneumaticConnectionEnum.NONE;
                    if(!network[info.InletConnection].Contains(a))
                        network[info.InletConnection].Add(a);
                }
            }
            return network;
        }

        private PneumaticConnectionEnum TracesBack(
            Dictionary<PneumaticConnectionEnum, List<PneumaticConnectionEnum>> network,
            PneumaticConnectionEnum node,
            List<PneumaticConnectionEnum> path)
        {
            // Depth-first walk that returns the first node met a second time (a loop). It returns
            // NONE when every branch ended at the sink or at a node with no outgoing edges. path
            // is shared across branches and never trimmed, so it lists every node visited.
            if (path.Contains(node))
                return node;
            path.Add(node);
            // Reaching NONE records it in path, so callers can tell a path that reached the sink
            // from a dead end.
            if (node == PneumaticConnectionEnum.NONE)
                return PneumaticConnectionEnum.NONE;
            foreach (PneumaticConnectionEnum fwdNode in network[node])
            {
                PneumaticConnectionEnum conn = TracesBack(network, fwdNode, path);
                if (conn != PneumaticConnectionEnum.NONE)
                    return conn;
            }
            return PneumaticConnectionEnum.NONE;
        }

        private string PathToString(List<PneumaticConnectionEnum> path)
        {
            // Nodes are joined by " -> " using the GC's connection names.
            StringBuilder sb = new StringBuilder();
            foreach (PneumaticConnectionEnum conn in path)
            {
                if (sb.Length != 0)
                    sb.Append(" -> ");
                sb.Append(theGC.ConnectionName(conn));
            }
            return sb.ToString();
        }

        public string EvaluateCircularity(GC_ColumnInfo[] configs)
        {
            StringBuilder rep = new StringBuilder();
            // Any exception is appended to the report instead of being thrown.
            try
            {
                List<List<PneumaticConnectionEnum>> errs = new List<List<PneumaticConnectionEnum>>();
                PneumaticConnectionEnum conn = PneumaticConnectionEnum.NONE;
                // Each pass rebuilds the graph and stops at the first loop found. That loop is
                // reported and broken by setting to NONE the outlet of each column whose outlet is
                // the repeated node and whose inlet lies on the path; this edits the caller's
                // configs. Passes repeat until no loop remains.
                do
                {
                    Dictionary<PneumaticConnectionEnum, List<PneumaticConnectionEnum>> network = CreateNetwork(configs);
                    foreach (PneumaticConnectionEnum node in network.Keys)
                    {
                        List<PneumaticConnectionEnum> path = new List<PneumaticConnectionEnum>();
                        conn = TracesBack(network, node, path);
                        if (conn != PneumaticConnectionEnum.NONE)
                        {
                            rep.Append(u18N.CircularFlowPath).AppendLine(PathToString(path));
                            for (int i = 0; i < configs.Length; i++)
                                if (configs[i].OutletConnection == conn && path.Contains(configs[i].InletConnection))
                                    configs[i].OutletConnection = PneumaticConnectionEnum.NONE;
                            break;
                        }
                        else if (!path.Contains(PneumaticConnectionEnum.NONE))
                        {
                            // A path that never reached NONE is a dead end, and overlapping dead
                            // ends are merged by keeping the longer one. Example: stored [aux 1]
                            // and new [front inlet, aux 1] share aux 1, so the longer new path
                            // replaces the stored one. A shorter or equal overlapping path is
                            // dropped.
                            bool isNewPath = true;
                            int pathToReplace = -1;
                            for (int i = 0; i < errs.Count && isNewPath; i++)
                            {
                                List<PneumaticConnectionEnum> err = errs[i];
                                foreach (PneumaticConnectionEnum connErr in path)
                                {
                                    isNewPath = !err.Contains(connErr);
                                    if (!isNewPath)
                                    {
                                        if (err.Count >= path.Count)
                                            break;
                                        pathToReplace = i;
                                        break;
                                    }
                                }
                            }
                            if (pathToReplace >= 0)
                            {
                                errs.RemoveAt(pathToReplace);
                                errs.Add(path);
                            }
                            else if (isNewPath)
                                errs.Add(path);
                        }
                    }
                } while (conn != PneumaticConnectionEnum.NONE);
                // Dead ends are reported after all loops, each line starting with the NoOutletPath
                // text; a carriage return starts the report when nothing was written before.
                for (int i = 0; i < errs.Count; i++)
                {
                    if (rep.Length <= 0)
                        rep.Append('\r');
                    rep.Append(u18N.NoOutletPath).AppendLine(PathToString(errs[i]));
                }
            }
            catch (Exception ex)
            {
                rep.AppendLine(ex.ToString());
            }
            return rep.ToString();
        }

        KeyValuePair<List<int>, List<int>> FindActiveConnection(Dictionary<PneumaticConnectionEnum, KeyValuePair<List<int>, List<int>>> connections, PneumaticConnectionEnum connection)
        {
            // Get-or-create. The pair's Key list collects the 1-based indexes of columns using the
            // connection as inlet, and its Value list those using it as outlet, as GetFlowPaths
            // fills them.
            if (!connections.ContainsKey(connection))
            {
                List<int> inletInList = new List<int>();
                List<int> outletInList = new List<int>();
                connections.Add(connection, new KeyValuePair<List<int>, List<int>>(inletInList, outletInList));
            }
            return connections[connection];
        }

        private void AddToPath(int columnIndex, List<KeyValuePair<PneumaticConnectionEnum, int>> path, 
                               Dictionary<PneumaticConnectionEnum, KeyValuePair<List<int>, List<int>>> connections, 
                               List<List<KeyValuePair<PneumaticConnectionEnum, int>>> flowPaths)
        {
            // Extends path from column columnIndex. For each connection this column feeds, it
            // branches once per column that takes that connection as inlet, each branch on its own
            // copy of path. When a connection feeds no column, it is appended with 0 as the end
            // marker and the path is stored. Example: column 1 front inlet to aux 1 and column 2
            // aux 1 to front detector give [(front inlet, 1), (aux 1, 2), (front detector, 0)].
            foreach (KeyValuePair<PneumaticConnectionEnum, KeyValuePair<List<int>, List<int>>> kvPair in connections)
            {
                KeyValuePair<List<int>, List<int>> kvInlets = kvPair.Value;
                foreach (int inIndex in kvInlets.Value)
                    if (columnIndex == inIndex)
                    {
                        List<KeyValuePair<PneumaticConnectionEnum, int>> tempPath = null;
                        foreach (int outIndex in kvPair.Value.Key)
                        {
                            tempPath = new List<KeyValuePair<PneumaticConnectionEnum, int>>(path);
                            tempPath.Add(new KeyValuePair<PneumaticConnectionEnum, int>(kvPair.Key, outIndex));
                            AddToPath(outIndex, tempPath, connections, flowPaths);
                        }
                        if (tempPath == null)
                        {
                            path.Add(new KeyValuePair<PneumaticConnectionEnum, int>(kvPair.Key, 0));
                            flowPaths.Add(path);
                        }
                    }
            }
        }

        /// <summary>
        /// Reports flow paths as string
        /// </summary>
        /// <param name="flowPaths">Flow paths.</param>
        /// <returns></returns>
        public string ReportFlowPaths(List<List<KeyValuePair<PneumaticConnectionEnum, int>>> flowPaths, bool localize = true)
        {
            StringBuilder rep = new StringBuilder();
            foreach (List<KeyValuePair<PneumaticConnectionEnum, int>> path in flowPaths)
            {
                // One line per path. Each pair before the end prints "name---->#n---->", and the
                // end pair (value 0) prints its name and finishes the path. Example: "front
                // inlet---->#1---->aux 1---->#2---->front detector", using the GC's connection
                // names.
                if (rep.Length > 0)
                    rep.AppendLine();
                foreach (KeyValuePair<PneumaticConnectionEnum, int> connection in path)
                {
                    // With localize false, enum names are printed instead, as
                    // ReportNonLocalizedFlowPaths requests.
                    string connectionStr = localize ? theGC.ConnectionName(connection.Key) : connection.Key.ToString();
                    if (connection.Value <= 0)
                    {
                        rep.Append(connectionStr);
                        // A path ending at the fourth detector also names the GC's split
                        // destination after ";", unless that destination is NONE.
                        if (connection.Key != PneumaticConnectionEnum.FOURTH_DETECTOR)
                            break;
                        var dest = theGC.SplitDestination();
                        if (dest == PneumaticConnectionEnum.NONE)
                            break;
                        rep.Append(";").Append(localize ? theGC.ConnectionName(dest) : dest.ToString());
                        break;
                    }
                    else
                        rep.AppendFormat("{0}---->#{1}---->", connectionStr, connection.Value);
                }
            }
            return rep.ToString();
        }

        /// <summary>
        /// Reports flow paths as string
        /// </summary>
        /// <param name="flowPaths">Flow paths.</param>
        /// <returns></returns>
        public string ReportNonLocalizedFlowPaths(List<List<KeyValuePair<PneumaticConnectionEnum, int>>> flowPaths)
        {
            return ReportFlowPaths(flowPaths, false);
        }

        public static void Resolve(GC_ColumnInfo resolvedColumn, ColumnMethod resolvedColumnMethod,
            GC_ColumnInfo loadedColumn, ColumnMethod loadedColumnMethod, OvenMethod loadedOven,
            GasChromatograph theGC, Identity otherGC, bool automaticResolution)
        {
            // Merges a loaded column (configuration and method) into the one already present.
            // Readiness, mode and flow are always taken from the loaded method.
            resolvedColumnMethod.DeterminesReadiness    = loadedColumnMethod.DeterminesReadiness;
            resolvedColumnMethod.Setpoints.Mode         = loadedColumnMethod.Setpoints.Mode;
            resolvedColumnMethod.Setpoints.Flow         = loadedColumnMethod.Setpoints.Flow;
            // LTM temperature and equilibration come from the loaded oven for MODEL_RIPTIDE, or
            // for LTM columns when an oven is given. Otherwise, when both columns are LTM, the
            // loaded LTM block is taken.
            if (theGC.ThisGC.IsGCModelNumber(GCType.MODEL_RIPTIDE)
                || (IsLTM(resolvedColumn) && null!=loadedOven))
            {
                resolvedColumnMethod.LTM.Temperature        = loadedOven.Setpoints.Temperature;
                resolvedColumnMethod.LTM.EquilibrationTime  = loadedOven.Setpoints.EquilibrationTime;
            }
            else if (IsLTM(loadedColumn) && IsLTM(resolvedColumn))
                resolvedColumnMethod.LTM = loadedColumnMethod.LTM;

            if (theGC.ThisGC.Is9000())
            {
                // On Is9000() GCs the loaded connector ramp wins unless it is null.
                resolvedColumnMethod.ColumnConnector = loadedColumnMethod.ColumnConnector ?? resolvedColumnMethod.ColumnConnector;
            }

            // The configuration merge stops here when the two GCs differ in Is9000(), or when an
            // LTM column is loaded onto a GC without LTM.
            if (theGC.ThisGC.Is9000() != otherGC.Is9000())
                return;
            if (IsLTM(loadedColumn) && ThermalZoneID.Not_Installed == theGC.ThisGC.GetLTMType())
                return;

            // On automatic loads, a resolved column with a valid tag or a lock is kept as it is.
            if (automaticResolution)
            {
                if (null != resolvedColumn.Tag && resolvedColumn.Tag.Validity == TagValidity.Valid
                 || resolvedColumn.Locked)
                {   // The configuration was automatically loaded,
                    // and the column tag is valid or loaded's locked. Therefore, 
                    // no resolution necessary.
                    return;
                }
            }

            // The same physical column means equal geometry and type and the same non-empty serial
            // number. In that case the newer of the two calibrations is kept on the loaded side,
            // and unsupported EMFs and lock flags are removed.
            if (loadedColumn.NominalDiameter == resolvedColumn.NominalDiameter
             && loadedColumn.NominalLength == resolvedColumn.NominalLength
             && loadedColumn.FilmThickness == resolvedColumn.FilmThickness
             && loadedColumn.Type == resolvedColumn.Type
             && !string.IsNullOrEmpty(loadedColumn.SerialNumber)
             && !string.IsNullOrEmpty(resolvedColumn.SerialNumber)
             && loadedColumn.SerialNumber == resolvedColumn.SerialNumber)
            {
                if (loadedColumn.CalibrationMode == CalibrationModeID.Unknown) loadedColumn.CalibrationMode = CalibrationModeID.Off;
                if (resolvedColumn.CalibrationMode == CalibrationModeID.Unknown) resolvedColumn.CalibrationMode = CalibrationModeID.Off;
                if (resolvedColumn.CalibrationDateTime > loadedColumn.CalibrationDateTime)
                {   // Take most recent calibration info
                    loadedColumn.CalibrationDateTime    = resolvedColumn.CalibrationDateTime;
                    loadedColumn.CalibrationMode        = resolvedColumn.CalibrationMode;
                    loadedColumn.CalculatedDiameter     = resolvedColumn.CalculatedDiameter;
                    loadedColumn.CalculatedLength       = resolvedColumn.CalculatedLength;
                }
                if (!theGC.ThisGC.SupportsEMF())
                    loadedColumn.EMFs = null;
                if (!theGC.ThisGC.HasLockableColumns)
                {
                    loadedColumn.Locked = false;
                    loadedColumn.LockedSpecified = false;
                }
            }
            else
            { // Loaded column is determined to be different, 
                // consider loaded column unlocked.
                loadedColumn.Locked = false;
                if (!theGC.ThisGC.HasLockableColumns)
                    loadedColumn.LockedSpecified = false;
                else
                    loadedColumn.LockedSpecified = true;
                // A different column loses its calibration, database dates, EMFs, serial number,
                // tag and user database ID, so nothing bound to the old column carries over.
                loadedColumn.CalibrationDateTime         = new DateTime();
                loadedColumn.CalibrationMode             = CalibrationModeID.Off;
                loadedColumn.CalculatedDiameter          = 0;
                loadedColumn.CalculatedLength            = 0;
                loadedColumn.DatabaseAddDateTime         = new DateTime();
                loadedColumn.DatabaseAddDateTimeSpecified = false;
                loadedColumn.EMFs                        = null;
                loadedColumn.SerialNumber                = string.Empty;
                loadedColumn.Tag                         = null;
                loadedColumn.UserDatabaseID              = 0;
                loadedColumn.UserDatabaseIDSpecified     = false;
            }
            // Without extended column info, the minimum and program maximum are stored as plain
            // values with Specified false. With it, missing values are filled from MinTemp and
            // ProgMaxTemp when the resolved column had them.
            if (!theGC.ThisGC.SupportsExtendedColumnInfo)
            {
                loadedColumn.ColumnMinTempSpecified = false;
                loadedColumn.ColumnMinTemp = MinTemp(loadedColumn);
                loadedColumn.ProgramMaxTempSpecified = false;
                loadedColumn.ProgramMaxTemp = ProgMaxTemp(loadedColumn);
            }
            else
            {
            if (!loadedColumn.ColumnMinTempSpecified && resolvedColumn.ColumnMinTempSpecified)
            {
                loadedColumn.ColumnMinTemp = MinTemp(loadedColumn);
                loadedColumn.ColumnMinTempSpecified = true;
            }
            if (!loadedColumn.ProgramMaxTempSpecified && resolvedColumn.ProgramMaxTempSpecified)
            {
                loadedColumn.ProgramMaxTemp = ProgMaxTemp(loadedColumn);
                loadedColumn.ProgramMaxTempSpecified = true;
            }
            }
            // A heater this GC lacks falls back to the main oven, for the column and for each
            // segment.
            if (!theGC.ZoneHeaters.Contains(loadedColumn.HeaterID))
                loadedColumn.HeaterID = ThermalZoneID.MainOven; // There is no zone of that type
            // Segments are dropped on GCs without segmented columns.
            if (!theGC.ThisGC.SupportsSegmentedColumns)
            {
                loadedColumn.InSegment = null;
                loadedColumn.OutSegment = null;
                loadedColumn.Segment2 = null;
            }
            else
            {
                if (loadedColumn.InSegment != null && !theGC.ZoneHeaters.Contains(loadedColumn.InSegment.HeaterID))
                    loadedColumn.InSegment.HeaterID = ThermalZoneID.MainOven;
                if (loadedColumn.OutSegment != null && !theGC.ZoneHeaters.Contains(loadedColumn.OutSegment.HeaterID))
                    loadedColumn.OutSegment.HeaterID = ThermalZoneID.MainOven;
                if (loadedColumn.Segment2 != null && !theGC.ZoneHeaters.Contains(loadedColumn.Segment2.HeaterID))
                    loadedColumn.Segment2.HeaterID = ThermalZoneID.MainOven;
            }

            // Finally the loaded values, as adjusted above, overwrite the resolved column; the
            // override values transfer only when both sides have their Specified flags set.
            resolvedColumn.CalculatedDiameter           = loadedColumn.CalculatedDiameter;
            resolvedColumn.CalculatedLength             = loadedColumn.CalculatedLength;
            resolvedColumn.CalibrationDateTime          = loadedColumn.CalibrationDateTime;
            resolvedColumn.CalibrationMode              = loadedColumn.CalibrationMode;
            resolvedColumn.ColumnMaxTemp                = loadedColumn.ColumnMaxTemp;
            resolvedColumn.ColumnMinTemp                = loadedColumn.ColumnMinTemp;
            resolvedColumn.ColumnMinTempSpecified       = loadedColumn.ColumnMinTempSpecified;
            resolvedColumn.DatabaseAddDateTime          = loadedColumn.DatabaseAddDateTime;
            resolvedColumn.DatabaseAddDateTimeSpecified = loadedColumn.DatabaseAddDateTimeSpecified;
            resolvedColumn.EMFs                         = loadedColumn.EMFs;
            if (resolvedColumn.EnableOverrideMaxTempSpecified && loadedColumn.EnableOverrideMaxTempSpecified)
                resolvedColumn.EnableOverrideMaxTemp = loadedColumn.EnableOverrideMaxTemp;
            resolvedColumn.FilmThickness                = loadedColumn.FilmThickness;
            resolvedColumn.HeaterID                     = loadedColumn.HeaterID;
            resolvedColumn.InletConnection              = loadedColumn.InletConnection;
            resolvedColumn.InSegment                    = loadedColumn.InSegment;
            // The assignment inside the condition copies IqPoutSpecified first, and IqPout follows
            // only when it is true.
            if (resolvedColumn.IqPoutSpecified = loadedColumn.IqPoutSpecified)
                resolvedColumn.IqPout = loadedColumn.IqPout;
            resolvedColumn.Locked                       = loadedColumn.Locked;
            resolvedColumn.LockedSpecified              = loadedColumn.LockedSpecified;
            if (resolvedColumn.MaxTempOverrideSpecified && loadedColumn.MaxTempOverrideSpecified)
                resolvedColumn.MaxTempOverride = loadedColumn.MaxTempOverride;
            resolvedColumn.Name                         = loadedColumn.Name;
            resolvedColumn.NominalDiameter              = loadedColumn.NominalDiameter;
            resolvedColumn.NominalLength                = loadedColumn.NominalLength;
            resolvedColumn.OutletConnection             = loadedColumn.OutletConnection;
            resolvedColumn.OutSegment                   = loadedColumn.OutSegment;
            resolvedColumn.Present                      = loadedColumn.Present;
            resolvedColumn.ProgramMaxTemp               = loadedColumn.ProgramMaxTemp;
            resolvedColumn.ProgramMaxTempSpecified      = loadedColumn.ProgramMaxTempSpecified;
            resolvedColumn.Segment2                     = loadedColumn.Segment2;
            resolvedColumn.SerialNumber                 = loadedColumn.SerialNumber;
            resolvedColumn.Tag                          = loadedColumn.Tag;
            resolvedColumn.Type                         = loadedColumn.Type;
            resolvedColumn.UserDatabaseID               = loadedColumn.UserDatabaseID;
            resolvedColumn.UserDatabaseIDSpecified      = loadedColumn.UserDatabaseIDSpecified;
            // An LTM column ends up with the loaded method's LTM block, replacing the oven-based
            // values set at the start.
            if (IsLTM(resolvedColumn))
                resolvedColumnMethod.LTM = loadedColumnMethod.LTM;
        }

        /// <summary>
        /// Provides flow paths for GC columns as alternating pair of key/value pairs: connection index and column index.
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        public List<List<KeyValuePair<PneumaticConnectionEnum, int>>> GetFlowPaths(GC_ColumnInfo[] configs = null)
        {
            // Defaults to the current configuration; a null or empty one gives null rather than an
            // empty list.
            if (configs == null)
                configs = ColumnConfiguration;
            if (!Utility.IsNullOrEmpty(configs))
            {
                // Reset before search
                Dictionary<PneumaticConnectionEnum, KeyValuePair<List<int>, List<int>>> connections = new Dictionary<PneumaticConnectionEnum, KeyValuePair<List<int>, List<int>>>();
                for (int i = 0; i < configs.Length; i++)
                {
                    GC_ColumnInfo info = configs[i];
                    if (IsColumnDefined(info))
                    {
                        // Get inlet/outlet connections
                        FindActiveConnection(connections, info.InletConnection).Key.Add(i + 1);
                        FindActiveConnection(connections, info.OutletConnection).Value.Add(i + 1);
                    }
                }

                // Obtain connections with input only
                var inputOnlyConnections = connections.Where(c => (c.Value.Key.Count > 0) && (c.Value.Value.Count <= 0));

                // Discover paths
                List<List<KeyValuePair<PneumaticConnectionEnum, int>>> flowPaths = new List<List<KeyValuePair<PneumaticConnectionEnum, int>>>();
                // Paths start at connections that feed columns but are fed by none, such as an
                // inlet; one path is started per column on such a connection.
                foreach (KeyValuePair<PneumaticConnectionEnum, KeyValuePair<List<int>, List<int>>> kvPair in inputOnlyConnections)
                {
                    foreach (int outIndex in kvPair.Value.Key)
                    {
                        // Create path
                        List<KeyValuePair<PneumaticConnectionEnum, int>> path = new List<KeyValuePair<PneumaticConnectionEnum, int>>();
                        path.Add(new KeyValuePair<PneumaticConnectionEnum, int>(kvPair.Key, outIndex));
                        // Add path
                        AddToPath(outIndex, path, connections, flowPaths);
                    }
                }
                return flowPaths;
            }
            else
                return null;
        }

        /// <summary>
        /// Makes a block containing the connections label.
        /// </summary>
        /// <param name="info">The column definition.</param>
        /// <param name="gc">The model of the source and so forth</param>
        /// <returns></returns>
        public static IEnumerable<ParameterType> FormatConnectionsX(GC_ColumnInfo info, GasChromatograph gc)
        {
            List<ParameterType> result = new List<ParameterType>();
            // IN appears only when the inlet has a source. OUT is always present, with the
            // detector type appended when it is known.
            GCGasSource source = gc.Source(info.InletConnection);
            if (null != source)
                result.Add(new ParameterType("IN",
                                             null,
                                             source.Description(source.GetChannel(info.InletConnection))));

            DeviceTypeID type = gc.DetectorTypeId(info.OutletConnection);
            string typeDesc = (type == DeviceTypeID.Unknown) ? string.Empty : GCLists.DeviceTypeIds.Display(type);
            result.Add(new ParameterType("OUT", 
                                         null,
                                         gc.ConnectionName(info.OutletConnection) + " " + typeDesc));
            return result;
        }

        /// <summary>
        /// Accumulates a list of changes between column connections in an instance of this class and another instance.
        /// </summary>
        /// <param name="column">The index of the column to compare.</param>
        /// <param name="a">A description of a column.</param>
        /// <param name="b">A description of another column.</param>
        /// <returns>The list of overlaid differences.</returns>
        private IEnumerable<AuditTrailEntryType> CompareColumnConnections(int column, GC_ColumnInfo a, GC_ColumnInfo b, GasChromatograph otherGC)
        {
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>(); // The audit trail
            string coluName = string.Format("{0} #{1}", u18N.COLUMN, column + 1);
            // Each side's connection names come from its own GC, so differences are shown in each
            // GC's terms.
            string thisInlet = theGC.ConnectionName(a.InletConnection);
            string otherInlet = otherGC.ConnectionName(b.InletConnection);
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(
                                                        coluName + " " + u18N.IN,
                                                        thisInlet, otherInlet,
                                                        StringComparison.CurrentCulture));
            string thisOutlet = theGC.ConnectionName(a.OutletConnection);
            string otherOutlet = otherGC.ConnectionName(b.OutletConnection);
            GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(
                                                        coluName + " " + u18N.OUT,
                                                        thisOutlet, otherOutlet,
                                                        StringComparison.CurrentCulture));
            // MODEL_68xx also compares each column's outlet pressure text, reading the other side
            // through its GC's GCColumns.
            if(theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
            {
                string thisString = Format68xxColumnOutletPressure(a);
                string otherString = otherGC.GCColumns.Format68xxColumnOutletPressure(b);
                GasChromatograph.ListAccumulate(result, AuditTrailEntryType.CompareStringSetpoints(
                                                        coluName + " " + u18N.ColumnOutletPressure,
                                                        thisString, otherString,
                                                        StringComparison.CurrentCulture));
            }
                   
            return result;
        }
        #endregion // Audit Trail

         public override void ApplyConsumables(Liner[] liners, Syringe[] syringes, GC_ColumnInfo[] columns, GuardChipInfo chip)
        {
            // Only columns up to the shorter of the two arrays are looked at.
            if (columns == null)
                return;
            for (int i = 0; i < columns.Length && i < m_config.Length; i++)
            {
                // A locked consumable column replaces this slot with an entry rebuilt through an
                // XML round trip. Unless this is the base GC, the slot's own connections, heater
                // and segments are carried onto the new entry. Unlocked ones only clear the lock
                // on the existing entry.
                if (columns[i].Locked)
                {
                    GC_ColumnInfo col = Utility.GetFromXml<GC_ColumnInfo>(Utility.PutToXml(columns[i]));
                    if (!theGC.IsBaseGC)
                        TransferColumnExternals(m_config[i], col);
                    m_config[i] = col;
                }
                else
                    m_config[i].Locked = false;

            }
        }

        public static void TransferColumnExternals(GC_ColumnInfo source, GC_ColumnInfo target)
        {
            // Moves the plumbing fields: connections, the heater (through SetHeaterID) and the
            // segment objects themselves, which both entries then share.
            target.InletConnection = source.InletConnection;
            target.OutletConnection = source.OutletConnection;
            GCColumn.SetHeaterID(target, source.HeaterID);
            target.InSegment = source.InSegment;
            target.OutSegment = source.OutSegment;
            target.Segment2 = source.Segment2;
        }

        protected override void GetConfigMetadata()
        {
            ColumnMethod min;
            m_mins = min = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.Column[0];
            ColumnMethod max;
            m_maxs = max = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.Column[0];
            FixMetaRamp(min.Setpoints.Flow, 0, false);
            FixMetaRamp(max.Setpoints.Flow, WSMetadata.Supplier.Current.Column.FlowRamps.Maximum, false);
            FixMetaRamp(min.ColumnConnector, 0, false);
            FixMetaRamp(max.ColumnConnector, 500, false);
        }

        protected override void GetDefaultMetadata()
        {
            // Builds limit blocks without a method: flow limits from the current metadata supplier
            // and fixed connector limits.
            m_mins = new ColumnMethod
            {
                Setpoints = new ColumnMethodSetpoints
                {
                    Flow = GasChromatograph.MakeRampLimiter(WSMetadata.Supplier.Current.Column.Flows.Minimum, 0),
                },
                ColumnConnector = GasChromatograph.MakeRampLimiter(0,0)
            };
            m_maxs = new ColumnMethod
            {
                Setpoints = new ColumnMethodSetpoints
                {
                    Flow = GasChromatograph.MakeRampLimiter(WSMetadata.Supplier.Current.Column.Flows.Maximum, WSMetadata.Supplier.Current.Column.FlowRamps.Maximum)
                },
                ColumnConnector = GasChromatograph.MakeRampLimiter(450, 500)
            };
        }

        public ThermalZoneID GetTDHeaterID(GC_ColumnInfo info)
        {
            // Only the front and back inlets have a transfer-line zone. Any other inlet, or any
            // failure, returns the enum's default value.
            ThermalZoneID id = default(ThermalZoneID);
            try
            {
                switch (info.InletConnection)
                {
                    case PneumaticConnectionEnum.FRONT_INLET:
                        id = theGC.InletAt(0).TDXferLineZone;
                        break;
                    case PneumaticConnectionEnum.BACK_INLET:
                        id = theGC.InletAt(1).TDXferLineZone;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception) { }
            return id;
        }

        public ThermalZoneID GetTDHeaterID(int column)
        {

            try
            {
                // An out-of-range column is caught and also gives the default.
                return GetTDHeaterID(ColumnConfiguration[column]);
            }
            catch (Exception) { }
            return default(ThermalZoneID);
        }
        public bool HasTDZoneAvailable(GC_ColumnInfo info)
        {
            try
            {
                // Same front and back mapping as GetTDHeaterID; false for any other inlet or on
                // any exception.
                switch (info.InletConnection)
                {
                    case PneumaticConnectionEnum.FRONT_INLET:
                        return theGC.InletAt(0).HasTDXferLine;
                    case PneumaticConnectionEnum.BACK_INLET:
                        return theGC.InletAt(1).HasTDXferLine;
                    default:
                        break;
                }
            }
            catch (Exception) { }
            return false;
        }

        public bool HasTDZoneAvailable(int column)
        {
            try
            {
                // An out-of-range column is caught and gives false.
                return HasTDZoneAvailable(ColumnConfiguration[column]);
            }
            catch (Exception) { }
            return false;
        }
    }
}
