using SteelDesign = Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Results
{
    /// <summary>
    /// Class describing AISC Steel Design Flexure Capacities
    /// </summary>
    internal class CFlexureCapacities2010 : SteelDesign.CCapacities, IFlexureCapacities2010
    {
        #region Constants
        /// <summary>
        /// Slot indices into the base capacity table, one slot per flexural limit state. Constants
        /// ending in X back the properties ending in "r", and those ending in Y back the properties
        /// ending in "t".
        /// </summary>
        private const int FLEXURE_PHIMN_YIELDINGX = 0;
        private const int FLEXURE_PHIMN_YIELDINGY = 1;
        private const int FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGX = 2;
        private const int FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGY = 3;
        private const int FLEXURE_PHIMN_LOCAL_BUCKLINGX = 4;
        private const int FLEXURE_PHIMN_LOCAL_BUCKLINGY = 5;
        private const int FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGX = 6;
        private const int FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGY = 7;
        private const int FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGX = 8;
        private const int FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGY = 9;
        /// <summary>
        /// Tension and compression flange yielding have no axis pair, so each takes one slot.
        /// </summary>
        private const int FLEXURE_PHIMN_TENSION_FLANGE_YIELDING = 10;
        private const int FLEXURE_PHIMN_COMPRESSION_FLANGE_YIELDING = 11;
        private const int FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGX = 12;
        private const int FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGY = 13;
        private const int FLEXURE_PHIMN_STEM_LOCAL_BUCKLINGX = 14;
        private const int FLEXURE_PHIMN_STEM_LOCAL_BUCKLINGY = 15;

        /// <summary>
        /// Number of slots. It must stay one past the highest index (0 to 15 gives 16), or the stem
        /// slots fall outside the table.
        /// </summary>
        private const int FLEXURE_COUNT = 16;
        #endregion

        /// <summary>
        /// Construct flexure capacity criteria for specified force count
        /// </summary>
        /// <param name="ForceCount"></param>
        public CFlexureCapacities2010(int ForceCount)
            : base(ForceCount, FLEXURE_COUNT)
        {

        }

        /// <summary>
        /// Flexure Strength (Yielding) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnYieldingr
        {
            get
            {
                // Each property returns the capacity list stored in its slot, so two properties
                // that share an index would share data.
                return this[FLEXURE_PHIMN_YIELDINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Yielding) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnYieldingt
        {
            get
            {
                return this[FLEXURE_PHIMN_YIELDINGY];
            }
        }

        /// <summary>
        /// Flexure Strength (Lateral Torsional Buckling) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnLateralTorsionalBucklingr
        {
            get
            {
                return this[FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Lateral Torsional Buckling) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnLateralTorsionalBucklingt
        {
            get
            {
                return this[FLEXURE_PHIMN_LATERAL_TORSIONAL_BUCKLINGY];
            }
        }

        /// <summary>
        /// Flexure Strength (Local Buckling) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnLocalBucklingr
        {
            get
            {
                return this[FLEXURE_PHIMN_LOCAL_BUCKLINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Local Buckling) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnLocalBucklingt
        {
            get
            {
                return this[FLEXURE_PHIMN_LOCAL_BUCKLINGY];
            }
        }

        /// <summary>
        /// Flexure Strength (Flange Local Buckling) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnFlangeLocalBucklingr
        {
            get
            {
                return this[FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Flange Local Buckling) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnFlangeLocalBucklingt
        {
            get
            {
                return this[FLEXURE_PHIMN_FLANGE_LOCAL_BUCKLINGY];
            }
        }

        /// <summary>
        /// Flexure Strength (Web Local Buckling) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnWebLocalBucklingr
        {
            get
            {
                return this[FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Web Local Buckling) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnWebLocalBucklingt
        {
            get
            {
                return this[FLEXURE_PHIMN_WEB_LOCAL_BUCKLINGY];
            }
        }

        /// <summary>
        /// Flexure Strength (Tension Flange Yielding)
        /// </summary>
        public SteelDesign.CCapacityList PhiMnTensionFlangeYielding
        {
            get
            {
                return this[FLEXURE_PHIMN_TENSION_FLANGE_YIELDING];
            }
        }

        /// <summary>
        /// Flexure Strength (Compression Flange Yielding)
        /// </summary>
        public SteelDesign.CCapacityList PhiMnCompressionFlangeYielding
        {
            get
            {
                return this[FLEXURE_PHIMN_COMPRESSION_FLANGE_YIELDING];
            }
        }

        /// <summary>
        /// Flexure Strength (Leg Local Buckling) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnLegLocalBucklingr
        {
            get
            {
                return this[FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Leg Local Buckling) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnLegLocalBucklingt
        {
            get
            {
                return this[FLEXURE_PHIMN_LEG_LOCAL_BUCKLINGY];
            }
        }

        /// <summary>
        /// Flexure Strength (Tee Stem Local Buckling) X direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnTeeStemFlangeLocalBucklingr
        {
            get
            {
                // These tee-stem properties read the stem local buckling slots, 14 and 15.
                return this[FLEXURE_PHIMN_STEM_LOCAL_BUCKLINGX];
            }
        }

        /// <summary>
        /// Flexure Strength (Tee Stem Local Buckling) Y direction
        /// </summary>
        public SteelDesign.CCapacityList PhiMnTeeStemFlangeLocalBucklingt
        {
            get
            {
                return this[FLEXURE_PHIMN_STEM_LOCAL_BUCKLINGY];
            }
        }

    }
}
