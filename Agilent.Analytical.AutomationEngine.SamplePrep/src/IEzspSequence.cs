namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    /// <summary>
    /// A sample-prep sequence of the engine (created by <see cref="EzspUtility.CreateEzspSequence"/>).
    /// </summary>
    public interface IEzspSequence
    {
    }
}
