/*
 * Exposes five named lists of stability intermediate values for a given number of forces. The base
 * class holds STABILITY_COUNT slots, and each property reads its own slot through the indexer.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  /// <summary>
  /// Stability intermediate values in five slots, one list per slot, for ForceCount forces.
  /// </summary>
  internal class CStabilityIntermediateResults19 : CIntermediateResults, IStabilityIntermediateResults19
  {
    private const int STABILITY_MFR = 0;
    private const int STABILITY_MFT = 1;
    private const int STABILITY_U2R = 2;
    private const int STABILITY_U2T = 3;
    private const int STABILITY_STORY_HEIGTH = 4;

    /// <summary>
    /// Must equal the number of slot constants; a new slot needs a new index below this count and a
    /// higher count.
    /// </summary>
    private const int STABILITY_COUNT = 5;

    public CStabilityIntermediateResults19(int ForceCount) : base(ForceCount, STABILITY_COUNT)
    { }

    #region IStabilityIntermediateResults19 Members

    public CIntermediateResultList Mfr
    {
      get { return this[STABILITY_MFR]; }
    }

    public CIntermediateResultList Mft
    {
      get { return this[STABILITY_MFT]; }
    }

    public CIntermediateResultList U2r
    {
      get { return this[STABILITY_U2R]; }
    }

    public CIntermediateResultList U2t
    {
      get { return this[STABILITY_U2T]; }
    }

    public CIntermediateResultList StoryHeigth
    {
      get { return this[STABILITY_STORY_HEIGTH]; }
    }

    #endregion
  }
}
