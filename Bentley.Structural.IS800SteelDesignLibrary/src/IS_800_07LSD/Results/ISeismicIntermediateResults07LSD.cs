using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    /// <summary>
    /// Intermediate values of the seismic checks; the seismic designer records none by name.
    /// </summary>
    public interface ISeismicIntermediateResults07LSD
    {
    }
}
