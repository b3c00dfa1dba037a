using System;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace.UnitTests
{
    /// <summary>
    /// Reports a named item, why it failed and an untyped detail object that the handler must cast.
    /// </summary>
    public delegate void EMFError(string EMFName, EMFErrorTypes reason, object objInfo);
    public delegate void EMFControlRemoved(String e);
    public delegate void EMFControlCreated(String e);
    /// <summary>
    /// Carries item name and a text argument for progress display.
    /// </summary>
    public delegate void ProgressBarUpdate(string EMFName, string argument, object objInfo);

    /// <summary>
    /// Holds a single reason, so handlers cannot tell missing elements from extra ones.
    /// </summary>
    public enum EMFErrorTypes
    {
        EMFValidityFailed //Something is wrong with the required/extra elements or attributes with the EMFStatus xml
    }

}
