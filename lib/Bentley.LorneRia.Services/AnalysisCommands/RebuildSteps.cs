namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// When a nonlinear analysis rebuilds its stiffness matrix: every step, or as the matrix asks.
    /// </summary>
    public enum RebuildSteps
    {
        Step,
        RebuildMatrix
    }
}
