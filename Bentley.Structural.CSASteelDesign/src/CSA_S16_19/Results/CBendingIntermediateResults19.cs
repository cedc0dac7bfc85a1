/*
 * Stores the bending intermediate values of the CSA S16-19 check as 22 per-force lists in the
 * CIntermediateResults base, each read through a getter bound to a fixed slot. It also keeps five
 * per-force classification arrays for the flanges, the web and the whole section. The constructor
 * passes ForceCount and the slot count to the base and gives each array ForceCount entries, so
 * array index i lines up with force i of every list. The arrays are readonly and handed out
 * without copying, so callers record classifications by writing into them; the class itself
 * computes nothing.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CBendingIntermediateResults19 : CIntermediateResults, IBendingIntermediateResults19
  {
    /// <summary>
    /// Slots 0 to 21 are contiguous and unique. Paired quantities sit next to each other:
    /// LbTop/LbBot, Myer/Myet, Mpr/Mpt, Ser/Set and Itc/Itt.
    /// </summary>
    private const int LBTOP = 0;
    private const int LBBOT = 1;
    private const int M_U = 2;
    private const int M_YR = 3;
    private const int L_YR = 4;
    private const int L_U = 5;
    private const int R_T = 6;
    private const int BETA_X = 7;
    private const int OMEGA_2 = 8;
    private const int OMEGA_3 = 9;
    private const int M_YER = 10;
    private const int M_YET = 11;
    private const int M_PR = 12;
    private const int M_PT = 13;
    private const int S_ER = 14;
    private const int S_ET = 15;
    private const int I_TC = 16;
    private const int I_TT = 17;
    private const int C_W = 18;
    private const int X_ = 19;
    private const int C_H = 20;
    private const int C_B = 21;

    /// <summary>
    /// Passed to the base as the slot count, one above the highest index, 21; a new quantity at 22
    /// would need this raised to 23.
    /// </summary>
    private const int COUNT = 22;

    /// <summary>
    /// Flange and section classes come in rr and tt pairs, while the web has a single array. All
    /// five start with null entries.
    /// </summary>
    private readonly IFlexuralCompressionClass[] mFlangeClassificationrr;
    private readonly IFlexuralCompressionClass[] mFlangeClassificationtt;
    private readonly IFlexuralCompressionClass[] mWebClassification;
    private readonly IFlexuralCompressionClass[] mSectionClassificationrr;
    private readonly IFlexuralCompressionClass[] mSectionClassificationtt;

    /// <summary>
    /// Every array gets the same ForceCount the base receives, so a classification at index i
    /// belongs to the same force as the list entries at index i. A ForceCount of zero leaves all
    /// five empty.
    /// </summary>
    public CBendingIntermediateResults19(int ForceCount) : base(ForceCount, COUNT)
    {
      mFlangeClassificationrr = new IFlexuralCompressionClass[ForceCount];
      mFlangeClassificationtt = new IFlexuralCompressionClass[ForceCount];
      mWebClassification = new IFlexuralCompressionClass[ForceCount];
      mSectionClassificationrr = new IFlexuralCompressionClass[ForceCount];
      mSectionClassificationtt = new IFlexuralCompressionClass[ForceCount];
    }

    #region IBendingIntermediateResults19 Members
    /// <summary>
    /// Each array getter returns the field itself. readonly stops the field being reassigned, but
    /// it does not stop callers overwriting its elements.
    /// </summary>
    public IFlexuralCompressionClass[] FlangeClassificationrr
    {
      get { return mFlangeClassificationrr; }
    }

    public IFlexuralCompressionClass[] FlangeClassificationtt
    {
      get { return mFlangeClassificationtt; }
    }

    public IFlexuralCompressionClass[] WebClassification
    {
      get { return mWebClassification; }
    }

    public IFlexuralCompressionClass[] SectionClassificationrr
    {
      // The this. qualifier reads the same field an unqualified name would; it has no effect on
      // the result.
      get { return this.mSectionClassificationrr; }
    }

    public IFlexuralCompressionClass[] SectionClassificationtt
    {
      get { return this.mSectionClassificationtt; }
    }

    public CIntermediateResultList LbTop
    {
      // Each list getter casts the base indexer's entry for its constant, so what a getter reports
      // depends entirely on that constant's value.
      get { return (CIntermediateResultList)this[LBTOP]; }
    }

    public CIntermediateResultList LbBot
    {
      get { return (CIntermediateResultList)this[LBBOT]; }
    }

    public CIntermediateResultList Mu
    {
      get { return (CIntermediateResultList)this[M_U]; }
    }

    public CIntermediateResultList Myr
    {
      get { return (CIntermediateResultList)this[M_YR]; }
    }

    public CIntermediateResultList Lyr
    {
      get { return (CIntermediateResultList)this[L_YR]; }
    }

    public CIntermediateResultList Lu
    {
      get { return (CIntermediateResultList)this[L_U]; }
    }

    public CIntermediateResultList rt
    {
      get { return (CIntermediateResultList)this[R_T]; }
    }

    public CIntermediateResultList betax
    {
      get { return (CIntermediateResultList)this[BETA_X]; }
    }

    public CIntermediateResultList omega2
    {
      get { return (CIntermediateResultList)this[OMEGA_2]; }
    }

    public CIntermediateResultList omega3
    {
      get { return (CIntermediateResultList)this[OMEGA_3]; }
    }

    public CIntermediateResultList Myer
    {
      get { return (CIntermediateResultList)this[M_YER]; }
    }

    public CIntermediateResultList Myet
    {
      get { return (CIntermediateResultList)this[M_YET]; }
    }

    public CIntermediateResultList Mpr
    {
      get { return (CIntermediateResultList)this[M_PR]; }
    }

    public CIntermediateResultList Mpt
    {
      get { return (CIntermediateResultList)this[M_PT]; }
    }

    public CIntermediateResultList Ser
    {
      get { return (CIntermediateResultList)this[S_ER]; }
    }

    public CIntermediateResultList Set
    {
      get { return (CIntermediateResultList)this[S_ET]; }
    }

    public CIntermediateResultList Itc
    {
      get { return (CIntermediateResultList)this[I_TC]; }
    }

    public CIntermediateResultList Itt
    {
      get { return (CIntermediateResultList)this[I_TT]; }
    }

    public CIntermediateResultList CW
    {
      get { return (CIntermediateResultList)this[C_W]; }
    }

    public CIntermediateResultList X
    {
      // X reads the slot named X_, index 19.
      get { return (CIntermediateResultList)this[X_]; }
    }

    public CIntermediateResultList CH
    {
      get { return (CIntermediateResultList)this[C_H]; }
    }

    public CIntermediateResultList CB
    {
      get { return (CIntermediateResultList)this[C_B]; }
    }
    #endregion
  }
}
