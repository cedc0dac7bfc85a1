/*
 * Holds ten bending capacity lists in the CCapacities base, sized through the base constructor
 * from forceCount and the slot count. Each list is exposed through a read-only property that
 * indexes the base at a fixed constant. No state is kept here beyond what the base holds.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    class BendingCapacities2016 : CCapacities,
        IBendingCapacities2016
    {
        /// <summary>
        /// Slots 0 to 5 are three X/Y pairs and slots 8 and 9 are a fourth pair. Slots 6 and 7 have
        /// no Y partner and are single lists.
        /// </summary>
        const int BENDING_PHIMN_SECTION_STRENGTHX = 0;
        const int BENDING_PHIMN_SECTION_STRENGTHY = 1;
        const int BENDING_PHIMN_LTB_STRENGTHX = 2;
        const int BENDING_PHIMN_LTB_STRENGTHY = 3;
        const int BENDING_PHIMN_LB_STRENGTHX = 4;
        const int BENDING_PHIMN_LB_STRENGTHY = 5;
        const int BENDING_PHIMN_WITH_REDUCTION_FACTOR = 6;
        const int BENDING_PHIMN_DISTORTIONAL_BUCKLING = 7;
        const int BENDING_PHIMN_LOCAL_BUCKLINGX = 8;
        const int BENDING_PHIMN_LOCAL_BUCKLINGY = 9;
        /// <summary>
        /// This count is passed to the base and is one past the highest index (9). Adding a slot
        /// means a constant of 10 and a count of 11.
        /// </summary>
        const int BENDING_COUNT = 10;

		public BendingCapacities2016(int forceCount)
			: base(forceCount, BENDING_COUNT)
        { }

        /// <summary>
        /// In each pair below, the name ending in r reads the X-indexed slot and the name ending in
        /// t reads the Y-indexed slot. For example, PhiMnSectionStrengthr reads slot 0 and
        /// PhiMnSectionStrengtht reads slot 1.
        /// </summary>
        public CCapacityList PhiMnSectionStrengthr { get { return this[BENDING_PHIMN_SECTION_STRENGTHX]; } }
        public CCapacityList PhiMnSectionStrengtht { get { return this[BENDING_PHIMN_SECTION_STRENGTHY]; } }
        public CCapacityList PhiMnLateralTorsionalBucklingStrengthr { get { return this[BENDING_PHIMN_LTB_STRENGTHX]; } }
        public CCapacityList PhiMnLateralTorsionalBucklingStrengtht { get { return this[BENDING_PHIMN_LTB_STRENGTHY]; } }
        /// <summary>
        /// This pair reads the LB constants, slots 4 and 5, which are separate from the
        /// LOCAL_BUCKLING pair at slots 8 and 9 read by the last two properties.
        /// </summary>
        public CCapacityList PhiMnClosedCyllindricalTubularStrengthr { get { return this[BENDING_PHIMN_LB_STRENGTHX]; } }
        public CCapacityList PhiMnClosedCyllindricalTubularStrengtht { get { return this[BENDING_PHIMN_LB_STRENGTHY]; } }
        /// <summary>
        /// Both read single slots: the reduced value is at 6 and the distortional one at 7.
        /// </summary>
        public CCapacityList PhiMnReducedByRotationalStiffness { get { return this[BENDING_PHIMN_WITH_REDUCTION_FACTOR]; } }
        public CCapacityList PhiMnDistortionalBucklingStrength { get { return this[BENDING_PHIMN_DISTORTIONAL_BUCKLING]; } }
        public CCapacityList PhiMnLocalBucklingStrengthr { get { return this[BENDING_PHIMN_LOCAL_BUCKLINGX]; } }
        public CCapacityList PhiMnLocalBucklingStrengtht { get { return this[BENDING_PHIMN_LOCAL_BUCKLINGY]; } }
	}
}
