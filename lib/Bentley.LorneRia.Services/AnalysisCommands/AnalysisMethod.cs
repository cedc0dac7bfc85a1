namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// How a buckling analysis computes the buckling factors.
    /// </summary>
    public enum AnalysisMethod
    {
        Approximated,
        Matrix
    }
}
