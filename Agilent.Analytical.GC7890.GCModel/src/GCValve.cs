/*
 * Models one valve slot of the chromatograph, keyed by an index. It holds that slot's fixed and
 * variable configuration entries and its method block, and copies them to and from contract
 * objects at that index. It also builds report sections and audit-trail entries from them. Audits
 * pair two GCValve objects with the same index and emit added, deleted or changed entries
 * depending on whether each side is gsv, mpv or another type. A driver interface reads or writes
 * the setpoint through three-part item ids. Static helpers check a method's valve configuration
 * against the instrument's and merge a loaded method's valve and valve-box settings into a
 * resolved method.
 */
#region
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890.GCModel;
#endregion

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// The id handed to the base constructor is used as m_id, the zero-based slot index into every
    /// configuration and method array below; labels and driver ids show it as m_id + 1.
    /// </summary>
    public class GCValve : GCComponent
    {
        /// <summary>
        /// Upper bound for an mpv position in SetDriverItem: positions 1 through 32 are stored,
        /// while 0 or 33 are refused.
        /// </summary>
        public static readonly int MaxMPVPositions = 32;               // maximum number of selectable MPV positions

        #region Trace Source

        /// <summary>
        /// One source shared by all valves, created with SourceLevels.Off, so the TraceEvent calls
        /// in CheckConsistency produce nothing until the source's switch level is raised.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);
        #endregion
        #region Member Variables

        /// <summary>
        /// Only passed through: written on export, replaced on import, never read for logic in this
        /// class.
        /// </summary>
        protected GC_ConfigurationFixedValve m_fixedConfig;
        /// <summary>
        /// Source of Type, Name, LoopVolume, BCDInverted and StepTime; when it is null, Type
        /// reports notinstalled.
        /// </summary>
        protected VariableConfigurationValve m_variableConfig;
        /// <summary>
        /// Not set by the constructor; it comes from the Method setter or ImportFromContract, and
        /// the audit, report and driver code read its members.
        /// </summary>
        protected ValveMethod m_method;

        #endregion
        #region Ctor

        /// <summary>
        /// Stores both configuration entries as given and leaves m_method null, so driver reads
        /// return int.MinValue until a method block has been supplied.
        /// </summary>
        public GCValve(int id, GC_ConfigurationFixedValve fixedConfig, VariableConfigurationValve variableConfig) : base(id, string.Empty)
        {
            m_fixedConfig = fixedConfig;
            m_variableConfig = variableConfig;

            // a valve type of none means the valve is not installed
            if (variableConfig != null && variableConfig.Type == ValveType.notinstalled)
                variableConfig.Type = ValveType.notinstalled;
        }
        #endregion
        #region Static methods

        /// <summary>
        /// Generate the default method object for a gas-sampling valve
        /// </summary>
        /// <returns></returns>
        static public GasSamplingValveControl MakeGsvMethod()
        {
            // Default gsv block with both load and inject time set to 0.5.
            return new GasSamplingValveControl
            {
                InjectTime = 0.5,
                LoadTime = 0.5
            };
        }
        /// <summary>
        /// Generate the default method object for a multiposition valve
        /// </summary>
        /// <returns></returns>
        static public MultipositionValveControl MakeMpvMethod()
        {
            // Position 1 is the lowest position SetDriverItem accepts, so the default is always a
            // valid setpoint.
            return new MultipositionValveControl
            {
                Position = 1
            };
        }
        #endregion

        #region Public properties
        public virtual ValveType Type
        {
            get
            {
                // Reporting notinstalled for a missing entry lets callers test Type without
                // checking m_variableConfig for null.
                if (m_variableConfig == null)
                    return ValveType.notinstalled;

                return m_variableConfig.Type;
            }
        }
        /// <summary>
        /// Swapping the entry changes Type at once, because Type reads m_variableConfig on every
        /// call; the method block is not adjusted to the new type.
        /// </summary>
        public virtual VariableConfigurationValve Configuration
        {
            get
            {
                return m_variableConfig;
            }
            set
            {
                m_variableConfig = value;
            }
        }
        /// <summary>
        /// The block is stored as is; the gsv and mpv code tests its GasSamplingValve and
        /// MultipositionValve members for null where they are used.
        /// </summary>
        public virtual ValveMethod Method
        {
            get
            {
                return m_method;
            }
            set
            {
                m_method = value;
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Same as calling the constructor; index becomes m_id.
        /// </summary>
        static public GCValve MakeGCValve(int index, GC_ConfigurationFixedValve fixedConfig, VariableConfigurationValve variableConfig)
        {
            return new GCValve(index, fixedConfig, variableConfig);
        }

        #region Export methods
        /// <summary>
        /// Writes both entries at m_id; the contract's Variable.Valve and Fixed.Valve arrays must
        /// already exist and be long enough, since nothing here checks them.
        /// </summary>
        public override void ExportToContract(GC_Configuration config)
        {          
            config.Variable.Valve[m_id] = m_variableConfig;
            config.Fixed.Valve[m_id] = m_fixedConfig;
        }

        /// <summary>
        /// Copies the method block into method.GC.Valve[m_id]. A null method or GC block leaves the
        /// call with no effect. A missing valve array is created with the instrument's MaxValves
        /// length first, and a slot beyond the array is skipped.
        /// </summary>
        public override void ExportToContract(Method method)
        {
            if (method == null ||
                method.GC == null)
            {
                return;
            }
            if (method.GC.Valve == null)
            {
                theGC.ThisGC.IsGCModelNumber(GCType.MODEL_ALL);
                method.GC.Valve = Utility.NewArray<ValveMethod>(theGC.ThisGC.MaxValves);
            }
            // Guards the write below, e.g. m_id 4 with an array of length 4 returns without
            // writing.
            if (m_id >= method.GC.Valve.Length)
            {
                return;
            }
            method.GC.Valve[m_id] = m_method;
        }
        public override void ImportFromContract(GC_Configuration config)
        {
            // The contract's arrays must hold a non-null variable entry at m_id, because its Type
            // is read a few lines below.
            m_fixedConfig = config.Fixed.Valve[m_id];
            m_variableConfig = config.Variable.Valve[m_id];
            
            // an older configuration may not contain the notinstalled valve type
            if (m_variableConfig.Type == ValveType.notinstalled)
                m_variableConfig.Type = ValveType.notinstalled;

            // InstallableLimit, inherited from the base component, is refreshed from the
            // instrument's MaxValves on every configuration import.
            InstallableLimit = theGC.ThisGC.MaxValves;
        }
        public override void ImportFromContract(Method method)
        {
            // Import keeps the current method when the loaded method has no valve array or none
            // at this valve's index.
            if (method != null && 
                method.GC != null &&
                method.GC.Valve != null &&
                m_id < method.GC.Valve.Length)
                m_method = method.GC.Valve[m_id];
        }

        #endregion
        #region Overridden standard methods
        /// <summary>
        /// Appends the valve type's name to the base text, so a gsv slot's text ends in " gsv".
        /// </summary>
        public override string ToString()
        {
            return (base.ToString() + " " + Type.ToString());
        }
        #endregion

        /// <summary>
        /// True only for types other than notinstalled, gsv and mpv; those types carry an on/off
        /// InitialState, which reports and audits use in place of gsv times or an mpv position.
        /// </summary>
        private bool HasInitialState()
        {
            return (Type != ValveType.notinstalled &&
                    Type != ValveType.gsv &&
                    Type != ValveType.notinstalled &&
                    Type != ValveType.mpv);
        }

        /// <summary>
        /// Compares this valve as the earlier state with other as the later one: a gsv or mpv block
        /// present only here is reported deleted, and one present only in other is reported added
        /// with other's values. Name and type are always compared. Method setpoints are compared
        /// only when softConfigOnly is false, and the method blocks of both valves are read
        /// directly, so both need one.
        /// </summary>
        public override IEnumerable<AuditTrail.AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            if (!(other is GCValve))
            {
                // A non-valve component is left to the base comparison.
                return base.GetAuditTrail(other, softConfigOnly);
            }
            GCValve thatGCValve = other as GCValve;
            if (m_id != thatGCValve.m_id)
            {
                // Valves in different slots are not paired; the base comparison handles them.
                return base.GetAuditTrail(thatGCValve, softConfigOnly);
            }
            List<AuditTrail.AuditTrailEntryType> list = new List<AuditTrail.AuditTrailEntryType>();

            // One-based label, so m_id 0 gives the VALVE text followed by " 1".
            string valveLabel = u18N.VALVE + " " + Convert.ToString(m_id + 1);
            // Null and empty names both become empty, so they compare as equal and produce no
            // entry.
            string thisValveName = (String.IsNullOrEmpty(m_variableConfig.Name)) ? string.Empty : m_variableConfig.Name;
            string thatValveName = (String.IsNullOrEmpty(thatGCValve.m_variableConfig.Name)) ? string.Empty : thatGCValve.m_variableConfig.Name;
            GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(valveLabel + " " + u18N.NAME, thisValveName, thatValveName, StringComparison.CurrentCulture));

            // Types are compared by their display text rather than by enum value.
            string thisValveType = GCLists.ValveTypeIds.Display(Type);
            string thatValveType = GCLists.ValveTypeIds.Display(thatGCValve.Type);
            GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(valveLabel + " " +u18N.TYPE, thisValveType, thatValveType, StringComparison.CurrentCulture));
            
            if (!softConfigOnly)
            {
                // On/off state is compared only when both sides have an initial-state type; when
                // one side is gsv or mpv, the type entry above is the only record of that change.
                if (HasInitialState() && thatGCValve.HasInitialState())
                {
                    GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(valveLabel, m_method.InitialState, thatGCValve.m_method.InitialState));
                }

                // MPV position is compared only on instruments that drive the MPV and when both
                // methods have an MPV block, matching what the report shows.
                if (Type == ValveType.mpv &&
                    thatGCValve.Type == ValveType.mpv &&
                    m_method.MultipositionValve != null &&
                    thatGCValve.m_method.MultipositionValve != null &&
                    m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7890B | GCType.MODEL_NEXUS))
                {
                    // Positions are cast to int and compared as numbers.
                    GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareIntSetpoints(valveLabel, (int)m_method.MultipositionValve.Position, (int)thatGCValve.m_method.MultipositionValve.Position));
                }
            }

            // This side is gsv and the other is not: loop volume, and with method comparison also
            // load and inject time, are reported deleted without their old values.
            if ((Type == ValveType.gsv) && (thatGCValve.Type != ValveType.gsv))
            {
                list.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, valveLabel + " " + u18N.GSV_LOOP_VOLUME)));
                if (!softConfigOnly)
                {
                    list.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, valveLabel + " " + u18N.LOAD_TIME)));
                    list.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, valveLabel + " " + u18N.INJECT_TIME)));
                }
            }
            // The reverse case reports the other valve's loop volume as added, its value text
            // followed directly by its unit text with no space between.
            if ((Type != ValveType.gsv) && (thatGCValve.Type == ValveType.gsv))
            {
                AuditTrail.AuditTrailEntryType entry_0 = new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added,
                                                                         String.Format(u18N.FMT_AUDIT_TRAIL_ADDED
                                                                         , valveLabel + " " + u18N.GSV_LOOP_VOLUME
                                                                         , new Reporting.ParameterType("GSV_LOOP_VOLUME", u18N.milliLiters, Units.RawToFormat(thatGCValve.m_variableConfig.LoopVolume, UnitsTypes.Volume, false), null).Value +
                                                                         new Reporting.ParameterType("GSV_LOOP_VOLUME", u18N.milliLiters, Units.RawToFormat(thatGCValve.m_variableConfig.LoopVolume, UnitsTypes.Volume, false), null).Unit));
                list.Add(entry_0);

                // Load and inject times are added only when the other valve's method actually has
                // a gsv block.
                if (!softConfigOnly && thatGCValve.m_method.GasSamplingValve != null)
                {
                    Reporting.ParameterType gcLoadTime = new Reporting.ParameterType("LOAD_TIME", UnitsTypes.Time,
                                                                                     thatGCValve.m_method.GasSamplingValve.LoadTime, null);
                    Reporting.ParameterType gcInjectTime = new Reporting.ParameterType("INJECT_TIME", UnitsTypes.Time,
                                                                                       thatGCValve.m_method.GasSamplingValve.InjectTime, null);
                    AuditTrail.AuditTrailEntryType entry_1 = new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added,
                                                                             String.Format(u18N.FMT_AUDIT_TRAIL_ADDED
                                                                             , valveLabel + " " + u18N.LOAD_TIME
                                                                             , gcLoadTime.Value + gcLoadTime.Unit));
                    AuditTrail.AuditTrailEntryType entry_2 = new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added,
                                                                             String.Format(u18N.FMT_AUDIT_TRAIL_ADDED
                                                                             , valveLabel + " " + u18N.INJECT_TIME
                                                                             , gcInjectTime.Value + gcLoadTime.Unit));
                    list.Add(entry_1);
                    list.Add(entry_2);
                }
            }
            // Both gsv: loop volume is compared as a double in milliliters, and times only when
            // both methods have a gsv block.
            if ((Type == ValveType.gsv) && (thatGCValve.Type == ValveType.gsv))
            {
                GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareDoubleSetpoints(valveLabel + " " + u18N.GSV_LOOP_VOLUME,
                                                                                               m_variableConfig.LoopVolume,
                                                                                               thatGCValve.m_variableConfig.LoopVolume, u18N.milliLiters));
                if (!softConfigOnly && (m_method.GasSamplingValve != null) && (thatGCValve.m_method.GasSamplingValve != null))
                {
                    GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareDoubleSetpoints(valveLabel + " " + u18N.LOAD_TIME,
                                                                                                      m_method.GasSamplingValve.LoadTime,
                                                                                                      thatGCValve.m_method.GasSamplingValve.LoadTime, UnitsTypes.Time));
                    GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareDoubleSetpoints(valveLabel + " " + u18N.INJECT_TIME,
                                                                                                      m_method.GasSamplingValve.InjectTime,
                                                                                                      thatGCValve.m_method.GasSamplingValve.InjectTime, UnitsTypes.Time));
                }
            }
            // Leaving mpv: BCD input and step time are reported deleted.
            if ((Type == ValveType.mpv) && (thatGCValve.Type != ValveType.mpv))
            {
                //ADDITIONAL FOR MULTI_VALVE //
                list.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, valveLabel + " " + u18N.VALVE_BCD_INPUT)));
                list.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Deleted, String.Format(u18N.FMT_AUDIT_TRAIL_DELETED, valveLabel + " " + u18N.VALVE_STEPTIME)));
            }
            // Entering mpv: the BCD text is chosen from BCDInverted, and step time is built from
            // StepTime.ToString() with the second unit.
            if ((Type != ValveType.mpv) && (thatGCValve.Type == ValveType.mpv))
            {
                //ADDITIONAL FOR MULTI_VALVE //
                Reporting.ParameterType gcBcdInput = new Reporting.ParameterType("VALVE_BCD_INPUT", null, (thatGCValve.m_variableConfig.BCDInverted) ? u18N.INVERTED : u18N.NOT_INVERTED, null);
                Reporting.ParameterType gcStepTime = new Reporting.ParameterType("VALVE_STEPTIME", u18N.second, (thatGCValve.m_variableConfig.StepTime).ToString(), null);
                AuditTrail.AuditTrailEntryType entry_3 = new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added,
                                                                         String.Format(u18N.FMT_AUDIT_TRAIL_ADDED
                                                                         , valveLabel + " " + u18N.VALVE_BCD_INPUT
                                                                         , gcBcdInput.Value + gcBcdInput.Unit));
                AuditTrail.AuditTrailEntryType entry_4 = new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added,
                                                                         String.Format(u18N.FMT_AUDIT_TRAIL_ADDED
                                                                         , valveLabel + " " + u18N.VALVE_STEPTIME
                                                                         , gcStepTime.Value + gcStepTime.Unit));
                list.Add(entry_3);
                list.Add(entry_4);
            }
            // Both mpv: step time is compared as formatted text, so two values with the same
            // ToString output count as equal.
            if ((Type == ValveType.mpv) && (thatGCValve.Type == ValveType.mpv))
            {
                //ADDITIONAL FOR MULTI_VALVE //
                Reporting.ParameterType thisStepTime = new Reporting.ParameterType("VALVE_STEPTIME", u18N.second, (m_variableConfig.StepTime).ToString(), null);
                Reporting.ParameterType gcStepTime = new Reporting.ParameterType("VALVE_STEPTIME", u18N.second, (thatGCValve.m_variableConfig.StepTime).ToString(), null);
                GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(valveLabel + " " + u18N.VALVE_BCD_INPUT,
                                                                                               (m_variableConfig.BCDInverted) ? u18N.INVERTED : u18N.NOT_INVERTED,
                                                                                               (thatGCValve.m_variableConfig.BCDInverted) ? u18N.INVERTED : u18N.NOT_INVERTED,
                                                                                               StringComparison.CurrentCulture));
                GasChromatograph.ListAccumulate(list, AuditTrail.AuditTrailEntryType.CompareStringSetpoints(valveLabel + " " + u18N.VALVE_STEPTIME,
                                                                                               thisStepTime.Value + thisStepTime.Unit,
                                                                                               gcStepTime.Value + gcStepTime.Unit,
                                                                                               StringComparison.CurrentCulture));
            }
            // Holds only this valve's own entries; the base comparison is not added for a matched
            // pair.
            return list;
        }

        /// <summary>
        /// Builds this slot's report section, or returns null when there is no method block or the
        /// valve is not installed. TYPE carries the on/off state for initial-state types and
        /// otherwise only the display type. The mpv and gsv cases then add their own parameters.
        /// </summary>
        public override Reporting.SectionType ReportParametersX()
        {
            // Variable State Section
            Reporting.SectionType valveState = null;
            if (m_method != null &&
                Type != ValveType.notinstalled && Type != ValveType.notinstalled)
            {
                valveState = new Reporting.SectionType();
                List<Reporting.ParameterType> parameters = new List<Reporting.ParameterType>();
                // ID and display name both use m_id + 1, e.g. m_id 2 gives ID "VALVE3".
                valveState.ID = "VALVE" + System.Convert.ToString(m_id + 1);
                valveState.Name = u18N.VALVE + " " + System.Convert.ToString(m_id + 1);
                if (!String.IsNullOrEmpty(m_variableConfig.Name))
                {
                    parameters.Add(new Reporting.ParameterType("NAME", null, m_variableConfig.Name, null));
                }
                if (HasInitialState())
                {
                    // The on/off parameter shows the method's InitialState with the type's display
                    // text as its label.
                    parameters.Add(Reporting.ParameterType.ParameterOnOff("TYPE", m_method.InitialState, -1, UnitsTypes.None, GCLists.ValveTypeIds.Display(Type)));
                }
                else
                {
                    parameters.Add(new Reporting.ParameterType("TYPE", string.Empty, GCLists.ValveTypeIds.Display(Type), null));
                }
                switch (Type)
                {
                    case ValveType.mpv:
                        // MPV position is reported only on instruments that drive the MPV, and only
                        // when the method has an MPV block.
                        if (m_theGC.ThisGC.IsGCModelNumber(GCType.MODEL_7890B | GCType.MODEL_NEXUS) && m_method.MultipositionValve != null)
                            parameters.Add(new Reporting.ParameterType("POSITION", System.Convert.ToString(m_method.MultipositionValve.Position), false, null));

                        // BCD input and step time are reported for every mpv slot, whichever model
                        // the instrument is.
                        parameters.Add(new Reporting.ParameterType("VALVE_BCD_INPUT", null, (m_variableConfig.BCDInverted == true) ? u18N.INVERTED : u18N.NOT_INVERTED, null));
                        parameters.Add(new Reporting.ParameterType("VALVE_STEPTIME", u18N.second, (m_variableConfig.StepTime).ToString(), null));
                        break;

                    case ValveType.gsv:
                        // Loop volume goes through Units.RawToFormat as a volume; load and inject
                        // times appear only when the method has a gsv block.
                        parameters.Add(new Reporting.ParameterType("GSV_LOOP_VOLUME", u18N.milliLiters, Units.RawToFormat(m_variableConfig.LoopVolume, UnitsTypes.Volume, false), null));
                        if (m_method.GasSamplingValve != null)
                        {
                            parameters.Add(new Reporting.ParameterType("LOAD_TIME", UnitsTypes.Time, m_method.GasSamplingValve.LoadTime, null));
                            parameters.Add(new Reporting.ParameterType("INJECT_TIME", UnitsTypes.Time, m_method.GasSamplingValve.InjectTime, null));
                        }
                        break;
                }
                valveState.Parameter = parameters.ToArray();
            }
            return (valveState);
        }
        #region Driver API
        /// <summary>
        /// Accepts only ids with exactly three parts whose middle part, parsed through
        /// Utility.TryParseDefault with default 0, equals this slot's one-based number; e.g. {
        /// "valve", "3", "setpoint" } matches m_id 2. The first part is not checked.
        /// </summary>
        private bool IsItemValid(string[] idItems)
        {
            if (idItems.Length != 3)
                return (false);
            if (m_id != Utility.TryParseDefault(idItems[1], 0) - 1)
                return (false);
            return (true);
        }
        /// <summary>
        /// For a "setpoint" item, returns the mpv position, or 0 when there is no mpv block; other
        /// types give 1 for ON and 0 otherwise. An invalid id, any other item name or a null method
        /// block yields int.MinValue, the last because the NullReferenceException is caught.
        /// </summary>
        public int GetDriverItem(string[] idItems)
        {
            try
            {
                if (!IsItemValid(idItems))
                    return (int.MinValue);

                if (idItems[2] == "setpoint")
                {
                    if (Type == ValveType.mpv)
                    {
                        return ((m_method.MultipositionValve == null) ? 0 : (int)m_method.MultipositionValve.Position);
                    }
                    else
                    {
                        // Any state other than ON, UNKNOWN included, reads as 0.
                        return ((m_method.InitialState == OnOffState.ON) ? 1 : 0);
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            return (int.MinValue);

        }
        public double GetDriverItemDouble(string[] idItems)
        {
            int i = GetDriverItem(idItems);
            // Maps the int.MinValue sentinel to double.MinValue; any other result is the same
            // whole number as a double.
            return ((i == int.MinValue) ? double.MinValue : (double)(int)Math.Ceiling((double)i));
        }
        /// <summary>
        /// Stores a "setpoint" item in the method block. For mpv, only 1 to MaxMPVPositions is
        /// stored, so 0 or 33 returns false. For other types any nonzero value sets ON and 0 sets
        /// OFF. A missing method block or mpv block returns false through the caught
        /// NullReferenceException.
        /// </summary>
        public bool SetDriverItem(string[] idItems, int value)
        {
            try
            {
                if (!IsItemValid(idItems))
                    return (false);

                if (idItems[2] == "setpoint")
                {
                    if (Type == ValveType.mpv)
                    {
                        if ((value > 0) && (value <= MaxMPVPositions))
                        {
                            m_method.MultipositionValve.Position = (uint)value;
                            return (true);
                        }
                    }
                    else
                    {
                        m_method.InitialState = (value != 0) ? OnOffState.ON : OnOffState.OFF;
                        return (true);
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            return (false);
        }

        public bool SetDriverItem(string[] idItems, double value)
        {
            try
            {
                // The cast truncates toward zero, so 2.9 selects mpv position 2 and 0.5 sets a
                // non-mpv valve OFF.
                int i = (int)value;
                return (SetDriverItem(idItems, i));
            }
            catch (InvalidCastException)
            {
            }
            return (false);

        }
        #endregion
        #endregion
        #region State Resolution & Consistency Check
        /// <summary>
        /// Compares the method's variable valve entries with the instrument's slot by slot and
        /// returns the number of mismatches, or 0 when valve differences are flagged as ignored in
        /// GasChromatograph.IgnoreConfigDiffs. Each slot with a mismatch still appends its block to
        /// report, even when the returned count is forced to 0. Both Valve arrays and their entries
        /// must be non-null.
        /// </summary>
        public static int CheckConsistency(Identity identity, GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV, GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, StringBuilder report)
        {
            int returnValue = 0;
            bool ignoreMethod = ((GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Valves) != 0);

            // Only slots present in both arrays are checked, e.g. lengths 4 and 6 check slots 0 to
            // 3.
            int maxValves = Math.Min(methConfigV.Valve.Length, gcConfigV.Valve.Length);
            for (int i = 0; i < maxValves; i++)
            {
                int invokeFail = 0;
                StringBuilder errorsForm = new StringBuilder();

                // treat none as notinstalled
                ValveType methodType = ((methConfigV.Valve[i].Type == ValveType.notinstalled) ? ValveType.notinstalled : methConfigV.Valve[i].Type);
                ValveType gcTpe = ((gcConfigV.Valve[i].Type == ValveType.notinstalled) ? ValveType.notinstalled : gcConfigV.Valve[i].Type);
                
                // A type mismatch skips every other check for that slot, and matching notinstalled
                // slots are not checked further.
                if (methodType != gcTpe)
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckValveConsistency, Valve Type not consistent");
                    errorsForm.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.TYPE, GCLists.ValveTypeIds.Display(methodType), GCLists.ValveTypeIds.Display(gcTpe), null));
                    invokeFail++;
                }
                else if (methodType != ValveType.notinstalled)
                {
                    // A name difference counts toward the result but adds no text of its own; the
                    // != comparison is ordinal and case-sensitive, and null differs from empty.
                    if (methConfigV.Valve[i].Name != gcConfigV.Valve[i].Name)
                        invokeFail++;

                    if (methodType == ValveType.mpv)
                    {
                        if (methConfigV.Valve[i].BCDInverted != gcConfigV.Valve[i].BCDInverted)
                        {
                            tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckValveConsistency, MPV BCD Inverted not consistent");
                            errorsForm.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.MULTI_VALVE + " " + u18N.VALVE_BCD_INPUT,
                                                                Convert.ToBoolean(methConfigV.Valve[i].BCDInverted) ? u18N.INVERTED : u18N.NOT_INVERTED,
                                                                Convert.ToBoolean(gcConfigV.Valve[i].BCDInverted) ? u18N.INVERTED : u18N.NOT_INVERTED,
                                                                null));
                            invokeFail++;
                        }

                        // Step time and loop volume use QPInfo.ApproximatelyEqual instead of exact
                        // equality.
                        if (!QPInfo.ApproximatelyEqual(methConfigV.Valve[i].StepTime, gcConfigV.Valve[i].StepTime))
                        {
                            tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckValveConsistency, MPV Step Time not consistent");
                            errorsForm.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.MULTI_VALVE + " " + u18N.VALVE_STEPTIME,
                                                                methConfigV.Valve[i].StepTime.ToString() + " " + u18N.second,
                                                                gcConfigV.Valve[i].StepTime.ToString() + " " + u18N.second,
                                                                null));
                            invokeFail++;
                        }
                    }

                    if (methodType == ValveType.gsv)
                        if (!QPInfo.ApproximatelyEqual(methConfigV.Valve[i].LoopVolume, gcConfigV.Valve[i].LoopVolume))
                        {
                            tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckValveConsistency, GSV Loop Volume not consistent");
                            errorsForm.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.GSV_LOOP_VOLUME,
                                                                methConfigV.Valve[i].LoopVolume.ToString() + " " + u18N.milliLiters,
                                                                gcConfigV.Valve[i].LoopVolume.ToString() + " " + u18N.milliLiters,
                                                                null));
                            invokeFail++;
                        }
                }
                if (invokeFail > 0)
                {
                    // The one-based valve heading is inserted only once a mismatch is found, so
                    // slots without one add nothing to report.
                    errorsForm.Insert(0, u18N.VALVE + " " + (i + 1).ToString() + Environment.NewLine);
                    report.AppendLine(errorsForm.ToString());
                }
                returnValue += invokeFail;
            }
            // The count is still built in full; ignoring valve differences only changes what is
            // returned.
            return ignoreMethod ? 0 : returnValue;
        }

        /// <summary>
        /// Merges the loaded method's valve setpoints into the resolved method for each slot that
        /// both configuration arrays cover and the instrument allows. Both method arrays need a
        /// non-null entry there, and both configurations must give the same installed type. Other
        /// slots keep their resolved values. resolvedObj.method.GC and loadedObj.method.GC must be
        /// non-null, because only the Valve arrays are accessed with ?. here.
        /// </summary>
        public static void ResolveValve(GCContextualMethod resolvedObj, GCContextualMethod loadedObj, Identity thisGC)
        {
            // The model check returns early and leaves the resolved method as it is.
            if (thisGC.IsGCModelNumber(GCType.MODEL_9000))
                return;

            // the valve configuration arrays may be missing when the method was created with default values
            if ((resolvedObj.configuration.GCConfiguration.Variable.Valve == null) || (loadedObj.configuration.GCConfiguration.Variable.Valve == null))
                return;

            int validValver = resolvedObj.configuration.GCConfiguration.Variable.Valve.Length;
            int validValveProvider = loadedObj.configuration.GCConfiguration.Variable.Valve.Length;

            // The smaller of the two lengths, e.g. 8 and 4 give 4.
            int maxValves = (validValver > validValveProvider) ? validValveProvider : validValver;
            for (int i = 0; i < maxValves; i++)
            {
                if (thisGC.IsValvePositionAllowed(i))
                {
                    // the method valve arrays may be missing when the method was created with default values
                    if (resolvedObj.method.GC.Valve?[i] != null)
                    {
                        if (loadedObj.method.GC.Valve?[i] != null)
                        {
                            if ((resolvedObj.configuration.GCConfiguration.Variable.Valve[i].Type != ValveType.notinstalled)
                            && (loadedObj.configuration.GCConfiguration.Variable.Valve[i].Type != ValveType.notinstalled)
                            && (resolvedObj.configuration.GCConfiguration.Variable.Valve[i].Type == loadedObj.configuration.GCConfiguration.Variable.Valve[i].Type))
                            {
                                // UNKNOWN from the loaded method is stored as OFF, so UNKNOWN is
                                // not carried into the resolved method.
                                resolvedObj.method.GC.Valve[i].InitialState = (loadedObj.method.GC.Valve[i].InitialState == OnOffState.UNKNOWN) ? OnOffState.OFF : loadedObj.method.GC.Valve[i].InitialState;
                                // ?? keeps the resolved block whenever the loaded method has none
                                // of its own.
                                resolvedObj.method.GC.Valve[i].GasSamplingValve = loadedObj.method.GC.Valve[i].GasSamplingValve ?? resolvedObj.method.GC.Valve[i].GasSamplingValve;
                                resolvedObj.method.GC.Valve[i].MultipositionValve = loadedObj.method.GC.Valve[i].MultipositionValve ?? resolvedObj.method.GC.Valve[i].MultipositionValve;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when both fixed configurations have a valve box configured for the GC.
        /// Readiness is copied when the loaded method specifies it and is set to true otherwise,
        /// then marked specified. An UNKNOWN heater state becomes OFF, and temperature is copied
        /// only when both methods mark it specified. A null anywhere stops the merge part way, and
        /// steps already applied stay in place.
        /// </summary>
        public static void ResolveValveBox(GCContextualMethod resolvedObj, GCContextualMethod loadedObj, Identity thisGC)
        {
            try
            {
                if (thisGC.IsGCModelNumber(GCType.MODEL_9000))
                    return;

                if (resolvedObj.configuration.GCConfiguration.Fixed.ValveBox != null && resolvedObj.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC &&
                    loadedObj.configuration.GCConfiguration.Fixed.ValveBox != null && loadedObj.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC)
                {
                    if (loadedObj.method.GC.ValveBox.DeterminesReadinessSpecified)
                        resolvedObj.method.GC.ValveBox.DeterminesReadiness = loadedObj.method.GC.ValveBox.DeterminesReadiness;
                    else
                        resolvedObj.method.GC.ValveBox.DeterminesReadiness = true;

                    // Marking readiness specified after either branch means the resolved method
                    // always carries an explicit readiness value.
                    resolvedObj.method.GC.ValveBox.DeterminesReadinessSpecified = true;

                    resolvedObj.method.GC.ValveBox.HeaterState = (loadedObj.method.GC.ValveBox.HeaterState == OnOffState.UNKNOWN)
                        ? OnOffState.OFF
                        : loadedObj.method.GC.ValveBox.HeaterState;

                    // Temperature is left untouched unless both sides flag it as specified, so an
                    // unspecified temperature in either method is never copied.
                    if (loadedObj.method.GC.ValveBox.TemperatureSpecified &&
                        resolvedObj.method.GC.ValveBox.TemperatureSpecified)
                    {
                        resolvedObj.method.GC.ValveBox.Temperature = loadedObj.method.GC.ValveBox.Temperature;
                    }
                }
            }
            catch (NullReferenceException)
            {
                // fail silently
            }
        }
        #endregion
    }
}
