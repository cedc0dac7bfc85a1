namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What a temperature or strain load on a member gives.
    /// </summary>
    public enum TemperatureLoadType
    {
        Total,
        TotalExtension,
        RatePerUnitLength,
        ExtensionPerUnitLength
    }
}
