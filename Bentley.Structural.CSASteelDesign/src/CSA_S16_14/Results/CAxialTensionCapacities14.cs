using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// CSA tension capacities
    /// </summary>
    internal class CAxialTensionCapacities14 : CCapacities, IAxialTensionCapacities14
    {
        #region Constants
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_TENSION_TR_YIELDING = 0;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_TENSION_TR_RUPTURE = 1;
        /// <summary>
        /// Constant to access the results of count
        /// </summary>
        private const int AXIAL_TENSION_COUNT = 2;
        #endregion

        /// <summary>
        /// Reserves two capacity lists of ForceCount entries each, one for yielding and one for
        /// rupture.
        /// </summary>
        public CAxialTensionCapacities14(int ForceCount) 
            : base(ForceCount, AXIAL_TENSION_COUNT)
        {

        }

        /// <summary>
        /// Shares the force indexing of every other results list in the member.
        /// </summary>
        public CCapacityList TrYielding
        {
            get { return this[AXIAL_TENSION_TR_YIELDING]; }
        }

        public CCapacityList TrRupture
        {
            get { return this[AXIAL_TENSION_TR_RUPTURE]; }
        }
    }
}
