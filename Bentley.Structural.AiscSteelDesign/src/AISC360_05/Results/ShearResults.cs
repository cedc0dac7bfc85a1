/*
 * Stores the shear results of the 2005 check in a two-slot capacity class and an eleven-slot
 * intermediate class, with each property reading one base-indexer slot through a private constant.
 * In both classes the Y constant comes first in each pair and feeds the property ending in t,
 * while the X constant feeds the property ending in r.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    // Provides shear capacities in the local coordinate system.
    internal class CShearCapacities2005 : CCapacities, IShearCapacities2005
    {
        /// <summary>
        /// ForceCount and SHEAR_COUNT go to the base unchanged.
        /// </summary>
        public CShearCapacities2005(int ForceCount)
            : base(ForceCount, SHEAR_COUNT)
        {
        }

        /// <summary>
        /// Y is index 0 and X is index 1, so PhiVnt reads slot 0. This is the reverse of the
        /// X-before-Y order used by the compression and stability results.
        /// </summary>
        private const int SHEAR_PHIVNY = 0;
        private const int SHEAR_PHIVNX = 1;
        private const int SHEAR_COUNT = 2;

        public CCapacityList PhiVnt { get { return base[SHEAR_PHIVNY]; } }
        public CCapacityList PhiVnr { get { return base[SHEAR_PHIVNX]; } }
    }

    // Provides an implementation of intermediate results for use with shear calculations.
    internal class CShearIntermediateResults2005 : CIntermediateResults, IShearIntermediateResults2005
    {
        public CShearIntermediateResults2005(int ForceCount)
            : base(ForceCount, SHEAR_COUNT)
        {
        }

        /// <summary>
        /// The per-axis pairs run Y then X from index 0 to 9. SHEAR_ROUNDHSSFCR at 10 has no axis
        /// partner and is read only by FcrRoundHSS.
        /// </summary>
        private const int SHEAR_VNY = 0;
        private const int SHEAR_VNX = 1;
        private const int SHEAR_AWY = 2;
        private const int SHEAR_AWX = 3;
        private const int SHEAR_CVY = 4;
        private const int SHEAR_CVX = 5;
        private const int SHEAR_KVY = 6;
        private const int SHEAR_KVX = 7;
        private const int SHEAR_WEBSLENDERNESSY = 8;
        private const int SHEAR_WEBSLENDERNESSX = 9;
        private const int SHEAR_ROUNDHSSFCR = 10;
        /// <summary>
        /// This is one past the highest index and is passed to the base as the slot count.
        /// </summary>
        private const int SHEAR_COUNT = 11;

        public CIntermediateResultList Vnt { get { return base[SHEAR_VNY]; } }
        public CIntermediateResultList Vnr { get { return base[SHEAR_VNX]; } }
        public CIntermediateResultList Awt { get { return base[SHEAR_AWY]; } }
        public CIntermediateResultList Awr { get { return base[SHEAR_AWX]; } }
        public CIntermediateResultList Cvt { get { return base[SHEAR_CVY]; } }
        public CIntermediateResultList Cvr { get { return base[SHEAR_CVX]; } }
        public CIntermediateResultList kvt { get { return base[SHEAR_KVY]; } }
        public CIntermediateResultList kvr { get { return base[SHEAR_KVX]; } }
        public CIntermediateResultList WebSlendernesst { get { return base[SHEAR_WEBSLENDERNESSY]; } }
        public CIntermediateResultList WebSlendernessr { get { return base[SHEAR_WEBSLENDERNESSX]; } }
        public CIntermediateResultList FcrRoundHSS { get { return base[SHEAR_ROUNDHSSFCR]; } }
    }
}
