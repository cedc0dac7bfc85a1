using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A class to store the intermediate results.
  /// </summary>
  internal class SeismicIntermediateResults07LSD : CIntermediateResults, ISeismicIntermediateResults07LSD
  {
    /// <summary>
    /// The base is allocated a single intermediate slot, index 0.
    /// </summary>
    private const int SEISMIC_INTERMEDIATE_COUNT = 1;

    public SeismicIntermediateResults07LSD(int forceCount)
      : base(forceCount, SEISMIC_INTERMEDIATE_COUNT)
    {
    }
  }
}
