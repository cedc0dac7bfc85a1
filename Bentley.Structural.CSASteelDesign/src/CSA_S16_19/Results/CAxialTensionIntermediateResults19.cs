/*
 * Holds two per-force axial tension intermediate values, the slenderness ratio at slot 0 and Ane
 * at slot 1, in the CIntermediateResults base. Each getter casts the base indexer's entry for its
 * slot.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CAxialTensionIntermediateResults19 : CIntermediateResults, IAxialTensionIntermediateResults19
  {
    private const int AXIAL_TENSION_SLENDERNESS_RATIO = 0;
    private const int AXIAL_TENSION_ANE = 1;

    /// <summary>
    /// Passed to the base as the slot count, so it stays one above the highest index, 1.
    /// </summary>
    private const int AXIAL_TENSION_COUNT = 2;

    public CAxialTensionIntermediateResults19(int ForceCount) : base(ForceCount, AXIAL_TENSION_COUNT)
    { }

    #region IAxialTensionIntermediateResults19 Members

    public CIntermediateResultList SlendernessRatio
    {
      get { return (CIntermediateResultList)this[AXIAL_TENSION_SLENDERNESS_RATIO]; }
    }

    public CIntermediateResultList Ane
    {
      get { return (CIntermediateResultList)this[AXIAL_TENSION_ANE]; }
    }

    #endregion
  }
}
