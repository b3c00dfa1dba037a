using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
using Aqm = Agilent.Analytical.Aqm;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// The core of the model: constructors, the part fields that Build fills, the model-wide
    /// settings, and the finders the other partial files use.
    /// </summary>
    public partial class GasChromatograph
    {
        #region Statics

        /// <summary>Weight of one inconsistency the method cannot adapt to (the "MR" setting overwrites it).</summary>
        public static int CantChange = 1000000;

        /// <summary>Weight of one inconsistency that the AutomaticResolution command resolves.</summary>
        public static int InvokeAutoResolution = 1000;

        /// <summary>Items whose configuration differences are ignored by the consistency checks.</summary>
        public static EUseMethod IgnoreConfigDiffs = EUseMethod.None;

        /// <summary>Diagnostic signals the data system wants kept; null when it names none.</summary>
        public static SignalSourceInfo[] ChromeleonDiagnosticSignals { get; set; }

        /// <summary>Run time event value that switches a signal zero on.</summary>
        public const int RteSignalZeroOn = 9999;

        /// <summary>Run time event value that switches a signal zero off.</summary>
        public const int RteSignalZeroOff = -9999;

        /// <summary>Scale from a stored run time event value to the displayed one.</summary>
        public const double RteSignalScaling = 1.0;

        /// <summary>Aux pneumatic channels addressed by the position of a pneumatic run time event.</summary>
        public static readonly PneumaticConnectionEnum[] RtePneumPositions =
        {
            PneumaticConnectionEnum.AUX_PRESSURE_1, PneumaticConnectionEnum.AUX_PRESSURE_2, PneumaticConnectionEnum.AUX_PRESSURE_3,
            PneumaticConnectionEnum.AUX_PRESSURE_4, PneumaticConnectionEnum.AUX_PRESSURE_5, PneumaticConnectionEnum.AUX_PRESSURE_6,
            PneumaticConnectionEnum.AUX_PRESSURE_7, PneumaticConnectionEnum.AUX_PRESSURE_8, PneumaticConnectionEnum.AUX_PRESSURE_9,
            PneumaticConnectionEnum.PCM_A_CHANNEL_A, PneumaticConnectionEnum.PCM_A_CHANNEL_B, PneumaticConnectionEnum.PCM_B_CHANNEL_A,
            PneumaticConnectionEnum.PCM_B_CHANNEL_B, PneumaticConnectionEnum.PCM_C_CHANNEL_A, PneumaticConnectionEnum.PCM_C_CHANNEL_B,
            PneumaticConnectionEnum.PCM_D_CHANNEL_A, PneumaticConnectionEnum.PCM_D_CHANNEL_B,
            PneumaticConnectionEnum.PSDEPC1, PneumaticConnectionEnum.PSDEPC2, PneumaticConnectionEnum.PSDEPC3, PneumaticConnectionEnum.PSDEPC4,
        };

        /// <summary>Line that ends a report block.</summary>
        internal static readonly string blankLine = Environment.NewLine + Environment.NewLine;

        private static readonly SignalSourceInfoComparer signalEquality = new SignalSourceInfoComparer();

        /// <summary>Detector positions.</summary>
        public enum Positions
        {
            FrontDetector = 0,
            BackDetector = 1,
            Aux1Detector = 2,
            Aux3Detector = 3
        }

        #endregion

        #region Fields

        private GCContextualMethod m_context;
        private readonly Dictionary<int, GCInlet> m_inlets = new Dictionary<int, GCInlet>();
        private readonly Dictionary<int, GCDetector> m_detectors = new Dictionary<int, GCDetector>();
        private readonly Dictionary<int, AuxHeater> m_auxHs = new Dictionary<int, AuxHeater>();
        private readonly Dictionary<int, GCValve> m_valves = new Dictionary<int, GCValve>();
        private readonly Dictionary<int, GCApcInlet> m_APCs = new Dictionary<int, GCApcInlet>();
        private readonly Dictionary<int, GCPcmInlet> m_PCMs = new Dictionary<int, GCPcmInlet>();
        private readonly Dictionary<int, PSDEpc> m_PSDs = new Dictionary<int, PSDEpc>();
        private readonly Dictionary<int, GCCFTSplitter> m_CFTSplitters = new Dictionary<int, GCCFTSplitter>();
        private readonly Dictionary<int, GCLtm> m_Ltms = new Dictionary<int, GCLtm>();
        private GCOven m_oven;
        private GCColumn m_columns;
        private AlsComponent m_Als;
        private MSS.MINISampleStation m_Mss;
        private MSDComponent m_MSD;
        private AQMComponents m_AQM;
        private QQQEpc m_qqq;
        private PeakEval m_PE;
        private DetectorEval m_DE;
        private HeConsModule m_HeConsMod;
        private Gasifier m_gasifier;
        private Selector m_selector;
        private GCCounter m_counter;
        private F9K m_F9K;
        private GCxGCValveMethod m_GCxGCValve;
        private ValveBoxMethod m_valveBox;
        private CryoFocusMethod m_cryoFocus;
        private IntuvoCooldownSettings m_intuvoCooldown;
        private List<GTreeNode<SignalSourceInfo>> m_signalsTree;
        private RuntimeEvent[] m_runtimeEvents;
        private double m_postRunTime;
        private bool m_autoPrepRun;
        private bool m_keyboardLocked;
        private bool m_NoPrepOnManual;
        private int m_fwMajor;
        private int m_fwMinor;

        #endregion

        #region Constructors

        private GasChromatograph() : base(0, "GC")
        {
            m_theGC = this;
            m_parts = new List<GCComponent>();
        }

        /// <summary>Builds the model of a method together with the configuration it was made for.</summary>
        public GasChromatograph(GCContextualMethod context) : this()
        {
            Build(context);
        }

        /// <summary>Builds the model of an instrument from its connection configuration.</summary>
        public GasChromatograph(GCConnectionConfiguration gcConn) : this()
        {
            IsBaseGC = true;
            Build(gcConn);
            // Build keeps only the GC configuration; the connection settings stay with the model.
            if (gcConn != null && m_context?.configuration?.GCConfiguration == gcConn.GCConfiguration)
                m_context.configuration = gcConn;
        }

        #endregion

        #region Properties

        /// <summary>The identity (model and features) of the GC this model was built for.</summary>
        public Identity ThisGC { get; private set; }

        /// <summary>The method and configuration the model was built from.</summary>
        public GCContextualMethod ContextualMethod => m_context;

        /// <summary>The GC compared against during GetAuditTrail.</summary>
        public GasChromatograph OtherGC { get; set; }

        /// <summary>True for the model of the instrument itself (built from its connection configuration).</summary>
        public bool IsBaseGC { get; private set; }

        public GCOven Oven => m_oven;
        public QQQEpc QQQ => m_qqq;
        public GCInlet[] Inlets => m_inlets.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        public GCDetector[] Detectors => m_detectors.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        public PSDEpc[] Psds => m_PSDs.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        public GCPcmInlet[] Pcms => m_PCMs.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        public GCApcInlet[] Apcs => m_APCs.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        public AuxHeater[] AuxHeaters => m_auxHs.OrderBy(p => p.Key).Select(p => p.Value).ToArray();

        /// <summary>Pressure units of the configuration.</summary>
        public PressureUnitsEnum PressureUnits { get; set; }

        /// <summary>Display text of the pressure units.</summary>
        public string DisplayPressureUnit => GCLists.PressureUnits.Display(PressureUnits);

        /// <summary>Column outlet pressure used where a column vents without a detector (gauge, kPa).</summary>
        public double OutletPressure
        {
            get
            {
                VariableConfiguration v = m_context?.configuration?.GCConfiguration?.Variable;
                return (v != null && v.ColumnOutletPressureSpecified) ? v.ColumnOutletPressure : 0.0;
            }
            set
            {
                VariableConfiguration v = m_context?.configuration?.GCConfiguration?.Variable;
                if (v == null)
                    return;
                v.ColumnOutletPressure = value;
                v.ColumnOutletPressureSpecified = true;
            }
        }

        public bool KeyboardLocked
        {
            get { return m_keyboardLocked; }
            set { m_keyboardLocked = value; }
        }

        public KeyboardLockOptions KeyboardLockSetting { get; set; }

        /// <summary>True when the configuration carries the extended keyboard lock setting.</summary>
        private bool KBLockedExtended => m_context?.configuration?.KeyboardLockedExtendedSpecified == true;

        public bool NoPrepOnManual
        {
            get { return m_NoPrepOnManual; }
            set { m_NoPrepOnManual = value; }
        }

        /// <summary>Whether the method may be changed during a run; kept in the method.</summary>
        public OnOffState AllowRunTimeDownload
        {
            get
            {
                MethodGC gc = m_context?.method?.GC;
                return (gc != null && gc.AllowMethodDownloadDuringRunSpecified) ? gc.AllowMethodDownloadDuringRun : OnOffState.UNKNOWN;
            }
            set
            {
                MethodGC gc = m_context?.method?.GC;
                if (gc == null)
                    return;
                gc.AllowMethodDownloadDuringRun = value;
                gc.AllowMethodDownloadDuringRunSpecified = value != OnOffState.UNKNOWN;
            }
        }

        /// <summary>The serial number of the instrument.</summary>
        public string GCSerialNumber =>
            m_context?.configuration?.ConnectionSettings?.SerialNumber ?? ThisGC?.Configuration?.ConnectionSettings?.SerialNumber;

        /// <summary>Signal events the detectors offer, in display order.</summary>
        public SignalEventItem[] AvailableSignalEvents { get; private set; }

        #endregion

        #region Methods

        public OnOffState GetAllowRunTimeDownload()
        {
            return AllowRunTimeDownload == OnOffState.UNKNOWN ? OnOffState.OFF : AllowRunTimeDownload;
        }

        /// <summary>Display name of a pneumatic connection on this GC.</summary>
        public string ConnectionName(PneumaticConnectionEnum connection)
        {
            return ThisGC != null ? ThisGC.ConnectionName(connection) : GCLists.ConnectionIds.Display(connection);
        }

        public GCComponent FindComponent(Type type)
        {
            return m_parts?.FirstOrDefault(c => c != null && type.IsInstanceOfType(c));
        }

        public List<GCComponent> FindComponentsByType(Type type)
        {
            return m_parts?.Where(c => c != null && type.IsInstanceOfType(c)).ToList() ?? new List<GCComponent>();
        }

        /// <summary>The part behind a pneumatic connection: its gas source, else its detector.</summary>
        public GCComponent Identify(PneumaticConnectionEnum connection)
        {
            return (GCComponent)Source(connection) ?? DetectorAt(connection);
        }

        public string SignalEventDisplay(SignalEvents id)
        {
            SignalEventItem item = AvailableSignalEvents?.FirstOrDefault(e => e.EventId == id);
            return (item ?? new SignalEventItem(id)).ModuleDisplay;
        }

        /// <summary>Reads major and minor numbers of the GC application firmware ("A.01.09" gives 1.9).</summary>
        private void ParseFWRevision()
        {
            m_fwMajor = m_fwMinor = 0;
            string rev = m_context?.configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication;
            if (string.IsNullOrEmpty(rev))
                return;
            List<int> numbers = new List<int>();
            foreach (string token in rev.Trim().Split('.', ' '))
            {
                if (int.TryParse(token, out int n))
                    numbers.Add(n);
                else if (numbers.Count > 0)
                    break;
            }
            if (numbers.Count > 0)
                m_fwMajor = numbers[0];
            if (numbers.Count > 1)
                m_fwMinor = numbers[1];
        }

        public bool IsFwAtLeastRev(int major, int minor)
        {
            return m_fwMajor > major || (m_fwMajor == major && m_fwMinor >= minor);
        }

        /// <summary>The aux pressure channels installed: APC, PCM and PSD channels.</summary>
        public List<PneumaticConnectionEnum> GetAuxPressureConnections()
        {
            List<PneumaticConnectionEnum> list = new List<PneumaticConnectionEnum>();
            IEnumerable<GCGasSource> sources = Apcs.Cast<GCGasSource>().Concat(Pcms).Concat(Psds);
            foreach (GCGasSource src in sources)
            {
                for (int channel = 0; channel < src.NumberOfChannels; channel++)
                    list.Add(src.ConnectionId(channel));
            }
            return list;
        }

        /// <summary>
        /// The gas source that drives an unpurged (CFT) splitter: the aux pressure it is set to,
        /// or the source of the column that feeds it.
        /// </summary>
        public GCGasSource GetUnpurgedSplitterSource(PneumaticConnectionEnum connection, out PneumaticConnectionEnum connForFlowCalc)
        {
            connForFlowCalc = connection;
            for (int depth = 0; depth < m_CFTSplitters.Count + 1; depth++)
            {
                int index = (int)connForFlowCalc - (int)PneumaticConnectionEnum.CFT_1;
                if (!m_CFTSplitters.TryGetValue(index, out GCCFTSplitter splitter))
                    // A CFT device that is not registered has no source (Source would ask again).
                    return index >= 0 && index < 4 ? null : Source(connForFlowCalc);
                CFTDeviceVariableConfig cfg = splitter.VariableConfig;
                if (cfg != null && cfg.ActivePressure != PneumaticConnectionEnum.NONE)
                {
                    connForFlowCalc = cfg.ActivePressure;
                    continue;
                }
                PneumaticConnectionEnum outlet = connForFlowCalc;
                GC_ColumnInfo feeder = m_columns?.ColumnConfiguration?.FirstOrDefault(c => c != null && c.OutletConnection == outlet);
                if (feeder == null)
                    return null;
                connForFlowCalc = feeder.InletConnection;
            }
            return null;
        }

        /// <summary>True when the connection is the active pressure of a CFT device; names the device.</summary>
        public bool ControlsCFTDevice(PneumaticConnectionEnum connection, out string detectorName)
        {
            detectorName = null;
            foreach (GCCFTSplitter splitter in m_CFTSplitters.Values)
            {
                CFTDeviceVariableConfig cfg = splitter.VariableConfig;
                if (cfg != null && cfg.CFTType != CFTTypeEnum.Disabled && cfg.ActivePressure == connection)
                {
                    detectorName = GCLists.CFTTypes.Display(cfg.CFTType);
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region AQM

        /// <summary>Calculation mode from the control modes of the two AQM columns.</summary>
        public Aqm.FlowCalculations.AqmPneumaticCalculationType GetAqmPneuCalcMode()
        {
            Aqm.FlowCalculations.AqmPneumaticCalculationType mode = 0;
            for (int col = 0; col < 2; col++)
            {
                if (m_columns != null && m_columns.IsColumnDefined(col) && m_columns.ColumnMethod[col]?.Setpoints != null)
                    F9K.SetCalcMode(ref mode, col + 1, Utility.IsFlowControl(m_columns.ColumnMethod[col].Setpoints.Mode));
            }
            return mode;
        }

        /// <summary>Carrier gas of the AQM flow calculation: the gas of the front inlet.</summary>
        public Aqm.FlowCalculations.AqmGasType GetAqmGasType()
        {
            GCInlet inlet = InletAt(0);
            GasID gas = inlet != null ? inlet.Gas(0) : GasID.Helium;
            switch (gas)
            {
                case GasID.Helium: return Aqm.FlowCalculations.AqmGasType.He;
                case GasID.Hydrogen: return Aqm.FlowCalculations.AqmGasType.H2;
                case GasID.Nitrogen: return Aqm.FlowCalculations.AqmGasType.N2;
                case GasID.ArCH4: return Aqm.FlowCalculations.AqmGasType.ArMe;
                case GasID.Argon: return Aqm.FlowCalculations.AqmGasType.Argon;
                case GasID.Air: return Aqm.FlowCalculations.AqmGasType.Air;
                case GasID.O2: return Aqm.FlowCalculations.AqmGasType.O2;
                default: return Aqm.FlowCalculations.AqmGasType.UNKNOWN_GAS;
            }
        }

        /// <summary>Trap, column 1 and column 2 dimensions for the AQM flow engine.</summary>
        public Aqm.FlowCalculations.AqmPneumaticDimensions[] GetAQMDimArray()
        {
            AqmPneumaticDims dims = GetAqmPneumaticDims();
            return new[]
            {
                new Aqm.FlowCalculations.AqmPneumaticDimensions { Length_cm = dims.trap_length_cm, Diameter_cm = dims.trap_diameter_cm, FilmThickness_cm = dims.trap_film_cm },
                new Aqm.FlowCalculations.AqmPneumaticDimensions { Length_cm = dims.col1_length_cm, Diameter_cm = dims.col1_diameter_cm, FilmThickness_cm = dims.col1_film_cm },
                new Aqm.FlowCalculations.AqmPneumaticDimensions { Length_cm = dims.col2_length_cm, Diameter_cm = dims.col2_diameter_cm, FilmThickness_cm = dims.col2_film_cm },
            };
        }

        /// <summary>
        /// Runs the AQM flow engine on the method's setpoints and writes the calculated flows and
        /// pressures back, so the model's AQM pneumatics agree with each other.
        /// </summary>
        public void MakeAqmModelConsistent()
        {
            if (ThisGC == null || !ThisGC.Is9000() || m_AQM == null || m_columns == null)
                return;
            try
            {
                AqmPneumaticDims dims = GetAqmPneumaticDims();
                var engine = new Aqm.FlowCalculations.FlowCalculations();
                engine.Init(GetAqmPneuBusType(), GetAqmDetType(1), GetAqmDetType(2),
                    dims.trap_length_cm, dims.trap_diameter_cm, dims.trap_film_cm,
                    dims.col1_length_cm, dims.col1_diameter_cm, dims.col1_film_cm,
                    dims.col2_length_cm, dims.col2_diameter_cm, dims.col2_film_cm);
                ApplyAqmPneumatics(engine.CalculateFlows(BuildAqmPneumatics(0), GetAqmPneuCalcMode(), GetAqmGasType(), Kelvin(BuildAqmTemperatures(0))));
            }
            catch (Exception e)
            {
                tsGC.TraceEvent(TraceEventType.Warning, 1, "MakeAqmModelConsistent: {0}", e.Message);
            }
        }

        #endregion
    }
}
