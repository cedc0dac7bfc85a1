/*
 * Holds the capacity lists for the combined-force checks, eight of them, each reached by a fixed
 * slot index through the inherited indexer. The constructor passes the force count and the slot
 * count to the base, and every property returns one slot.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CCombinedForcesCapacities14 : CCapacities, ICombinedForcesCapacities14
    {
        #region Fields

        #region Intermediate Results
        /// <summary>
        /// Slots run from 0 to 7, each one past the last. Property names do not always match
        /// constant names: AxialTensionAndBendingCrossSection reads the _CROSS_SECTION_R slot, 4,
        /// and ShearAndBending reads the AXIAL_SHEAR slot, 6.
        /// </summary>
        private const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_CROSS_SECTIONAL = 0;
        private const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_MEMBER = COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_CROSS_SECTIONAL + 1;
        private const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_LTB = COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_MEMBER + 1;
        private const int COMBINED_FORCES_BIAXIAL_BENDING = COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_LTB + 1;
        private const int COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_CROSS_SECTION_R = COMBINED_FORCES_BIAXIAL_BENDING + 1;
        private const int COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_MEMBER = COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_CROSS_SECTION_R + 1;
        private const int COMBINED_FORCES_AXIAL_SHEAR_AND_BENDING = COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_MEMBER + 1;
        private const int COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH = COMBINED_FORCES_AXIAL_SHEAR_AND_BENDING + 1;

        /// <summary>
        /// One past the last slot, so 8; a slot appended after
        /// COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH needs this constant rechained to it,
        /// or its index is left out of the count given to the base.
        /// </summary>
        private const int COMBINED_FORCES_COUNT = COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH + 1;
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// ForceCount is passed on unchanged, and nothing else is set up here.
        /// </summary>
        public CCombinedForcesCapacities14(int ForceCount) : base(ForceCount, COMBINED_FORCES_COUNT)
        {
        }
        #endregion

        #region Properties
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
        public CCapacityList ShearAndBending
        {
            get { return this[COMBINED_FORCES_AXIAL_SHEAR_AND_BENDING]; }
        }
        public CCapacityList BendingAndTorsionNormalStressStrength
        {
            get { return this[COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH]; }
        }
        #endregion
    }
}
