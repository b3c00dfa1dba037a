namespace GC_Calculator_Tools.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GC_Calculator_Tools.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap agilent_logo {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("agilent_logo", resourceCulture))); }
        }

        internal static string gas_argon {
            get { return ResourceManager.GetString("gas_argon", resourceCulture); }
        }

        internal static string gas_helium {
            get { return ResourceManager.GetString("gas_helium", resourceCulture); }
        }

        internal static string gas_hydrogen {
            get { return ResourceManager.GetString("gas_hydrogen", resourceCulture); }
        }

        internal static string gas_nitrogen {
            get { return ResourceManager.GetString("gas_nitrogen", resourceCulture); }
        }

        internal static string msg_BpAdvisory {
            get { return ResourceManager.GetString("msg_BpAdvisory", resourceCulture); }
        }

        internal static string msg_ErrLinerName {
            get { return ResourceManager.GetString("msg_ErrLinerName", resourceCulture); }
        }

        internal static string msg_ErrLinerVolume {
            get { return ResourceManager.GetString("msg_ErrLinerVolume", resourceCulture); }
        }

        internal static string msg_ErrSolventBP {
            get { return ResourceManager.GetString("msg_ErrSolventBP", resourceCulture); }
        }

        internal static string msg_ErrSolventDensity {
            get { return ResourceManager.GetString("msg_ErrSolventDensity", resourceCulture); }
        }

        internal static string msg_ErrSolventMolWt {
            get { return ResourceManager.GetString("msg_ErrSolventMolWt", resourceCulture); }
        }

        internal static string msg_ErrSolventName {
            get { return ResourceManager.GetString("msg_ErrSolventName", resourceCulture); }
        }

        internal static string msg_LinerAdvisory {
            get { return ResourceManager.GetString("msg_LinerAdvisory", resourceCulture); }
        }

        internal static string msg_NoLinerSelected {
            get { return ResourceManager.GetString("msg_NoLinerSelected", resourceCulture); }
        }

        internal static string msg_NoSolventSelected {
            get { return ResourceManager.GetString("msg_NoSolventSelected", resourceCulture); }
        }

        internal static string msg_confirmDef {
            get { return ResourceManager.GetString("msg_confirmDef", resourceCulture); }
        }

        internal static string msg_confirmDel {
            get { return ResourceManager.GetString("msg_confirmDel", resourceCulture); }
        }

        internal static string msg_delLin {
            get { return ResourceManager.GetString("msg_delLin", resourceCulture); }
        }

        internal static string msg_delSolv {
            get { return ResourceManager.GetString("msg_delSolv", resourceCulture); }
        }

        internal static string msg_gasNotSelected {
            get { return ResourceManager.GetString("msg_gasNotSelected", resourceCulture); }
        }

        internal static string msg_insufficientPriv {
            get { return ResourceManager.GetString("msg_insufficientPriv", resourceCulture); }
        }

        internal static string msg_restoreLin {
            get { return ResourceManager.GetString("msg_restoreLin", resourceCulture); }
        }

        internal static string msg_restoreSolv {
            get { return ResourceManager.GetString("msg_restoreSolv", resourceCulture); }
        }

        internal static string msg_sameName {
            get { return ResourceManager.GetString("msg_sameName", resourceCulture); }
        }

        internal static string rpt_AverageVelocity {
            get { return ResourceManager.GetString("rpt_AverageVelocity", resourceCulture); }
        }

        internal static string rpt_CalculatedMethod {
            get { return ResourceManager.GetString("rpt_CalculatedMethod", resourceCulture); }
        }

        internal static string rpt_CalculationMode {
            get { return ResourceManager.GetString("rpt_CalculationMode", resourceCulture); }
        }

        internal static string rpt_CarrierGas {
            get { return ResourceManager.GetString("rpt_CarrierGas", resourceCulture); }
        }

        internal static string rpt_ColumnCapacity {
            get { return ResourceManager.GetString("rpt_ColumnCapacity", resourceCulture); }
        }

        internal static string rpt_ColumnDimensions {
            get { return ResourceManager.GetString("rpt_ColumnDimensions", resourceCulture); }
        }

        internal static string rpt_FilmThickness {
            get { return ResourceManager.GetString("rpt_FilmThickness", resourceCulture); }
        }

        internal static string rpt_HoldTime {
            get { return ResourceManager.GetString("rpt_HoldTime", resourceCulture); }
        }

        internal static string rpt_HoldupTime {
            get { return ResourceManager.GetString("rpt_HoldupTime", resourceCulture); }
        }

        internal static string rpt_InitialHoldTime {
            get { return ResourceManager.GetString("rpt_InitialHoldTime", resourceCulture); }
        }

        internal static string rpt_InitialTemperature {
            get { return ResourceManager.GetString("rpt_InitialTemperature", resourceCulture); }
        }

        internal static string rpt_InletPressure {
            get { return ResourceManager.GetString("rpt_InletPressure", resourceCulture); }
        }

        internal static string rpt_InnerDiameter {
            get { return ResourceManager.GetString("rpt_InnerDiameter", resourceCulture); }
        }

        internal static string rpt_Length {
            get { return ResourceManager.GetString("rpt_Length", resourceCulture); }
        }

        internal static string rpt_NextTemperature {
            get { return ResourceManager.GetString("rpt_NextTemperature", resourceCulture); }
        }

        internal static string rpt_OriginalMethod {
            get { return ResourceManager.GetString("rpt_OriginalMethod", resourceCulture); }
        }

        internal static string rpt_OutletFlow {
            get { return ResourceManager.GetString("rpt_OutletFlow", resourceCulture); }
        }

        internal static string rpt_OutletPressure {
            get { return ResourceManager.GetString("rpt_OutletPressure", resourceCulture); }
        }

        internal static string rpt_OutletVelocity {
            get { return ResourceManager.GetString("rpt_OutletVelocity", resourceCulture); }
        }

        internal static string rpt_PhaseRatio {
            get { return ResourceManager.GetString("rpt_PhaseRatio", resourceCulture); }
        }

        internal static string rpt_PneumaticConditions {
            get { return ResourceManager.GetString("rpt_PneumaticConditions", resourceCulture); }
        }

        internal static string rpt_Rate {
            get { return ResourceManager.GetString("rpt_Rate", resourceCulture); }
        }

        internal static string rpt_SpeedGain {
            get { return ResourceManager.GetString("rpt_SpeedGain", resourceCulture); }
        }

        internal static string rpt_TemperatureProgram {
            get { return ResourceManager.GetString("rpt_TemperatureProgram", resourceCulture); }
        }

        internal static string rpt_TotalRunTime {
            get { return ResourceManager.GetString("rpt_TotalRunTime", resourceCulture); }
        }

        internal static string Ramp {
            get { return ResourceManager.GetString("Ramp", resourceCulture); }
        }

        internal static string title_FlowCalc {
            get { return ResourceManager.GetString("title_FlowCalc", resourceCulture); }
        }

        internal static string HdrMethodTranslation {
            get { return ResourceManager.GetString("HdrMethodTranslation", resourceCulture); }
        }

        internal static string IDS_VENTPRES {
            get { return ResourceManager.GetString("IDS_VENTPRES", resourceCulture); }
        }

        internal static string IDS_OUTPRES {
            get { return ResourceManager.GetString("IDS_OUTPRES", resourceCulture); }
        }

        internal static string IDS_ABSOLUTE {
            get { return ResourceManager.GetString("IDS_ABSOLUTE", resourceCulture); }
        }

        internal static string IDS_GAUGE {
            get { return ResourceManager.GetString("IDS_GAUGE", resourceCulture); }
        }

        internal static string VaporVolumeData {
            get { return ResourceManager.GetString("VaporVolumeData", resourceCulture); }
        }

        internal static string PressureFlowData {
            get { return ResourceManager.GetString("PressureFlowData", resourceCulture); }
        }

        internal static string ElimRateData {
            get { return ResourceManager.GetString("ElimRateData", resourceCulture); }
        }
    }
}
