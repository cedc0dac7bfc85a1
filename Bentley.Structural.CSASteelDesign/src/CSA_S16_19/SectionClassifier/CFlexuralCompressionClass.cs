/*
 * Immutable result of classifying one element under flexural compression: the three limits the
 * ratio is tested against in order (Limit1 for Class1, Limit2 for Class2, Limit3 for Class3,
 * otherwise Class4), the actual ratio, and the class chosen.
 */
using System.Runtime.InteropServices;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier
{

  [Guid("3da512dc-5ee4-46d3-95dd-12ac1e636cdc")]
  [ClassInterface(ClassInterfaceType.None)]
  internal class CFlexuralCompressionClass : IFlexuralCompressionClass
  {
    private readonly double mLimit1;
    private readonly double mLimit2;
    private readonly double mLimit3;
    /// <summary>
    /// For a singly symmetric web classified about R_R, this holds the compressed-depth ratio
    /// rather than the full width ratio.
    /// </summary>
    private readonly double mRatio;
    private readonly ESectionClass mSectionClass;

    public CFlexuralCompressionClass(double Limit1, double Limit2, double Limit3, double Ratio, ESectionClass SectionClass)
    {
      mLimit1 = Limit1;
      mLimit2 = Limit2;
      mLimit3 = Limit3;
      mRatio = Ratio;
      mSectionClass = SectionClass;
    }

    #region IFlexuralCompressionClass

    public double Limit1
    {
      get { return mLimit1; }
    }

    public double Limit2
    {
      get { return mLimit2; }
    }

    public double Limit3
    {
      get { return mLimit3; }
    }

    public double Ratio
    {
      get { return mRatio; }
    }

    public ESectionClass SectionClass
    {
      get { return mSectionClass; }
    }

    #endregion
  }


}
