/*
 * Stores 16 per-force intermediate shear values in the CIntermediateResults base as r and t pairs.
 * Each property reads one fixed index through the base indexer.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A class to store the intermediate results.
  /// </summary>
  internal class ShearIntermediateResults07LSD : CIntermediateResults, IShearIntermediateResults07LSD
  {
    /// <summary>
    /// Each quantity has its r slot at an even index and its t slot at the next odd one, from 0 and
    /// 1 up to 14 and 15.
    /// </summary>
    private const int SHEAR_VPR = 0;
    private const int SHEAR_VPT = 1;
    private const int SHEAR_KVR = 2;
    private const int SHEAR_KVT = 3;
    private const int SHEAR_AVR = 4;
    private const int SHEAR_AVT = 5;
    private const int SHEAR_TAUCRER = 6;
    private const int SHEAR_TAUCRET = 7;
    private const int SHEAR_LAMBDAWR = 8;
    private const int SHEAR_LAMBDAWT = 9;
    private const int SHEAR_TAUBR = 10;
    private const int SHEAR_TAUBT = 11;
    private const int SHEAR_VCRR = 12;
    private const int SHEAR_VCRT = 13;
    private const int SHEAR_VNR = 14;
    private const int SHEAR_VNT = 15;
    /// <summary>
    /// The count follows the last index, 15 + 1 = 16. A new final slot must replace SHEAR_VNT in
    /// this expression.
    /// </summary>
    private const int SHEAR_COUNT = SHEAR_VNT + 1;

    /// <summary>
    /// Passing SHEAR_COUNT keeps every index from 0 to 15 that the properties read below the count
    /// given to the base.
    /// </summary>
    public ShearIntermediateResults07LSD(int forceCount)
      : base(forceCount, SHEAR_COUNT)
    {
    }

    public CIntermediateResultList Vpr
    {
      get { return base[SHEAR_VPR]; }
    }

    public CIntermediateResultList Vpt
    {
      get { return base[SHEAR_VPT]; }
    }

    public CIntermediateResultList Kvr
    {
      get { return base[SHEAR_KVR]; }
    }

    public CIntermediateResultList Kvt
    {
      get { return base[SHEAR_KVT]; }
    }

    public CIntermediateResultList Avr
    {
      get { return base[SHEAR_AVR]; }
    }

    public CIntermediateResultList Avt
    {
      get { return base[SHEAR_AVT]; }
    }

    /// <summary>
    /// TauCREr and TauCREt keep their mixed casing and map to SHEAR_TAUCRER and SHEAR_TAUCRET at 6
    /// and 7.
    /// </summary>
    public CIntermediateResultList TauCREr
    {
      get { return base[SHEAR_TAUCRER]; }
    }

    public CIntermediateResultList TauCREt
    {
      get { return base[SHEAR_TAUCRET]; }
    }

    public CIntermediateResultList LambdaWr
    {
      get { return base[SHEAR_LAMBDAWR]; }
    }

    public CIntermediateResultList LambdaWt
    {
      get { return base[SHEAR_LAMBDAWT]; }
    }

    public CIntermediateResultList Taubr
    {
      get { return base[SHEAR_TAUBR]; }
    }

    public CIntermediateResultList Taubt
    {
      get { return base[SHEAR_TAUBT]; }
    }

    public CIntermediateResultList Vcrr
    {
      get { return base[SHEAR_VCRR]; }
    }

    public CIntermediateResultList Vcrt
    {
      get { return base[SHEAR_VCRT]; }
    }

    /// <summary>
    /// Vnr and Vnt read the last pair, 14 and 15.
    /// </summary>
    public CIntermediateResultList Vnr
    {
      get { return base[SHEAR_VNR]; }
    }

    public CIntermediateResultList Vnt
    {
      get { return base[SHEAR_VNT]; }
    }
  }
}
