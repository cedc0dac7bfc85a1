/*
 * Holds seven per-force shear intermediate values of the CSA S16-19 check in the
 * CIntermediateResults base. Each is reached by a getter that casts the indexer's entry for a
 * fixed slot from 0 to 6.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CShearIntermediateResults19 : CIntermediateResults, IShearIntermediateResults19
  {
    private const int SHEAR_FST = 0;
    private const int SHEAR_KVT = 1;
    private const int SHEAR_KAT = 2;
    private const int SHEAR_FCRIT = 3;
    private const int SHEAR_FCRET = 4;
    /// <summary>
    /// The area slots are named AREAT and AREAR but are read through Awt and Awr. Slot 5 holds the
    /// t value and slot 6 the r value, the reverse of the r-then-t order used for Vrr and Vrt.
    /// </summary>
    private const int SHEAR_AREAT = 5;
    private const int SHEAR_AREAR = 6;

    /// <summary>
    /// Passed to the base as the slot count, one above the highest index, 6; a new quantity at 7
    /// would need it raised to 8.
    /// </summary>
    private const int SHEAR_COUNT = 7;

    public CShearIntermediateResults19(int ForceCount) : base(ForceCount, SHEAR_COUNT)
    { }

    #region IShearIntermediateResults19 Members

    public CIntermediateResultList Fst
    {
      // Each getter casts the base indexer's entry for its constant, so swapping two constant
      // values would silently swap the quantities these names report.
      get { return (CIntermediateResultList)this[SHEAR_FST]; }
    }

    public CIntermediateResultList kvt
    {
      get { return (CIntermediateResultList)this[SHEAR_KVT]; }
    }

    public CIntermediateResultList kat
    {
      get { return (CIntermediateResultList)this[SHEAR_KAT]; }
    }

    public CIntermediateResultList Fcrit
    {
      get { return (CIntermediateResultList)this[SHEAR_FCRIT]; }
    }

    public CIntermediateResultList Fcret
    {
      get { return (CIntermediateResultList)this[SHEAR_FCRET]; }
    }

    public CIntermediateResultList Awt
    {
      get { return (CIntermediateResultList)this[SHEAR_AREAT]; }
    }

    public CIntermediateResultList Awr
    {
      get { return (CIntermediateResultList)this[SHEAR_AREAR]; }
    }

    #endregion
  }
}
