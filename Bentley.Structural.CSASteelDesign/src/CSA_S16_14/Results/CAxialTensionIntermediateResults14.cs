using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// CSA tension intermediate results
    /// </summary>
    internal class CAxialTensionIntermediateResults14 : CIntermediateResults, IAxialTensionIntermediateResults14
    {
        #region Constants
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_TENSION_SLENDERNESS_RATIO = 0;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_TENSION_ANE = 1;
        /// <summary>
        /// Constant to access the results of count
        /// </summary>
        private const int AXIAL_TENSION_COUNT = 2;
        #endregion

        /// <summary>
        /// Reserves two lists of ForceCount entries each. AXIAL_TENSION_COUNT must be one more than
        /// the highest index.
        /// </summary>
        public CAxialTensionIntermediateResults14(int ForceCount)
            : base(ForceCount, AXIAL_TENSION_COUNT)
        {

        }

        public CIntermediateResultList SlendernessRatio
        {
            get { return this[AXIAL_TENSION_SLENDERNESS_RATIO]; }
        }

        /// <summary>
        /// Holds the effective area used for the rupture capacity, per force.
        /// </summary>
        public CIntermediateResultList Ane
        {
            get { return this[AXIAL_TENSION_ANE]; }
        }
    }
}
