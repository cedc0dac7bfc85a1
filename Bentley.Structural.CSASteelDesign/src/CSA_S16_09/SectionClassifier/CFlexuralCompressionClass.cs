/*
 * Stores one element's flexural compression classification. It keeps three ascending
 * width-to-thickness limits, the actual ratio, and the class chosen by comparing the ratio against
 * those limits.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier
{
   using Bentley.Structural.CSASteelDesign.SectionClassifier;

   internal class CFlexuralCompressionClass : IFlexuralCompressionClass
   {
      /// <summary>
      /// The class is the first limit the ratio does not exceed: Limit1 gives Class1, Limit2
      /// Class2, Limit3 Class3, and any larger ratio gives Class4.
      /// </summary>
      public CFlexuralCompressionClass(double Limit1, double Limit2, double Limit3, double Ratio, ESectionClass SectionClass)
      {
         mLimit1 = Limit1;
         mLimit2 = Limit2;
         mLimit3 = Limit3;
         mRatio = Ratio;
         mSectionClass = SectionClass;
      }

      public double Limit1 { get { return mLimit1; } }
      public double Limit2 { get { return mLimit2; } }
      public double Limit3 { get { return mLimit3; } }
      public double Ratio { get { return mRatio; } }
      public ESectionClass SectionClass { get { return mSectionClass; } }

      private readonly double mLimit1;
      private readonly double mLimit2;
      private readonly double mLimit3;
      private readonly double mRatio;
      private readonly ESectionClass mSectionClass;
   }
}
