using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class AuxHeater : GCComponent
    {
        #region Class Stuff

        /// <summary>
        /// TraceSource for tracing
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);
        /// <summary>
        /// Sentinel temperature meaning the zone is turned off; compare with AuxTisOff rather than
        /// ==, since the check is approximate.
        /// </summary>
        public static readonly double AuxTOff = -1000.0;
        /// <summary>
        /// Test if a temperature means AuxThermalT has been turned 'Off'
        /// </summary>
        /// <param name="T"></param>
        /// <returns></returns>
        public static bool AuxTisOff(double T)
        {
            // Approximate comparison so a value that went through a double round trip (for example
            // parsing or a driver set) still counts as off.
            return Utility.ApproximatelyEqual(T, AuxTOff);
        }

        #endregion

        #region Fields
        /// <summary>
        /// Configuration for V methods.
        /// </summary>
        private HeaterVariableInfo m_variableConfig;

        /// <summary>
        /// Configuration for F methods.
        /// </summary>
        private HeaterFixedInfo m_fixedConfig;

        /// <summary>
        /// Data for the Method, AuxH properties.
        /// </summary>
        private AuxThermalZoneMethod m_auxHMethod;

        /// <summary>
        /// Temp storage for driver method commands.
        /// </summary>
        private AuxThermalZoneMethod m_hhMethod = new AuxThermalZoneMethod();
        #endregion
        
        /// <summary>
        /// Constructs the object.
        /// </summary>
        public AuxHeater(int id, HeaterFixedInfo configFixed, HeaterVariableInfo configVariable)
            : base(id, string.Empty)
        {
            Name = GetDefaultThermalAuxName(id);
            m_fixedConfig = configFixed;
            m_variableConfig = configVariable;
        }
        public static string GetDefaultThermalAuxName(int id)
        {
            string name = string.Empty;
            switch (id)
            {
                case 0:
                    name = u18N.THERMAL_AUX_1;
                    break;
                case 1:
                    name = u18N.THERMAL_AUX_2;
                    break;
                case 2:
                    name = u18N.THERMAL_AUX_3;
                    break;
                default:
                    // Ids past 2 get a generic name numbered from 1, for example id 3 gives "<AUX>
                    // 4".
                    name = String.Format("{0} {1}", u18N.AUX, id + 1);
                    break;
            }
            return name;
        }

        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.GCModel.AuxHeaterMethodControl"; }
        }

        /// <summary>
        /// Method data for the Aux Temperatures.
        /// </summary>
        public AuxThermalZoneMethod MethodAuxT
        {
            get { return m_auxHMethod; }
            set { m_auxHMethod = value; }
        }
        
        /// <summary>
        /// Config data for fixed config stuff.
        /// </summary>
        public HeaterFixedInfo FixedAuxT
        {
            get { return m_fixedConfig; }
            set { m_fixedConfig = value; }
        }

        /// <summary>
        /// Config data for variable config stuff.
        /// </summary>
        public HeaterVariableInfo VariableAuxT
        {
            get { return m_variableConfig; }
            set { m_variableConfig = value; }
        }

        /// <summary>
        /// Get the type of heater.
        /// </summary>
        public PositionID HeaterType
        {
            get
            {
                if (m_variableConfig == null)
                {
                    // With no variable configuration the heater reports PositionID.NONE, which is
                    // never hidden unless the setting names None.
                    return PositionID.NONE;
                }

                return m_variableConfig.Type;
            }
        }

        /// <summary>
        /// Get the thermal zone ID for this AuxHeater
        /// </summary>
        public ThermalZoneID Zone
        {
            get
            {
                // Only ids 0..2 map to real zones; any other id yields ThermalZoneID.None.
                switch (this.Id)
                {
                    case 0:
                        return ThermalZoneID.Aux;

                    case 1:
                        return ThermalZoneID.Aux2;

                    case 2:
                        return ThermalZoneID.Aux3;

                    default:
                        return ThermalZoneID.Not_Installed;
                }
            }
        }

        /// <summary>
        /// Get the state of heater visibility.
        /// </summary>
        /// <remarks>
        /// This and HidingHeater refer more to how the GC behaves than to hardware and method
        /// settings. I.e., even if a PM sets the valve box to "No Heater", it will still keep
        /// the states.
        /// </remarks>
        public bool HideHeater
        {
            get
            {
                return HidingHeater(HeaterType);
            }
        }

        /// <summary>
        /// Determine whether this heater type is hidden.
        /// </summary>
        public static bool HidingHeater(PositionID heaterType)
        {
            // The hidden heater type comes from the "HideHeater" config setting and defaults to
            // NoHeater; the match ignores case. A heater whose type name equals that setting is
            // hidden.
            return String.Equals(Utility.GetConfigSetting("HideHeater", PositionID.NONE.ToString()),
                                 heaterType.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Indicates whether the MethodConfigurator should allow events to
        /// be set up to manipulate this auxhz.
        /// </summary>
        public bool AllowRunTimeEvents
        {
            get
            {
                // Run-time events exist only on the G3110B6850 model, and never for hidden heaters
                // or cryo valve box / ValveBox2 zones.
                if (!theGC.ThisGC.IsGCModelNumber(GCType.MODEL_6850) || HideHeater)
                {
                    return false;
                }
                switch (this.HeaterType)
                {
                    case PositionID.CRYO_TRAP:
                    case PositionID.CRYO_FOCUS:
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Indicates initially if this heater has cryo amongst its
        /// capabilities.
        /// </summary>
        public override bool HasCryo
        {
            get
            {
                // Cryo needs a fixed cryo valve, an installed and valid cryo type, and cryo
                // setpoints in the method; any missing piece gives false without throwing.
                return FixedAuxT != null &&
                    VariableAuxT != null &&
                    m_auxHMethod != null &&
                    FixedAuxT.CryoValve > 0 &&
                    VariableAuxT.CryoType != CryoTypeID.NoInstalledCryo &&
                    VariableAuxT.CryoType != CryoTypeID.InvalidCryo &&
                    m_auxHMethod.CryoSetpoints != null;
            }
        }

        public override string NameAndType
        {
            get { return string.Format("{0} ({1})", Name, TypeStr); }
        }

        /// <summary>
        /// Gets the maximum temperature limit for any given
        /// Heater type.  Only to be called on constructed
        /// object.
        /// </summary>
        public double MaximumTemperature
        {
            // Reads the metadata maximum, so it needs GetConfigMetadata or GetDefaultMetadata to
            // have run first.
            get { return MetaMax<AuxThermalZoneMethod>().Temperature.InitialValue; }
        }

        private double DefaultMaximumTemperature
        {
            get
            {
                // A configured maximum wins only from firmware revision 1.9 on; older firmware
                // falls back to per-type metadata. m_variableConfig must not be null here.
                if (theGC.IsFwAtLeastRev(1,9) &&
                    m_variableConfig.MaxTempSpecified)
                {
                    return m_variableConfig.MaxTemp;
                }

                switch (this.HeaterType)
                {
                    case PositionID.AED_TRANSFER_LINE:
                        return WSMetadata.Supplier.Current.ThermalAuxZones.AEDTransferLine.Maximum;
                    case PositionID.MSD_TRANSFER_LINE:
                        return WSMetadata.Supplier.Current.ThermalAuxZones.MSDTransferLine.Maximum;
                    case PositionID.NICKEL_CATALYST:
                        return WSMetadata.Supplier.Current.ThermalAuxZones.NickelCatalystTube.Maximum;
                    case PositionID.USER_CONFIGURABLE:
                        return WSMetadata.Extensions.ThermalAuxZones.UserConfigurableMaxTemp;
                    case PositionID.HEATING_PLATE:
                        return WSMetadata.Supplier.Current.ThermalAuxZones.HeatingPlate.Maximum;
                    case PositionID.ISOTHERMAL_OVEN:
                        return WSMetadata.Extensions.LTM.IsoOven.Maximum;
                    case PositionID.VALVE_BOX:
                        return WSMetadata.Supplier.Current.ThermalAuxZones.ValveBox.Maximum;
                    default:
                        return WSMetadata.Supplier.Current.ThermalAuxZones.Other.Maximum;
                }
            }
        }

        /// <summary>
        /// Gets the minimum temperature limit for any
        /// given Aux heater type.  Only to be called on
        /// constructed object.
        /// </summary>
        public double MinimumTemperature
        {
            get
            {
                return MetaMin<AuxThermalZoneMethod>().Temperature.InitialValue;
            }
        }
        private double DefaultMinimumTemperature
        {
            get
            {
                double minVal = WSMetadata.Supplier.Current.ThermalAuxZones.Other.Minimum;

                // The cryo minimums apply only when HasCryo holds; other cryo types keep the Other
                // minimum.
                if (HasCryo)
                {
                    switch (m_variableConfig.CryoType)
                    {
                        case CryoTypeID.CO2:
                            minVal = WSMetadata.Extensions.ThermalAuxZones.MinimumCO2Cryo;
                            break;

                        case CryoTypeID.LN2:
                            minVal = WSMetadata.Extensions.ThermalAuxZones.MinimumN2Cryo;
                            break;
                    }
                }

                // For the developer to tune the min temp, even outside a re-supply                        
                minVal = Utility.GetConfigSetting<double>("MinAuxTemp", minVal);

                return minVal;
            }
        }

        /// <summary>
        /// Get the maximum ramp rate.  Only to be called on
        /// constructed object.
        /// </summary>
        public double MaximumRampRate
        {
            // The maximum ramp rate is stored as the first ramp's rate in the max limiter.
            get { return MetaMax<AuxThermalZoneMethod>().Temperature.Ramp[0].Rate; }
        }
       
        private double DefaultMaximumRampRate
        {
            get
            {
                // A configured rate wins over type defaults; unlike the maximum temperature, this
                // has no firmware revision gate.
                if (m_variableConfig.MaxRateSpecified)
                {
                    return m_variableConfig.MaxRate;
                }

                if (HeaterType == PositionID.USER_CONFIGURABLE)
                {
                    return WSMetadata.Extensions.ThermalAuxZones.UserConfigurableMaxRate;
                }

                return WSMetadata.Extensions.ThermalAuxZones.DefaultMaxRate;
            }
        }


        /// <summary>
        /// Export this object's data to a GC configuration object.
        /// </summary>
        public override void ExportToContract(GC_Configuration config)
        {
            config.Fixed.AuxHeater[m_id] = m_fixedConfig;
            config.Variable.AuxHeater[m_id] = m_variableConfig;
        }

        /// <summary>
        /// Export this object's data to a GC configuration object.
        /// </summary>
        public override void ExportToContract(Method method)
        {
            if ((method == null) || (method.GC == null))
            {
                return;
            }

            // insure that aux heater array has an elements for this heater
            if (method.GC.AuxThermalZone == null)
            {
                // Creates two empty zones when the method has none; heaters with m_id of 2 or more
                // then hit the length check below and are not exported.
                method.GC.AuxThermalZone = Utility.NewArray<AuxThermalZoneMethod>(2);
            }
            // Never grows the array; a heater past its end is left out of the method.
            if (m_id >= method.GC.AuxThermalZone.Length)
            {
                return;             // can't export beyond method size
            }

            // put the Method data back into the method.
            method.GC.AuxThermalZone[m_id] = m_auxHMethod;
        }

        /// <summary>
        /// Import this object's data from a GC configuration object.
        /// </summary>
        public override void ImportFromContract(GC_Configuration config)
        {
            m_fixedConfig = config.Fixed.AuxHeater[m_id];
            m_variableConfig = config.Variable.AuxHeater[m_id];
        }

        /// <summary>
        /// Import this object's data from a GC configuration object.
        /// </summary>
        public override void ImportFromContract(Method method)
        {
            if ((method != null) &&
                (method.GC != null) &&
                (method.GC.AuxThermalZone != null) &&
                (m_id < method.GC.AuxThermalZone.Length))
            {
                // get the Method data from the method.
                m_auxHMethod = method.GC.AuxThermalZone[m_id];
                // Copy fields into the driver scratch method before the hide step below nulls
                // them, so driver get/set still see the loaded values for a hidden heater.
                m_hhMethod.DeterminesReadiness = m_auxHMethod.DeterminesReadiness;
                m_hhMethod.CryoSetpoints = m_auxHMethod.CryoSetpoints;
                m_hhMethod.Temperature = m_auxHMethod.Temperature;
                // A hidden heater keeps readiness on and drops its cryo and temperature setpoints,
                // so reports and exports carry no settings for it.
                if (HideHeater)
                {
                    m_auxHMethod.DeterminesReadiness = true;
                    m_auxHMethod.CryoSetpoints = null;
                    m_auxHMethod.Temperature = null;
                }
            }
        }

        /// <summary>
        /// Calculates temperature of this auxHZ at a theTime.
        /// </summary>
        public double TempAt(double time)
        {
            try
            {
                // A missing method or temperature block makes this return 0 instead of throwing.
                return theGC.RampValueAt(m_auxHMethod.Temperature, time);
            }
            catch (NullReferenceException)
            {
                return 0;
            }
        }


        /// <summary>
        /// Apply the given CPLabel data.
        /// </summary>
        public override void ApplyLabels(CPLabel cpLabel)
        {
            string sTemp = null;
            switch (Id)
            {
                case 0: sTemp = cpLabel.Get(CPF_LABEL_ID.Title_AuxHeat1); break;
                case 1: sTemp = cpLabel.Get(CPF_LABEL_ID.Title_AuxHeat2); break;
                case 2: sTemp = cpLabel.Get(CPF_LABEL_ID.Title_AuxHeat3); break;
            }
            // Keeps the current name when the label is missing or empty, and for ids past 2.
            if (!String.IsNullOrEmpty(sTemp))
                Name = sTemp;
        }

        public override string ToString()
        {
            // Adds the fixed position only when a fixed configuration exists.
            return base.ToString() + (m_fixedConfig == null ? string.Empty : " Heater# " + m_fixedConfig.Position.ToString());
        }

        
        #region Tree Methods

        /// <summary>
        /// Builds the signal source tree
        /// </summary>
        /// <returns>root tree</returns>
        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            // Defaults to ThermalAux1 for ids past 2, so such heaters share the first module's
            // signal id.
            SignalSourceModuleID moduleId = SignalSourceModuleID.ThermalAux1;

            switch (this.Id)
            {
                case 0: moduleId = SignalSourceModuleID.ThermalAux1; break;
                case 1: moduleId = SignalSourceModuleID.ThermalAux2; break;
                case 2: moduleId = SignalSourceModuleID.ThermalAux3; break;
            }

            // On Riptide models the label is the heater type only, taken from LocationDisplay.
            var text = theGC.ThisGC.IsModelRiptide()
                ? LocationDisplay(Id)
                : GCLists.SignalModuleIds.Display(moduleId);

            // G3072 passes 4096 as the tree width argument; all other models pass 0.
            var wid = theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) ? (uint)4096 : (uint)0;

            GTreeNode<SignalSourceInfo> tree = GasChromatograph.CreateZoneHeaterTree(text
                , moduleId
                , wid);

            return tree;
        }
        #endregion

        #region Driver Methods

        /// <summary>
        /// Validate the external request.
        /// </summary>
        /// <param name="idItems"></param>
        /// <returns></returns>
        private bool IsValidRequest(string[] idItems)
        {
            // note: assumes TypeItemIs has been checked before this call

            if (idItems.Length != 4)
            {
                return false;
            }

            if (idItems[2] != "t")
            {
                return false;
            }

            // A hidden heater answers driver requests only when theGC.IsHWItem is set.
            if (HideHeater && !theGC.IsHWItem)
            {
                return false;
            }

            // Driver indices are 1-based ("1".."3") while m_id is 0-based, so "1" matches only
            // heater 0.
            switch (idItems[1])
            {
                case "1": return m_id == 0;
                case "2": return m_id == 1;
                case "3": return m_id == 2;
            }
            return false;
        }

        /// <summary>
        /// Driver request to get an item.
        /// </summary>
        /// <param name="idItems">Driver Method ID tokens</param>
        /// <returns>Requested value</returns>
        public double GetDriverItem(string[] idItems)
        {
            try
            {
                if (!IsValidRequest(idItems))
                {
                    // Double.MinValue is the "no value" answer for an invalid request, an unknown
                    // item or a missing temperature block.
                    return Double.MinValue;
                }

                switch (idItems[3])
                {
                    case "state":
                        return (m_hhMethod.Temperature.State == OnOffState.ON ? 1 : 0);
                    case "setpoint":
                        return m_hhMethod.Temperature.InitialValue;
                }

            }
            catch (NullReferenceException)
            {
                // do enough to prevent a crash.
            }

            return Double.MinValue;
        }

        /// <summary>
        /// Driver command to get a string value
        /// </summary>
        /// <param name="idItems">parsed ID</param>
        /// <param name="itemValue">The value requested</param>
        /// <returns>The id items as a string</returns>
        public string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = string.Empty;

            try
            {
                // Index 2 is read without a length check; a short token array falls into the
                // IndexOutOfRangeException catch and yields an empty string.
                if (idItems[2] == "type")
                {
                    itemValue = m_variableConfig.Type.ToString();
                }
            }
            catch (IndexOutOfRangeException)
            {
                // report nothing.
            }
            catch (NullReferenceException)
            {
                // report nothing.
            }     
            return itemValue;
        }

        /// <summary>
        /// Driver request to set an item.
        /// </summary>
        /// <returns>True if successful</returns>
        public bool SetDriverItem(string[] idItems, double value)
        {
            try
            {
                if (!IsValidRequest(idItems))
                {
                    return false;
                }

                switch (idItems[3])
                {
                    case "state":
                        // Any nonzero value turns the zone on; only exactly 0 turns it off.
                        m_hhMethod.Temperature.State = (value == 0 ? OnOffState.OFF : OnOffState.ON);
                        break;
                    case "setpoint":
                        m_hhMethod.Temperature.InitialValue = value;
                        break;
                    default:
                        return false;
                }
            }
            catch (NullReferenceException)
            {
                return false;
            }

            // Commit all retained changes to the auxhz methods.'
            m_auxHMethod = m_hhMethod;
            return true;
        }

        #endregion

        /// <summary>
        /// Gets the printable name for this location.
        /// Only valid on properly initialized financial GCs.
        /// </summary>
        /// <returns>Name of location</returns>
        private string LocationDisplayNoType(int theLocation)
        {
            string displayName = string.Empty;
            if (theLocation == 0)
            {
                displayName = u18N.THERMAL_AUX_1;
            }
            else if (theLocation == 1)
            {
                displayName = u18N.THERMAL_AUX_2;
            }
            else if (theLocation == 2)
            {
                displayName = u18N.THERMAL_AUX_3;
            }

            return displayName;
        }

        private string TypeStr
        {
            get { return GCLists.PositionIds.Display(m_variableConfig.Type); }
        }

        /// <summary>
        /// A string containing the type of heater, and a string containing its
        /// location, formatted into a single string for nice display somewhere.
        /// </summary>
        /// <param name="theLocation">0, 1 or 2 for Aux Heater 1, 2 and 3.</param>
        /// <returns>Nice combined display string for types and locations.</returns>
        private string LocationDisplay(int theLocation)
        {
            string typename = TypeStr;
            string locationname = LocationDisplayNoType(theLocation);

            if (theGC.ThisGC.IsModelRiptide())
            {
                return String.Format("{0}", typename);
            }
            return String.Format("{0} ({1})", locationname, typename);
        }

        /// <summary>
        /// for legacy calls to LocationDisplay.
        /// </summary>
        /// <returns></returns>
        private string LocationDisplay()
        {
            return LocationDisplay(m_id);
        }

        #region Auditing
        /// <summary>
        /// Gets auditing information about things this object stores.
        /// </summary>
        /// <param name="other">Object to compare against.</param>
        /// <param name="softConfigOnly">
        /// True if only those items that can be differentiated without hardware
        /// are desired.  Not used here because Aux heater items consist of
        /// revision 1 spec sheet installations, and are always set from
        /// a soft configuration.
        /// </param>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            if (!(other is AuxHeater))
            {
                return base.GetAuditTrail(other, softConfigOnly);
            }

            // The cast cannot fail after the type check above.
            AuxHeater otherAuxHeater = other as AuxHeater;

            // Different heater ids get only the base comparison, because their setpoints are not
            // comparable.
            if (m_id != otherAuxHeater.m_id)     // If not the same individual heater.
            {
                return base.GetAuditTrail(other, softConfigOnly);
            }


            List<AuditTrailEntryType> entries = new List<AuditTrailEntryType>();
            // The type line is always compared, even when nothing else is.
            GasChromatograph.ListAccumulate(entries, AuditTrailEntryType.CompareStringSetpoints(
                  Name + " " + u18N.HeaterType
                , TypeStr
                , otherAuxHeater.TypeStr));

            // Stop after the type line when only soft config is wanted, or when both heaters are
            // hidden and so have no settings.
            if (softConfigOnly || HideHeater && otherAuxHeater.HideHeater)
            {
                return entries;         // If no settings to compare.
            }

            // If exactly one side is hidden, compare location and type instead of the method
            // sections, since the hidden side reports no section.
            if (!HideHeater && !otherAuxHeater.HideHeater)
            {
                // Always true here, because softConfigOnly already returned above.
                if (!softConfigOnly)    // will not happen.
                {
                    // This will compare methods in settings.
                    SectionType section = ReportParametersX();                // this
                    SectionType otherSection = otherAuxHeater.ReportParametersX();   // other
                    entries.AddRange(AuditTrailEntryType.CompareSectionTypes(section, otherSection));
                }
            }
            else
            {
                string myLocation = LocationDisplayNoType(m_id);
                GasChromatograph.ListAccumulate(entries, AuditTrailEntryType.CompareStringSetpoints(myLocation + " "+ u18N.TYPE
                    , TypeStr
                    , otherAuxHeater.TypeStr));
            }

            return entries;
        }
        #endregion

        #region Report Methods
        /// <summary>
        /// Fills in the method section of a GC report
        /// </summary>
        public override SectionType ReportParametersX()
        {
            // Hidden heaters and heaters with no method produce no report section at all.
            if ((m_auxHMethod != null) && !HideHeater)
            {
                SectionType methodSection = new SectionType(); 
                List<ParameterType> myParams = new List<ParameterType>();

                // The report ID is 1-based, for example m_id 0 gives "THERMAL_AUX1"; the
                // configuration section below uses m_id as is.
                methodSection.ID = "THERMAL_AUX" + System.Convert.ToString(m_id+1);
                methodSection.Name = LocationDisplay();

                GasChromatograph.ListAccumulate(myParams
                    , base.ReportDeterminesReadinessX(m_auxHMethod.DeterminesReadiness));

                if (HasCryo)
                {
                    // Reached only when HasCryo holds, which guarantees that CryoSetpoints is not
                    // null.
                    myParams.AddRange(ReportCryoParametersX());
                }

                methodSection.Section = new SectionType[]
                    {
                    SectionType.MakeTemperatureSection(m_auxHMethod.Temperature),
                    };

                methodSection.Parameter = myParams.ToArray();
                return methodSection;
            }
            return null;
        }

        protected IEnumerable<ParameterType> ReportCryoParametersX()
        {
            List<ParameterType> ret = new List<ParameterType>();

            ret.Add(ParameterType.ParameterOnOff("CRYO", m_auxHMethod.CryoSetpoints.UseCryo));
            ret.Add(new ParameterType("CR_CryoType", GCLists.CryoTypeIds.Display(this.VariableAuxT.CryoType)));

            // The detailed cryo lines appear only when cryo is on; otherwise only the on/off state
            // and cryo type are listed.
            if (m_auxHMethod.CryoSetpoints.UseCryo == OnOffState.ON)
            {
                OnOffState onOffState;
                if (m_auxHMethod.CryoSetpoints.CryoSaverSpecified)
                {
                    onOffState = (m_auxHMethod.CryoSetpoints.CryoSaver == OnOffState.ON) ? OnOffState.ON : OnOffState.OFF;
                    ret.Add(ParameterType.ParameterOnOff("CRYO_SAVER", onOffState));
                }

                // The hold time line applies only to ValveBox2; its on/off state shows whether a
                // hold time was specified.
                if (m_variableConfig.Type == PositionID.CRYO_FOCUS)
                {
                    onOffState = m_auxHMethod.CryoSetpoints.HoldTimeSpecified ? OnOffState.ON : OnOffState.OFF;
                    ret.Add(ParameterType.ParameterOnOff("HOLD_TIME", onOffState, m_auxHMethod.CryoSetpoints.HoldTime, UnitsTypes.Time));
                }

                onOffState = m_auxHMethod.CryoSetpoints.ColdTrapTempSpecified ? OnOffState.ON : OnOffState.OFF;
                ret.Add(ParameterType.ParameterOnOff("CRYO_COLDTRAPTEMP", onOffState, m_auxHMethod.CryoSetpoints.ColdTrapTemp, UnitsTypes.Temperature));

                ret.Add(ParameterType.ParameterOnOff("CryoFastCooldown", m_auxHMethod.CryoSetpoints.QuickCool));
                ret.Add(new ParameterType("CRYO_USE_TEMP", UnitsTypes.Temperature, m_auxHMethod.CryoSetpoints.UseTemp));
                ret.Add(ParameterType.ParameterOnOff("TIMEOUT_DETECTION", m_auxHMethod.CryoSetpoints.TimeoutDetection, m_auxHMethod.CryoSetpoints.Timeout, UnitsTypes.Time));
                ret.Add(ParameterType.ParameterOnOff("FAULT_DETECTION", m_auxHMethod.CryoSetpoints.FaultDetection));
            }

            return ret;
        }

        /// <summary>
        /// Fills in the configuration page of a GC report
        /// </summary>
        public override SectionType GCConfigurationParametersX()
        {
            if ((m_fixedConfig != null) && m_fixedConfig.ConfiguredForGC)
            {
                SectionType section = new SectionType();

                // Uses the 0-based m_id, so this ID is one lower than the method section ID for
                // the same heater.
                section.ID = "THERMAL_AUX" + m_id.ToString();
                // Only heaters configured for the GC get a configuration section.
                section.Name = Format_One_Param(LocationDisplay(), u18N.CR_Present);

                return section;
            }
            return null;
        }
        #endregion
        #region Instrument Configuration related methods


        /// <summary>
        /// Check if the configuration is consistent with the instrument configuration 
        /// stored in the GC Fixed configuration information
        /// </summary>
        /// The contract method object used
        /// <param name="methConfigF">FixedConfigurationData from the contract method object</param>
        /// The GC F&V Configurations
        /// <param name="gcConfigF">FixedConfigurationData</param>
        /// <param name="gcConfigV">VariableConfigurationData</param>
        /// A string builder to accumulate the report if the configuration is not consistent
        /// <param name="report">The string builder to accumulate the report to</param>
        /// <returns>0 if no inconsistency noted, 
        /// otherwise the error weight of the inconsistencies reported in the report
        /// </returns>
        /// 
        public static int CheckConsistency(
              Identity identity
            , GC_ConfigurationFixed methConfigF
            , VariableConfiguration methConfigV
            , GC_ConfigurationFixed gcConfigF
            , VariableConfiguration gcConfigV
            , StringBuilder report)
        {
            //We have to compare the installed options first
            //so that we can tell if there is a removal
            int Errors = 0;
            // Loops over the GC's heater count; the method arrays are indexed the same way and
            // must be at least as long. The ConfiguredForGC test is done first so a removal or
            // addition is reported as a presence change rather than as a type mismatch.
            for (int i = 0; i < gcConfigF.AuxHeater.Length; i++)
            {
                int oneErrors = 0;
                StringBuilder oldreport = new StringBuilder();

                if (methConfigF.AuxHeater[i].ConfiguredForGC != gcConfigF.AuxHeater[i].ConfiguredForGC)
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckThermalAuxConsistency, Thermal Aux ConfiguredForGC not consistent");
                    oldreport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS
                                        , u18N.PRESENT
                                        , methConfigF.AuxHeater[i].ConfiguredForGC ? u18N.YES : u18N.NO
                                        , gcConfigF.AuxHeater[i].ConfiguredForGC ? u18N.YES : u18N.NO));
                    // A presence change adds GasChromatograph.CantChange, so it can never count as
                    // a minor difference.
                    oneErrors += GasChromatograph.CantChange;
                }
                else if (methConfigF.AuxHeater[i].ConfiguredForGC)
                {
                    HeaterVariableInfo methOneV = methConfigV.AuxHeater[i];
                    HeaterVariableInfo gcOneV = gcConfigV.AuxHeater[i];

                    if (methOneV.Type != gcOneV.Type)
                    {
                        oldreport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS
                            , u18N.CHANGED
                            , GCLists.PositionIds.Display(methOneV.Type)
                            , GCLists.PositionIds.Display(gcOneV.Type)));
                        // A type change on G3072 adds only 1, while other models treat it as a
                        // change that cannot be made.
                        if (identity.IsGCModelNumber(GCType.MODEL_68xx))
                        {
                            oneErrors += 1;
                        }
                        else
                        {
                            oneErrors += GasChromatograph.CantChange;
                        }
                    }

                    // An unspecified cryo type counts as NoInstalledCryo, so "unspecified" and
                    // "none" compare as equal.
                    CryoTypeID methCryoType = (methOneV.CryoTypeSpecified) ? methOneV.CryoType : CryoTypeID.NoInstalledCryo;
                    CryoTypeID gcCryoType = (gcOneV.CryoTypeSpecified) ? gcOneV.CryoType : CryoTypeID.NoInstalledCryo;
                    // Cryo type is compared only when either side's zone type can carry cryo.
                    if (CanSupportCryo(methOneV.Type) || CanSupportCryo(gcOneV.Type))
                    {
                        if (methCryoType != gcCryoType)
                        {
                            oldreport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS
                                , u18N.CHANGED
                                , GCLists.CryoTypeIds.Display(methCryoType)
                                , GCLists.CryoTypeIds.Display(gcCryoType)));
                            oneErrors += GasChromatograph.CantChange;
                        }
                    }
                }

                // The heater header, numbered from 1, is added only when that heater had errors,
                // so a clean heater adds nothing to the report.
                if (0 < oneErrors)
                {
                    oldreport.Insert(0, u18N.THERMAL + " " + u18N.AUX + " " + (i + 1).ToString() + "\r\n");
                    report.AppendLine(oldreport.ToString());
                }
                Errors += oneErrors;
            }

            // Q02 - swap out TransferLine TempAux for tempallocation
            // when present AND absent in method, but both available in GC
            tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckThermalAuxConsistency, Check if AQM with MSD TransferLine");
            // Only 9000 models where the GC's AQM bus is MSD but the method's is not. The flag
            // below is set when the method already has an MSD transfer line zone.
            if (identity.Is9000() && !Utility.AQMBusTypeIsMSD(methConfigV) && Utility.AQMBusTypeIsMSD(gcConfigV))
            {
                bool MSDTLineMissingFromMethod = false;
                for (int i = 0; i < gcConfigF.AuxHeater.Length; i++)
                {
                    if (!MSDTLineMissingFromMethod)
                    {
                        if (methConfigF.AuxHeater[i].ConfiguredForGC &&
                            methConfigV.AuxHeater[i].Type == PositionID.MSD_TRANSFER_LINE)
                        {
                            MSDTLineMissingFromMethod = true;
                        }
                    }
                }
                // No MSD transfer line zone in the method counts as a change that cannot be made,
                // reported as "present: no / yes".
                if (!MSDTLineMissingFromMethod)
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckThermalAuxConsistency, TransferLine ConfiguredInMethod not consistent");
                    int oneErrors = GasChromatograph.CantChange;
                    StringBuilder oldreport = new StringBuilder();
                    oldreport.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS
                                        , u18N.PRESENT
                                        , u18N.NO
                                        , u18N.YES));
                    oldreport.Insert(0, u18N.MSD_TRANSFER_LINE + "\r\n");
                    report.AppendLine(oldreport.ToString());
                    Errors += oneErrors;
                }
            }
            return Errors;
        }

        /// <summary>
        /// Determine whether a thermal zone is one that can support cryo cooling.
        /// </summary>
        public static bool CanSupportCryo(PositionID type)
        {
            // Only these zone types count as able to carry cryo for the consistency check.
            switch (type)
            {
                case PositionID.CRYO_TRAP:
                case PositionID.CRYO_FOCUS:
                case PositionID.USER_CONFIGURABLE:
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// Given objects loaded from a method file, this method figures out which
        /// peeces are assigned to which thermal aux zones, and copies the setpoints
        /// information appropriately.
        /// </summary>
        public static void Resolve(GCContextualMethod resolvedObj
                                , GCContextualMethod loadedObj
                                , Identity thisGC)
        {
            // Sized by the loaded heater count; each loaded zone is copied at most once.
            bool[] loadedAuxZoneUsed = new bool[loadedObj.configuration.GCConfiguration.Variable.AuxHeater.Length];

            // Resolve Aux Method items. 
            for (int i = 0; i < resolvedObj.configuration.GCConfiguration.Fixed.AuxHeater.Length; i++)
            {
                if (resolvedObj.configuration.GCConfiguration.Fixed.AuxHeater[i] != null &&
                        resolvedObj.configuration.GCConfiguration.Fixed.AuxHeater[i].ConfiguredForGC)
                {
                    // On G3456, resolved aux zone 0 takes inlet 0's temperature when the loaded
                    // inlet 0 is configured. The loaded method must have an inlet 0 with
                    // setpoints, as nothing here guards against a null.
                    if (thisGC.IsGCModelNumber(GCType.MODEL_9000) &&
                        i == 0 &&
                        resolvedObj.configuration.GCConfiguration.Fixed.AuxHeater[0].ConfiguredForGC &&
                        loadedObj.configuration.GCConfiguration.Fixed.Inlet[0] != null &&
                        loadedObj.configuration.GCConfiguration.Fixed.Inlet[0].ConfiguredForGC)
                    // Assign inlet temperature to aux thermal zone 1 in 7890B 8Twin.
                    {
                        resolvedObj.method.GC.AuxThermalZone[0].Temperature =
                        loadedObj.method.GC.Inlet[0].Setpoints.Temperature;

                        // Setpoints of 300 or more are lowered to 280, for example 320 becomes
                        // 280; values below 300 pass through unchanged.
                        if (resolvedObj.method.GC.AuxThermalZone[0].Temperature.InitialValue >= 300.0)
                        {
                            // This writes into the inlet's temperature object, which is now shared
                            // with the aux zone.
                            resolvedObj.method.GC.AuxThermalZone[0].Temperature.InitialValue = 280.0;
                        }
                    }
                    else if (resolvedObj.configuration.GCConfiguration.Variable.AuxHeater[i].Type == PositionID.MSD_TRANSFER_LINE &&
                        loadedObj.method.GC.MSD != null)
                    {
                        // An MSD transfer line zone takes the loaded MSD transfer line setpoint;
                        // readiness defaults to true when the loaded method does not specify it.
                        resolvedObj.method.GC.AuxThermalZone[i].Temperature = loadedObj.method.GC.MSD.TransferLine;

                        if (loadedObj.method.GC.MSD.DeterminesReadinessSpecified)
                        {
                            resolvedObj.method.GC.AuxThermalZone[i].DeterminesReadiness =
                                loadedObj.method.GC.MSD.DeterminesReadiness;
                        }
                        else
                        {
                            resolvedObj.method.GC.AuxThermalZone[i].DeterminesReadiness = true;
                        }
                    }
                    else
                    {
                        // Match types.
                        try
                        {
                            // Prefer the same index with the same type. A null or short loaded
                            // array falls through to the search below.
                            if (resolvedObj.configuration.GCConfiguration.Variable.AuxHeater[i].Type ==
                                loadedObj.configuration.GCConfiguration.Variable.AuxHeater[i].Type &&
                                !loadedAuxZoneUsed[i])
                            {
                                resolvedObj.method.GC.AuxThermalZone[i] = loadedObj.method.GC.AuxThermalZone[i];
                                loadedAuxZoneUsed[i] = true; continue; // Next AuxZone.
                            }
                        }
                        catch (NullReferenceException)
                        { }
                        catch (IndexOutOfRangeException)
                        { }

                        // Match any type.
                        for (int j = 0; j < loadedObj.configuration.GCConfiguration.Fixed.AuxHeater.Length; j++)
                        {
                            try
                            {
                                if (resolvedObj.configuration.GCConfiguration.Variable.AuxHeater[i].Type ==
                                    loadedObj.configuration.GCConfiguration.Variable.AuxHeater[j].Type &&
                                    !loadedAuxZoneUsed[j])
                                {
                                    resolvedObj.method.GC.AuxThermalZone[i] = loadedObj.method.GC.AuxThermalZone[j];
                                    loadedAuxZoneUsed[j] = true; break;
                                }
                            }
                            catch (NullReferenceException)
                            { }
                            catch (IndexOutOfRangeException)
                            { }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Determine whether or not thermal zone usage can be changed by the user.
        /// </summary>
        /// <returns>Returns true if it cannot be changed.</returns>
        public bool IsTypeReadOnly()
        {
            // On 7693 compatible instruments, the valve box
            // and AED usage cannot be changed.  Usage in GCMS
            // is always mandatory.
            if (!theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx))
            {
                return true;
            }

            GCDetector aedDetector = theGC.DetectorAt(Id);
            if (aedDetector != null)
            {
                switch (aedDetector.TypeId)
                {
                    case DeviceTypeID.AED:
                    case DeviceTypeID.StandaloneAED:
                    case DeviceTypeID.Nitrogen:
                        return true;
                }
            }

            return false;
        }
        #endregion

        #region GC Metadata
        protected override void GetConfigMetadata()
        {
            AuxThermalZoneMethod configActualMin;
            m_mins = configActualMin = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.AuxThermalZone[Id];

            AuxThermalZoneMethod configActualMax;
            m_maxs = configActualMax = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.AuxThermalZone[Id];

            // The minimum ramp rate is pinned to 0 and the maximum to DefaultMaximumRampRate,
            // which needs the variable configuration to be set.
            FixMetaRamp(configActualMin.Temperature, 0, false);
            FixMetaRamp(configActualMax.Temperature, DefaultMaximumRampRate, false);
        }

        /// <summary>
        /// This should only be called for weird configuration conditions where
        /// we have upgraded from an old 1.0 damaged configuration file to a
        /// 1.2 -- or later file, and they lost 'minimumRate' as a field.  In
        /// that case, we need the values as a before.
        /// </summary>
        protected override void GetDefaultMetadata()
        {
            double minTemp;
            double maxTemp;
            double maxRate;

            // G3072 uses its own limits: first the IQ custom limits (heater 1 uses Aux2 keys,
            // every other id uses Aux1 keys), then per-model fixed tables.
            if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_68xx) == true)
            {
                var lims = Id == 1
                    ? new {MinT = IQ.Aux2MinT, MaxT = IQ.Aux2MaxT, MaxRate = IQ.Aux2MaxRate}
                    : new {MinT = IQ.Aux1MinT, MaxT = IQ.Aux1MaxT, MaxRate = IQ.Aux1MaxRate};

                var limits = Get68xxCustomConfigLimits(lims.MinT, lims.MaxT);
                if (limits.AreSet)
                {
                    minTemp = limits.Minimum;
                    maxTemp = limits.Maximum;
                    var configuredMaxRateString = theGC?.ContextualMethod?.configuration?.IqConfigSettings?.GetValue(lims.MaxRate);
                    double configuredMaxRate;
                    // A missing, unparsable or zero rate setting falls back to
                    // DefaultMaximumRampRate.
                    maxRate = !string.IsNullOrEmpty(configuredMaxRateString) &&
                              double.TryParse(configuredMaxRateString, NumberStyles.Float, CultureInfo.InvariantCulture, out configuredMaxRate) &&
                              configuredMaxRate != 0
                        ? configuredMaxRate
                        : DefaultMaximumRampRate;
                }
                else if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) == true)
                {
                    switch (VariableAuxT.Type)
                    {
                        // The G6890 table caps the rate at 650 for every type; the fallback table
                        // below gives 75 to valve boxes and transfer lines.
                        case PositionID.CRYO_TRAP: minTemp = -185; maxTemp = 375; break;
                        case PositionID.NICKEL_CATALYST: minTemp = 0; maxTemp = 650; break;
                        case PositionID.VALVE_BOX: minTemp = 0; maxTemp = 350; break;
                        default: minTemp = 0; maxTemp = 375; break;
                    }
                    maxRate = 650;
                }
                else
                {
                    switch (VariableAuxT.Type)
                    {
                        case PositionID.VALVE_BOX: minTemp = 0; maxTemp = 350; maxRate = 75; break;
                        case PositionID.NICKEL_CATALYST: minTemp = 0; maxTemp = 400; maxRate = 650; break;
                        case PositionID.CRYO_TRAP: minTemp = -185; maxTemp = 400; maxRate = 650; break;
                        case PositionID.AED_TRANSFER_LINE:
                        case PositionID.MSD_TRANSFER_LINE:
                        case PositionID.NONE: minTemp = 0; maxTemp = 400; maxRate = 75; break;
                        default: minTemp = 0; maxTemp = 400; maxRate = 650; break;
                    }
                }
            }
            else
            {
                minTemp = DefaultMinimumTemperature;
                maxTemp = DefaultMaximumTemperature;
                maxRate = DefaultMaximumRampRate;
            }
            // The cold-trap minimum follows the zone's minimum temperature, for example -185 for a
            // cryo valve box on G6890.
            m_mins = new AuxThermalZoneMethod()
            {
                CryoSetpoints = new CryoControl
                {
                    Timeout = WSMetadata.Extensions.Oven.Cryo.Timeout.Minimum,
                    UseTemp = 0,
                    ColdTrapTempSpecified = true,
                    ColdTrapTemp = minTemp,
                },
                Temperature = GasChromatograph.MakeRampLimiter(minTemp, 0),
            };
            m_maxs = new AuxThermalZoneMethod()
            {
                CryoSetpoints = new CryoControl
                {
                    Timeout = WSMetadata.Extensions.Oven.Cryo.Timeout.Maximum,
                    UseTemp = 200.0,
                    ColdTrapTempSpecified = true,
                    ColdTrapTemp = 200.0,
                },
                Temperature = GasChromatograph.MakeRampLimiter(maxTemp, maxRate),
            };
        }
        #endregion

    }
}
