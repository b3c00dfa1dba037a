using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Implemented by parts which consume a SampleContainer Location Formatter.
    /// </summary>
    [Guid("D5F1EE62-C38A-4168-912F-F33A89616E99")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSampleLocationFormattingConsumer
    {
        /// <summary>
        /// Gives the part the formatter it uses to turn location identifiers into device strings
        /// and parse them back.
        /// </summary>
        void SetSampleContainerLocationFormatter(IRCSampleContainerLocationFormatter formatter);
    }
}
