/*
 * Stores the per-force intermediate values of the seismic checks in thirteen lists, reached
 * through the CIntermediateResults indexer. Two ESectionClass arrays sit beside them, one for the
 * moment frame and one for the braced frame. The constructor passes the force count and
 * SEISMIC_DESIGN_COUNT to the base and sizes both arrays to the force count. Every list property
 * reads one fixed slot and holds nothing of its own.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
   using Bentley.Structural.CSASteelDesign.SectionClassifier;
   using Bentley.Structural.SteelDesign;
   internal class CSeismicDesignIntermediateResults09 : CIntermediateResults, ISeismicDesignIntermediateResults09
   {
      /// <summary>
      /// Both arrays hold one ESectionClass per force, and each entry starts at the enum's zero
      /// value until set.
      /// </summary>
      public CSeismicDesignIntermediateResults09(int ForceCount) : base(ForceCount, SEISMIC_DESIGN_COUNT)
      {
         mMaximumSectionClassForMomentFrame = new ESectionClass[ForceCount];
         mMaximumSectionClassForBracedFrame = new ESectionClass[ForceCount];
      }

      private ESectionClass[] mMaximumSectionClassForMomentFrame;
      private ESectionClass[] mMaximumSectionClassForBracedFrame;

      /// <summary>
      /// The getter returns the field array itself, so callers write entries straight into it.
      /// Nothing in this class reassigns either array after the constructor.
      /// </summary>
      public ESectionClass[] MaximumSectionClassForMomentFrame
      {
         get { return mMaximumSectionClassForMomentFrame; }
      }
      public ESectionClass[] MaximumSectionClassForBracedFrame
      {
         get { return mMaximumSectionClassForBracedFrame; }
      }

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
      /// This list reads slot 12, although its property sits between the ones for slots 4 and 5.
      /// The constant's value, not the declaration position, decides where the list lives.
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

      /// <summary>
      /// This Cr is the seismic list in slot 9, separate from the Cr lists kept by the
      /// combined-force results.
      /// </summary>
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


      #region naming
      const int SEISMIC_DESIGN_PROBABABLE_YIELD_STRESS = 0;
      const int SEISMIC_DESIGN_MINIMUM_PROBABABLE_YIELD_STRESS = 1;
      const int SEISMIC_DESIGN_K = 2;
      const int SEISMIC_DESIGN_LCR = 3;
      const int SEISMIC_DESIGN_MAXIMUM_FACTORED_AXIAL_LOAD = 4;
      const int SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO = 5;
      const int SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO_INDIVIDUAL_PART = 6;
      const int SEISMIC_DESIGN_SLENDERNESS_RATIO_INDIVIDUAL_PART = 7;
      /// <summary>
      /// This constant is out of numeric order: it holds 12, the highest slot, while 8 to 11 are
      /// declared after it. Check the values, not the order, before picking a number for a new
      /// slot.
      /// </summary>
      const int SEISMIC_DESIGN_MAXIMUM_WIDTH_TO_THICKNESS_RATIO = 12;
      const int SEISMIC_DESIGN_PROBABLE_TENSILE_RESISTANCE = 8;
      const int SEISMIC_DESIGN_CR = 9;
      const int SEISMIC_DESIGN_PROBABLE_COMPRESSIVE_RESISTANCE = 10;
      const int SEISMIC_DESIGN_PROBABLE_POSTBUCKLING_COMPRESSIVE_RESISTANCE = 11;
      /// <summary>
      /// Must exceed every slot in use. A new list would take slot 13, and this value would become
      /// 14.
      /// </summary>
      const int SEISMIC_DESIGN_COUNT = 13;

      #endregion
   }
}
