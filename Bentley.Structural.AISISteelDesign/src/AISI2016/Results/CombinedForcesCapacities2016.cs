/*
 * Holds eleven combined-force interaction lists in the CCapacities base. The constructor passes
 * forceCount and the slot count straight to the base. Each property returns the base indexer's
 * list at one constant index, and nothing is stored in this class itself. Slot order follows the
 * constants, not the property names.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    class CombinedForcesCapacities2016 : CCapacities,
        ICombinedForcesCapacities2016
    {
        /// <summary>
        /// Indices 0 to 10 have no gaps. Slots 0 and 1 are the X/Y pair for bending with shear, and
        /// slot 2 is the reinforced-web case. Slot 3 is crippling, slots 4 and 5 are tension on the
        /// two sections, and slots 6 and 7 are compression with the two bending values.
        /// </summary>
        const int BENDING_SHEAR_INTERACTIONX = 0;
        const int BENDING_SHEAR_INTERACTIONY = 1;
        const int BENDING_SHEAR_REINFORCED_WEB = 2;
        const int BENDING_CRIPPLING_INTERACTION = 3;
        const int BENDING_TENSION_INTERACTION_EFFECTIVE_SECTION = 4;
        const int BENDING_TENSION_INTERACTION_FULL_SECTION = 5;
        const int BENDING_COMPRESSION_INTERACTION_WITH_REDUCED_BENDING = 6;
        const int BENDING_COMPRESSION_INTERACTION_WITH_FULL_BENDING = 7;
        /// <summary>
        /// Two tensile axial slots (8 and 9) and one compressive slot (10) follow. Each is kept as
        /// its own list rather than merged.
        /// </summary>
        const int BENDING_TENSILE_AXIAL_INTERACTION_1 = 8;
        const int BENDING_TENSILE_AXIAL_INTERACTION_2 = 9;
		const int BENDING_COMPRESSIVE_AXIAL_INTERACTION = 10;
		/// <summary>
		/// This count is handed to the base and equals the highest index plus one (10 + 1). A new
		/// slot needs the constant 11 and this set to 12.
		/// </summary>
		const int COMBINED_FORCES_COUNT = 11;


		public CombinedForcesCapacities2016(int forceCount)
			: base(forceCount, COMBINED_FORCES_COUNT)
        { }

        /// <summary>
        /// Only the indexer call differs between these getters. Each returns this[constant] and
        /// holds no value of its own.
        /// </summary>
        public CCapacityList BendingAndShearInteractionx { get { return this[BENDING_SHEAR_INTERACTIONX]; } }
        public CCapacityList BendingAndShearInteractiony { get { return this[BENDING_SHEAR_INTERACTIONY]; } }
        public CCapacityList BendingAndShearInteractionForReinforcedWeb { get { return this[BENDING_SHEAR_REINFORCED_WEB]; } }
        public CCapacityList BendingAndCripplingInteraction { get { return this[BENDING_CRIPPLING_INTERACTION]; } }
        public CCapacityList BendingAndTensionInteractionForEffectiveSection { get { return this[BENDING_TENSION_INTERACTION_EFFECTIVE_SECTION]; } }
        public CCapacityList BendingAndTensionInteractionForFullSection { get { return this[BENDING_TENSION_INTERACTION_FULL_SECTION]; } }
        public CCapacityList BendingAndCompressionInteractionWithReducedBending { get { return this[BENDING_COMPRESSION_INTERACTION_WITH_REDUCED_BENDING]; } }
        public CCapacityList BendingAndCompressionInteractionWithFullBending { get { return this[BENDING_COMPRESSION_INTERACTION_WITH_FULL_BENDING]; } }
        /// <summary>
        /// The _1 and _2 properties read slots 8 and 9 and are independent. Filling one does
        /// nothing to the other.
        /// </summary>
        public CCapacityList BendingAndTensileAxialInteraction_1 { get { return this[BENDING_TENSILE_AXIAL_INTERACTION_1]; } }
        public CCapacityList BendingAndTensileAxialInteraction_2 { get { return this[BENDING_TENSILE_AXIAL_INTERACTION_2]; } }
        public CCapacityList BendingAndCompressiveAxialInteraction { get { return this[BENDING_COMPRESSIVE_AXIAL_INTERACTION]; } }
	}
}
