namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Where the values of a time-history definition come from.
    /// </summary>
    public enum TimeHistoryDefinitionDataSource
    {
        Standard,
        User,
        Table,
        ExternalFile,
        Harmonic
    }
}
