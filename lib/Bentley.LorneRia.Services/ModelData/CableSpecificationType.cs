namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Whether a cable specification includes the cable self weight.
    /// </summary>
    public enum CableSpecificationType
    {
        CalculateSelfWeight,
        IgnoreSelfWeight
    }
}
