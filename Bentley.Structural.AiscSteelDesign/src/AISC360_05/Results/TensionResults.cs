/*
 * Provides the tension capacities and intermediate results of the 2005 check as two small classes
 * over CCapacities and CIntermediateResults, with two and three slots. Each getter reads one
 * base-indexer slot through a private constant. The constructors forward ForceCount and the
 * class's count unchanged.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    // An implementation for the 2005 specification of capacities used for tension calculations.
    internal class CAxialTensionCapacities2005 : CCapacities, IAxialTensionCapacities2005
    {
        /// <summary>
        /// In both classes here, the yield slot is 0 and the rupture slot is 1.
        /// </summary>
        private const int AXIAL_TENSION_PHIPNT = 0;
        private const int AXIAL_TENSION_PHIPNT_RUPTURE = 1;
        private const int AXIAL_TENSION_COUNT = 2;

        public CAxialTensionCapacities2005(int ForceCount)
            : base(ForceCount, AXIAL_TENSION_COUNT)
        {
        }

        public CCapacityList PhiPnt { get { return base[AXIAL_TENSION_PHIPNT]; } }
        public CCapacityList PhiPntTensileRupture { get { return base[AXIAL_TENSION_PHIPNT_RUPTURE]; } }
    }

    // An implementation for the 2005 specification of the intermediate results used for tension calculations.
    internal class CAxialTensionIntermediateResults2005 : CIntermediateResults, IAxialTensionIntermediateResults2005
    {
        private const int AXIAL_TENSION_PNT = 0;
        private const int AXIAL_TENSION_PNT_RUPTURE = 1;
        /// <summary>
        /// AXIAL_TENSION_AE is slot 2, even though Ae is declared between Pnt and
        /// PntTensileRupture.
        /// </summary>
        private const int AXIAL_TENSION_AE = 2;
        /// <summary>
        /// This is one past the highest index. A new slot takes index 3 and needs this value
        /// raised.
        /// </summary>
        private const int AXIAL_TENSION_COUNT = 3;

        public CAxialTensionIntermediateResults2005(int ForceCount)
            : base(ForceCount, AXIAL_TENSION_COUNT)
        {
        }

        public CIntermediateResultList Pnt { get { return base[AXIAL_TENSION_PNT]; } }
        public CIntermediateResultList Ae { get { return base[AXIAL_TENSION_AE]; } }
        public CIntermediateResultList PntTensileRupture { get { return base[AXIAL_TENSION_PNT_RUPTURE]; } }
    }
}
