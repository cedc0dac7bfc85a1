/*
 * Holds six per-force flexure capacity lists for the local case in a CCapacities base: yielding,
 * lateral torsional buckling and leg local buckling, each as an X and Y pair. Property names match
 * those in CFlexureCapacities2005, but the slots here are numbered on their own.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    class CFlexureCapacitiesLocal2005 : CCapacities, IFlexureCapacitiesLocal2005
    {
        const int FLEXURE_PHIMN_YIELDINGX = 0;
        const int FLEXURE_PHIMN_YIELDINGY = 1;
        const int FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGX = 2;
        const int FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGY = 3;
        const int FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGX = 4;
        const int FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGY = 5;
        const int FLEXURE_COUNT = 6;

        public CFlexureCapacitiesLocal2005(int ForceCount)
            : base(ForceCount, FLEXURE_COUNT)
        { }
         
        /// <summary>
        /// As in CFlexureCapacities2005, the r properties read the X-named slots and the t
        /// properties read the Y-named slots.
        /// </summary>
        public CCapacityList PhiMnYieldingr { get { return this[FLEXURE_PHIMN_YIELDINGX]; } }
         
        public CCapacityList PhiMnYieldingt { get { return this[FLEXURE_PHIMN_YIELDINGY]; } }
         
        public CCapacityList PhiMnLateralTorsionalBucklingr { get { return this[FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGX]; } }
         
        public CCapacityList PhiMnLateralTorsionalBucklingt { get { return this[FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGY]; } }

        public CCapacityList PhiMnLegLocalBucklingr
        {
            get { return this[FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGX]; }
        }

        public CCapacityList PhiMnLegLocalBucklingt
        {
            get { return this[FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGY]; }
        }
    }
}
