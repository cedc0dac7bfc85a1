/*
 * Groups five capacity lists for axial compression checks under Working Stress Design, kept by the
 * CCapacities base in slots picked by the constants below. MemberDesignResults07WSD builds it with
 * one entry per force and stores it at its axial compression index.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// IS-800 2007 capacity module for Working Stress Design code extension
    /// </summary>
    internal class AxialCompressionCapacities07WSD : CCapacities, IAxialCompressionCapacities07WSD
    {
        #region Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="forceCount">Axial compression Allow Stress collection size</param>
        public AxialCompressionCapacities07WSD(int forceCount)
            :
            base(forceCount, AXIAL_COMPRESSION_COUNT)
        {
        }
        #endregion

        #region Interface implementation
        /// <summary>
        /// Each property reads its list from the base indexer by slot, so the R, T and
        /// flexural-torsional buckling stresses sit at slots 0, 1 and 2.
        /// </summary>
        public CCapacityList AllowCompStressR => this[AXIAL_COMPRESSION_ALLOW_STRESS_R];
        public CCapacityList AllowCompStressT => this[AXIAL_COMPRESSION_ALLOW_STRESS_T];
        public CCapacityList AllowCompStress_FTB => this[AXIAL_COMPRESSION_ALLOW_STRESS_FLXTORBUCK];

        /// <summary>
        /// Slenderness lists share the same collection as the stresses, at slots 3 and 4.
        /// </summary>
        public CCapacityList allowCompressionSlendernessR => this[AXIAL_COMPRESSION_ALLOW_SLENDERNESS_R];

        public CCapacityList allowCompressionSlendernessT => this[AXIAL_COMPRESSION_ALLOW_SLENDERNESS_T];

        #endregion
        #region Fields
        private const int AXIAL_COMPRESSION_ALLOW_STRESS_R = 0;
        private const int AXIAL_COMPRESSION_ALLOW_STRESS_T = 1;
        private const int AXIAL_COMPRESSION_ALLOW_STRESS_FLXTORBUCK = 2;
        private const int AXIAL_COMPRESSION_ALLOW_SLENDERNESS_R = 3;
        private const int AXIAL_COMPRESSION_ALLOW_SLENDERNESS_T = 4;
        /// <summary>
        /// Sizes the base collection and must stay one above the highest slot (4); a new list needs
        /// its own constant and a larger count.
        /// </summary>
        private const int AXIAL_COMPRESSION_COUNT = 5;
        #endregion


    }
}
