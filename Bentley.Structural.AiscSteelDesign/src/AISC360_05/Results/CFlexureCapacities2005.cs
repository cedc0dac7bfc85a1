/*
 * Exposes fourteen per-force flexure capacity lists held in a CCapacities base, one slot per limit
 * state. It implements both IFlexureCapacities2005 and IFlexureCapacitiesLocal2005, so one object
 * can be handed out under either interface. The member results still keep a separate
 * CFlexureCapacitiesLocal2005 for the local case.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    class CFlexureCapacities2005 : CCapacities, IFlexureCapacities2005, IFlexureCapacitiesLocal2005
    {
        /// <summary>
        /// Indices 0 to 13 into the base storage, paired as X then Y for each limit state except
        /// the two flange yielding slots, which have no axis pair; FLEXURE_COUNT must be 14 to
        /// cover them all.
        /// </summary>
        const int FLEXURE_PHIMN_YIELDINGX = 0;
        const int FLEXURE_PHIMN_YIELDINGY = 1;
        const int FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGX = 2;
        const int FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGY = 3;
        const int FLEXURE_PHIMN_LOCAL_BUCKLINGX = 4;
        const int FLEXURE_PHIMN_LOCAL_BUCKLINGY = 5;
        const int FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGX = 6;
        const int FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGY = 7;
        const int FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGX = 8;
        const int FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGY = 9;
        const int FLEXURE_PHIMN_TENSION_FLANGE_YIELDING = 10;
        const int FLEXURE_PHIMN_COMPRESSION_FLANGE_YIELDING = 11;
        const int FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGX = 12;
        const int FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGY = 13;
        const int FLEXURE_COUNT = 14;

        public CFlexureCapacities2005(int ForceCount)
            : base(ForceCount, FLEXURE_COUNT)
        {}
         
        /// <summary>
        /// Properties ending in r read the X-named slot and those ending in t read the Y-named
        /// slot; for example, PhiMnYieldingr reads slot 0 and PhiMnYieldingt reads slot 1.
        /// </summary>
        public CCapacityList PhiMnYieldingr { get { return this[FLEXURE_PHIMN_YIELDINGX]; } }
         
        public CCapacityList PhiMnYieldingt { get { return this[FLEXURE_PHIMN_YIELDINGY]; } }
         
        public CCapacityList PhiMnLateralTorsionalBucklingr { get { return this[FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGX]; } }
         
        public CCapacityList PhiMnLateralTorsionalBucklingt { get { return this[FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGY]; } }
         
        public CCapacityList PhiMnLocalBucklingr { get { return this[FLEXURE_PHIMN_LOCAL_BUCKLINGX]; } }
         
        public CCapacityList PhiMnLocalBucklingt { get { return this[FLEXURE_PHIMN_LOCAL_BUCKLINGY]; } }
         
        public CCapacityList PhiMnFlangeLocalBucklingr { get { return this[FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGX]; } }
         
        public CCapacityList PhiMnFlangeLocalBucklingt { get { return this[FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGY]; } }
         
        public CCapacityList PhiMnWebLocalBucklingr { get { return this[FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGX]; } }
         
        public CCapacityList PhiMnWebLocalBucklingt { get { return this[FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGY]; } }

        /// <summary>
        /// Tension and compression flange yielding each have a single list with no r or t variant.
        /// </summary>
        public CCapacityList PhiMnTensionFlangeYielding
        {
            get { return this[FLEXURE_PHIMN_TENSION_FLANGE_YIELDING]; }
        }

        public CCapacityList PhiMnCompressionFlangeYielding
        {
            get { return this[FLEXURE_PHIMN_COMPRESSION_FLANGE_YIELDING]; }
        }

        /// <summary>
        /// Leg local buckling sits at slots 12 and 13 here but at 4 and 5 in
        /// CFlexureCapacitiesLocal2005, so slot numbers cannot be shared between the two classes.
        /// </summary>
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
