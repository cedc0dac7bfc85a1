namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The fortification intensity of a Chinese seismic definition.
    /// </summary>
    public enum FortificationIntensityZone
    {
        Zone1,
        Zone2,
        Zone3,
        Zone4,
        Zone5,
        Zone6
    }
}
