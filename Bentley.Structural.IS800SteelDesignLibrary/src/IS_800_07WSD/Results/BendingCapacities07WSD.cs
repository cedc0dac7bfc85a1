/*
 * Holds four allowable bending stress capacity lists, tension and compression each with an R and a
 * T variant, in slots of the CCapacities base. MemberDesignResults07WSD sizes it to the force
 * count and links the bending intermediate results to it.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// IS-800 2007 capacity module for Working Stress Design code extension
    /// </summary>
    internal class BendingCapacities07WSD : Bentley.Structural.SteelDesign.CCapacities, IBendingCapacities07WSD
    {
        #region Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="forceCount">Bending Allow Stress collection size</param>
        public BendingCapacities07WSD(int forceCount)
            :
            base(forceCount, BENDING_COUNT)
        {
        }
        #endregion

        #region Interface implementation
        /// <summary>
        /// Tension lists use slots 0 and 1, and compression lists use slots 2 and 3.
        /// </summary>
        public Bentley.Structural.SteelDesign.CCapacityList AllowBendTenStressR => this[BENDING_ALLOW_STRESS_TEN_R];
        public Bentley.Structural.SteelDesign.CCapacityList AllowBendTenStressT => this[BENDING_ALLOW_STRESS_TEN_T];
        public Bentley.Structural.SteelDesign.CCapacityList AllowBendCompStressR => this[BENDING_ALLOW_STRESS_COMP_R];
        public Bentley.Structural.SteelDesign.CCapacityList AllowBendCompStressT => this[BENDING_ALLOW_STRESS_COMP_T];        
        #endregion
        #region Fields
        private const int BENDING_ALLOW_STRESS_TEN_R = 0;
        private const int BENDING_ALLOW_STRESS_TEN_T = 1;
        private const int BENDING_ALLOW_STRESS_COMP_R = 2;
        private const int BENDING_ALLOW_STRESS_COMP_T = 3;
        /// <summary>
        /// Equals the number of slots, 0 through 3, and sizes the base collection, so any added
        /// list needs a new index and a larger count.
        /// </summary>
        private const int BENDING_COUNT = 4;
        #endregion
    }
}
