/*
 * Holds the flexure check's intermediate results in forty-six indexed result lists on a
 * CIntermediateResults base, plus two per-force slenderness classification arrays. The constructor
 * passes ForceCount and FLEXURE_COUNT to the base and gives both arrays ForceCount elements. After
 * that, each CIntermediateResultList property is a plain slot lookup through the inherited
 * indexer, and the two array properties return the stored arrays themselves. Axis-paired
 * properties such as MnYieldingr and MnYieldingt read the major-axis or X slot for the r name and
 * the minor-axis or Y slot for the t name. The class computes nothing; it only maps names to
 * storage positions.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    ///<summary>Flexture check intermediate results class</summary>
    ///<remarks>internal class</remarks>
    internal class CFlexureIntermediateResults2005 : CIntermediateResults, IFlexureIntermediateResults2005, IFlexureIntermediateResultsLocal2005
    {
        #region Private members, constants
        /// <summary>
        /// Slot indices run 0 through 45 with no gaps or repeats. Declaration order does not follow
        /// property order, so always look a slot up by its constant, never by position in the
        /// property list.
        /// </summary>
        private const int FLEXURE_MY_MAJOR_AXIS = 0;
        private const int FLEXURE_MY_MINOR_AXIS = 1;
        private const int FLEXURE_LP = 2;
        private const int FLEXURE_LR = 3;
        private const int FLEXURE_CB_MAJOR_AXIS = 4;
        private const int FLEXURE_CB_MINOR_AXIS = 5;
        private const int FLEXURE_C = 6;
        private const int FLEXURE_FL = 7;
        private const int FLEXURE_RT = 8;
        private const int FLEXURE_RTS = 9;
        private const int FLEXURE_AW = 10;
        private const int FLEXURE_RPC = 11;
        private const int FLEXURE_RPG = 12;
        private const int FLEXURE_RPT = 13;
        private const int FLEXURE_LTB_FCR = 14;
        private const int FLEXURE_FLB_FCR_MAJOR_AXIS = 15;
        private const int FLEXURE_FLB_FCR_MINOR_AXIS = 16;
        private const int FLEXURE_LB_FCR = 17;
        private const int FLEXURE_LLB_FCR_MAJOR_AXIS = 18;
        private const int FLEXURE_LLB_FCR_MINOR_AXIS = 19;
        /// <summary>
        /// FLEXURE_B at 20 is paired with FLEXURE_B_Y at 45, the last index, rather than with a
        /// neighbouring number.
        /// </summary>
        private const int FLEXURE_B = 20;
        private const int FLEXURE_ME_MAJOR_AXIS = 21;
        private const int FLEXURE_ME_MINOR_AXIS = 22;
        private const int FLEXURE_KC = 23;
		
		/// <summary>
		/// Nominal moment slots 24 to 37 mostly come in X/Y pairs. The exceptions are
		/// tension-flange and compression-flange yielding at 34 and 35, which have no axis variant.
		/// </summary>
		private const int FLEXURE_MN_YIELDINGX = 24;
        private const int FLEXURE_MN_YIELDINGY = 25;
		private const int FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGX = 26;
        private const int FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGY = 27;
        private const int FLEXURE_MN_LOCAL_BUCKLINGX = 28;
        private const int FLEXURE_MN_LOCAL_BUCKLINGY = 29;
        private const int FLEXURE_MN_FLANGE_LOCAL_BUCKLINGX = 30;
        private const int FLEXURE_MN_FLANGE_LOCAL_BUCKLINGY = 31;
        private const int FLEXURE_MN_WEB_LOCAL_BUCKLINGX = 32;
        private const int FLEXURE_MN_WEB_LOCAL_BUCKLINGY = 33;
		private const int FLEXURE_MN_TENSION_FLANGE_YIELDING = 34;
        private const int FLEXURE_MN_COMPRESSION_FLANGE_YIELDING = 35;
		private const int FLEXURE_MN_LEG_LOCAL_BUCKLINGX = 36;
        private const int FLEXURE_MN_LEG_LOCAL_BUCKLINGY = 37;
		private const int FLEXURE_MULTIPLIER_LATERAL_TORSIONAL_BUCKLING = 38;
		/// <summary>
		/// The six slenderness limits interleave flange and web: compact flange 39, compact web 40,
		/// noncompact flange 41, noncompact web 42, flange 43, web 44. The Lambda properties below
		/// rely on exactly this mapping.
		/// </summary>
		private const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_FLANGE = 39;
        private const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_WEB = 40;
		private const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_FLANGE = 41;
        private const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_WEB = 42;
		private const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_FLANGE = 43;
        private const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_WEB = 44;
		/// <summary>
		/// Sits after the slenderness limits instead of next to FLEXURE_B. That gives it the
		/// highest index, 45, which is why FLEXURE_COUNT is 46.
		/// </summary>
		private const int FLEXURE_B_Y = 45;

        /// <summary>
        /// Slot count passed to the base, one more than the highest index (45 + 1). Adding a slot
        /// means adding its constant and raising this value to match.
        /// </summary>
        private const int FLEXURE_COUNT = 46; 

        /// <summary>
        /// These classification arrays are kept beside the base's indexed lists rather than inside
        /// them, because they hold enum values, not result lists.
        /// </summary>
        private EFlexureSlendernessClassification[] mUnstiffenedElementClassification;
        private EFlexureSlendernessClassification[] mStiffenedElementClassification;
        #endregion Private members, constants

        #region Class methods
        /// <summary>Constructor</summary>
        public CFlexureIntermediateResults2005( int ForceCount )
            : base( ForceCount, FLEXURE_COUNT )
        {
            // Both arrays get one element for each of the ForceCount forces. Until something
            // writes to them, each element holds the enum's zero value, which is the language
            // default.
            mUnstiffenedElementClassification = new EFlexureSlendernessClassification[ ForceCount ];
            mStiffenedElementClassification = new EFlexureSlendernessClassification[ ForceCount ];
        }
        #endregion Class methods  


        #region Iflexuralintermediateresultslrfd 2005 Members

        public CIntermediateResultList LpLimitingLength
        {
            get
            {
                return this[ FLEXURE_LP ];
            }
        }

        public CIntermediateResultList LrLimitingLength
        {
            get
            {
                return this[ FLEXURE_LR ];
            }
        }

        public CIntermediateResultList CbrLateralTorsionalBucklingModFactor
        {
            get
            {
                // Reads slot 4. The same-named property in CFlexureIntermediateResultsLocal2005
                // reads slot 0 there, so index constants belong to each class and cannot be copied
                // between them.
                return this[ FLEXURE_CB_MAJOR_AXIS ];
            }
        }

        public CIntermediateResultList CbtLateralTorsionalBucklingModFactor
        {
            get
            {
                return this[ FLEXURE_CB_MINOR_AXIS ];
            }
        }

        public CIntermediateResultList CLateralTorsionalBucklingFactor
        {
            get
            {
                return this[ FLEXURE_C ];
            }
        }

        public CIntermediateResultList FLCalculatedStress
        {
            get
            {
                return this[ FLEXURE_FL ];
            }
        }

        public CIntermediateResultList RtRadiusOfGyration
        {
            get
            {
                return this[ FLEXURE_RT ];
            }
        }

        public CIntermediateResultList RtsEffectiveRadiusOfGyration
        {
            get
            {
                return this[ FLEXURE_RTS ];
            }
        }

        public CIntermediateResultList AwWebFlangeAreaCoefficient
        {
            get
            {
                return this[ FLEXURE_AW ];
            }
        }

        public CIntermediateResultList RpcWebPlastificationFactor
        {
            get
            {
                return this[ FLEXURE_RPC ];
            }
        }

        public CIntermediateResultList RpgBendingStrengthFactor
        {
            get
            {
                return this[ FLEXURE_RPG ];
            }
        }

        public CIntermediateResultList RptWebPlastificationFactorTensionFlange
        {
            get
            {
                return this[ FLEXURE_RPT ];
            }
        }

        public CIntermediateResultList LTBFcrCriticalStress
        {
            get
            {
                return this[ FLEXURE_LTB_FCR ];
            }
        }

        public CIntermediateResultList FLBFcrCriticalStressr
        {
            get
            {
                return this[ FLEXURE_FLB_FCR_MAJOR_AXIS ];
            }
        }

        public CIntermediateResultList FLBFcrCriticalStresst
        {
            get
            {
                return this[ FLEXURE_FLB_FCR_MINOR_AXIS ];
            }
        }

        public CIntermediateResultList LBFcrCriticalStress
        {
            get
            {
                return this[ FLEXURE_LB_FCR ];
            }
        }

        public CIntermediateResultList LLBFcrCriticalStressr
        {
            get
            {
                return this[ FLEXURE_LLB_FCR_MAJOR_AXIS ];
            }
        }

        public CIntermediateResultList LLBFcrCriticalStresst
        {
            get
            {
                return this[ FLEXURE_LLB_FCR_MINOR_AXIS ];
            }
        }

        public CIntermediateResultList BLateralTorsionalBucklingFactorForTeeAndDoubleAngler
        {
            get
            {
                // The r variant reads FLEXURE_B (20). The t variant just below reads FLEXURE_B_Y
                // (45), not 21.
                return this[ FLEXURE_B ];
            }
        }

        public CIntermediateResultList BLateralTorsionalBucklingFactorForTeeAndDoubleAnglet
        {
            get
            {
                return this[ FLEXURE_B_Y ];
            }
        }

        public CIntermediateResultList MeElasticLateralTorisonalBucklingMomentr
        {
            get
            {
                return this[ FLEXURE_ME_MAJOR_AXIS ];
            }
        }

        public CIntermediateResultList MeElasticLateralTorisonalBucklingMomentt
        {
            get
            {
                return this[ FLEXURE_ME_MINOR_AXIS ];
            }
        }

        public CIntermediateResultList KcCoefficientSlenderUnstiffenedElements
        {
            get
            {
                return this[ FLEXURE_KC ];
            }
        }

        /// <summary>
        /// Reads slot 0, the first declared constant, even though this property appears late in the
        /// list.
        /// </summary>
        public CIntermediateResultList YieldMomentr
        {
            get
            {
                return this[ FLEXURE_MY_MAJOR_AXIS ];
            }
        }

        public CIntermediateResultList YieldMomentt
        {
            get
            {
                return this[ FLEXURE_MY_MINOR_AXIS ];
            }
        }

        /// <summary>
        /// The r member of each Mn pair reads the X constant and the t member reads the Y constant.
        /// For yielding that is slots 24 and 25.
        /// </summary>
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

        public CIntermediateResultList MnLocalBucklingr 
        {
            get
            {
                return this[ FLEXURE_MN_LOCAL_BUCKLINGX ];
            }
        }
        
        public CIntermediateResultList MnLocalBucklingt
        {
            get
            {
                return this[ FLEXURE_MN_LOCAL_BUCKLINGY ];
            }
        }

        public CIntermediateResultList MnFlangeLocalBucklingr
        {
            get
            {
                return this[ FLEXURE_MN_FLANGE_LOCAL_BUCKLINGX ];
            }
        }

        public CIntermediateResultList MnFlangeLocalBucklingt
        {
            get
            {
                return this[ FLEXURE_MN_FLANGE_LOCAL_BUCKLINGY ];
            }
        }

        public CIntermediateResultList MnWebLocalBucklingr
        {
            get
            {
                return this[ FLEXURE_MN_WEB_LOCAL_BUCKLINGX ];
            }
        }

        public CIntermediateResultList MnWebLocalBucklingt
        {
            get
            {
                return this[ FLEXURE_MN_WEB_LOCAL_BUCKLINGY ];
            }
        }

        /// <summary>
        /// Has no axis pair and reads slot 34. MnCompressionFlangeYielding reads 35.
        /// </summary>
        public CIntermediateResultList MnTensionFlangeYielding
        {
            get
            {
                return this[ FLEXURE_MN_TENSION_FLANGE_YIELDING ];
            }
        }

        public CIntermediateResultList MnCompressionFlangeYielding
        {
            get
            {
                return this[ FLEXURE_MN_COMPRESSION_FLANGE_YIELDING ];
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

        public CIntermediateResultList MultiplierLateralTorsionalBuckling
        {
            get
            {
                return this[ FLEXURE_MULTIPLIER_LATERAL_TORSIONAL_BUCKLING ];
            }
        }

        /// <summary>Slenderness classification of the unstiffened elements</summary>
        public EFlexureSlendernessClassification[] UnstiffenedElementClassification
        {
            get
            {
                // Returns the stored array itself, not a copy, so a caller writing an element
                // changes what every later reader of this property sees.
                return mUnstiffenedElementClassification;
            }
        }

        /// <summary>Slenderness classification of the stiffened elements</summary>
        public EFlexureSlendernessClassification[] StiffenedElementClassification
        {
            get
            {
                // Same as the unstiffened array: returns the stored reference, so element writes
                // land in this object.
                return mStiffenedElementClassification;
            }
        }

        public CIntermediateResultList UnstiffenedElementLambda
        {
            get
            {
                // The unstiffened Lambda properties read the flange slots: plain Lambda reads 43,
                // Lambdar reads the noncompact limit 41, and Lambdap reads the compact limit 39.
                return this[ FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_FLANGE ];
            }
        }

        public CIntermediateResultList UnstiffenedElementLambdar
        {
            get
            {
                return this[ FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_FLANGE ];
            }
        }

        public CIntermediateResultList UnstiffenedElementLambdap
        {
            get
            {
                return this[ FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_FLANGE ];
            }
        }
        
        public CIntermediateResultList StiffenedElementLambda
        {
            get
            {
                // The stiffened Lambda properties read the web slots: plain Lambda reads 44,
                // Lambdar reads 42, and Lambdap reads 40.
                return this[ FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_WEB ];
            }
        }
        
        public CIntermediateResultList StiffenedElementLambdar
        {
            get
            {
                return this[ FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_WEB ];
            }
        }

        public CIntermediateResultList StiffenedElementLambdap
        {
            get
            {
                return this[ FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_WEB ];
            }
        }


        #endregion Iflexuralintermediateresults2005 Members
    }
}
