using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.SampleExtensionInterfaces
{
	/// <summary>
	/// Provides the result of a sample extension validation request.
	/// </summary>
    [Guid("4B30E9AC-83EF-4a25-BC07-61F557DF9A49")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSampleExtensionValidationResult
    {
        /// <summary>
        /// Specifies the result of the sample extension validation
        /// </summary>
        ESampleExtensionValidationResult Result { get; }

        /// <summary>
        /// Specifies an optional message string with additional information about the validation result
        /// </summary>
        string ResultString { get; }
    };
}
