namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Counters of the selector device (Device_Enum.Selector). None is named here, so every
    /// selector counter has an empty label (see Selector_EMF_ExtensionMethod).
    /// </summary>
    public enum Selector_EMF
    {
    }
}
