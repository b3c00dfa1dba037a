namespace Agilent.Analytical.Als.InjectorProgramming
{
    /// <summary>
    /// One low-level sampler command of an injector program, e.g. "DISP FR,1,2,50": the whole
    /// command text and its verb ("DISP").
    /// </summary>
    public interface ISamplerCommand
    {
        string Command { get; }
        string VerbName { get; }
    }
}
