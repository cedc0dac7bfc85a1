/*
 * Stores per-force section classification data in ten result lists in the CIntermediateResults
 * base. The lists hold flange and web slenderness ratios with their plastic, compact and
 * semicompact limits, and a sum-of-legs ratio with its limit. The class also keeps its own flange
 * and web classification arrays. The constructor sizes the base storage and both arrays from the
 * same forceCount, and no member computes or writes a value.
 */
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A class to store the intermediate results.
  /// </summary>
  internal class SectionClassificationIntermediateResults07LSD : CIntermediateResults, ISectionClassificationIntermediateResults07LSD
  {
    /// <summary>
    /// Flange slots 0 to 3 and web slots 4 to 7 use the same ratio, plastic, compact and
    /// semicompact order, which matches the first eight slots of the bending results.
    /// </summary>
    private const int SEC_CLASS_FLANGE_LAMBDA = 0;
    private const int SEC_CLASS_FLANGE_PLASTICLIMIT = 1;
    private const int SEC_CLASS_FLANGE_COMPACTLIMIT = 2;
    private const int SEC_CLASS_FLANGE_SEMICOMPACTLIMIT = 3;
    private const int SEC_CLASS_WEB_LAMBDA = 4;
    private const int SEC_CLASS_WEB_PLASTICLIMIT = 5;
    private const int SEC_CLASS_WEB_COMPACTLIMIT = 6;
    private const int SEC_CLASS_WEB_SEMICOMPACTLIMIT = 7;
    /// <summary>
    /// The sum-of-legs ratio and its limit take slots 8 and 9, so SEC_CLASS_COUNT is 9 + 1 = 10.
    /// </summary>
    private const int SEC_CLASS_SUM_OF_LEGS_LAMBDA = 8;
    private const int SEC_CLASS_SUM_OF_LEGS_LAMBDA_LIMIT = 9;
    private const int SEC_CLASS_COUNT = 10;
    
    private ESlendernessClassification[] mFlangeElementClassification;
    private ESlendernessClassification[] mWebElementClassification;

    public SectionClassificationIntermediateResults07LSD(int forceCount)
      : base(forceCount, SEC_CLASS_COUNT) // The last number is the number of intermediate result variables.
    {
      // Each array gets forceCount entries that start at the enum's zero value. These arrays are
      // separate from the bending class's arrays of the same names.
      mFlangeElementClassification = new ESlendernessClassification[forceCount];
      mWebElementClassification = new ESlendernessClassification[forceCount];
    }

    /// <summary>
    /// Returns the array itself, so a caller's writes are kept.
    /// </summary>
    public ESlendernessClassification[] FlangeElementClassification
    {
      get { return mFlangeElementClassification; }
    }

    public ESlendernessClassification[] WebElementClassification
    {
      get { return mWebElementClassification; }
    }

    public CIntermediateResultList FlangeElementLambda
    {
      get { return base[SEC_CLASS_FLANGE_LAMBDA]; }
    }

    public CIntermediateResultList FlangeElementPlasticLimit
    {
      get { return base[SEC_CLASS_FLANGE_PLASTICLIMIT]; }
    }

    public CIntermediateResultList FlangeElementCompactLimit
    {
      get { return base[SEC_CLASS_FLANGE_COMPACTLIMIT]; }
    }

    public CIntermediateResultList FlangeElementSemicompactLimit
    {
      get { return base[SEC_CLASS_FLANGE_SEMICOMPACTLIMIT]; }
    }

    public CIntermediateResultList WebElementLambda
    {
      get { return base[SEC_CLASS_WEB_LAMBDA]; }
    }

    public CIntermediateResultList WebElementPlasticLimit
    {
      get { return base[SEC_CLASS_WEB_PLASTICLIMIT]; }
    }

    public CIntermediateResultList WebElementCompactLimit
    {
      get { return base[SEC_CLASS_WEB_COMPACTLIMIT]; }
    }

    public CIntermediateResultList WebElementSemicompactLimit
    {
      get { return base[SEC_CLASS_WEB_SEMICOMPACTLIMIT]; }
    }

    /// <summary>
    /// SumOfLegsElementLambda and SumOfLegsElementLambdaLimit read slots 8 and 9 and have no flange
    /// or web split.
    /// </summary>
    public CIntermediateResultList SumOfLegsElementLambda
    {
      get { return base[SEC_CLASS_SUM_OF_LEGS_LAMBDA]; }
    }

    public CIntermediateResultList SumOfLegsElementLambdaLimit
    {
      get { return base[SEC_CLASS_SUM_OF_LEGS_LAMBDA_LIMIT]; }
    }
  }
}
