namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// Whether member design follows the analysis.
    /// </summary>
    public enum DesignOption
    {
        NoDesign,
        NoDesignPerformed
    }
}
