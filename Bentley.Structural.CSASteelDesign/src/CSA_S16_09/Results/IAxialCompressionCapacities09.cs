using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// Compression capacities in kN. There is one flexural buckling list per axis, plus one
  /// flexural-torsional list.
  /// </summary>
  public interface IAxialCompressionCapacities09 : ICapacities
  {
    /// <summary>
    /// In kN
    /// </summary>
    CCapacityList CrFlexuralBucklingr { get; }

    /// <summary>
    /// In kN
    /// </summary>
    CCapacityList CrFlexuralBucklingt { get; }

    /// <summary>
    /// In kN
    /// </summary>
    CCapacityList CrFlexuralTorsionalBuckling { get; }

  }
}
