namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Which value of a member strain load applies: the total extension or the strain per length.
    /// </summary>
    public enum StrainLoadOptions
    {
        TotalExtension,
        PerUnitLength
    }
}
