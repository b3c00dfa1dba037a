using System.Linq;

namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    using Agilent.RapidControl.KeyValueInterfaces;

    /// <summary>
    /// An private/public interface for plugin process parts to support
    /// sending sample extension custom keys and values to the device
    /// </summary>
    public interface IRCProcessIFSetSampleExtension : IRCProcessIFSampleExtension
    {
        /// <summary>
        /// Sends the current Sample Extension Custom keys and values to
        /// the process driver. 
        /// <para>
        /// This call can be made any time during the run from prerun to
        /// postrun and the Custom Values will current for the sequence line 
        /// containing the run.
        /// </para>
        /// </summary>
        /// <param name="sampleExtensionValues">
        /// An array of key value pairs. 
        /// </param>
        void SetSampleExtensionValues(IRCKeyValue[] sampleExtensionValues);
    };
}
