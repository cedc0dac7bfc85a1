/*
 * Holds the per-force intermediate values of a bending check. It keeps 37 indexed result lists in
 * the CIntermediateResults base and two classification arrays of its own, one for flange elements
 * and one for web elements. Each list property passes one private index constant to the base
 * indexer, so the constant is the only link between a property and its storage slot. The
 * constructor sizes the base storage and both arrays from the same forceCount. No member here
 * writes a value; the getters only hand out the arrays and lists.
 */
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A class to store the intermediate results.
  /// </summary>
  internal class BendingIntermediateResults07LSD : CIntermediateResults, IBendingIntermediateResults07LSD
  {    
    /// <summary>
    /// Slots 0 to 7 hold the width-to-thickness ratio followed by the plastic, compact and
    /// semicompact limits. The flange group comes first and the web group repeats the same order.
    /// </summary>
    private const int BENDING_FLANGE_WIDTH_TO_THICKNESS_RATIO = 0;
    private const int BENDING_FLANGE_ELEMENT_PLASTIC_LIMIT = 1;
    private const int BENDING_FLANGE_ELEMENT_COMPACT_LIMIT = 2;
    private const int BENDING_FLANGE_ELEMENT_SEMICOMPACT_LIMIT = 3;
    private const int BENDING_WEB_WIDTH_TO_THICKNESS_RATIO = 4;
    private const int BENDING_WEB_ELEMENT_PLASTIC_LIMIT = 5;
    private const int BENDING_WEB_ELEMENT_COMPACT_LIMIT = 6;
    private const int BENDING_WEB_ELEMENT_SEMICOMPACT_LIMIT = 7;
    /// <summary>
    /// Slots 8 to 11 and slots 27 to 30 each hold the four moduli in the same Zer, Zpr, Zet, Zpt
    /// order, the second group under the excluding-shear-area constants. Keep both groups in step
    /// if either is rearranged.
    /// </summary>
    private const int BENDING_ZER_EFFECTIVE = 8;
    private const int BENDING_ZPR_EFFECTIVE = 9;
    private const int BENDING_ZET_EFFECTIVE = 10;
    private const int BENDING_ZPT_EFFECTIVE = 11;
    /// <summary>
    /// Each constant must be unique and below the count passed to the base, because two constants
    /// with one value would make two properties return the same list.
    /// </summary>
    private const int BENDING_BETABR = 12;
    private const int BENDING_BETABT = 13;
    private const int BENDING_LTOR = 14;
    private const int BENDING_MCR = 15;
    private const int BENDING_LAMBDALT = 16;
    private const int BENDING_ALPHALT = 17;
    private const int BENDING_PHILT = 18;
    private const int BENDING_CHILT = 19;
    private const int BENDING_FBD = 20;
    private const int BENDING_MDR_NOTCONSIDERINGHIGHSHEAR = 21;
    private const int BENDING_MDT_NOTCONSIDERINGHIGHSHEAR = 22;
    private const int BENDING_SHEARRATIOR = 23;
    private const int BENDING_SHEARRATIOT = 24;
    private const int BENDING_BETAR = 25;
    private const int BENDING_BETAT = 26;
    private const int BENDING_ZER_EXCLUDINGSHEARAREA = 27;
    private const int BENDING_ZPR_EXCLUDINGSHEARAREA = 28;
    private const int BENDING_ZET_EXCLUDINGSHEARAREA = 29;
    private const int BENDING_ZPT_EXCLUDINGSHEARAREA = 30;
    private const int BENDING_BETABR_EXCLUDINGSHEARAREA = 31;
    private const int BENDING_BETABT_EXCLUDINGSHEARAREA = 32;
    private const int BENDING_MFDR = 33;
    private const int BENDING_MFDT = 34;
    private const int BENDING_MDVR = 35;
    private const int BENDING_MDVT = 36;
    private const int BENDING_COUNT = 37;

    /// <summary>
    /// Kept apart from the base lists, with one ESlendernessClassification per force position.
    /// </summary>
    private ESlendernessClassification[] mFlangeElementClassification;
    private ESlendernessClassification[] mWebElementClassification;

    /// <summary>
    /// The literal 37 passed to the base must cover indices 0 through 36, which the properties
    /// read. A new slot needs its own constant, a property and a larger count here.
    /// </summary>
    public BendingIntermediateResults07LSD(int forceCount)
      : base(forceCount, 37) // The last number is the number of intermediate result variables.
    {
      // Both arrays get exactly forceCount entries, and each entry holds the enum's zero value
      // until something writes to it. A forceCount of zero gives empty arrays, and a negative one
      // makes these allocations throw OverflowException.
      mFlangeElementClassification = new ESlendernessClassification[forceCount];
      mWebElementClassification = new ESlendernessClassification[forceCount];
    }

    /// <summary>
    /// Returns the array itself rather than a copy, so a caller's writes change the stored
    /// classifications.
    /// </summary>
    public ESlendernessClassification[] FlangeElementClassification
    {
      get { return mFlangeElementClassification; }
    }

    /// <summary>
    /// Reads slot 0 through the base indexer, and every list property below follows the same
    /// one-constant-per-property pattern.
    /// </summary>
    public CIntermediateResultList FlangeElementLambda
    {
      get { return base[BENDING_FLANGE_WIDTH_TO_THICKNESS_RATIO]; }
    }

    public CIntermediateResultList FlangeElementLambdaPlasticLimit
    {
      get { return base[BENDING_FLANGE_ELEMENT_PLASTIC_LIMIT]; }
    }

    public CIntermediateResultList FlangeElementLambdaCompactLimit
    {
      get { return base[BENDING_FLANGE_ELEMENT_COMPACT_LIMIT]; }
    }

    public CIntermediateResultList FlangeElementLambdaSemicompactLimit
    {
      get { return base[BENDING_FLANGE_ELEMENT_SEMICOMPACT_LIMIT]; }
    }

    /// <summary>
    /// This is the web counterpart of FlangeElementClassification and is backed by its own array of
    /// the same length.
    /// </summary>
    public ESlendernessClassification[] WebElementClassification
    {
      get { return mWebElementClassification; }
    }

    public CIntermediateResultList WebElementLambda
    {
      get { return base[BENDING_WEB_WIDTH_TO_THICKNESS_RATIO]; }
    }

    public CIntermediateResultList WebElementLambdaPlasticLimit
    {
      get { return base[BENDING_WEB_ELEMENT_PLASTIC_LIMIT]; }
    }

    public CIntermediateResultList WebElementLambdaCompactLimit
    {
      get { return base[BENDING_WEB_ELEMENT_COMPACT_LIMIT]; }
    }

    public CIntermediateResultList WebElementLambdaSemicompactLimit
    {
      get { return base[BENDING_WEB_ELEMENT_SEMICOMPACT_LIMIT]; }
    }

    public CIntermediateResultList ZerEffectiveElasticSectionModulus
    {
      get { return base[BENDING_ZER_EFFECTIVE]; }
    }

    public CIntermediateResultList ZprEffectivePlasticSectionModulus
    {
      get { return base[BENDING_ZPR_EFFECTIVE]; }
    }

    public CIntermediateResultList ZetEffectiveElasticSectionModulus
    {
      get { return base[BENDING_ZET_EFFECTIVE]; }
    }

    public CIntermediateResultList ZptEffectivePlasticSectionModulus
    {
      get { return base[BENDING_ZPT_EFFECTIVE]; }
    }

    public CIntermediateResultList Betabr
    {
      get { return base[BENDING_BETABR]; }
    }

    public CIntermediateResultList Betabt
    {
      get { return base[BENDING_BETABT]; }
    }

    /// <summary>
    /// L_LT reads the BENDING_LTOR slot, 14. The property and the constant have different names, so
    /// trace uses by the constant.
    /// </summary>
    public CIntermediateResultList L_LT
    {
      get { return base[BENDING_LTOR]; }
    }

    public CIntermediateResultList McrElasticCriticalMoment
    {
      get { return base[BENDING_MCR]; }
    }

    public CIntermediateResultList LambdaLT
    {
      get { return base[BENDING_LAMBDALT]; }
    }

    public CIntermediateResultList AlphaLT
    {
      get { return base[BENDING_ALPHALT]; }
    }

    public CIntermediateResultList PhiLT
    {
      get { return base[BENDING_PHILT]; }
    }

    public CIntermediateResultList ChiLT
    {
      get { return base[BENDING_CHILT]; }
    }

    public CIntermediateResultList FbdDesignBedingCompressiveStress
    {
      get { return base[BENDING_FBD]; }
    }

    /// <summary>
    /// Slots 21 and 22 hold capacities that do not consider high shear. The shear ratio, beta and
    /// excluding-shear-area lists that follow are separate slots, and nothing in this class links
    /// them to these two.
    /// </summary>
    public CIntermediateResultList MdrDesignPlasticBendingCapacityNotConsideringHighShearEffect
    {
      get { return base[BENDING_MDR_NOTCONSIDERINGHIGHSHEAR]; }
    }

    public CIntermediateResultList MdtDesignPlasticBendingCapacityNotConsideringHighShearEffect
    {
      get { return base[BENDING_MDT_NOTCONSIDERINGHIGHSHEAR]; }
    }

    /// <summary>
    /// The shear ratios at 23 and 24 and the betas at 25 and 26 come in R and T pairs, like most
    /// groups in this class.
    /// </summary>
    public CIntermediateResultList ShearRatior
    {
      get { return base[BENDING_SHEARRATIOR]; }
    }

    public CIntermediateResultList ShearRatiot
    {
      get { return base[BENDING_SHEARRATIOT]; }
    }

    public CIntermediateResultList Betar
    {
      get { return base[BENDING_BETAR]; }
    }

    public CIntermediateResultList Betat
    {
      get { return base[BENDING_BETAT]; }
    }

    public CIntermediateResultList ZerExcludingShearArea
    {
      get { return base[BENDING_ZER_EXCLUDINGSHEARAREA]; }
    }

    public CIntermediateResultList ZprExcludingShearArea
    {
      get { return base[BENDING_ZPR_EXCLUDINGSHEARAREA]; }
    }

    public CIntermediateResultList ZetExcludingShearArea
    {
      get { return base[BENDING_ZET_EXCLUDINGSHEARAREA]; }
    }

    public CIntermediateResultList ZptExcludingShearArea
    {
      get { return base[BENDING_ZPT_EXCLUDINGSHEARAREA]; }
    }

    /// <summary>
    /// These two excluding-shear-area betas, at 31 and 32, are separate lists from Betabr and
    /// Betabt at 12 and 13.
    /// </summary>
    public CIntermediateResultList BetabRExcludingShearArea
    {
      get { return base[BENDING_BETABR_EXCLUDINGSHEARAREA]; }
    }

    public CIntermediateResultList BetabTExcludingShearArea
    {
      get { return base[BENDING_BETABT_EXCLUDINGSHEARAREA]; }
    }

    public CIntermediateResultList Mfdr
    {
      get { return base[BENDING_MFDR]; }
    }

    public CIntermediateResultList Mfdt
    {
      get { return base[BENDING_MFDT]; }
    }

    /// <summary>
    /// Mdvr and Mdvt take slots 35 and 36. Index 36 is the highest any property reads, which is why
    /// the base count is 37.
    /// </summary>
    public CIntermediateResultList Mdvr
    {
      get { return base[BENDING_MDVR]; }
    }

    public CIntermediateResultList Mdvt
    {
      get { return base[BENDING_MDVT]; }
    }
  }
}
