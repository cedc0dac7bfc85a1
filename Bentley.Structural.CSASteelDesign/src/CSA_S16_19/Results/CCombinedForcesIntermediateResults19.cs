/*
 * Stores the combined-force intermediate values of the CSA S16-19 check as 35 per-force lists in
 * the CIntermediateResults base, each read through a getter bound to one fixed slot. Several kinds
 * of quantity appear in cross-section, member and LTB variants: Cr, U1r, U1t and Mrr. Alongside
 * them are slots for Cf, Mfr, Mft, Tf and Vft, and a block from 28 to 34 read by the
 * bending-with-torsion getters. The constructor only forwards ForceCount and the slot count to the
 * base; values are written and read through the returned lists, and the class computes nothing.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CCombinedForcesIntermediateResults19 : CIntermediateResults, ICombinedForcesIntermediateResults19
  {
    /// <summary>
    /// Indices 0 to 34 are contiguous and unique. r and t variants sit in adjacent slots for the
    /// cross-section Mrr/Mrt, Omega1, k, Ce and each of the three U1 variants.
    /// </summary>
    private const int COMBINED_FORCES_BETA_CROSS_SECTION = 0;
    private const int COMBINED_FORCES_BETA = 1;
    private const int COMBINED_FORCES_CR_CROSS_SECTION = 2;
    private const int COMBINED_FORCES_MRR_CROSS_SECTION = 3;
    private const int COMBINED_FORCES_MRT_CROSS_SECTION = 4;
    private const int COMBINED_FORCES_OMEGA_1R = 5;
    private const int COMBINED_FORCES_OMEGA_1T = 6;
    private const int COMBINED_FORCES_KR = 7;
    private const int COMBINED_FORCES_KT = 8;
    private const int COMBINED_FORCES_CER = 9;
    private const int COMBINED_FORCES_CET = 10;
    private const int COMBINED_FORCES_U1R_CROSS_SECTION = 11;
    private const int COMBINED_FORCES_U1T_CROSS_SECTION = 12;
    private const int COMBINED_FORCES_U1R_MEMBER = 13;
    private const int COMBINED_FORCES_U1T_MEMBER = 14;
    private const int COMBINED_FORCES_U1R_LTB = 15;
    private const int COMBINED_FORCES_U1T_LTB = 16;
    /// <summary>
    /// CR_MEMBER and CR_LTB sit at 17 and 18, far from CR_CROSS_SECTION at 2. Slot order therefore
    /// does not follow the cross-section, member and LTB grouping used in the getter names.
    /// </summary>
    private const int COMBINED_FORCES_CR_MEMBER = 17;
    private const int COMBINED_FORCES_CR_LTB = 18;
    /// <summary>
    /// MRR_LTB and MRR_BIAXIAL have no t counterpart among these slots, unlike the cross-section
    /// pair at 3 and 4.
    /// </summary>
    private const int COMBINED_FORCES_MRR_LTB = 19;
    private const int COMBINED_FORCES_MRR_BIAXIAL = 20;
    private const int COMBINED_FORCES_TR = 21;
    private const int COMBINED_FORCES_VRT = 22;
    private const int COMBINED_FORCES_CF = 23;
    private const int COMBINED_FORCES_MFR = 24;
    private const int COMBINED_FORCES_MFT = 25;
    private const int COMBINED_FORCES_TF = 26;
    private const int COMBINED_FORCES_VFT = 27;
    /// <summary>
    /// Slots 28 to 34 back, in order, BendingAndTorsionNormalStress, a, u, uL,
    /// TorsionCorrectionFactorBeta, Mfl and SyFlange.
    /// </summary>
    private const int COMBINED_BENDING_AND_TORSION_NORMAL_STRESS = 28;
    private const int COMBINED_A = 29;
    private const int COMBINED_U = 30;
    private const int COMBINED_UL = 31;
    private const int COMBINED_TORSION_CORRECTION_FACTOR_BETA = 32;
    private const int COMBINED_MFL = 33;
    private const int COMBINED_SY_FLANGE = 34;

    /// <summary>
    /// Passed to the base as the slot count, one above the highest index, 34; a new slot at 35
    /// would need it raised to 36.
    /// </summary>
    private const int COMBINED_FORCES_COUNT = 35;
    
    /// <summary>
    /// Only forwards to the base. Unlike the bending and axial compression results, this class
    /// keeps no per-force classification array.
    /// </summary>
    public CCombinedForcesIntermediateResults19(int ForceCount) : base(ForceCount, COMBINED_FORCES_COUNT)
    { }

    #region ICombinedForcesIntermediateResults19 Members

    public CIntermediateResultList BetaCrossSection
    {
      // Returned uncast; this compiles because the base indexer's result already converts to
      // CIntermediateResultList.
      get { return this[COMBINED_FORCES_BETA_CROSS_SECTION]; }
    }

    public CIntermediateResultList Beta
    {
      get { return this[COMBINED_FORCES_BETA]; }
    }

    public CIntermediateResultList CrCrossSection
    {
      get { return this[COMBINED_FORCES_CR_CROSS_SECTION]; }
    }

    public CIntermediateResultList MrrCrossSection
    {
      get { return this[COMBINED_FORCES_MRR_CROSS_SECTION]; }
    }

    public CIntermediateResultList MrtCrossSection
    {
      get { return this[COMBINED_FORCES_MRT_CROSS_SECTION]; }
    }

    public CIntermediateResultList Omega1r
    {
      get { return this[COMBINED_FORCES_OMEGA_1R]; }
    }

    public CIntermediateResultList Omega1t
    {
      get { return this[COMBINED_FORCES_OMEGA_1T]; }
    }

    public CIntermediateResultList kr
    {
      get { return this[COMBINED_FORCES_KR]; }
    }

    public CIntermediateResultList kt
    {
      get { return this[COMBINED_FORCES_KT]; }
    }

    public CIntermediateResultList Cer
    {
      get { return this[COMBINED_FORCES_CER]; }
    }

    public CIntermediateResultList Cet
    {
      get { return this[COMBINED_FORCES_CET]; }
    }

    public CIntermediateResultList U1rCrossSection
    {
      get { return this[COMBINED_FORCES_U1R_CROSS_SECTION]; }
    }

    public CIntermediateResultList U1tCrossSection
    {
      get { return this[COMBINED_FORCES_U1T_CROSS_SECTION]; }
    }

    public CIntermediateResultList U1rMember
    {
      get { return this[COMBINED_FORCES_U1R_MEMBER]; }
    }

    public CIntermediateResultList U1tMember
    {
      get { return this[COMBINED_FORCES_U1T_MEMBER]; }
    }

    public CIntermediateResultList U1rLTB
    {
      get { return this[COMBINED_FORCES_U1R_LTB]; }
    }

    public CIntermediateResultList U1tLTB
    {
      get { return this[COMBINED_FORCES_U1T_LTB]; }
    }

    public CIntermediateResultList CrMember
    {
      get { return this[COMBINED_FORCES_CR_MEMBER]; }
    }

    public CIntermediateResultList CrLTB
    {
      get { return this[COMBINED_FORCES_CR_LTB]; }
    }

    public CIntermediateResultList MrrLTB
    {
      get { return this[COMBINED_FORCES_MRR_LTB]; }
    }

    public CIntermediateResultList MrrBiaxial
    {
      get { return this[COMBINED_FORCES_MRR_BIAXIAL]; }
    }

    public CIntermediateResultList Tr
    {
      get { return this[COMBINED_FORCES_TR]; }
    }

    public CIntermediateResultList Vrt
    {
      get { return this[COMBINED_FORCES_VRT]; }
    }

    public CIntermediateResultList Cf
    {
      get { return this[COMBINED_FORCES_CF]; }
    }

    public CIntermediateResultList Mfr
    {
      get { return this[COMBINED_FORCES_MFR]; }
    }

    public CIntermediateResultList Mft
    {
      get { return this[COMBINED_FORCES_MFT]; }
    }

    public CIntermediateResultList Tf
    {
      get { return this[COMBINED_FORCES_TF]; }
    }

    public CIntermediateResultList Vft
    {
      get { return this[COMBINED_FORCES_VFT]; }
    }

    public CIntermediateResultList BendingAndTorsionNormalStress
    {
      // From here on the getters add an explicit cast. The earlier getters return the same indexer
      // uncast, so the cast does not change the result.
      get { return (CIntermediateResultList)this[COMBINED_BENDING_AND_TORSION_NORMAL_STRESS]; }
    }

    public CIntermediateResultList a
    {
      // The lower-case getters a, u and uL map to slots 29, 30 and 31.
      get { return (CIntermediateResultList)this[COMBINED_A]; }
    }

    public CIntermediateResultList u
    {
      get { return (CIntermediateResultList)this[COMBINED_U]; }
    }

    public CIntermediateResultList uL
    {
      get { return (CIntermediateResultList)this[COMBINED_UL]; }
    }

    public CIntermediateResultList TorsionCorrectionFactorBeta
    {
      get { return (CIntermediateResultList)this[COMBINED_TORSION_CORRECTION_FACTOR_BETA]; }
    }

    public CIntermediateResultList Mfl
    {
      get { return (CIntermediateResultList)this[COMBINED_MFL]; }
    }

    public CIntermediateResultList SyFlange
    {
      get { return (CIntermediateResultList)this[COMBINED_SY_FLANGE]; }
    }

    #endregion
  }
}
