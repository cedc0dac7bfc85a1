using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// CSA bending capacities
    /// </summary>
    internal class CBendingCapacities14 : CCapacities, IBendingCapacities14
    {
        #region Constants
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int MR_LATERALLY_SUPPORTED_R = 0;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int MR_LATERALLY_SUPPORTED_T = 1;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int MR_LATERALLY_UNSUPPORTED = 2;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int MR_CORRECTED = 3;
        /// <summary>
        /// Constant to access the results of count
        /// </summary>
        private const int COUNT = 4;
        #endregion

        /// <summary>
        /// Reserves COUNT lists of ForceCount entries each. COUNT must be one more than the highest
        /// index constant, so a new moment capacity needs COUNT raised as well.
        /// </summary>
        public CBendingCapacities14(int ForceCount) 
            : base(ForceCount, COUNT)
        {
        }

        /// <summary>
        /// Laterally supported capacities are stored per axis, while the unsupported and corrected
        /// capacities each have a single list.
        /// </summary>
        public CCapacityList MrLaterallySupportedr
        {
            get { return this[MR_LATERALLY_SUPPORTED_R]; }
        }

        public CCapacityList MrLaterallySupportedt
        {
            get { return this[MR_LATERALLY_SUPPORTED_T]; }
        }

        public CCapacityList MrLaterallyUnsupported
        {
            get { return this[MR_LATERALLY_UNSUPPORTED]; }
        }

        public CCapacityList MrCorrected
        {
            get { return this[MR_CORRECTED]; }
        }
    }
}
