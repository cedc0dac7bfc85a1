/*
 * Holds seven bending capacity lists in the CCapacities base, sized by the caller's forceCount and
 * BENDING_COUNT. Each getter hands one slot constant to the inherited indexer and returns the
 * CCapacityList it yields.
 */
using System;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results {
    using Bentley.Structural.SteelDesign;
    class BendingCapacities2004 : CCapacities, IBendingCapacities2004 {
    /// <summary>
    /// Getters whose names end in r read the X-suffixed slots, and those ending in t read the
    /// Y-suffixed slots. Slots 0 to 5 come in X-then-Y pairs, and slot 6 has no axis partner.
    /// </summary>
    private const Int32 BENDING_PHIMN_SECTION_STRENGTHX = 0;
        private const Int32 BENDING_PHIMN_SECTION_STRENGTHY = 1;
        private const Int32 BENDING_PHIMN_LTB_STRENGTHX = 2;
        private const Int32 BENDING_PHIMN_LTB_STRENGTHY = 3;
        private const Int32 BENDING_PHIMN_LB_STRENGTHX = 4;
        private const Int32 BENDING_PHIMN_LB_STRENGTHY = 5;
        private const Int32 BENDING_PHIMN_WITH_REDUCTION_FACTOR = 6;
        /// <summary>
        /// Must stay one above the highest slot index, which is 6, so the base is sized for all
        /// seven getters.
        /// </summary>
        private const Int32 BENDING_COUNT = 7;
        public BendingCapacities2004(Int32 forceCount) : 
                base(forceCount, BENDING_COUNT)
        {
        }
        public CCapacityList PhiMnSectionStrengthr
        {
            get { return this[BENDING_PHIMN_SECTION_STRENGTHX]; }
        }

        public CCapacityList PhiMnSectionStrengtht
        {
            get { return this[BENDING_PHIMN_SECTION_STRENGTHY]; }
        }

        public CCapacityList PhiMnLateralTorsionalBucklingStrengthr
        {
            get { return this[BENDING_PHIMN_LTB_STRENGTHX]; }
        }

        public CCapacityList PhiMnLateralTorsionalBucklingStrengtht
        {
            get { return this[BENDING_PHIMN_LTB_STRENGTHY]; }
        }

        public CCapacityList PhiMnClosedCyllindricalTubularStrengthr
        {
            get { return this[BENDING_PHIMN_LB_STRENGTHX]; }
        }

        public CCapacityList PhiMnClosedCyllindricalTubularStrengtht
        {
            get { return this[BENDING_PHIMN_LB_STRENGTHY]; }
        }
        public CCapacityList PhiMnReducedByRotationalStiffness
        {
            get { return this[BENDING_PHIMN_WITH_REDUCTION_FACTOR]; }
        }
    }
}
