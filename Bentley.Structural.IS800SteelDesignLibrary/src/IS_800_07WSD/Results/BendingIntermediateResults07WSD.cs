using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// Intermediate results
    /// </summary>
    internal class BendingIntermediateResults07WSD : CIntermediateResults, IBendingIntermediateResults07WSD
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="forceCount">Size of the collections</param>
        public BendingIntermediateResults07WSD(int forceCount)
            :
            base(forceCount, BENDING_COUNT)
        {
            // The classifications are enum values, not result lists, so they live in plain arrays
            // outside the base table. They are sized to forceCount so index i matches force i in
            // the lists.
            mFlangeElementClassification = new ESlendernessClassification[forceCount];
            // Until a designer writes an entry, each entry holds the enum's zero value, as a new
            // array always does.
            mWebElementClassification = new ESlendernessClassification[forceCount];
        }
        #endregion

        #region Interface implementation

        /// <summary>
        /// Tpe of flange element (Plastic, Compact, Semicompact, Slender)
        /// </summary>
        public ESlendernessClassification[] FlangeElementClassification => mFlangeElementClassification;

        /// <summary>
        /// Flange Element Slenderness Ratio lamda_f
        /// </summary>
        public CIntermediateResultList FlangeElementLambda => this[BENDING_FLANGE_WIDTH_TO_THICKNESS_RATIO];

        /// <summary>
        /// Depends on Flange Element Slenderness
        /// </summary>
        public CIntermediateResultList FlangeElementLambdaPlasticLimit => this[BENDING_FLANGE_ELEMENT_PLASTIC_LIMIT];

        /// <summary>
        /// Depends on Flange Element Slenderness
        /// </summary>
        public CIntermediateResultList FlangeElementLambdaCompactLimit => this[BENDING_FLANGE_ELEMENT_COMPACT_LIMIT];

        /// <summary>
        /// Depends on Flange Element Slenderness
        /// </summary>
        public CIntermediateResultList FlangeElementLambdaSemicompactLimit => this[BENDING_FLANGE_ELEMENT_SEMICOMPACT_LIMIT];

        /// <summary>
        /// Type of web element (Plastic, Compact, Semicompact, Slender)
        /// </summary>
        public ESlendernessClassification[] WebElementClassification => mWebElementClassification;

        /// <summary>
        /// Web Element Slenderness Ratio
        /// </summary>
        public CIntermediateResultList WebElementLambda => this[BENDING_WEB_WIDTH_TO_THICKNESS_RATIO];

        /// <summary>
        /// Depends on Web Element Slenderness
        /// </summary>
        public CIntermediateResultList WebElementLambdaPlasticLimit => this[BENDING_WEB_ELEMENT_PLASTIC_LIMIT];

        /// <summary>
        /// Depends on Web Element Slenderness
        /// </summary>
        public CIntermediateResultList WebElementLambdaCompactLimit => this[BENDING_WEB_ELEMENT_COMPACT_LIMIT];

        /// <summary>
        /// Depends on Web Element Slenderness
        /// </summary>
        public CIntermediateResultList WebElementLambdaSemicompactLimit => this[BENDING_WEB_ELEMENT_SEMICOMPACT_LIMIT];

        /// <summary>
        /// Effective Elastic Section Modulus of Compression Flange
        /// </summary>
        public CIntermediateResultList ZerEffectiveElasticSectionModulusCompFlange => this[BENDING_ZER_EFFECTIVE_COMPFLANGE];

        /// <summary>
        /// Effective Elastic Section Modulus of Tension Flange
        /// </summary>
        public CIntermediateResultList ZerEffectiveElasticSectionModulusTenFlange => this[BENDING_ZER_EFFECTIVE_TENFLANGE];

        /// <summary>
        /// Effective Plastic Section Modulus
        /// </summary>
        public CIntermediateResultList ZprEffectivePlasticSectionModulus => this[BENDING_ZPR_EFFECTIVE];

        /// <summary>
        /// Effective Elastic Section Modulus of Compression Flange
        /// </summary>
        public CIntermediateResultList ZetEffectiveElasticSectionModulusCompFlange => this[BENDING_ZET_EFFECTIVE_COMPFLANGE];

        /// <summary>
        /// Effective Elastic Section Modulus of Tension Flange
        /// </summary>
        public CIntermediateResultList ZetEffectiveElasticSectionModulusTenFlange => this[BENDING_ZET_EFFECTIVE_TENFLANGE];

        /// <summary>
        /// Monosymmetric section constant 
        /// </summary>
        public CIntermediateResultList Betabr => this[BENDING_BETABR];

        /// <summary>
        /// The effective length
        /// </summary>
        public CIntermediateResultList L_LT => this[BENDING_LTOR];

        /// <summary>
        /// Elastic Critical Moment
        /// </summary>
        public CIntermediateResultList McrElasticCriticalMoment => this[BENDING_MCR];

        /// <summary>
        /// Non-dimensional slenderness for lateral torsional bucking
        /// </summary>
        public CIntermediateResultList LambdaLT => this[BENDING_LAMBDALT];

        /// <summary>
        /// Imperfection factor for a LTB
        /// </summary>
        public CIntermediateResultList AlphaLT => this[BENDING_ALPHALT];

        /// <summary>
        /// Value of a LTB
        /// </summary>
        public CIntermediateResultList PhiLT => this[BENDING_PHILT];

        /// <summary>
        /// Reduction factor
        /// </summary>
        public CIntermediateResultList ChiLT => this[BENDING_CHILT];

        /// <summary>
        /// Design Bending Compressive Stress
        /// </summary>
        public CIntermediateResultList FbdDesignBedingCompressiveStress => this[BENDING_FBD];

        /// <summary>
        /// Design Moment Strength
        /// </summary>
        public CIntermediateResultList Mdr => this[BENDING_MDR];
        #endregion

        #region private fields
        /// <summary>
        /// The flange group takes rows 0 to 3: the ratio first, then the plastic, compact and
        /// semicompact limits.
        /// </summary>
        private const int BENDING_FLANGE_WIDTH_TO_THICKNESS_RATIO = 0;
        private const int BENDING_FLANGE_ELEMENT_PLASTIC_LIMIT = 1;
        private const int BENDING_FLANGE_ELEMENT_COMPACT_LIMIT = 2;
        private const int BENDING_FLANGE_ELEMENT_SEMICOMPACT_LIMIT = 3;

        /// <summary>
        /// The web group takes rows 4 to 7, in the same order as the flange group.
        /// </summary>
        private const int BENDING_WEB_WIDTH_TO_THICKNESS_RATIO = 4;
        private const int BENDING_WEB_ELEMENT_PLASTIC_LIMIT = 5;
        private const int BENDING_WEB_ELEMENT_COMPACT_LIMIT = 6;
        private const int BENDING_WEB_ELEMENT_SEMICOMPACT_LIMIT = 7;

        /// <summary>
        /// Rows 8 to 10 hold the Zer moduli and the Zpr modulus.
        /// </summary>
        private const int BENDING_ZER_EFFECTIVE_COMPFLANGE = 8;
        private const int BENDING_ZER_EFFECTIVE_TENFLANGE = 9;
        private const int BENDING_ZPR_EFFECTIVE = 10;

        /// <summary>
        /// Rows 11 and 12 hold the Zet moduli for the compression and tension flanges.
        /// </summary>
        private const int BENDING_ZET_EFFECTIVE_COMPFLANGE = 11;
        private const int BENDING_ZET_EFFECTIVE_TENFLANGE = 12;

        /// <summary>
        /// Rows 13 to 21 hold the lateral-torsional buckling values, in the order they are listed
        /// above.
        /// </summary>
        private const int BENDING_BETABR = 13;
        private const int BENDING_LTOR = 14;
        private const int BENDING_MCR = 15;
        private const int BENDING_LAMBDALT = 16;
        private const int BENDING_ALPHALT = 17;
        private const int BENDING_PHILT = 18;
        private const int BENDING_CHILT = 19;
        private const int BENDING_FBD = 20;
        private const int BENDING_MDR = 21;
        /// <summary>
        /// Must be the highest index plus one, 21 + 1 = 22. Adding a row means raising it so the
        /// base table has room.
        /// </summary>
        private const int BENDING_COUNT = 22;
        #endregion
        /// <summary>
        /// These fields are not readonly, and the properties return the arrays themselves, so
        /// callers write the entries in place.
        /// </summary>
        private ESlendernessClassification[] mFlangeElementClassification;
        private ESlendernessClassification[] mWebElementClassification;
    }
}
