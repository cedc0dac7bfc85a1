using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>class for LRFD 2005 Local Code Checking flexure results</summary>
    /// <remarks>internal class</remarks>
    internal class CFlexureIntermediateResultsLocal2005 : CIntermediateResults, IFlexureIntermediateResultsLocal2005
    {
        #region private members and constants
        /// <summary>
        /// Slot indices for the local check, a subset of the full flexure results. The numbering
        /// differs from CFlexureIntermediateResults2005: here CB major is slot 0, there it is slot
        /// 4. Values must therefore be moved between the two by property name, never by index.
        /// </summary>
        private const int FLEXURE_CB_MAJOR_AXIS = 0;
        private const int FLEXURE_CB_MINOR_AXIS = 1;
        private const int FLEXURE_MY_MAJOR_AXIS = 2;
        private const int FLEXURE_MY_MINOR_AXIS = 3;
        private const int FLEXURE_LLB_FCR_MAJOR_AXIS = 4;
        private const int FLEXURE_LLB_FCR_MINOR_AXIS = 5;
        private const int FLEXURE_ME_MAJOR_AXIS = 6;
        private const int FLEXURE_ME_MINOR_AXIS = 7;
		/// <summary>
		/// Constants ending in X back the r properties, and those ending in Y back the t
		/// properties.
		/// </summary>
		private const int FLEXURE_MN_YIELDINGX = 8;
        private const int FLEXURE_MN_YIELDINGY = 9;
		private const int FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGX = 10;
        private const int FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGY = 11;
		private const int FLEXURE_MN_LEG_LOCAL_BUCKLINGX = 12;
        private const int FLEXURE_MN_LEG_LOCAL_BUCKLINGY = 13;

        /// <summary>
        /// The base is sized with this count, so it must stay one above the largest index, 13.
        /// Unlike the full flexure class, no slenderness classification arrays are kept here.
        /// </summary>
        private const int FLEXURE_COUNT = 14;
        #endregion private members and constants

        #region Class methods
        /// <summary>Constructor</summary> 
        public CFlexureIntermediateResultsLocal2005( int ForceCount ) : base( ForceCount, FLEXURE_COUNT )
        {
        }
        #endregion Class methods

        #region IFlexureIntermediateResultsLocal2005 Members
        /// <summary>LTB modification factor for major axis bending, returns a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList CbrLateralTorsionalBucklingModFactor
        {
            // Suffix r reads the major-axis slot; the matching t property reads the minor-axis
            // slot.
            get
            {
                return this[ FLEXURE_CB_MAJOR_AXIS ];
            }
        }

        /// <summary>LTB modification factor for minor axis bending, returns  a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList CbtLateralTorsionalBucklingModFactor
        {
            get
            {
                return this[ FLEXURE_CB_MINOR_AXIS ];
            }
        }

        /// <summary>Elastic LTB moment result for major axis, returns  a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList MeElasticLateralTorisonalBucklingMomentr
        {
            get
            {
                return this[ FLEXURE_ME_MAJOR_AXIS ];
            }
        }

        /// <summary>Elastic LTB moment result for minor axis, returns  a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList MeElasticLateralTorisonalBucklingMomentt
        {
            get
            {
                return this[ FLEXURE_ME_MINOR_AXIS ];
            }
        }

        /// <summary>Critical stress for LLB in Major Axis, returns a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList LLBFcrCriticalStressr
        {
            get
            {
                return this[ FLEXURE_LLB_FCR_MAJOR_AXIS ];
            }
        }

        /// <summary>Critical stress for LLB in Minor Axis, returns a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList LLBFcrCriticalStresst
        {
            get
            {
                return this[ FLEXURE_LLB_FCR_MINOR_AXIS ];
            }
        }

        /// <summary>Yield moment for Major Axis, returns a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList YieldMomentr
        {
            get
            {
                return this[ FLEXURE_MY_MAJOR_AXIS ];
            }
        }

        /// <summary>Yield moment for Minor Axis, returns a CIntermediateResults for user reporting</summary>
        public CIntermediateResultList YieldMomentt
        {
            get
            {
                return this[ FLEXURE_MY_MINOR_AXIS ];
            }
        }

        public CIntermediateResultList MnYieldingr
        {
            get
            {
                return this[ FLEXURE_MN_YIELDINGX ];
            }
        }
        
        public CIntermediateResultList MnYieldingt
        {
            get
            {
                return this[ FLEXURE_MN_YIELDINGY ];
            }
        }

        public CIntermediateResultList MnLateralTorsionalBucklingr
        {
            get
            {
                return this[ FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGX ];
            }
        }
        
        public CIntermediateResultList MnLateralTorsionalBucklingt
        {
            get
            {
                return this[ FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGY ];
            }
        }
        
        public CIntermediateResultList MnLegLocalBucklingr
        {
            get
            {
                return this[ FLEXURE_MN_LEG_LOCAL_BUCKLINGX ];
            }
        }

        public CIntermediateResultList MnLegLocalBucklingt
        {
            get
            {
                return this[ FLEXURE_MN_LEG_LOCAL_BUCKLINGY ];
            }
        }

        #endregion

    }
}
