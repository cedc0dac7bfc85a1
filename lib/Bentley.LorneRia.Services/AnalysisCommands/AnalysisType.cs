namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// The analysis an analysis set runs.
    /// </summary>
    public enum AnalysisType
    {
        Static,
        PDelta,
        NonLinear,
        Buckling,
        Cable,
        DirectAnalysis
    }
}
