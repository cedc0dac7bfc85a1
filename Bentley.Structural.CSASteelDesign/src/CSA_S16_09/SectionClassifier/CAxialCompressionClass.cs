/*
 * Stores one element's axial compression classification: the width-to-thickness limit, the
 * element's actual ratio, the resulting class, and the area to deduct. CSectionClassifier creates
 * these objects, and their values cannot change after construction.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier
{
   using Bentley.Structural.CSASteelDesign.SectionClassifier;

   internal class CAxialCompressionClass : IAxialCompressionClass
   {
      /// <summary>
      /// ReductionArea is zero for Class1 results. For Class4 it is the width lost to
      /// effective-width reduction times the thickness.
      /// </summary>
      public CAxialCompressionClass(double Limit, double Ratio, ESectionClass SectionClass, double ReductionArea)
      {
         mLimit = Limit;
         mRatio = Ratio;
         mSectionClass = SectionClass;
         mReductionArea = ReductionArea;
      }

      public double Limit { get { return mLimit; } }
      public double Ratio { get { return mRatio; } }
      public ESectionClass SectionClass { get { return mSectionClass; } }
      public double ReductionArea { get { return mReductionArea; } }

      private readonly double mLimit;
      private readonly double mRatio;
      private readonly ESectionClass mSectionClass;
      private readonly double mReductionArea;
   }
}
