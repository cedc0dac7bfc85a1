namespace Bentley.LorneRia.Services.AnalysisCommands
{
    /// <summary>
    /// What a direct analysis set does besides the analysis.
    /// </summary>
    public enum DirectAnalysisOption
    {
        NoSectionDesign,
        SectionDesign,
        DirectAnalysisCodeCheck,
        DirectAnalysisDesign
    }
}
