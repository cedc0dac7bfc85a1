namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// The displacement of a nonlinear analysis target node that is followed.
    /// </summary>
    public enum TargetNodeDirection
    {
        X,
        Y,
        Z,
        Mx,
        My,
        Mz
    }
}
