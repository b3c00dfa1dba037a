namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Provides the keys used in the data dictionary of exceptions.
    /// </summary>
    public static class ExceptionDataDictionaryKeyIdentifiers
    {
        /// <summary>
        /// Key for Exception.Data, used to attach the unified-control device number to an
        /// exception.
        /// </summary>
        public const string UnifiedControlDeviceNum = "RCNet.ExceptionData.UnifiedControl.DeviceNum";
    }
}
