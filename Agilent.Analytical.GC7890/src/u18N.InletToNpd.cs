namespace Agilent.Analytical.GC7890 {
    public partial class u18N {
        
        public static string INLET_FLOW_TEST_PASSED {
            get {
                return ResourceManager.GetString("INLET_FLOW_TEST_PASSED", resourceCulture);
            }
        }
        
        public static string INLET_FLOW_TEST_START {
            get {
                return ResourceManager.GetString("INLET_FLOW_TEST_START", resourceCulture);
            }
        }
        
        public static string INLET_FLOW_TEST_STOPPED {
            get {
                return ResourceManager.GetString("INLET_FLOW_TEST_STOPPED", resourceCulture);
            }
        }
        
        public static string INLET_LEAK_TEST {
            get {
                return ResourceManager.GetString("INLET_LEAK_TEST", resourceCulture);
            }
        }
        
        public static string INLET_LEAK_TEST_ACTION {
            get {
                return ResourceManager.GetString("INLET_LEAK_TEST_ACTION", resourceCulture);
            }
        }
        
        public static string INLET_SAMPLER {
            get {
                return ResourceManager.GetString("INLET_SAMPLER", resourceCulture);
            }
        }
        
        public static string INLET_SLEEP {
            get {
                return ResourceManager.GetString("INLET_SLEEP", resourceCulture);
            }
        }
        
        public static string INLET_SPLIT {
            get {
                return ResourceManager.GetString("INLET_SPLIT", resourceCulture);
            }
        }
        
        public static string INLET_SPLIT_D1_MS {
            get {
                return ResourceManager.GetString("INLET_SPLIT_D1_MS", resourceCulture);
            }
        }
        
        public static string INLET0_FLOW_TEST_FAILED {
            get {
                return ResourceManager.GetString("INLET0_FLOW_TEST_FAILED", resourceCulture);
            }
        }
        
        public static string INLET0_FLOW_TEST_PASSED {
            get {
                return ResourceManager.GetString("INLET0_FLOW_TEST_PASSED", resourceCulture);
            }
        }
        
        public static string INLET0_FLOW_TEST_START {
            get {
                return ResourceManager.GetString("INLET0_FLOW_TEST_START", resourceCulture);
            }
        }
        
        public static string INLET0_FLOW_TEST_STOPPED {
            get {
                return ResourceManager.GetString("INLET0_FLOW_TEST_STOPPED", resourceCulture);
            }
        }
        
        public static string INLET1_FLOW_TEST_FAILED {
            get {
                return ResourceManager.GetString("INLET1_FLOW_TEST_FAILED", resourceCulture);
            }
        }
        
        public static string INLET1_FLOW_TEST_PASSED {
            get {
                return ResourceManager.GetString("INLET1_FLOW_TEST_PASSED", resourceCulture);
            }
        }
        
        public static string INLET1_FLOW_TEST_START {
            get {
                return ResourceManager.GetString("INLET1_FLOW_TEST_START", resourceCulture);
            }
        }
        
        public static string INLET1_FLOW_TEST_STOPPED {
            get {
                return ResourceManager.GetString("INLET1_FLOW_TEST_STOPPED", resourceCulture);
            }
        }
        
        public static string InletSamplerEnum_NONE {
            get {
                return ResourceManager.GetString("InletSamplerEnum_NONE", resourceCulture);
            }
        }
        
        public static string INSTALLED {
            get {
                return ResourceManager.GetString("INSTALLED", resourceCulture);
            }
        }
        
        public static string InstrumentNeverStandby {
            get {
                return ResourceManager.GetString("InstrumentNeverStandby", resourceCulture);
            }
        }
        
        public static string InstrumentSameSchedule7Days {
            get {
                return ResourceManager.GetString("InstrumentSameSchedule7Days", resourceCulture);
            }
        }
        
        public static string InstrumentSchedule {
            get {
                return ResourceManager.GetString("InstrumentSchedule", resourceCulture);
            }
        }
        
        public static string InstrumentSchedule5DaysOn2DaysOff {
            get {
                return ResourceManager.GetString("InstrumentSchedule5DaysOn2DaysOff", resourceCulture);
            }
        }
        
        public static string InstrumentSchedule5DaysOn2DaysOn {
            get {
                return ResourceManager.GetString("InstrumentSchedule5DaysOn2DaysOn", resourceCulture);
            }
        }
        
        public static string InstrumentScheduleCustom {
            get {
                return ResourceManager.GetString("InstrumentScheduleCustom", resourceCulture);
            }
        }
        
        public static string INTUVO {
            get {
                return ResourceManager.GetString("INTUVO", resourceCulture);
            }
        }
        
        public static string INVERTED {
            get {
                return ResourceManager.GetString("INVERTED", resourceCulture);
            }
        }
        
        public static string IONTRAP_TRANSFER_LINE {
            get {
                return ResourceManager.GetString("IONTRAP_TRANSFER_LINE", resourceCulture);
            }
        }
        
        public static string IQ_Electrometer {
            get {
                return ResourceManager.GetString("IQ_Electrometer", resourceCulture);
            }
        }
        
        public static string IQ_FPD_SLAVED_ZONE {
            get {
                return ResourceManager.GetString("IQ_FPD_SLAVED_ZONE", resourceCulture);
            }
        }
        
        public static string ISOTHERMAL_OVEN {
            get {
                return ResourceManager.GetString("ISOTHERMAL_OVEN", resourceCulture);
            }
        }
        
        public static string ITEM {
            get {
                return ResourceManager.GetString("ITEM", resourceCulture);
            }
        }
        
        public static string Item110V {
            get {
                return ResourceManager.GetString("Item110V", resourceCulture);
            }
        }
        
        public static string Item117V {
            get {
                return ResourceManager.GetString("Item117V", resourceCulture);
            }
        }
        
        public static string Item120V {
            get {
                return ResourceManager.GetString("Item120V", resourceCulture);
            }
        }
        
        public static string Item2_LAYER {
            get {
                return ResourceManager.GetString("Item2_LAYER", resourceCulture);
            }
        }
        
        public static string Item2_LAYER_REVERSE {
            get {
                return ResourceManager.GetString("Item2_LAYER_REVERSE", resourceCulture);
            }
        }
        
        public static string Item240V {
            get {
                return ResourceManager.GetString("Item240V", resourceCulture);
            }
        }
        
        public static string Item3_LAYER {
            get {
                return ResourceManager.GetString("Item3_LAYER", resourceCulture);
            }
        }
        
        public static string Item3_LAYER_REVERSE {
            get {
                return ResourceManager.GetString("Item3_LAYER_REVERSE", resourceCulture);
            }
        }
        
        public static string Item3_LAYER_REVERSE_SWITCH {
            get {
                return ResourceManager.GetString("Item3_LAYER_REVERSE_SWITCH", resourceCulture);
            }
        }
        
        public static string JUMPER {
            get {
                return ResourceManager.GetString("JUMPER", resourceCulture);
            }
        }
        
        public static string KEYPAD_LOCK {
            get {
                return ResourceManager.GetString("KEYPAD_LOCK", resourceCulture);
            }
        }
        
        public static string KPA {
            get {
                return ResourceManager.GetString("KPA", resourceCulture);
            }
        }
        
        public static string L1_AIRGAP {
            get {
                return ResourceManager.GetString("L1_AIRGAP", resourceCulture);
            }
        }
        
        public static string L2_AIRGAP {
            get {
                return ResourceManager.GetString("L2_AIRGAP", resourceCulture);
            }
        }
        
        public static string L2_VOLUME {
            get {
                return ResourceManager.GetString("L2_VOLUME", resourceCulture);
            }
        }
        
        public static string L3_AIRGAP {
            get {
                return ResourceManager.GetString("L3_AIRGAP", resourceCulture);
            }
        }
        
        public static string L3_VOLUME {
            get {
                return ResourceManager.GetString("L3_VOLUME", resourceCulture);
            }
        }
        
        public static string LEAK_TEST_DISALLOWED {
            get {
                return ResourceManager.GetString("LEAK_TEST_DISALLOWED", resourceCulture);
            }
        }
        
        public static string LENGTH {
            get {
                return ResourceManager.GetString("LENGTH", resourceCulture);
            }
        }
        
        public static string LENGTH_AND_DIAMETER {
            get {
                return ResourceManager.GetString("LENGTH_AND_DIAMETER", resourceCulture);
            }
        }
        
        public static string LENGTH_ONLY {
            get {
                return ResourceManager.GetString("LENGTH_ONLY", resourceCulture);
            }
        }
        
        public static string LESSorEQUAL {
            get {
                return ResourceManager.GetString("LESSorEQUAL", resourceCulture);
            }
        }
        
        public static string LINER {
            get {
                return ResourceManager.GetString("LINER", resourceCulture);
            }
        }
        
        public static string LIT_OFFSET {
            get {
                return ResourceManager.GetString("LIT_OFFSET", resourceCulture);
            }
        }
        
        public static string LOAD_TIME {
            get {
                return ResourceManager.GetString("LOAD_TIME", resourceCulture);
            }
        }
        
        public static string LOCKED {
            get {
                return ResourceManager.GetString("LOCKED", resourceCulture);
            }
        }
        
        public static string LOCKED_COLUMN {
            get {
                return ResourceManager.GetString("LOCKED_COLUMN", resourceCulture);
            }
        }
        
        public static string LockedColumnAlert {
            get {
                return ResourceManager.GetString("LockedColumnAlert", resourceCulture);
            }
        }
        
        public static string LockedColumnAlertTitle {
            get {
                return ResourceManager.GetString("LockedColumnAlertTitle", resourceCulture);
            }
        }
        
        public static string LockInRuns {
            get {
                return ResourceManager.GetString("LockInRuns", resourceCulture);
            }
        }
        
        public static string LockKeyboardDuringRun {
            get {
                return ResourceManager.GetString("LockKeyboardDuringRun", resourceCulture);
            }
        }
        
        public static string LOST_CONNECTION_NO_SHUTDOWN {
            get {
                return ResourceManager.GetString("LOST_CONNECTION_NO_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string LOST_CONNECTION_SHUTDOWN {
            get {
                return ResourceManager.GetString("LOST_CONNECTION_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string LTM {
            get {
                return ResourceManager.GetString("LTM", resourceCulture);
            }
        }
        
        public static string LTM_II {
            get {
                return ResourceManager.GetString("LTM_II", resourceCulture);
            }
        }
        
        public static string LVI {
            get {
                return ResourceManager.GetString("LVI", resourceCulture);
            }
        }
        
        public static string MAIN_SEGMENT_HEATED_BY {
            get {
                return ResourceManager.GetString("MAIN_SEGMENT_HEATED_BY", resourceCulture);
            }
        }
        
        public static string MAINTENANCE_MODE {
            get {
                return ResourceManager.GetString("MAINTENANCE_MODE", resourceCulture);
            }
        }
        
        public static string MAKE_SELECTION {
            get {
                return ResourceManager.GetString("MAKE_SELECTION", resourceCulture);
            }
        }
        
        public static string MAKEUP {
            get {
                return ResourceManager.GetString("MAKEUP", resourceCulture);
            }
        }
        
        public static string MAKEUP_FLOW {
            get {
                return ResourceManager.GetString("MAKEUP_FLOW", resourceCulture);
            }
        }
        
        public static string MAKEUP_FLOW_COMBINED {
            get {
                return ResourceManager.GetString("MAKEUP_FLOW_COMBINED", resourceCulture);
            }
        }
        
        public static string MakeupAndFuelConstant {
            get {
                return ResourceManager.GetString("MakeupAndFuelConstant", resourceCulture);
            }
        }
        
        public static string MakeupConstant {
            get {
                return ResourceManager.GetString("MakeupConstant", resourceCulture);
            }
        }
        
        public static string MANUAL {
            get {
                return ResourceManager.GetString("MANUAL", resourceCulture);
            }
        }
        
        public static string MANUFACTURER {
            get {
                return ResourceManager.GetString("MANUFACTURER", resourceCulture);
            }
        }
        
        public static string MAX_TEMPERATURE {
            get {
                return ResourceManager.GetString("MAX_TEMPERATURE", resourceCulture);
            }
        }
        
        public static string MAXIMUM_BEAD_VOLTAGE {
            get {
                return ResourceManager.GetString("MAXIMUM_BEAD_VOLTAGE", resourceCulture);
            }
        }
        
        public static string MaxTempOverride {
            get {
                return ResourceManager.GetString("MaxTempOverride", resourceCulture);
            }
        }
        
        public static string MeasuredFlow {
            get {
                return ResourceManager.GetString("MeasuredFlow", resourceCulture);
            }
        }
        
        public static string meter {
            get {
                return ResourceManager.GetString("meter", resourceCulture);
            }
        }
        
        public static string METHOD {
            get {
                return ResourceManager.GetString("METHOD", resourceCulture);
            }
        }
        
        public static string METHOD_CONSISTENCY_CHECK_DISALLOWED {
            get {
                return ResourceManager.GetString("METHOD_CONSISTENCY_CHECK_DISALLOWED", resourceCulture);
            }
        }
        
        public static string METHOD_CONSISTENCY_CHECK_METHOD_NOT_78XX {
            get {
                return ResourceManager.GetString("METHOD_CONSISTENCY_CHECK_METHOD_NOT_78XX", resourceCulture);
            }
        }
        
        public static string METHOD_RESOLUTION_REPORT {
            get {
                return ResourceManager.GetString("METHOD_RESOLUTION_REPORT", resourceCulture);
            }
        }
        
        public static string MethodChanged {
            get {
                return ResourceManager.GetString("MethodChanged", resourceCulture);
            }
        }
        
        public static string microLiters {
            get {
                return ResourceManager.GetString("microLiters", resourceCulture);
            }
        }
        
        public static string MICROLITERS_PER_MIN {
            get {
                return ResourceManager.GetString("MICROLITERS_PER_MIN", resourceCulture);
            }
        }
        
        public static string microns {
            get {
                return ResourceManager.GetString("microns", resourceCulture);
            }
        }
        
        public static string MICROVOLTS {
            get {
                return ResourceManager.GetString("MICROVOLTS", resourceCulture);
            }
        }
        
        public static string MICROVOLTS_15 {
            get {
                return ResourceManager.GetString("MICROVOLTS_15", resourceCulture);
            }
        }
        
        public static string MICROVOLTS_25 {
            get {
                return ResourceManager.GetString("MICROVOLTS_25", resourceCulture);
            }
        }
        
        public static string milliLiters {
            get {
                return ResourceManager.GetString("milliLiters", resourceCulture);
            }
        }
        
        public static string millimeter {
            get {
                return ResourceManager.GetString("millimeter", resourceCulture);
            }
        }
        
        public static string MIN_PEAK_WIDTH {
            get {
                return ResourceManager.GetString("MIN_PEAK_WIDTH", resourceCulture);
            }
        }
        
        public static string MiniSampleStation {
            get {
                return ResourceManager.GetString("MiniSampleStation", resourceCulture);
            }
        }
        
        public static string minute {
            get {
                return ResourceManager.GetString("minute", resourceCulture);
            }
        }
        
        public static string ML_PER_MIN {
            get {
                return ResourceManager.GetString("ML_PER_MIN", resourceCulture);
            }
        }
        
        public static string mLperminRate {
            get {
                return ResourceManager.GetString("mLperminRate", resourceCulture);
            }
        }
        
        public static string MODE {
            get {
                return ResourceManager.GetString("MODE", resourceCulture);
            }
        }
        
        public static string MODEL_7820A {
            get {
                return ResourceManager.GetString("MODEL_7820A", resourceCulture);
            }
        }
        
        public static string MODEL_7890A {
            get {
                return ResourceManager.GetString("MODEL_7890A", resourceCulture);
            }
        }
        
        public static string MODEL_NUMBER {
            get {
                return ResourceManager.GetString("MODEL_NUMBER", resourceCulture);
            }
        }
        
        public static string MODEL_NUMBER_SUCCINCT_DEFAULT {
            get {
                return ResourceManager.GetString("MODEL_NUMBER_SUCCINCT_DEFAULT", resourceCulture);
            }
        }
        
        public static string MODULATION_ENABLED {
            get {
                return ResourceManager.GetString("MODULATION_ENABLED", resourceCulture);
            }
        }
        
        public static string MODULATION_TIME {
            get {
                return ResourceManager.GetString("MODULATION_TIME", resourceCulture);
            }
        }
        
        public static string MODULE_TEMPERATURE {
            get {
                return ResourceManager.GetString("MODULE_TEMPERATURE", resourceCulture);
            }
        }
        
        public static string ModuleName {
            get {
                return ResourceManager.GetString("ModuleName", resourceCulture);
            }
        }
        
        public static string ModuleType {
            get {
                return ResourceManager.GetString("ModuleType", resourceCulture);
            }
        }
        
        public static string MOISTURE {
            get {
                return ResourceManager.GetString("MOISTURE", resourceCulture);
            }
        }
        
        public static string MONITOR {
            get {
                return ResourceManager.GetString("MONITOR", resourceCulture);
            }
        }
        
        public static string MOVING_VIALS {
            get {
                return ResourceManager.GetString("MOVING_VIALS", resourceCulture);
            }
        }
        
        public static string MPV_NO_BCD {
            get {
                return ResourceManager.GetString("MPV_NO_BCD", resourceCulture);
            }
        }
        
        public static string MR_MethodResolution {
            get {
                return ResourceManager.GetString("MR_MethodResolution", resourceCulture);
            }
        }
        
        public static string MR_SetpointsNotImported {
            get {
                return ResourceManager.GetString("MR_SetpointsNotImported", resourceCulture);
            }
        }
        
        public static string MR_SetpointsNotTransferred {
            get {
                return ResourceManager.GetString("MR_SetpointsNotTransferred", resourceCulture);
            }
        }
        
        public static string MS_MIDCOLUMN_BACKFLUSH {
            get {
                return ResourceManager.GetString("MS_MIDCOLUMN_BACKFLUSH", resourceCulture);
            }
        }
        
        public static string MS_POSTCOLUMN_BACKFLUSH {
            get {
                return ResourceManager.GetString("MS_POSTCOLUMN_BACKFLUSH", resourceCulture);
            }
        }
        
        public static string MS_SHUTDOWN {
            get {
                return ResourceManager.GetString("MS_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string MS_VENTPREPDONE {
            get {
                return ResourceManager.GetString("MS_VENTPREPDONE", resourceCulture);
            }
        }
        
        public static string MSD_BUS {
            get {
                return ResourceManager.GetString("MSD_BUS", resourceCulture);
            }
        }
        
        public static string MSD_COMPONENT {
            get {
                return ResourceManager.GetString("MSD_COMPONENT", resourceCulture);
            }
        }
        
        public static string MSD_QQQ_7000 {
            get {
                return ResourceManager.GetString("MSD_QQQ_7000", resourceCulture);
            }
        }
        
        public static string MSD_QQQ_7000E_HydroInert {
            get {
                return ResourceManager.GetString("MSD_QQQ_7000E_HydroInert", resourceCulture);
            }
        }
        
        public static string MSD_QQQ_7010 {
            get {
                return ResourceManager.GetString("MSD_QQQ_7010", resourceCulture);
            }
        }
        
        public static string MSD_QTOF_7200 {
            get {
                return ResourceManager.GetString("MSD_QTOF_7200", resourceCulture);
            }
        }
        
        public static string MSD_QTOF_7250 {
            get {
                return ResourceManager.GetString("MSD_QTOF_7250", resourceCulture);
            }
        }
        
        public static string MSD_TRANSFER_LINE {
            get {
                return ResourceManager.GetString("MSD_TRANSFER_LINE", resourceCulture);
            }
        }
        
        public static string MSS_CarrierGas {
            get {
                return ResourceManager.GetString("MSS_CarrierGas", resourceCulture);
            }
        }
        
        public static string MSS_CarrierGasFlow {
            get {
                return ResourceManager.GetString("MSS_CarrierGasFlow", resourceCulture);
            }
        }
        
        public static string MSS_Cleaning {
            get {
                return ResourceManager.GetString("MSS_Cleaning", resourceCulture);
            }
        }
        
        public static string MSS_CleaningElapsedTime {
            get {
                return ResourceManager.GetString("MSS_CleaningElapsedTime", resourceCulture);
            }
        }
        
        public static string MSS_CleaningFlow {
            get {
                return ResourceManager.GetString("MSS_CleaningFlow", resourceCulture);
            }
        }
        
        public static string MSS_CleaningTemp {
            get {
                return ResourceManager.GetString("MSS_CleaningTemp", resourceCulture);
            }
        }
        
        public static string MSS_CleaningTime {
            get {
                return ResourceManager.GetString("MSS_CleaningTime", resourceCulture);
            }
        }
        
        public static string MSS_Conditioning {
            get {
                return ResourceManager.GetString("MSS_Conditioning", resourceCulture);
            }
        }
        
        public static string MSS_ConditioningElapsedTime {
            get {
                return ResourceManager.GetString("MSS_ConditioningElapsedTime", resourceCulture);
            }
        }
        
        public static string MSS_ConditioningFlow {
            get {
                return ResourceManager.GetString("MSS_ConditioningFlow", resourceCulture);
            }
        }
        
        public static string MSS_ConditioningTemp {
            get {
                return ResourceManager.GetString("MSS_ConditioningTemp", resourceCulture);
            }
        }
        
        public static string MSS_ConditioningTime {
            get {
                return ResourceManager.GetString("MSS_ConditioningTime", resourceCulture);
            }
        }
        
        public static string MSS_Desorbing {
            get {
                return ResourceManager.GetString("MSS_Desorbing", resourceCulture);
            }
        }
        
        public static string MSS_DesorbingElapsedTime {
            get {
                return ResourceManager.GetString("MSS_DesorbingElapsedTime", resourceCulture);
            }
        }
        
        public static string MSS_LeakDetection {
            get {
                return ResourceManager.GetString("MSS_LeakDetection", resourceCulture);
            }
        }
        
        public static string MSS_ManufacturingID {
            get {
                return ResourceManager.GetString("MSS_ManufacturingID", resourceCulture);
            }
        }
        
        public static string MSS_Pressurizing {
            get {
                return ResourceManager.GetString("MSS_Pressurizing", resourceCulture);
            }
        }
        
        public static string MSS_PressurizingElapsedTime {
            get {
                return ResourceManager.GetString("MSS_PressurizingElapsedTime", resourceCulture);
            }
        }
        
        public static string MSS_PressurizingTime {
            get {
                return ResourceManager.GetString("MSS_PressurizingTime", resourceCulture);
            }
        }
        
        public static string MSS_Purging {
            get {
                return ResourceManager.GetString("MSS_Purging", resourceCulture);
            }
        }
        
        public static string MSS_PurgingElapsedTime {
            get {
                return ResourceManager.GetString("MSS_PurgingElapsedTime", resourceCulture);
            }
        }
        
        public static string MSS_PurgingFlow {
            get {
                return ResourceManager.GetString("MSS_PurgingFlow", resourceCulture);
            }
        }
        
        public static string MSS_PurgingTime {
            get {
                return ResourceManager.GetString("MSS_PurgingTime", resourceCulture);
            }
        }
        
        public static string MSS_Sampling {
            get {
                return ResourceManager.GetString("MSS_Sampling", resourceCulture);
            }
        }
        
        public static string MSS_SamplingElapsedTime {
            get {
                return ResourceManager.GetString("MSS_SamplingElapsedTime", resourceCulture);
            }
        }
        
        public static string MSS_SamplingFlow {
            get {
                return ResourceManager.GetString("MSS_SamplingFlow", resourceCulture);
            }
        }
        
        public static string MSS_SamplingTime {
            get {
                return ResourceManager.GetString("MSS_SamplingTime", resourceCulture);
            }
        }
        
        public static string MSS_Tube {
            get {
                return ResourceManager.GetString("MSS_Tube", resourceCulture);
            }
        }
        
        public static string MSS_TubeTemp {
            get {
                return ResourceManager.GetString("MSS_TubeTemp", resourceCulture);
            }
        }
        
        public static string MSS_ValveBox {
            get {
                return ResourceManager.GetString("MSS_ValveBox", resourceCulture);
            }
        }
        
        public static string MSS_ValveBoxTemp {
            get {
                return ResourceManager.GetString("MSS_ValveBoxTemp", resourceCulture);
            }
        }
        
        public static string MSS_WaitingForDesorb {
            get {
                return ResourceManager.GetString("MSS_WaitingForDesorb", resourceCulture);
            }
        }
        
        public static string MSS_XferLine {
            get {
                return ResourceManager.GetString("MSS_XferLine", resourceCulture);
            }
        }
        
        public static string MSS_XferLineTemp {
            get {
                return ResourceManager.GetString("MSS_XferLineTemp", resourceCulture);
            }
        }
        
        public static string MssError_TE_Carrier_NF {
            get {
                return ResourceManager.GetString("MssError_TE_Carrier_NF", resourceCulture);
            }
        }
        
        public static string MssError_TE_Carrier_SD {
            get {
                return ResourceManager.GetString("MssError_TE_Carrier_SD", resourceCulture);
            }
        }
        
        public static string MssError_TE_Samp_NF {
            get {
                return ResourceManager.GetString("MssError_TE_Samp_NF", resourceCulture);
            }
        }
        
        public static string MssError_TE_Samp_SD {
            get {
                return ResourceManager.GetString("MssError_TE_Samp_SD", resourceCulture);
            }
        }
        
        public static string MssError_TH_Tube_SD {
            get {
                return ResourceManager.GetString("MssError_TH_Tube_SD", resourceCulture);
            }
        }
        
        public static string MssError_TH_Tube_SO {
            get {
                return ResourceManager.GetString("MssError_TH_Tube_SO", resourceCulture);
            }
        }
        
        public static string MssError_TH_VB_SD {
            get {
                return ResourceManager.GetString("MssError_TH_VB_SD", resourceCulture);
            }
        }
        
        public static string MssError_TH_VB_SO {
            get {
                return ResourceManager.GetString("MssError_TH_VB_SO", resourceCulture);
            }
        }
        
        public static string MssError_TH_XL_SD {
            get {
                return ResourceManager.GetString("MssError_TH_XL_SD", resourceCulture);
            }
        }
        
        public static string MssError_TH_XL_SO {
            get {
                return ResourceManager.GetString("MssError_TH_XL_SO", resourceCulture);
            }
        }
        
        public static string MssError_TS_Leak {
            get {
                return ResourceManager.GetString("MssError_TS_Leak", resourceCulture);
            }
        }
        
        public static string MssError_TS_LostComm {
            get {
                return ResourceManager.GetString("MssError_TS_LostComm", resourceCulture);
            }
        }
        
        public static string MssError_TS_NoConnection {
            get {
                return ResourceManager.GetString("MssError_TS_NoConnection", resourceCulture);
            }
        }
        
        public static string MULTI_VALVE {
            get {
                return ResourceManager.GetString("MULTI_VALVE", resourceCulture);
            }
        }
        
        public static string MULTIPOSITION {
            get {
                return ResourceManager.GetString("MULTIPOSITION", resourceCulture);
            }
        }
        
        public static string MUST_OVERRIDE_GET_ACCESSOR {
            get {
                return ResourceManager.GetString("MUST_OVERRIDE_GET_ACCESSOR", resourceCulture);
            }
        }
        
        public static string N2 {
            get {
                return ResourceManager.GetString("N2", resourceCulture);
            }
        }
        
        public static string NAME {
            get {
                return ResourceManager.GetString("NAME", resourceCulture);
            }
        }
        
        public static string NANO_ADAPTER {
            get {
                return ResourceManager.GetString("NANO_ADAPTER", resourceCulture);
            }
        }
        
        public static string NavLink_8850 {
            get {
                return ResourceManager.GetString("NavLink_8850", resourceCulture);
            }
        }
        
        public static string NavLink_8860 {
            get {
                return ResourceManager.GetString("NavLink_8860", resourceCulture);
            }
        }
        
        public static string NavLink_8890 {
            get {
                return ResourceManager.GetString("NavLink_8890", resourceCulture);
            }
        }
        
        public static string NavLink_9K {
            get {
                return ResourceManager.GetString("NavLink_9K", resourceCulture);
            }
        }
        
        public static string NavLink_FMT_NotFound {
            get {
                return ResourceManager.GetString("NavLink_FMT_NotFound", resourceCulture);
            }
        }
        
        public static string NavLink_Help {
            get {
                return ResourceManager.GetString("NavLink_Help", resourceCulture);
            }
        }
        
        public static string NavLink_UI {
            get {
                return ResourceManager.GetString("NavLink_UI", resourceCulture);
            }
        }
        
        public static string NCD {
            get {
                return ResourceManager.GetString("NCD", resourceCulture);
            }
        }
        
        public static string NEG_POLARITY {
            get {
                return ResourceManager.GetString("NEG_POLARITY", resourceCulture);
            }
        }
        
        public static string NeverLock {
            get {
                return ResourceManager.GetString("NeverLock", resourceCulture);
            }
        }
        
        public static string NeverLockKeyboard {
            get {
                return ResourceManager.GetString("NeverLockKeyboard", resourceCulture);
            }
        }
        
        public static string NEXT {
            get {
                return ResourceManager.GetString("NEXT", resourceCulture);
            }
        }
        
        public static string NICKEL_CATALYST {
            get {
                return ResourceManager.GetString("NICKEL_CATALYST", resourceCulture);
            }
        }
        
        public static string NITROGEN_VALVE {
            get {
                return ResourceManager.GetString("NITROGEN_VALVE", resourceCulture);
            }
        }
        
        public static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }
        
        public static string NO_INJECTORS {
            get {
                return ResourceManager.GetString("NO_INJECTORS", resourceCulture);
            }
        }
        
        public static string NO_NANO_WARNING {
            get {
                return ResourceManager.GetString("NO_NANO_WARNING", resourceCulture);
            }
        }
        
        public static string NOMINAL {
            get {
                return ResourceManager.GetString("NOMINAL", resourceCulture);
            }
        }
        
        public static string NominalBurnerPressure {
            get {
                return ResourceManager.GetString("NominalBurnerPressure", resourceCulture);
            }
        }
        
        public static string NONE {
            get {
                return ResourceManager.GetString("NONE", resourceCulture);
            }
        }
        
        public static string NONE_1 {
            get {
                return ResourceManager.GetString("NONE_1", resourceCulture);
            }
        }
        
        public static string NoOutletPath {
            get {
                return ResourceManager.GetString("NoOutletPath", resourceCulture);
            }
        }
        
        public static string NORMAL {
            get {
                return ResourceManager.GetString("NORMAL", resourceCulture);
            }
        }
        
        public static string NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static string NOT_INSTALLED {
            get {
                return ResourceManager.GetString("NOT_INSTALLED", resourceCulture);
            }
        }
        
        public static string NOT_INVERTED {
            get {
                return ResourceManager.GetString("NOT_INVERTED", resourceCulture);
            }
        }
        
        public static string NOT_PRESENT {
            get {
                return ResourceManager.GetString("NOT_PRESENT", resourceCulture);
            }
        }
        
        public static string NOT_READY {
            get {
                return ResourceManager.GetString("NOT_READY", resourceCulture);
            }
        }
        
        public static string NOT_SWITCHED {
            get {
                return ResourceManager.GetString("NOT_SWITCHED", resourceCulture);
            }
        }
        
        public static string NOTCOMPOUND {
            get {
                return ResourceManager.GetString("NOTCOMPOUND", resourceCulture);
            }
        }
        
        public static string NPD {
            get {
                return ResourceManager.GetString("NPD", resourceCulture);
            }
        }
        
        public static string NPD_ADJUST_DONE {
            get {
                return ResourceManager.GetString("NPD_ADJUST_DONE", resourceCulture);
            }
        }
        
        public static string NPD_ADJUST_FAIL {
            get {
                return ResourceManager.GetString("NPD_ADJUST_FAIL", resourceCulture);
            }
        }
        
        public static string NPD_ADJUST_OFF {
            get {
                return ResourceManager.GetString("NPD_ADJUST_OFF", resourceCulture);
            }
        }
        
        public static string NPD_ADJUST_WAITING {
            get {
                return ResourceManager.GetString("NPD_ADJUST_WAITING", resourceCulture);
            }
        }
        
        public static string NPD_ADJUSTING {
            get {
                return ResourceManager.GetString("NPD_ADJUSTING", resourceCulture);
            }
        }
        
        public static string NPD_BEAD_OFF {
            get {
                return ResourceManager.GetString("NPD_BEAD_OFF", resourceCulture);
            }
        }
        
        public static string NPD_BEAD_ON {
            get {
                return ResourceManager.GetString("NPD_BEAD_ON", resourceCulture);
            }
        }
        
        public static string NPD_BEAD_SLEWING {
            get {
                return ResourceManager.GetString("NPD_BEAD_SLEWING", resourceCulture);
            }
        }
    }
}
