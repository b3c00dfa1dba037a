namespace Agilent.Analytical.GC7890 {
    public partial class u18N {
        
        public static string PSDEPC_3 {
            get {
                return ResourceManager.GetString("PSDEPC_3", resourceCulture);
            }
        }

        public static string PSDEPC_4 {
            get {
                return ResourceManager.GetString("PSDEPC_4", resourceCulture);
            }
        }

        public static string PSDEPC1 {
            get {
                return ResourceManager.GetString("PSDEPC1", resourceCulture);
            }
        }

        public static string PSDEPC2 {
            get {
                return ResourceManager.GetString("PSDEPC2", resourceCulture);
            }
        }
 
        public static string PSDEPC3 {
            get {
                return ResourceManager.GetString("PSDEPC3", resourceCulture);
            }
        }

        public static string PSDEPC4 {
            get {
                return ResourceManager.GetString("PSDEPC4", resourceCulture);
            }
        }

        public static string PSDPurge {
            get {
                return ResourceManager.GetString("PSDPurge", resourceCulture);
            }
        }

        public static string PSI {
            get {
                return ResourceManager.GetString("PSI", resourceCulture);
            }
        }

        public static string PTV {
            get {
                return ResourceManager.GetString("PTV", resourceCulture);
            }
        }

        public static string PTV_SOLVENT_VENT {
            get {
                return ResourceManager.GetString("PTV_SOLVENT_VENT", resourceCulture);
            }
        }

        public static string PTV2 {
            get {
                return ResourceManager.GetString("PTV2", resourceCulture);
            }
        }

        public static string PULSED_SPLIT {
            get {
                return ResourceManager.GetString("PULSED_SPLIT", resourceCulture);
            }
        }

        public static string PULSED_SPLITLESS {
            get {
                return ResourceManager.GetString("PULSED_SPLITLESS", resourceCulture);
            }
        }

        public static string PULSEP_AllSources {
            get {
                return ResourceManager.GetString("PULSEP_AllSources", resourceCulture);
            }
        }

        public static string PULSEP_FlowIncrease {
            get {
                return ResourceManager.GetString("PULSEP_FlowIncrease", resourceCulture);
            }
        }

        public static string PURGE_AND_TRAP {
            get {
                return ResourceManager.GetString("PURGE_AND_TRAP", resourceCulture);
            }
        }

        public static string PURGE_FLOW_SPLIT_VENT {
            get {
                return ResourceManager.GetString("PURGE_FLOW_SPLIT_VENT", resourceCulture);
            }
        }

        public static string Purge_Time {
            get {
                return ResourceManager.GetString("Purge_Time", resourceCulture);
            }
        }

        public static string PURGED_SPLITTER {
            get {
                return ResourceManager.GetString("PURGED_SPLITTER", resourceCulture);
            }
        }

        public static string PurgeFlow {
            get {
                return ResourceManager.GetString("PurgeFlow", resourceCulture);
            }
        }

        public static string PurgeTrap {
            get {
                return ResourceManager.GetString("PurgeTrap", resourceCulture);
            }
        }

        public static string PURGING {
            get {
                return ResourceManager.GetString("PURGING", resourceCulture);
            }
        }

        public static string PYROLYZER {
            get {
                return ResourceManager.GetString("PYROLYZER", resourceCulture);
            }
        }

        public static string QQQ {
            get {
                return ResourceManager.GetString("QQQ", resourceCulture);
            }
        }

        public static string QQQ_BackflushGas {
            get {
                return ResourceManager.GetString("QQQ_BackflushGas", resourceCulture);
            }
        }

        public static string QQQ_Description {
            get {
                return ResourceManager.GetString("QQQ_Description", resourceCulture);
            }
        }

        public static string QQQ_HeQuenchGas {
            get {
                return ResourceManager.GetString("QQQ_HeQuenchGas", resourceCulture);
            }
        }

        public static string QQQ_N2ArCollisionGas {
            get {
                return ResourceManager.GetString("QQQ_N2ArCollisionGas", resourceCulture);
            }
        }

        public static string QQQ_Reset {
            get {
                return ResourceManager.GetString("QQQ_Reset", resourceCulture);
            }
        }

        public static string QQQBF {
            get {
                return ResourceManager.GetString("QQQBF", resourceCulture);
            }
        }

        public static string QUAD {
            get {
                return ResourceManager.GetString("QUAD", resourceCulture);
            }
        }

        public static string QUICKCOOL {
            get {
                return ResourceManager.GetString("QUICKCOOL", resourceCulture);
            }
        }
        
        public static string QUIET_MODE {
            get {
                return ResourceManager.GetString("QUIET_MODE", resourceCulture);
            }
        }

        public static string QUIET_MODE_TIP {
            get {
                return ResourceManager.GetString("QUIET_MODE_TIP", resourceCulture);
            }
        }

        public static string RAMPED_FLOW {
            get {
                return ResourceManager.GetString("RAMPED_FLOW", resourceCulture);
            }
        }

        public static string RAMPED_PRESSURE {
            get {
                return ResourceManager.GetString("RAMPED_PRESSURE", resourceCulture);
            }
        }

        public static string RAMPED_TEMP {
            get {
                return ResourceManager.GetString("RAMPED_TEMP", resourceCulture);
            }
        }

        public static string RampMsgExtendedToRunTime {
            get {
                return ResourceManager.GetString("RampMsgExtendedToRunTime", resourceCulture);
            }
        }

        public static string RampMsgLimitedToRunTimeMax {
            get {
                return ResourceManager.GetString("RampMsgLimitedToRunTimeMax", resourceCulture);
            }
        }

        public static string RATE {
            get {
                return ResourceManager.GetString("RATE", resourceCulture);
            }
        }

        public static string ReactionCellPressure {
            get {
                return ResourceManager.GetString("ReactionCellPressure", resourceCulture);
            }
        }

        public static string READY {
            get {
                return ResourceManager.GetString("READY", resourceCulture);
            }
        }

        public static string READY_FOR_PREP {
            get {
                return ResourceManager.GetString("READY_FOR_PREP", resourceCulture);
            }
        }

        public static string RECOMMENDED {
            get {
                return ResourceManager.GetString("RECOMMENDED", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_ALS_ERROR {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_ALS_ERROR", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_BLANKEVAL_TEST {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_BLANKEVAL_TEST", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_DESC_ALS_ERROR {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_DESC_ALS_ERROR", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_DESC_BLANKEVAL_TEST {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_DESC_BLANKEVAL_TEST", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_DESC_GC_STOP {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_DESC_GC_STOP", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_DESC_PARKEDTRAY {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_DESC_PARKEDTRAY", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_DESC_PEAKEVAL_TEST {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_DESC_PEAKEVAL_TEST", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_DESC_PRERUN_FLOWTEST {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_DESC_PRERUN_FLOWTEST", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_GC_STOP {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_GC_STOP", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_PARKEDTRAY {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_PARKEDTRAY", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_PEAKEVAL_TEST {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_PEAKEVAL_TEST", resourceCulture);
            }
        }

        public static string RECOVERABLE_ERROR_PRERUN_FLOWTEST {
            get {
                return ResourceManager.GetString("RECOVERABLE_ERROR_PRERUN_FLOWTEST", resourceCulture);
            }
        }

        public static string REF_FLOW {
            get {
                return ResourceManager.GetString("REF_FLOW", resourceCulture);
            }
        }

        public static string REGULAR {
            get {
                return ResourceManager.GetString("REGULAR", resourceCulture);
            }
        }

        public static string REMOTE_START {
            get {
                return ResourceManager.GetString("REMOTE_START", resourceCulture);
            }
        }

        public static string REMOTE_START1 {
            get {
                return ResourceManager.GetString("REMOTE_START1", resourceCulture);
            }
        }

        public static string RESISTANCE {
            get {
                return ResourceManager.GetString("RESISTANCE", resourceCulture);
            }
        }

        public static string RESOURCE {
            get {
                return ResourceManager.GetString("RESOURCE", resourceCulture);
            }
        }

        public static string ResourceUsage {
            get {
                return ResourceManager.GetString("ResourceUsage", resourceCulture);
            }
        }

        public static string RESUME_SIGNAL_1_VALUE {
            get {
                return ResourceManager.GetString("RESUME_SIGNAL_1_VALUE", resourceCulture);
            }
        }

        public static string RESUME_SIGNAL_2_VALUE {
            get {
                return ResourceManager.GetString("RESUME_SIGNAL_2_VALUE", resourceCulture);
            }
        }

        public static string RETRY {
            get {
                return ResourceManager.GetString("RETRY", resourceCulture);
            }
        }

        public static string RIS_TRANSFER_LINE {
            get {
                return ResourceManager.GetString("RIS_TRANSFER_LINE", resourceCulture);
            }
        }
        
        public static string rpm {
            get {
                return ResourceManager.GetString("rpm", resourceCulture);
            }
        }

        public static string RTE_AO_RANGE {
            get {
                return ResourceManager.GetString("RTE_AO_RANGE", resourceCulture);
            }
        }

        public static string RTE_AO_SOURCE {
            get {
                return ResourceManager.GetString("RTE_AO_SOURCE", resourceCulture);
            }
        }

        public static string RTE_AO_ZERO {
            get {
                return ResourceManager.GetString("RTE_AO_ZERO", resourceCulture);
            }
        }

        public static string RTE_AUXP {
            get {
                return ResourceManager.GetString("RTE_AUXP", resourceCulture);
            }
        }

        public static string RTE_AUXT {
            get {
                return ResourceManager.GetString("RTE_AUXT", resourceCulture);
            }
        }

        public static string RTE_CRYO_TRAP_COOLING {
            get {
                return ResourceManager.GetString("RTE_CRYO_TRAP_COOLING", resourceCulture);
            }
        }

        public static string RTE_DETFUEL {
            get {
                return ResourceManager.GetString("RTE_DETFUEL", resourceCulture);
            }
        }

        public static string RTE_DETFUELONOFF {
            get {
                return ResourceManager.GetString("RTE_DETFUELONOFF", resourceCulture);
            }
        }

        public static string RTE_DETMAKEUP {
            get {
                return ResourceManager.GetString("RTE_DETMAKEUP", resourceCulture);
            }
        }

        public static string RTE_DETPOLARITY {
            get {
                return ResourceManager.GetString("RTE_DETPOLARITY", resourceCulture);
            }
        }

        public static string RTE_DETUTILITY {
            get {
                return ResourceManager.GetString("RTE_DETUTILITY", resourceCulture);
            }
        }

        public static string RTE_INLET_SEPTUM_PURGE {
            get {
                return ResourceManager.GetString("RTE_INLET_SEPTUM_PURGE", resourceCulture);
            }
        }

        public static string RTE_MODULE_CMD {
            get {
                return ResourceManager.GetString("RTE_MODULE_CMD", resourceCulture);
            }
        }

        public static string RTE_MPV {
            get {
                return ResourceManager.GetString("RTE_MPV", resourceCulture);
            }
        }

        public static string RTE_PNEUMATIC_ONOFF {
            get {
                return ResourceManager.GetString("RTE_PNEUMATIC_ONOFF", resourceCulture);
            }
        }

        public static string RTE_TCDBYPASS {
            get {
                return ResourceManager.GetString("RTE_TCDBYPASS", resourceCulture);
            }
        }

        public static string RTE_VALVE {
            get {
                return ResourceManager.GetString("RTE_VALVE", resourceCulture);
            }
        }

        public static string RTL_CALIBRATION_DATE {
            get {
                return ResourceManager.GetString("RTL_CALIBRATION_DATE", resourceCulture);
            }
        }

        public static string RTL_FLOW_PATH {
            get {
                return ResourceManager.GetString("RTL_FLOW_PATH", resourceCulture);
            }
        }

        public static string RTLCalibration {
            get {
                return ResourceManager.GetString("RTLCalibration", resourceCulture);
            }
        }

        public static string RTLCalibrations {
            get {
                return ResourceManager.GetString("RTLCalibrations", resourceCulture);
            }
        }

        public static string RUN {
            get {
                return ResourceManager.GetString("RUN", resourceCulture);
            }
        }

        public static string RUN_TIME {
            get {
                return ResourceManager.GetString("RUN_TIME", resourceCulture);
            }
        }

        public static string RUN_TIME_EVENTS {
            get {
                return ResourceManager.GetString("RUN_TIME_EVENTS", resourceCulture);
            }
        }

        public static string Run_Time_min {
            get {
                return ResourceManager.GetString("Run_Time_min", resourceCulture);
            }
        }

        public static string RUNNING_PREP_PROGRAM {
            get {
                return ResourceManager.GetString("RUNNING_PREP_PROGRAM", resourceCulture);
            }
        }

        public static string SAMP_DEPTH {
            get {
                return ResourceManager.GetString("SAMP_DEPTH", resourceCulture);
            }
        }

        public static string SAMP_DISP_SPEED {
            get {
                return ResourceManager.GetString("SAMP_DISP_SPEED", resourceCulture);
            }
        }

        public static string SAMP_DRAW_SPEED {
            get {
                return ResourceManager.GetString("SAMP_DRAW_SPEED", resourceCulture);
            }
        }
        
        public static string SAMP_OVERLAP {
            get {
                return ResourceManager.GetString("SAMP_OVERLAP", resourceCulture);
            }
        }

        public static string SAMP_PUMPS {
            get {
                return ResourceManager.GetString("SAMP_PUMPS", resourceCulture);
            }
        }

        public static string SAMP_TRAY {
            get {
                return ResourceManager.GetString("SAMP_TRAY", resourceCulture);
            }
        }

        public static string SAMP_WASH {
            get {
                return ResourceManager.GetString("SAMP_WASH", resourceCulture);
            }
        }

        public static string SAMP_WASH_VOL {
            get {
                return ResourceManager.GetString("SAMP_WASH_VOL", resourceCulture);
            }
        }

        public static string SAMPLE {
            get {
                return ResourceManager.GetString("SAMPLE", resourceCulture);
            }
        }

        public static string SAMPLE_LOADING {
            get {
                return ResourceManager.GetString("SAMPLE_LOADING", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_AFTER {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_AFTER", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_BEFORE {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_BEFORE", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_DISABLED {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_DISABLED", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_DISABLED_FW {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_DISABLED_FW", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_IMMEDIATE {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_IMMEDIATE", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_INVALID {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_INVALID", resourceCulture);
            }
        }

        public static string SAMPLE_OVERLAP_NOT_ENABLED {
            get {
                return ResourceManager.GetString("SAMPLE_OVERLAP_NOT_ENABLED", resourceCulture);
            }
        }

        public static string SAMPLE_TIME {
            get {
                return ResourceManager.GetString("SAMPLE_TIME", resourceCulture);
            }
        }

        public static string SandwichLayerIsNotValid {
            get {
                return ResourceManager.GetString("SandwichLayerIsNotValid", resourceCulture);
            }
        }

        public static string SAVE {
            get {
                return ResourceManager.GetString("SAVE", resourceCulture);
            }
        }

        public static string SCD {
            get {
                return ResourceManager.GetString("SCD", resourceCulture);
            }
        }

        public static string ScheduleDaily {
            get {
                return ResourceManager.GetString("ScheduleDaily", resourceCulture);
            }
        }

        public static string ScheduleWeekdays {
            get {
                return ResourceManager.GetString("ScheduleWeekdays", resourceCulture);
            }
        }

        public static string ScheduleWeekend {
            get {
                return ResourceManager.GetString("ScheduleWeekend", resourceCulture);
            }
        }

        public static string second {
            get {
                return ResourceManager.GetString("second", resourceCulture);
            }
        }

        public static string SEGMENT {
            get {
                return ResourceManager.GetString("SEGMENT", resourceCulture);
            }
        }

        public static string SEGMENT_2 {
            get {
                return ResourceManager.GetString("SEGMENT_2", resourceCulture);
            }
        }

        public static string SEGMENT_HEATED_FORMAT {
            get {
                return ResourceManager.GetString("SEGMENT_HEATED_FORMAT", resourceCulture);
            }
        }

        public static string SEGMENT_IN {
            get {
                return ResourceManager.GetString("SEGMENT_IN", resourceCulture);
            }
        }

        public static string SEGMENT_OUT {
            get {
                return ResourceManager.GetString("SEGMENT_OUT", resourceCulture);
            }
        }

        public static string SELECT_ALL {
            get {
                return ResourceManager.GetString("SELECT_ALL", resourceCulture);
            }
        }

        public static string SELECTOR {
            get {
                return ResourceManager.GetString("SELECTOR", resourceCulture);
            }
        }

        public static string SELECTOR_AsValve {
            get {
                return ResourceManager.GetString("SELECTOR_AsValve", resourceCulture);
            }
        }

        public static string SELECTOR_SamplingPosition {
            get {
                return ResourceManager.GetString("SELECTOR_SamplingPosition", resourceCulture);
            }
        }

        public static string SELECTOR_Setpoints {
            get {
                return ResourceManager.GetString("SELECTOR_Setpoints", resourceCulture);
            }
        }

        public static string SELECTOR_State {
            get {
                return ResourceManager.GetString("SELECTOR_State", resourceCulture);
            }
        }

        public static string SEPTUM_PURGE {
            get {
                return ResourceManager.GetString("SEPTUM_PURGE", resourceCulture);
            }
        }

        public static string SEPTUM_PURGE_FLOW {
            get {
                return ResourceManager.GetString("SEPTUM_PURGE_FLOW", resourceCulture);
            }
        }

        public static string SEPTUM_PURGE_MODE {
            get {
                return ResourceManager.GetString("SEPTUM_PURGE_MODE", resourceCulture);
            }
        }

        public static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }

        public static string SETBEAD_FAIL {
            get {
                return ResourceManager.GetString("SETBEAD_FAIL", resourceCulture);
            }
        }

        public static string SetMethod {
            get {
                return ResourceManager.GetString("SetMethod", resourceCulture);
            }
        }

        public static string SETPOINT {
            get {
                return ResourceManager.GetString("SETPOINT", resourceCulture);
            }
        }

        public static string SIG_OTHER {
            get {
                return ResourceManager.GetString("SIG_OTHER", resourceCulture);
            }
        }

        public static string SIG_UNITS {
            get {
                return ResourceManager.GetString("SIG_UNITS", resourceCulture);
            }
        }

        public static string SIGNAL {
            get {
                return ResourceManager.GetString("SIGNAL", resourceCulture);
            }
        }

        public static string SIGNAL_1_ATTN {
            get {
                return ResourceManager.GetString("SIGNAL_1_ATTN", resourceCulture);
            }
        }

        public static string SIGNAL_1_DEF {
            get {
                return ResourceManager.GetString("SIGNAL_1_DEF", resourceCulture);
            }
        }

        public static string SIGNAL_1_Range {
            get {
                return ResourceManager.GetString("SIGNAL_1_Range", resourceCulture);
            }
        }

        public static string SIGNAL_1_ZERO {
            get {
                return ResourceManager.GetString("SIGNAL_1_ZERO", resourceCulture);
            }
        }

        public static string SIGNAL_1_ZERO_LESS_VAL {
            get {
                return ResourceManager.GetString("SIGNAL_1_ZERO_LESS_VAL", resourceCulture);
            }
        }
 
        public static string SIGNAL_2_ATTN {
            get {
                return ResourceManager.GetString("SIGNAL_2_ATTN", resourceCulture);
            }
        }

        public static string SIGNAL_2_DEF {
            get {
                return ResourceManager.GetString("SIGNAL_2_DEF", resourceCulture);
            }
        }

        public static string SIGNAL_2_Range {
            get {
                return ResourceManager.GetString("SIGNAL_2_Range", resourceCulture);
            }
        }

        public static string SIGNAL_2_ZERO {
            get {
                return ResourceManager.GetString("SIGNAL_2_ZERO", resourceCulture);
            }
        }

        public static string SIGNAL_2_ZERO_LESS_VAL {
            get {
                return ResourceManager.GetString("SIGNAL_2_ZERO_LESS_VAL", resourceCulture);
            }
        }

        public static string SIGNAL_ANALYSIS_ERROR {
            get {
                return ResourceManager.GetString("SIGNAL_ANALYSIS_ERROR", resourceCulture);
            }
        }

        public static string SIGNAL1 {
            get {
                return ResourceManager.GetString("SIGNAL1", resourceCulture);
            }
        }

        public static string SIGNAL2 {
            get {
                return ResourceManager.GetString("SIGNAL2", resourceCulture);
            }
        }

        public static string SignalDelay {
            get {
                return ResourceManager.GetString("SignalDelay", resourceCulture);
            }
        }

        public static string SignalEvents {
            get {
                return ResourceManager.GetString("SignalEvents", resourceCulture);
            }
        }

        public static string SignalFreeze {
            get {
                return ResourceManager.GetString("SignalFreeze", resourceCulture);
            }
        }

        public static string SignalOnlyFPD {
            get {
                return ResourceManager.GetString("SignalOnlyFPD", resourceCulture);
            }
        }

        public static string SignalResume {
            get {
                return ResourceManager.GetString("SignalResume", resourceCulture);
            }
        }

        public static string SIGNALS {
            get {
                return ResourceManager.GetString("SIGNALS", resourceCulture);
            }
        }

        public static string SignalSourceModuleID_UNKNOWN {
            get {
                return ResourceManager.GetString("SignalSourceModuleID_UNKNOWN", resourceCulture);
            }
        }

        public static string SignalSwitchTo {
            get {
                return ResourceManager.GetString("SignalSwitchTo", resourceCulture);
            }
        }

        public static string SignalZero {
            get {
                return ResourceManager.GetString("SignalZero", resourceCulture);
            }
        }

        public static string SIMPLE_D1 {
            get {
                return ResourceManager.GetString("SIMPLE_D1", resourceCulture);
            }
        }

        public static string SIMPLE_D2 {
            get {
                return ResourceManager.GetString("SIMPLE_D2", resourceCulture);
            }
        }

        public static string SIMPLE_MS {
            get {
                return ResourceManager.GetString("SIMPLE_MS", resourceCulture);
            }
        }

        public static string SINGLE_HEATER_VALVE_BOX {
            get {
                return ResourceManager.GetString("SINGLE_HEATER_VALVE_BOX", resourceCulture);
            }
        }

        public static string SIX {
            get {
                return ResourceManager.GetString("SIX", resourceCulture);
            }
        }

        public static string SKIP {
            get {
                return ResourceManager.GetString("SKIP", resourceCulture);
            }
        }

        public static string SLEEP {
            get {
                return ResourceManager.GetString("SLEEP", resourceCulture);
            }
        }

        public static string SLEEP_DEFERRED {
            get {
                return ResourceManager.GetString("SLEEP_DEFERRED", resourceCulture);
            }
        }

        public static string SLEEP_METHOD {
            get {
                return ResourceManager.GetString("SLEEP_METHOD", resourceCulture);
            }
        }

        public static string SleepAtTimeFormat {
            get {
                return ResourceManager.GetString("SleepAtTimeFormat", resourceCulture);
            }
        }

        public static string SLOW {
            get {
                return ResourceManager.GetString("SLOW", resourceCulture);
            }
        }

        public static string SMART_KEY_NAG {
            get {
                return ResourceManager.GetString("SMART_KEY_NAG", resourceCulture);
            }
        }

        public static string SMART_KEY_PRESENT {
            get {
                return ResourceManager.GetString("SMART_KEY_PRESENT", resourceCulture);
            }
        }

        public static string SOLV_A_VOL {
            get {
                return ResourceManager.GetString("SOLV_A_VOL", resourceCulture);
            }
        }

        public static string SOLV_A_WASH_POST {
            get {
                return ResourceManager.GetString("SOLV_A_WASH_POST", resourceCulture);
            }
        }

        public static string SOLV_A_WASH_PRE {
            get {
                return ResourceManager.GetString("SOLV_A_WASH_PRE", resourceCulture);
            }
        }

        public static string SOLV_B_VOL {
            get {
                return ResourceManager.GetString("SOLV_B_VOL", resourceCulture);
            }
        }

        public static string SOLV_B_WASH_POST {
            get {
                return ResourceManager.GetString("SOLV_B_WASH_POST", resourceCulture);
            }
        }

        public static string SOLV_B_WASH_PRE {
            get {
                return ResourceManager.GetString("SOLV_B_WASH_PRE", resourceCulture);
            }
        }

        public static string SOLV_DISP_SPEED {
            get {
                return ResourceManager.GetString("SOLV_DISP_SPEED", resourceCulture);
            }
        }

        public static string SOLV_DRAW_SPEED {
            get {
                return ResourceManager.GetString("SOLV_DRAW_SPEED", resourceCulture);
            }
        }

        public static string SOLV_WASHMODE {
            get {
                return ResourceManager.GetString("SOLV_WASHMODE", resourceCulture);
            }
        }

        public static string SOLV_WASTEMODE {
            get {
                return ResourceManager.GetString("SOLV_WASTEMODE", resourceCulture);
            }
        }

        public static string SOLVENT {
            get {
                return ResourceManager.GetString("SOLVENT", resourceCulture);
            }
        }

        public static string SOLVENT_VENT {
            get {
                return ResourceManager.GetString("SOLVENT_VENT", resourceCulture);
            }
        }

        public static string SolventA {
            get {
                return ResourceManager.GetString("SolventA", resourceCulture);
            }
        }

        public static string SolventB {
            get {
                return ResourceManager.GetString("SolventB", resourceCulture);
            }
        }

        public static string SOURCE {
            get {
                return ResourceManager.GetString("SOURCE", resourceCulture);
            }
        }

        public static string SPECIFIED_IN_METHOD {
            get {
                return ResourceManager.GetString("SPECIFIED_IN_METHOD", resourceCulture);
            }
        }

        public static string SPLIT {
            get {
                return ResourceManager.GetString("SPLIT", resourceCulture);
            }
        }

        public static string SPLIT_FLOW {
            get {
                return ResourceManager.GetString("SPLIT_FLOW", resourceCulture);
            }
        }

        public static string SPLIT_RATIO {
            get {
                return ResourceManager.GetString("SPLIT_RATIO", resourceCulture);
            }
        }

        public static string SPLIT_VENT_PLUMBED {
            get {
                return ResourceManager.GetString("SPLIT_VENT_PLUMBED", resourceCulture);
            }
        }

        public static string SPLITLESS {
            get {
                return ResourceManager.GetString("SPLITLESS", resourceCulture);
            }
        }

        public static string SS {
            get {
                return ResourceManager.GetString("SS", resourceCulture);
            }
        }

        public static string SS_100 {
            get {
                return ResourceManager.GetString("SS_100", resourceCulture);
            }
        }

        public static string SS_150 {
            get {
                return ResourceManager.GetString("SS_150", resourceCulture);
            }
        }

        public static string SSZ {
            get {
                return ResourceManager.GetString("SSZ", resourceCulture);
            }
        }

        public static string ST_ALSFailureCode {
            get {
                return ResourceManager.GetString("ST_ALSFailureCode", resourceCulture);
            }
        }

        public static string ST_ALSFailureState {
            get {
                return ResourceManager.GetString("ST_ALSFailureState", resourceCulture);
            }
        }

        public static string ST_CCAr {
            get {
                return ResourceManager.GetString("ST_CCAr", resourceCulture);
            }
        }

        public static string ST_CCHe {
            get {
                return ResourceManager.GetString("ST_CCHe", resourceCulture);
            }
        }

        public static string ST_CCN2 {
            get {
                return ResourceManager.GetString("ST_CCN2", resourceCulture);
            }
        }

        public static string ST_OnlineMonitor {
            get {
                return ResourceManager.GetString("ST_OnlineMonitor", resourceCulture);
            }
        }

        public static string ST_OnlineOwner {
            get {
                return ResourceManager.GetString("ST_OnlineOwner", resourceCulture);
            }
        }

        public static string STANDARD {
            get {
                return ResourceManager.GetString("STANDARD", resourceCulture);
            }
        }

        public static string STANDBY {
            get {
                return ResourceManager.GetString("STANDBY", resourceCulture);
            }
        }

        public static string START_DELAY {
            get {
                return ResourceManager.GetString("START_DELAY", resourceCulture);
            }
        }

        public static string STOP {
            get {
                return ResourceManager.GetString("STOP", resourceCulture);
            }
        }

        public static string STOP_TOO_HIGH_WARNING {
            get {
                return ResourceManager.GetString("STOP_TOO_HIGH_WARNING", resourceCulture);
            }
        }

        public static string STORE_SIGNAL_1_VALUE {
            get {
                return ResourceManager.GetString("STORE_SIGNAL_1_VALUE", resourceCulture);
            }
        }

        public static string STORE_SIGNAL_2_VALUE {
            get {
                return ResourceManager.GetString("STORE_SIGNAL_2_VALUE", resourceCulture);
            }
        }

        public static string SUBSYSTEM_ADVANCED_COUNTER_DVC {
            get {
                return ResourceManager.GetString("SUBSYSTEM_ADVANCED_COUNTER_DVC", resourceCulture);
            }
        }

        public static string SUBSYSTEM_BACK_DETECTOR_2ND_SIG_DVC {
            get {
                return ResourceManager.GetString("SUBSYSTEM_BACK_DETECTOR_2ND_SIG_DVC", resourceCulture);
            }
        }

        public static string SUBSYSTEM_BACK_DETECTOR_DVC {
            get {
                return ResourceManager.GetString("SUBSYSTEM_BACK_DETECTOR_DVC", resourceCulture);
            }
        }
    }
}
