/*
 * Stores seismic provisions intermediate results in eight indexed result lists on a
 * CIntermediateResults base, plus two per-force classification arrays of
 * ESeismicClassificationAISC341_05. The constructor passes ForceCount and SEISMIC_PROVISIONS_COUNT
 * to the base and sizes both arrays to ForceCount. The properties then map names to slots through
 * the inherited indexer or return the arrays directly, without computing anything.
 */
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>Seismic provisions intermediate results class</summary>
    /// <remarks>internal class</remarks>
    internal class CSeismicProvisionsIntermediateResults2005 : CIntermediateResults, ISeismicProvisionsIntermediateResults2005
    {
        #region Private members, constants

        /// <summary>
        /// Slot indices 0 through 7. Each width-to-thickness ratio at an even index is followed by
        /// its limit at the next odd index, for the unstiffened case first and then the stiffened
        /// case.
        /// </summary>
        private const int SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO        =   0;
        private const int SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT  =   1;
        private const int SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO          =   2;
        private const int SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT    =   3;
        private const int SEISMIC_PROVISIONS_EXPECTED_FLEXURAL_STRENGTH                  =   4;
        private const int SEISMIC_PROVISIONS_REQUIRED_BRACE_STRENGTH                     =   5;
        private const int SEISMIC_PROVISIONS_REQUIRED_BRACE_STIFFNESS                    =   6;
        private const int SEISMIC_PROVISIONS_BRACE_MAXIMUM_SPACING                       =   7;

        /// <summary>
        /// Slot count passed to the base, one more than the highest index (7 + 1). Adding a result
        /// means adding its constant and raising this value to match.
        /// </summary>
        private const int SEISMIC_PROVISIONS_COUNT                                       =   8;

        /// <summary>
        /// These arrays are held beside the indexed lists because they store enum classifications,
        /// not result lists.
        /// </summary>
        private ESeismicClassificationAISC341_05[] mUnstiffenedElementClassification;
        private ESeismicClassificationAISC341_05[] mStiffenedElementClassification;

        #endregion Private members, constants


        #region Class methods
        /// <summary>Constructor</summary>
        public CSeismicProvisionsIntermediateResults2005( int ForceCount )
            : base( ForceCount, SEISMIC_PROVISIONS_COUNT )
        {
            // Each array gets ForceCount elements, and each element starts at the enum's zero
            // value until something assigns it.
            mUnstiffenedElementClassification = new ESeismicClassificationAISC341_05[ ForceCount ];
            mStiffenedElementClassification = new ESeismicClassificationAISC341_05[ ForceCount ];
        }
        #endregion Class methods  

        #region IAsdSeismicProvisionsIntermediateResults Members

        /// <summary>Slenderness classification of the unstiffened elements</summary>
        public
            ESeismicClassificationAISC341_05[]
            UnstiffenedElementClassificationAISC341_05
        {
            get
            {
                // Returns the stored array reference, so element writes by a caller change this
                // object's state.
                return mUnstiffenedElementClassification;
            }
        }

        /// <summary>Slenderness classification of the stiffened elements</summary>
        public
            ESeismicClassificationAISC341_05[]
            StiffenedElementClassificationAISC341_05
        {
            get
            {
                return mStiffenedElementClassification;
            }
        }

        public CIntermediateResultList UnstiffenedElementLambda
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO ];
            }
        }

        /// <summary>
        /// The ps-suffixed property reads the limit slot (1), while the plain Lambda property reads
        /// the ratio slot (0). The stiffened pair reads slots 3 and 2 in the same way.
        /// </summary>
        public CIntermediateResultList UnstiffenedElementLambdaps
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT ];
            }
        }

        public CIntermediateResultList StiffenedElementLambda
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO ];
            }
        }

        public CIntermediateResultList StiffenedElementLambdaps
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT ];
            }
        }

        public CIntermediateResultList ExpectedFlexuralStrength
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_EXPECTED_FLEXURAL_STRENGTH ];
            }
        }

        public CIntermediateResultList RequiredBraceStrength
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_REQUIRED_BRACE_STRENGTH ];
            }
        }

        public CIntermediateResultList RequiredBraceStiffness
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_REQUIRED_BRACE_STIFFNESS ];
            }
        }

        /// <summary>
        /// Reads slot 7, the highest index, which is why SEISMIC_PROVISIONS_COUNT is 8.
        /// </summary>
        public CIntermediateResultList BraceMaximumSpacing
        {
            get
            {
                return this[ SEISMIC_PROVISIONS_BRACE_MAXIMUM_SPACING ];
            }
        }

        #endregion IDesignAlerts Members
    }
}
