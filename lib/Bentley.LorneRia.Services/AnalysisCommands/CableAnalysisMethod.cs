namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// The cable analysis the analysis options ask for.
    /// </summary>
    public enum CableAnalysisMethod
    {
        Basic,
        Advanced
    }
}
