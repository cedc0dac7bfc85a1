/*
 * Second-order stability values for combined forces: the moments Mfr and Mft, the factors U2r and
 * U2t, and the story height used with them, which its comment gives in mm.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// Holds lists of the Mfr and Mft values that the internal combined-forces stability contract
  /// exposes as single results.
  /// </summary>
  public interface IStabilityIntermediateResults09
  {
    #region ForCombined ==================================================
    /// <summary>
    /// [13-39] [13-41]
    /// </summary>
    CIntermediateResultList Mfr { get; }

    /// <summary>
    /// [13-39], [13-41]
    /// </summary>
    CIntermediateResultList Mft { get; }

    /// <summary>
    /// [13-39], [13-41]
    /// </summary>
    CIntermediateResultList U2r { get; }

    /// <summary>
    /// [13-39], [13-41]
    /// </summary>
    CIntermediateResultList U2t { get; }

    /// <summary>
    /// Clause 16.9 [13-39], [13-41] in mm
    /// </summary>
    CIntermediateResultList StoryHeigth { get; }
    #endregion
  }
}
