/*
 * Exposes ten combined-action capacity lists as named properties over a CCapacities base. The
 * constructor passes the base the force count and COMBINEDACTIONS_COUNT. Each property then reads
 * one slot through the inherited indexer, using a private index constant. The constants are
 * therefore the only map between property names and storage positions, and the class keeps no
 * state of its own.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>Combined actions code check capacities results</summary>
    /// <remarks>internal class</remarks>
    internal class CCombinedActionsCapacities2005 : CCapacities, ICombinedActionsCapacities2005, ICombinedActionsCapacitiesLocal2005
    {
        #region Private constants
        /// <summary>
        /// Slot indices 0 through 9, one for each interaction property. They must stay distinct,
        /// because two properties sharing a number would read the same list.
        /// </summary>
        private const int FLEXURE_COMPRESSION_INTERACTION = 0;
        private const int FLEXURE_TENSION_INTERACTION = 1;
        private const int IN_PLANE_FLEXURE_COMPRESSION_INTERACTION = 2;
        private const int OUT_OF_PLANE_FLEXURE_COMPRESSION_INTERACTION = 3;
        private const int TORSION_SHEAR_FLEXURE_COMPRESSION_INTERACTION = 4;
        private const int TORSION_SHEAR_FLEXURE_TENSION_INTERACTION = 5;
        /// <summary>
        /// The X and Y constants come in pairs. The property without a trailing t reads the X slot
        /// (6) and the one ending in t reads the Y slot (7); indices 8 and 9 follow the same
        /// pattern.
        /// </summary>
        private const int DESIGN_STRESS_INTERACTION_FLEXURE_TORSION_SHEAR_YIELDINGX = 6;
		private const int DESIGN_STRESS_INTERACTION_FLEXURE_TORSION_SHEAR_YIELDINGY = 7;
		private const int DESIGN_STRESS_INTERACTION_FLEXURE_AXIAL_YIELDING_UNDER_NORMAL_STRESSX = 8;
        private const int DESIGN_STRESS_INTERACTION_FLEXURE_AXIAL_YIELDING_UNDER_NORMAL_STRESSY = 9;

        /// <summary>
        /// Equals the number of index constants above (0 to 9, so 10) and is the slot count handed
        /// to the base constructor. Adding an interaction means adding its constant and raising
        /// this value to match.
        /// </summary>
        private const int COMBINEDACTIONS_COUNT = 10;

        #endregion  Private constants

        #region Class methods
        /// <summary>Constructor</summary>
        public CCombinedActionsCapacities2005( int ForceCount ) : base( ForceCount, COMBINEDACTIONS_COUNT )
        {
        }
        #endregion

        #region ICombinedActionCapacities Members

        public CCapacityList FlexureAndCompressionInteraction
        {
            get
            {
                return this[ FLEXURE_COMPRESSION_INTERACTION ];
            }
        }

	    public CCapacityList FlexureAndTensionInteraction
	    {
		    get
		    {
			    return this[ FLEXURE_TENSION_INTERACTION ];
		    }
	    }

        public CCapacityList SingleAxisInPlaneFlexureAndCompressionInteraction
        {
            get
            {
                return this[ IN_PLANE_FLEXURE_COMPRESSION_INTERACTION ];
            }
        }

        
            public CCapacityList SingleAxisOutOfPlaneFlexureAndCompressionInteraction
        {
            get
            {
                return this[ OUT_OF_PLANE_FLEXURE_COMPRESSION_INTERACTION ];
            }
        }
        public CCapacityList TorsionShearFlexureAndCompressionInteraction
        {
            get
            {
                return this[ TORSION_SHEAR_FLEXURE_COMPRESSION_INTERACTION ];
            }
	    }

        public CCapacityList TorsionShearFlexureAndTensionInteraction
        {
            get
            {
                return this[ TORSION_SHEAR_FLEXURE_TENSION_INTERACTION ];
            }
        }

        public CCapacityList DesignStressInteractionShearYielding
        {
            get
            {
                // Reads the X slot, index 6, although the name carries no axis suffix.
                // DesignStressInteractionShearYieldingt is the Y counterpart at index 7.
                return this[ DESIGN_STRESS_INTERACTION_FLEXURE_TORSION_SHEAR_YIELDINGX ];
            }
        }

        public CCapacityList DesignStressInteractionShearYieldingt
        {
            get
            {
                return this[ DESIGN_STRESS_INTERACTION_FLEXURE_TORSION_SHEAR_YIELDINGY ];
            }
        }
	

	    public CCapacityList DesignStressInteractionYieldingUnderNormalStress
	    {
		    get
		    {
			    // Reads slot 8. DesignStressInteractionYieldingUnderNormalStresst below reads slot
			    // 9.
			    return this[ DESIGN_STRESS_INTERACTION_FLEXURE_AXIAL_YIELDING_UNDER_NORMAL_STRESSX ];
		    }
        }
	
        public CCapacityList DesignStressInteractionYieldingUnderNormalStresst
        {
            get
            {
                return this[ DESIGN_STRESS_INTERACTION_FLEXURE_AXIAL_YIELDING_UNDER_NORMAL_STRESSY ];
	        }
        }
 
 
        #endregion
    }
}
