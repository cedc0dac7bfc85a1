namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// The buckling analysis of a buckling analysis set.
    /// </summary>
    public enum BucklingAnalysisMethod
    {
        Approximated,
        Exact,
        Matrix
    }
}
