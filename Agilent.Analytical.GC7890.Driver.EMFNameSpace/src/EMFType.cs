namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Counters of a headspace sampler that its one-click reset clears (see OneClickActions): the
    /// basic set is column, inlet and oven, the advanced set adds the MSD. Numbered from 1 like the
    /// other counter enums.
    /// </summary>
    public enum EMFType
    {
        GCColumn1 = 1,
        GCInlet1 = 2,
        Oven = 3,
        MSD = 4
    }
}
