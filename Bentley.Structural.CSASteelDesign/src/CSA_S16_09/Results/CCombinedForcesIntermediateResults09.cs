/*
 * Collects the intermediate values of the combined-force checks in thirty-five per-force lists,
 * addressed by slot number through the CIntermediateResults indexer. Many quantities come as
 * cross-section, member and LTB variants, or as r and t pairs, each in its own slot. Slots 23 to
 * 27 hold Cf, Mfr, Mft, Tf and Vft, and slots 28 to 34 hold the bending-and-torsion values. The
 * constructor only fixes the slot count, and each property reads one slot and keeps no state.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.SteelDesign;
   internal class CCombinedForcesIntermediateResults09 : CIntermediateResults, ICombinedForcesIntermediateResults09
   {
      /// <summary>
      /// COMBINED_FORCES_COUNT, 35, goes to the base as the number of lists, one more than the
      /// highest slot, 34.
      /// </summary>
      public CCombinedForcesIntermediateResults09(int ForceCount) : base(ForceCount, COMBINED_FORCES_COUNT)
      {
      }
      /// <summary>
      /// BetaCrossSection and Beta live in separate slots, 0 and 1, so the two are stored
      /// independently for each force.
      /// </summary>
      public CIntermediateResultList BetaCrossSection
      {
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
      /// <summary>
      /// The U1 values take six slots, 11 to 16: an r list and a t list for each of cross section,
      /// member and LTB.
      /// </summary>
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
      /// <summary>
      /// CrMember at 17 and CrLTB at 18 pair with CrCrossSection at slot 2, so each Cr variant is
      /// read from its own list.
      /// </summary>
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
      /// <summary>
      /// MrrBiaxial at slot 20 has no t partner, unlike the Mrr and Mrt cross-section pair at 3 and
      /// 4.
      /// </summary>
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
      /// <summary>
      /// Mfr and Mft here are this class's own slots 24 and 25. They are separate objects from the
      /// stability results' lists with the same names.
      /// </summary>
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

      /// <summary>
      /// Slots 28 to 34 run from BendingAndTorsionNormalStress down to SyFlange. They follow the
      /// force lists, so a new list takes 35 and the count rises to 36.
      /// </summary>
      public CIntermediateResultList BendingAndTorsionNormalStress
      {
         get { return this[COMBINED_BENDING_AND_TORSION_NORMAL_STRESS]; }
      }

      public CIntermediateResultList a
      {
         get { return this[COMBINED_A]; }
      }

      public CIntermediateResultList u
      {
         get { return this[COMBINED_U]; }
      }

      public CIntermediateResultList uL
      {
         get { return this[COMBINED_UL]; }
      }

      public CIntermediateResultList TorsionCorrectionFactorBeta
      {
         get { return this[COMBINED_TORSION_CORRECTION_FACTOR_BETA]; }
      }

      public CIntermediateResultList Mfl
      {
         get { return this[COMBINED_MFL]; }
      }

      public CIntermediateResultList SyFlange
      {
         get { return this[COMBINED_SY_FLANGE]; }
      }

      #region naming

      /// <summary>
      /// Slot numbers are contiguous from 0 to 34, and each is read by exactly one property. Two
      /// constants sharing a number would make two properties return the same list.
      /// </summary>
      const int COMBINED_FORCES_BETA_CROSS_SECTION = 0;
      const int COMBINED_FORCES_BETA = 1;
      const int COMBINED_FORCES_CR_CROSS_SECTION = 2;
      const int COMBINED_FORCES_MRR_CROSS_SECTION = 3;
      const int COMBINED_FORCES_MRT_CROSS_SECTION = 4;
      const int COMBINED_FORCES_OMEGA_1R = 5;
      const int COMBINED_FORCES_OMEGA_1T = 6;
      const int COMBINED_FORCES_KR = 7;
      const int COMBINED_FORCES_KT = 8;
      const int COMBINED_FORCES_CER = 9;
      const int COMBINED_FORCES_CET = 10;
      const int COMBINED_FORCES_U1R_CROSS_SECTION = 11;
      const int COMBINED_FORCES_U1T_CROSS_SECTION = 12;
      const int COMBINED_FORCES_U1R_MEMBER = 13;
      const int COMBINED_FORCES_U1T_MEMBER = 14;
      const int COMBINED_FORCES_U1R_LTB = 15;
      const int COMBINED_FORCES_U1T_LTB = 16;
      const int COMBINED_FORCES_CR_MEMBER = 17;
      const int COMBINED_FORCES_CR_LTB = 18;
      const int COMBINED_FORCES_MRR_LTB = 19;
      const int COMBINED_FORCES_MRR_BIAXIAL = 20;
      const int COMBINED_FORCES_TR = 21;
      const int COMBINED_FORCES_VRT = 22;
      const int COMBINED_FORCES_CF = 23;
      const int COMBINED_FORCES_MFR = 24;
      const int COMBINED_FORCES_MFT = 25;
      const int COMBINED_FORCES_TF = 26;
      const int COMBINED_FORCES_VFT = 27;
      const int COMBINED_BENDING_AND_TORSION_NORMAL_STRESS = 28;
      const int COMBINED_A = 29;
      const int COMBINED_U = 30;
      const int COMBINED_UL = 31;
      const int COMBINED_TORSION_CORRECTION_FACTOR_BETA = 32;
      const int COMBINED_MFL = 33;
      const int COMBINED_SY_FLANGE = 34;
      const int COMBINED_FORCES_COUNT = 35;
      #endregion
   }
}
