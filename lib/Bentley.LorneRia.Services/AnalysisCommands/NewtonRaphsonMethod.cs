namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// The iteration of a nonlinear analysis.
    /// </summary>
    public enum NewtonRaphsonMethod
    {
        Standard,
        ArcDistance
    }
}
