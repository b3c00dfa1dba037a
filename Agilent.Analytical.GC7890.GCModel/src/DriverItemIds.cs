namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>Parts of a standard three-part driver item id ("als.fr.volume").</summary>
    public enum StdDataId
    {
        Module = 0,
        SubSystem = 1,
        Item = 2
    }

    /// <summary>Parts of a gas-source driver item id ("auxp.1.a.p.setpoint").</summary>
    public enum DriverItemLocation
    {
        DTAddress_Module = 0,
        DTAddress_SlotGroup = 1,
        DTAddress_Index = 2,
        DTAddress_Function = 3,
        DTAddress_Subchannel = 4
    }

    /// <summary>Trace event ids of the model.</summary>
    public enum EventIDs
    {
        General = 0,
        Inlet = 1
    }

    /// <summary>Report parameter ids; each also names the parameter's resource string.</summary>
    public static class ParamIds
    {
        public const string ColComp = "ColComp";
        public const string DATA_RANGE = "DATA_RANGE";
        public const string DATA_RATE = "DATA_RATE";
        public const string DESCRIPTION = "DESCRIPTION";
        public const string DETAILS = "DETAILS";
        public const string DISABLE_SENSOR = "DISABLE_SENSOR";
        public const string DUAL_ASSIGNMENT = "DUAL_ASSIGNMENT";
        public const string RTL_CALIBRATION_DATE = "RTL_CALIBRATION_DATE";
        public const string RTL_FLOW_PATH = "RTL_FLOW_PATH";
        public const string SAVE = "SAVE";
        public const string THIRD_PARTY_CRYO = "THIRD_PARTY_CRYO";
    }

    /// <summary>Install state of an ALS tower.</summary>
    public enum EInstalledState
    {
        NotInstalled,
        Installed,
        Offline
    }

    /// <summary>Trace ids of diagnostics messages.</summary>
    public enum DiagnosticsIDs
    {
        Nonspecific_Diagnostics = 0
    }

    /// <summary>Inlet positions.</summary>
    public enum InletPositionsEnum
    {
        FrontInlet = 0,
        BackInlet = 1
    }

    /// <summary>Inlet valve codes reported by the inlet driver item; codes 0 to 3 are the other inlet types.</summary>
    public enum OptoValveType
    {
        Volatiles = 4,
        None = 5
    }

    /// <summary>Bits of a device's type flags (PoP_DeviceInfo.TypeFlags).</summary>
    [System.Flags]
    public enum EPCTypeFlags : uint
    {
        /// <summary>EPX pneumatics module.</summary>
        EPX = 0x2,
        /// <summary>Micro-ECD.</summary>
        F_ECD_MICRO = 0x4,
        /// <summary>Detector signal with two amplifiers.</summary>
        DualAmplifier = 0x8
    }

    /// <summary>Fixed limits of older models.</summary>
    public static class Utilities
    {
        /// <summary>Highest detector temperature of a 6890, degrees C.</summary>
        public const double MaximumGCTemp6890 = 375;
    }
}
