/*
 * Stores the axial compression intermediate values of a CSA S16-19 member check as 18 per-force
 * lists in the CIntermediateResults base, each reached through a getter bound to a fixed slot
 * index. It also keeps an array of section classes with one entry per force. The constructor
 * passes ForceCount and the slot count to the base, and sizes the classification array from the
 * same ForceCount, so position i in the array matches force i in each list. Nothing here computes
 * or sets values; callers fill and read them through the lists and the array the getters return.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CAxialCompressionIntermediateResults19 : CIntermediateResults, IAxialCompressionIntermediateResults19
  {
    /// <summary>
    /// Slot constants run from 0 to 17 with no gap and no repeat. The flexural buckling quantities
    /// sit in adjacent r and t pairs. From 13 on, the flexural-torsional quantities use single
    /// slots, and K and L there carry the s suffix.
    /// </summary>
    private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGR = 0;
    private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGT = 1;
    private const int AXIAL_COMPRESSION_FER = 2;
    private const int AXIAL_COMPRESSION_FET = 3;
    private const int AXIAL_COMPRESSION_FE = 4;
    private const int AXIAL_COMPRESSION_N_FLEXURAL_BUCKLING = 5;
    private const int AXIAL_COMPRESSION_KR = 6;
    private const int AXIAL_COMPRESSION_KT = 7;
    private const int AXIAL_COMPRESSION_LR = 8;
    private const int AXIAL_COMPRESSION_LT = 9;
    private const int AXIAL_COMPRESSION_SLENDERNESS_RATIOR = 10;
    private const int AXIAL_COMPRESSION_SLENDERNESS_RATIOT = 11;
    private const int AXIAL_COMPRESSION_AE = 12;
    private const int AXIAL_COMPRESSION_LAMBDA_FLEXURAL_TORSIONAL_BUCKLING = 13;
    private const int AXIAL_COMPRESSION_FEZ = 14;
    private const int AXIAL_COMPRESSION_N_FLEXURAL_TORSIONAL_BUCKLING = 15;
    private const int AXIAL_COMPRESSION_KS = 16;
    private const int AXIAL_COMPRESSION_LS = 17;

    /// <summary>
    /// Handed to the base as the number of slots, so it stays one above the highest index, 17; a
    /// new quantity at 18 would mean raising it to 19.
    /// </summary>
    private const int AXIAL_COMPRESSION_COUNT = 18;

    /// <summary>
    /// Only assigned in the constructor, so SectionClassification hands out the same array for the
    /// object's whole life.
    /// </summary>
    private IAxialCompressionClass[] mSectionClassification;

    public CAxialCompressionIntermediateResults19(int ForceCount) : base(ForceCount, AXIAL_COMPRESSION_COUNT)
    {
      // Elements start null until a caller stores a classification. A ForceCount of zero gives an
      // empty array.
      this.mSectionClassification = new IAxialCompressionClass[ForceCount];
    }

    #region IAxialCompressionIntermediateResults19 Members
    /// <summary>
    /// Returns the live array rather than a copy, so an entry written through this property is what
    /// every later reader sees.
    /// </summary>
    public IAxialCompressionClass[] SectionClassification
    {
      get { return mSectionClassification; }
    }
    public CIntermediateResultList lambdaFlexuralBucklingr
    {
      // Each getter casts the base indexer's entry for its constant. A name is tied to its
      // quantity only through that constant, so swapping two constant values would silently swap
      // what these getters report.
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGR]; }
    }
    public CIntermediateResultList lambdaFlexuralBucklingt
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_BUCKLINGT]; }
    }
    public CIntermediateResultList Fer
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_FER]; }
    }
    public CIntermediateResultList Fet
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_FET]; }
    }
    public CIntermediateResultList Fe
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_FE]; }
    }
    public CIntermediateResultList nFlexuralBuckling
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_N_FLEXURAL_BUCKLING]; }
    }
    public CIntermediateResultList Kr
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_KR]; }
    }
    public CIntermediateResultList Kt
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_KT]; }
    }
    public CIntermediateResultList Lr
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_LR]; }
    }
    public CIntermediateResultList Lt
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_LT]; }
    }
    public CIntermediateResultList SlendernessRatior
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_SLENDERNESS_RATIOR]; }
    }
    public CIntermediateResultList SlendernessRatiot
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_SLENDERNESS_RATIOT]; }
    }
    public CIntermediateResultList Ae
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_AE]; }
    }
    public CIntermediateResultList lambdaFlexuralTorsionalBuckling
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_LAMBDA_FLEXURAL_TORSIONAL_BUCKLING]; }
    }
    public CIntermediateResultList Fez
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_FEZ]; }
    }
    public CIntermediateResultList nFlexuralTorsionalBuckling
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_N_FLEXURAL_TORSIONAL_BUCKLING]; }
    }
    public CIntermediateResultList Ks
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_KS]; }
    }
    public CIntermediateResultList Ls
    {
      get { return (CIntermediateResultList)this[AXIAL_COMPRESSION_LS]; }
    }
    #endregion
  }
}
