/*
 * Lists the outcomes of resource calls, visible to COM, with explicit values from eOK = 0 to
 * eInvalidArgument = 6, which COM clients see as plain numbers.
 */
namespace Agilent.RapidControl.ResourceInterfaces
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [GuidAttribute("CCD26458-FD03-4848-B700-EE06CF06B812")]
    public enum EResourceResult
    {
        eOK = 0,
        eUnavailable = 1,
        eInvalidType = 2,
        eInvalidValue = 3,
        eUnknownID = 4,
        eAccessDenied = 5,
        eInvalidArgument = 6
    }
}
