/*
 * Immutable result of classifying one element under axial compression: the width-to-thickness
 * limit, the element's actual ratio, the resulting class and the area to deduct. The section
 * classifier creates one per element and keeps the most critical one. ReductionArea is zero unless
 * the class is Class4.
 */
using System.Runtime.InteropServices;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier
{
  [Guid("b6c42cb1-b1f7-40ee-889d-92d9db359c0a")]
  [ClassInterface(ClassInterfaceType.None)]
  internal class CAxialCompressionClass : IAxialCompressionClass
  {
    private readonly double mLimit;
    private readonly double mRatio;
    private readonly ESectionClass mSectionClass;
    /// <summary>
    /// Area to remove from the gross section, computed by the classifier as (width minus effective
    /// width) times thickness.
    /// </summary>
    private readonly double mReductionArea;

    public CAxialCompressionClass(double Limit, double Ratio, ESectionClass SectionClass, double ReductionArea)
    {
      mLimit = Limit;
      mRatio = Ratio;
      mSectionClass = SectionClass;
      mReductionArea = ReductionArea;
    }

    #region IAxialCompressionClass

    public double Limit
    {
      get { return mLimit; }
    }

    public double Ratio
    {
      get { return mRatio; }
    }

    public ESectionClass SectionClass
    {
      get { return mSectionClass; }
    }

    public double ReductionArea
    {
      get { return mReductionArea; }
    }

    #endregion
  }
}
