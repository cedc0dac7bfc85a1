/*
 * Groups the capacity lists for combined-force checks, one CCapacityList per interaction case,
 * reached through the CCapacities indexer. The constructor passes the force count and
 * COMBINED_FORCES_COUNT to the base. Every property reads a single fixed slot, so the properties
 * hold no state themselves.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.SteelDesign;
   internal class CCombinedForcesCapacities09 : CCapacities, ICombinedForcesCapacities09
   {
      /// <summary>
      /// Eight slots are reserved, matching the eight properties below.
      /// </summary>
      public CCombinedForcesCapacities09(int ForceCount) : base(ForceCount, COMBINED_FORCES_COUNT)
      {
      }
      public CCapacityList AxialCompressionAndBendingCrossSectional
      {
         get { return this[COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_CROSS_SECTIONAL]; }
      }
      public CCapacityList AxialCompressionAndBendingMember
      {
         get { return this[COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_MEMBER]; }
      }
      public CCapacityList AxialCompressionAndBendingLTB
      {
         get { return this[COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_LTB]; }
      }
      public CCapacityList BiaxialBending
      {
         get { return this[COMBINED_FORCES_BIAXIAL_BENDING]; }
      }
      public CCapacityList AxialTensionAndBendingCrossSection
      {
         get { return this[COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_CROSS_SECTION_R]; }
      }
      public CCapacityList AxialTensionAndBendingMember
      {
         get { return this[COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_MEMBER]; }
      }
      /// <summary>
      /// This property is tied to slot 6 through the constant
      /// COMBINED_FORCES_AXIAL_SHEAR_AND_BENDING, whatever that constant's name says.
      /// </summary>
      public CCapacityList ShearAndBending
      {
         get { return this[COMBINED_FORCES_AXIAL_SHEAR_AND_BENDING]; }
      }
      public CCapacityList BendingAndTorsionNormalStressStrength
      {
         get { return this[COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH]; }
      }

      #region naming
      /// <summary>
      /// Slots 0 to 7 each back exactly one property. COMBINED_FORCES_COUNT is one past the highest
      /// and must grow with any new slot.
      /// </summary>
      const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_CROSS_SECTIONAL = 0;
      const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_MEMBER = 1;
      const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_LTB = 2;
      const int COMBINED_FORCES_BIAXIAL_BENDING = 3;
      const int COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_CROSS_SECTION_R = 4;
      const int COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_MEMBER = 5;
      const int COMBINED_FORCES_AXIAL_SHEAR_AND_BENDING = 6;
      const int COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH = 7;
      const int COMBINED_FORCES_COUNT = 8;

      #endregion
   }
}
