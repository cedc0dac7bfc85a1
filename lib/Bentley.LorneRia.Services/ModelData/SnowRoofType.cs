namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The roof of a snow load case.
    /// </summary>
    public enum SnowRoofType
    {
        CSA_DEFAULT,
        SLR_MONO,
        SLR_GABLE,
        SLR_HIPPED
    }
}
