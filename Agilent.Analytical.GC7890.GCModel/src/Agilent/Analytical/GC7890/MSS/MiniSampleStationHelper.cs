namespace Agilent.Analytical.GC7890.MSS
{
    /// <summary>
    /// Parts of the MINI sample station driver item ids ("mss.tube.setpoint.x"); item ids are
    /// lower case after parsing.
    /// </summary>
    public static class MiniSampleStationHelper
    {
        public const string IdTube = "tube";
        public const string IdTrap = "trap";
        public const string IdXferLine = "xferline";
        public const string IdValveBox = "valvebox";
        public const string IdSampling = "sampling";
        public const string IdActual = "actual";
        public const string IdState = "state";
        public const string IdSetpoint = "setpoint";
        public const string IdRamp = "ramp";
        public const string IdF = "f";
    }
}
