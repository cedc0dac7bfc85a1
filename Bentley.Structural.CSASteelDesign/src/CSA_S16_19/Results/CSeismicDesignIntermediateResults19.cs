/*
 * Stores the seismic design intermediate values of the CSA S16-19 check as 13 per-force lists in
 * the CIntermediateResults base, each read through a getter bound to a fixed slot. It also keeps
 * two per-force arrays: the maximum section class for moment frames and for braced frames. The
 * constructor forwards ForceCount and the slot count to the base and gives both arrays ForceCount
 * entries, so index i in them matches force i in the lists. Getters hand out the live arrays and
 * lists; callers fill them, and the class computes nothing.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CSeismicDesignIntermediateResults19 : CIntermediateResults, ISeismicDesignIntermediateResults19
  {
    /// <summary>
    /// Slot indices into the base storage. SEISMIC_DESIGN_COUNT sizes that storage and must exceed
    /// the highest index used, which is 12.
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
    /// Slot 12 is declared between 8 and 9, so declaration order is not slot order. The indices in
    /// use still run from 0 to 12 with none repeated.
    /// </summary>
    private const int SEISMIC_DESIGN_PROBABLE_TENSILE_RESISTANCE = 12;
    private const int SEISMIC_DESIGN_CR = 9;
    private const int SEISMIC_DESIGN_PROBABLE_COMPRESSIVE_RESISTANCE = 10;
    private const int SEISMIC_DESIGN_PROBABLE_POSTBUCKLING_COMPRESSIVE_RESISTANCE = 11;

    /// <summary>
    /// A new quantity at slot 13 would need this raised to 14.
    /// </summary>
    private const int SEISMIC_DESIGN_COUNT  = 13;

    /// <summary>
    /// Only assigned in the constructor, so each getter returns the same array on every call.
    /// Elements hold ESectionClass's default value until a caller writes one.
    /// </summary>
    private ESectionClass[] mMaximumSectionClassForMomentFrame;
    private ESectionClass[] mMaximumSectionClassForBracedFrame;

    /// <summary>
    /// Both arrays get the same ForceCount as the base, so a section class at index i lines up with
    /// the list entries at index i. A ForceCount of zero leaves both arrays empty.
    /// </summary>
    public CSeismicDesignIntermediateResults19(int ForceCount) : base(ForceCount, SEISMIC_DESIGN_COUNT)
    {
      mMaximumSectionClassForMomentFrame = new ESectionClass[ForceCount];
      mMaximumSectionClassForBracedFrame = new ESectionClass[ForceCount];
    }

    #region ISeismicDesignIntermediateResults19 Members

    public ESectionClass[] MaximumSectionClassForMomentFrame
    {
      // Returns the field itself rather than a copy, so writes through it change the stored
      // results that every other reader sees.
      get { return this.mMaximumSectionClassForMomentFrame; }
    }

    public ESectionClass[] MaximumSectionClassForBracedFrame
    {
      get { return this.mMaximumSectionClassForBracedFrame; }
    }

    public CIntermediateResultList ProbableYieldStress
    {
      // Each list getter casts the base indexer's entry for its constant, so what a getter reports
      // depends only on that constant's value.
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_PROBABABLE_YIELD_STRESS]; }
    }
    public CIntermediateResultList MinimumProbableYieldStress
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_MINIMUM_PROBABABLE_YIELD_STRESS]; }
    }

    public CIntermediateResultList k
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_K]; }
    }

    public CIntermediateResultList Lcr
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_LCR]; }
    }

    public CIntermediateResultList MaximumFactoredAxialLoad
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_MAXIMUM_FACTORED_AXIAL_LOAD]; }
    }

    public CIntermediateResultList MaximumWidthToThicknessRatio
    {
      // Getters are declared in a different order from the slots, with 8 read before 5. Each reads
      // its own constant, so declaration order has no effect.
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_MAXIMUM_WIDTH_TO_THICKNESS_RATIO]; }
    }

    public CIntermediateResultList MaximumSlendernessRatio
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO]; }
    }

    public CIntermediateResultList MaximumSlendernessRatioOfIndividualPart
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_MAXIMUM_SLENDERNESS_RATIO_INDIVIDUAL_PART]; }
    }

    public CIntermediateResultList SlendernessRatioOfIndividualPart
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_SLENDERNESS_RATIO_INDIVIDUAL_PART]; }
    }

    public CIntermediateResultList ProbableTensileResistance
    {
      // Reads slot 12, the highest index, even though its constant is declared before Cr at 9.
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_PROBABLE_TENSILE_RESISTANCE]; }
    }

    public CIntermediateResultList Cr
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_CR]; }
    }

    public CIntermediateResultList ProbableCompressiveResistance
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_PROBABLE_COMPRESSIVE_RESISTANCE]; }
    }

    public CIntermediateResultList ProbablePostBucklingCompressiveResistance
    {
      get { return (CIntermediateResultList)this[SEISMIC_DESIGN_PROBABLE_POSTBUCKLING_COMPRESSIVE_RESISTANCE]; }
    }

    #endregion
  }
}
