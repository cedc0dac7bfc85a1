/*
 * Names the four intermediate-result lists of the tension check. Each is a fixed slot in storage
 * sized for ForceCount forces, and each property returns its slot.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Axial tension, section 7.
    /// </summary>
    internal class CAxialTensionIntermediateResults : CIntermediateResults, IAxialTensionIntermediateResults
    {
        private const int FY_TENSION = 0;
        private const int NET_AREA_FOR_TENSION = 1;
        private const int NT = 2;
        private const int FU_TENSION = 3;
        /// <summary>
        /// Slots run 0 to 3, so a new list would take index 4 and raise the count to 5.
        /// </summary>
        private const int INTERMEDIATE_RESULT_COUNT = 4;

        public CAxialTensionIntermediateResults(int ForceCount) : base(ForceCount, INTERMEDIATE_RESULT_COUNT)
        {
        }

        public IIntermediateResultList FyTension
        {
            get { return this[FY_TENSION]; }
        }

        public IIntermediateResultList NetAreaForTension
        {
            get { return this[NET_AREA_FOR_TENSION]; }
        }

        public IIntermediateResultList Nt
        {
            get { return this[NT]; }
        }

        public IIntermediateResultList FuTension
        {
            get { return this[FU_TENSION]; }
        }
    }
}
