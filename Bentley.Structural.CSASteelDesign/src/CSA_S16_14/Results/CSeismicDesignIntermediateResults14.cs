/*
 * Stores the intermediate values of the seismic checks for a set of forces: thirteen result lists
 * reached by slot index, plus two arrays giving a maximum section class per force, one for moment
 * frames and one for braced frames. Slot numbers are written as literals, so their declaration
 * order is not their index order, and the properties read them in yet another order. The
 * constructor sizes both class arrays by the force count.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    internal class CSeismicDesignIntermediateResults14 : CIntermediateResults, ISeismicDesignIntermediateResults14
    {
        #region Fields

        /// <summary>
        /// These fields are not readonly but are assigned only in the constructor; the properties
        /// return the arrays themselves, so callers fill and read the same instances.
        /// </summary>
        private ESectionClass[] mMaximumSectionClassForMomentFrame;
        private ESectionClass[] mMaximumSectionClassForBracedFrame;

        /// <summary>
        /// Slots here are numbered with literals, not chained, so SEISMIC_DESIGN_COUNT must be
        /// raised by hand when a slot is added. With slots 0 to 12 it is 13.
        /// </summary>
        private const int SEISMIC_DESIGN_PROBABABLE_YIELD_STRESS = 0;
        private const int SEISMIC_DESIGN_MINIMUM_PROBABABLE_YIELD_STRESS = 1;
        private const int SEISMIC_DESIGN_K = 2;
        private const int SEISMIC_DESIGN_LCR = 3;
        private const int SEISMIC_DESIGN_MAXIMUM_FACTORED_AXIAL_LOAD = 4;


        private const int SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO = 5;
        private const int SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO_INDIVIDUAL_PART = 6;
        private const int SEISMIC_DESIGN_SLENDERNESS_RATIO_INDIVIDUAL_PART = 7;
        
        private const int SEISMIC_DESIGN_MAXIMUM_WIDTH_TO_THICKNESS_RATIO = 8;
        /// <summary>
        /// PROBABLE_TENSILE_RESISTANCE is declared here but holds 12, the highest slot, while 9 to
        /// 11 follow below; the values, not the declaration order, decide where each list lives.
        /// </summary>
        private const int SEISMIC_DESIGN_PROBABLE_TENSILE_RESISTANCE = 12;
        
        /// <summary>
        /// Slots 9 to 11 hold the compressive-side values; with 12 above, every index from 0 up is
        /// used once with no gap or repeat.
        /// </summary>
        private const int SEISMIC_DESIGN_CR = 9;
        private const int SEISMIC_DESIGN_PROBABLE_COMPRESSIVE_RESISTANCE = 10;
        private const int SEISMIC_DESIGN_PROBABLE_POSTBUCKLING_COMPRESSIVE_RESISTANCE = 11;

        private const int SEISMIC_DESIGN_COUNT = 13;

        #endregion

        public ESectionClass[] MaximumSectionClassForMomentFrame
        { 
            get
            {
                return mMaximumSectionClassForMomentFrame;
            }
        }
        public ESectionClass[] MaximumSectionClassForBracedFrame
        {
            get
            {
                return mMaximumSectionClassForBracedFrame;
            }
        }
        /// <summary>
        /// ForceCount sizes both class arrays; each entry starts at the ESectionClass value
        /// numbered zero until written elsewhere.
        /// </summary>
        public CSeismicDesignIntermediateResults14(int ForceCount) : base(ForceCount, SEISMIC_DESIGN_COUNT)
        {
            mMaximumSectionClassForMomentFrame = new ESectionClass[ForceCount];
            mMaximumSectionClassForBracedFrame = new ESectionClass[ForceCount];
        }

        #region Properties
        public CIntermediateResultList ProbableYieldStress
        {
            get { return this[SEISMIC_DESIGN_PROBABABLE_YIELD_STRESS]; }
        }
        public CIntermediateResultList MinimumProbableYieldStress
        {
            get { return this[SEISMIC_DESIGN_MINIMUM_PROBABABLE_YIELD_STRESS]; }
        }
        public CIntermediateResultList k
        {
            get { return this[SEISMIC_DESIGN_K]; }
        }
        public CIntermediateResultList Lcr
        {
            get { return this[SEISMIC_DESIGN_LCR]; }
        }
        public CIntermediateResultList MaximumFactoredAxialLoad
        {
            get { return this[SEISMIC_DESIGN_MAXIMUM_FACTORED_AXIAL_LOAD]; }
        }
        /// <summary>
        /// MaximumWidthToThicknessRatio reads slot 8 although it is listed before the slenderness
        /// properties at 5 to 7; every property indexes by name, so the order of the listing does
        /// not matter.
        /// </summary>
        public CIntermediateResultList MaximumWidthToThicknessRatio
        {
            get { return this[SEISMIC_DESIGN_MAXIMUM_WIDTH_TO_THICKNESS_RATIO]; }
        }
        public CIntermediateResultList MaximumSlendernessRatio
        {
            get { return this[SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO]; }
        }
        public CIntermediateResultList MaximumSlendernessRatioOfIndividualPart
        {
            get { return this[SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO_INDIVIDUAL_PART]; }
        }
        public CIntermediateResultList SlendernessRatioOfIndividualPart
        {
            get { return this[SEISMIC_DESIGN_SLENDERNESS_RATIO_INDIVIDUAL_PART]; }
        }

        public CIntermediateResultList ProbableTensileResistance
        {
            get { return this[SEISMIC_DESIGN_PROBABLE_TENSILE_RESISTANCE]; }
        }

        public CIntermediateResultList Cr
        {
            get { return this[SEISMIC_DESIGN_CR]; }
        }

        public CIntermediateResultList ProbableCompressiveResistance
        {
            get { return this[SEISMIC_DESIGN_PROBABLE_COMPRESSIVE_RESISTANCE]; }
        }

        public CIntermediateResultList ProbablePostBucklingCompressiveResistance
        {
            get { return this[SEISMIC_DESIGN_PROBABLE_POSTBUCKLING_COMPRESSIVE_RESISTANCE]; }
        }

        #endregion
    }
}
