/*
 * Wraps four intermediate-result slots of the axial tension check kept by the CIntermediateResults
 * base. The constructor passes ForceCount and AXIAL_TENSION_COUNT to the base, and each getter
 * returns the base indexer's list at its fixed slot.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CAxialTensionIntermediateResults97 : CIntermediateResults, IAxialTensionIntermediateResults97
    {
        #region Constants
        private const int AXIAL_TENSION_FYTENSION = 0;
        private const int AXIAL_TENSION_NETAREAFORTENSION = 1;
        private const int AXIAL_TENSION_NT = 2;
        private const int AXIAL_TENSION_FUTENSION = 3;
        /// <summary>
        /// One past the highest index (3 + 1). Adding a slot means using index 4 and raising this
        /// count to 5.
        /// </summary>
        private const int AXIAL_TENSION_COUNT = 4;
        #endregion
        public CAxialTensionIntermediateResults97(int ForceCount)
            : base(ForceCount, AXIAL_TENSION_COUNT)
        {
        }

        public CIntermediateResultList FyTension
        {
            get
            {
                return this[AXIAL_TENSION_FYTENSION];
            }
        }

        /// <summary>
        /// Reads slot 1, between FyTension at 0 and Nt at 2. FuTension sits last at 3, not next to
        /// the Fy slot.
        /// </summary>
        public CIntermediateResultList NetAreaForTension
        {
            get
            {
                return this[AXIAL_TENSION_NETAREAFORTENSION];
            }
        }

        public CIntermediateResultList Nt
        {
            get
            {
                return this[AXIAL_TENSION_NT];
            }
        }

        public CIntermediateResultList FuTension
        {
            get
            {
                return this[AXIAL_TENSION_FUTENSION];
            }
        }
    }
}
