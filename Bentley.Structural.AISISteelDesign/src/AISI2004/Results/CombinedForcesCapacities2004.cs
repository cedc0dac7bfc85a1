/*
 * Holds eight capacity lists for interactions of bending with shear, crippling, tension or
 * compression, kept in the CCapacities base. The constructor forwards forceCount and
 * COMBINED_FORCES_COUNT. Each getter returns the base indexer's entry for one slot constant, and
 * the getters appear in slot order.
 */
using System;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results {
    using Bentley.Structural.SteelDesign;
    class CombinedForcesCapacities2004 : CCapacities, ICombinedForcesCapacities2004 {
    /// <summary>
    /// Slots 0 to 7 are each used once. Tension has effective- and full-section entries at 4 and 5,
    /// and compression has reduced- and full-bending entries at 6 and 7.
    /// </summary>
    private const Int32 BENDING_SHEAR_INTERACTIONX = 0;
        private const Int32 BENDING_SHEAR_INTERACTIONY = 1;
        private const Int32 BENDING_SHEAR_REINFORCED_WEB = 2;
        private const Int32 BENDING_CRIPPLING_INTERACTION = 3;
        private const Int32 BENDING_TENSION_INTERACTION_EFFECTIVE_SECTION = 4;
        private const Int32 BENDING_TENSION_INTERACTION_FULL_SECTION = 5;
        private const Int32 BENDING_COMPRESSION_INTERACTION_WITH_REDUCED_BENDING = 6;
        private const Int32 BENDING_COMPRESSION_INTERACTION_WITH_FULL_BENDING = 7;
        /// <summary>
        /// One above the highest index, 7, so the base is sized for exactly these eight getters.
        /// </summary>
        private const Int32 COMBINED_FORCES_COUNT = 8;
        public CombinedForcesCapacities2004(Int32 forceCount) : 
                base(forceCount, COMBINED_FORCES_COUNT)
        {
        }
        public CCapacityList BendingAndShearInteractionx
        {
            get { return this[BENDING_SHEAR_INTERACTIONX]; }

        }

        public CCapacityList BendingAndShearInteractiony
        {
            get { return this[BENDING_SHEAR_INTERACTIONY]; }

        }

        public CCapacityList BendingAndShearInteractionForReinforcedWeb
        {
            get { return this[BENDING_SHEAR_REINFORCED_WEB]; }

        }

        public CCapacityList BendingAndCripplingInteraction
        {
            get { return this[BENDING_CRIPPLING_INTERACTION]; }

        }

        public CCapacityList BendingAndTensionInteractionForEffectiveSection
        {
            get { return this[BENDING_TENSION_INTERACTION_EFFECTIVE_SECTION]; }

        }

        public CCapacityList BendingAndTensionInteractionForFullSection
        {
            get { return this[BENDING_TENSION_INTERACTION_FULL_SECTION]; }

        }
        public CCapacityList BendingAndCompressionInteractionWithReducedBending
        {
            get { return this[BENDING_COMPRESSION_INTERACTION_WITH_REDUCED_BENDING]; }

        }

        public CCapacityList BendingAndCompressionInteractionWithFullBending
        {
            get { return this[BENDING_COMPRESSION_INTERACTION_WITH_FULL_BENDING]; }

        }
        }
}
