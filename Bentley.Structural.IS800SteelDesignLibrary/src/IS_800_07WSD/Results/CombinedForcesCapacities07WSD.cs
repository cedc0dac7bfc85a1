using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// IS-800 2007 capacity module for Working Stress Design code extension
    /// </summary>
    internal class CombinedForcesCapacities07WSD : CCapacities, ICombinedForcesCapacities07WSD
    {
        #region Constructor        

        /// <summary>
        /// Constructor made in a way to match force and result collection lengths
        /// </summary>
        /// <param name="forceCount">Combined forces Capcity collection length</param>
        public CombinedForcesCapacities07WSD(int forceCount)
            : 
            base(forceCount, INTERACTION_COUNT)
        {
        }
        #endregion
        #region Interface implementation

        /// <summary>
        /// Combined axial compression and bending member strength requirement WSD eq 1
        /// </summary>
        public CCapacityList AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1 => this[COMPRESSION_BENDING_MEMB_STABILITY_REQ_EQ1];

        /// <summary>
        /// Combined axial compression and bending member strength requirement WSD eq 2
        /// </summary>
        public CCapacityList AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2 => this[COMPRESSION_BENDING_MEMB_STABILITY_REQ_EQ2];

        /// <summary>
        /// Combined axial compression and bending member strength requirement WSD
        /// </summary>
        public CCapacityList AxialCompressionAndBendingMemberStrengthRequirementWSD => this[COMPRESSION_BENDING_MEMB_STRENGTH_REQ];

        /// <summary>
        ///  Combined axial tension and bending member strength requirement WSD
        /// </summary>
        public CCapacityList AxialTensionAndBendingInteractionWSD => this[TENSION_BENDING_INTERACTION];
        #endregion

        #region private fields
        /// <summary>
        /// The two stability equations take rows 0 and 1, the strength check row 2, and the
        /// tension-with-bending check row 3.
        /// </summary>
        private const int COMPRESSION_BENDING_MEMB_STABILITY_REQ_EQ1 = 0;
        private const int COMPRESSION_BENDING_MEMB_STABILITY_REQ_EQ2 = 1;
        private const int COMPRESSION_BENDING_MEMB_STRENGTH_REQ = 2;
        private const int TENSION_BENDING_INTERACTION = 3;
        /// <summary>
        /// One more than the highest index, 3 + 1 = 4. The constructor uses it to size the table,
        /// so keep it in step with any new row.
        /// </summary>
        private const int INTERACTION_COUNT = 4;
        #endregion
    }
}
