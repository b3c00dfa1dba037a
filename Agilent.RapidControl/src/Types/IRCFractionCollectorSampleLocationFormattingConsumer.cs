using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Implemented by fraction collector parts which consume a SampleContainer Location Formatter.
    /// </summary>
    [Guid("D518DDFB-CDF9-4425-9369-E0DA0CF93779")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCFractionCollectorSampleLocationFormattingConsumer
    {
        /// <summary>
        /// Same contract as IRCSampleLocationFormattingConsumer, but a separate interface so
        /// fraction collector parts are told apart.
        /// </summary>
        void SetSampleContainerLocationFormatter(IRCSampleContainerLocationFormatter formatter);
    }
}
