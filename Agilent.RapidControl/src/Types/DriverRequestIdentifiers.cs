/*
 * Defines the string identifiers of driver requests. DriverRequestEventHandler and its unified
 * twin receive an array of such strings along with a ref array of request objects.
 */
namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Provides the identifiers of requests a driver can send to the client.
    /// </summary>
    public static class DriverRequestIdentifiers
    {
        public const string IsInstrumentInOnlineMode = "1";
        public const string IsInstrumentInRun = "2";
        public const string IsInstrumentSetupModificationAllowed = "3";
        public const string IsMethodCalibrationAllowed = "4";
        public const string IsDirectControlAllowedOutsideRun = "5";
        public const string IsDirectControlAllowedAnytime = "6";
        /// <summary>
        /// Values skip from 6 to 11; they are strings, so comparisons go by text, not number.
        /// </summary>
        public const string IsMsManualTuningAllowed = "11";
        public const string IsMsAutotuningAllowed = "12";
        public const string IsInstrumentConfigurationChangeAllowed = "13";
        /// <summary>
        /// Internal, so only this assembly can use it.
        /// </summary>
        internal const string IsDriverTelemetryAdmissible = "14";
        public const string Username = "15";
    }
}
