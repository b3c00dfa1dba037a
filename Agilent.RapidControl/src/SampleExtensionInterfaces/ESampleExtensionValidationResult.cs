/*
 * Lists sample extension validation outcomes with explicit values 0 to 4; unlike EResourceResult,
 * eInvalidType here is 1, not 2.
 */
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [GuidAttribute("8D0EE546-5226-4837-9B1B-5E288A2972F6")]
    public enum ESampleExtensionValidationResult
    {
        eOK = 0,
        eInvalidType = 1,
        eInvalidValue = 2,
        eUnknownID = 3,
        eInvalidArgument = 4
    }
}
