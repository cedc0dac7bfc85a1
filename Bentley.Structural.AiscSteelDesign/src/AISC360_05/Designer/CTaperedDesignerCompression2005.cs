/*
 * Computes the compression design capacities of a tapered member along three buckling chains:
 * in-plane flexural buckling (x fields), out-of-plane flexural buckling (y fields), and torsional
 * or flexural-torsional buckling, which runs only when the member says it applies. Design runs
 * classification first and then the capacity chains, so the chains can read the stored element
 * classifications. Each chain stores its steps in fields, and each step is computed through the
 * shared result calculator from fields set earlier. The three final capacities are combined by the
 * Pc properties and copied, with every intermediate value, into the results arrays at a given
 * index.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
  /// <summary>
  /// Holds all intermediate values as fields so InternalAssignResults can report them after
  /// InternalDesign has run; a fresh design overwrites them.
  /// </summary>
  internal class CTaperedDesignerCompression2005 :
    CDesigner<CTaperedMember2005, IMemberDesignResults2005>,
    ICompressionCapacities2005
  {
    #region Construction

    /// <summary>
    /// Member and Force go to the base designer and are later read back through GetMember and the
    /// GetForce helpers.
    /// </summary>
    public CTaperedDesignerCompression2005(IDesignCode2005 DesignCode,
      CResultCalculator ResultCalculator,
      CTaperedMember2005 Member,
      CForce Force,
      IStabilityResults2005 StabilityResults) : 
      base(Member, Force)
    {
      mDesignCode = DesignCode;
      mResultCalculator = ResultCalculator;
      // The stability results are only stored here; PampCompression is read during
      // CalculateCapacities, not at construction.
      mStabilityResults=StabilityResults;
    }

    #endregion
    #region CDesigner Override Methods

    /// <summary>
    /// Copies computed values into the shared results object at slot Index, so InternalDesign must
    /// have run first. The x-chain fields go to the r-suffixed result slots and the y-chain fields
    /// to the t-suffixed ones; for example, mKy and mLy go to Kt and UnbracedLengtht.
    /// </summary>
    protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
    {
      Results.CompressionCapacities.PhiPnFlexuralBucklingr[Index] = mPhiPnFlexuralBucklingx;
      Results.CompressionCapacities.PhiPnFlexuralBucklingt[Index] = mPhiPnFlexuralBucklingy;
      // The torsional fields are written whether or not the torsional chain ran; when it was
      // skipped they hold whatever they held before, their defaults on a first design.
      Results.CompressionCapacities.PhiPnTorsionalOrFlexuralTorsionalBuckling[Index]=mPhiPnFlexuralTorsionalBuckling;

      // Both classification fields are dereferenced here, so CalculateClassification must have
      // completed.
      Results.CompressionIntermediateResults.UnstiffenedElementClassification[Index]=mUnstiffenedSegmentClassification.SlendernessClassification;
      Results.CompressionIntermediateResults.StiffenedElementClassification[Index]=mStiffenedSegmentClassification.SlendernessClassification;

		  Results.CompressionIntermediateResults.UnstiffenedElementLambda[Index]=mUnstiffenedSegmentLamda;
		  Results.CompressionIntermediateResults.UnstiffenedElementLambdar[Index]=mUnstiffenedSegmentLamdar;
		  Results.CompressionIntermediateResults.StiffenedElementLambda[Index]=mStiffenedSegmentLamda;
      Results.CompressionIntermediateResults.StiffenedElementLambdar[Index]=mStiffenedSegmentLamdar;
      Results.CompressionIntermediateResults.QsFlexuralBucklingr[Index]=mQsFlexuralBucklingx;
      Results.CompressionIntermediateResults.AeFlexuralBucklingr[Index]=mAeFlexuralBucklingx;
      Results.CompressionIntermediateResults.QaFlexuralBucklingr[Index] = mQaFlexuralBucklingx;
      Results.CompressionIntermediateResults.QFlexuralBucklingr[Index] = mQFlexuralBucklingx;
      Results.CompressionIntermediateResults.QFlexuralBucklingt[Index] = mQFlexuralBucklingy;
      Results.CompressionIntermediateResults.Fer[Index] = mFex;
      Results.CompressionIntermediateResults.FcrFlexuralBucklingr[Index] = mFcrFlexuralBucklingx;
      Results.CompressionIntermediateResults.PnFlexuralBucklingr[Index] = mPnFlexuralBucklingx;
      Results.CompressionIntermediateResults.QsFlexuralBucklingt[Index]=mQsFlexuralBucklingy;
      Results.CompressionIntermediateResults.AeFlexuralBucklingt[Index] = mAeFlexuralBucklingy;
      Results.CompressionIntermediateResults.QaFlexuralBucklingt[Index]=mQaFlexuralBucklingy;
      Results.CompressionIntermediateResults.Kt[Index] = mKy;
      Results.CompressionIntermediateResults.UnbracedLengtht[Index] = mLy;
      Results.CompressionIntermediateResults.Fet[Index] = mFey;
      Results.CompressionIntermediateResults.FcrFlexuralBucklingt[Index] = mFcrFlexuralBucklingy;
      Results.CompressionIntermediateResults.PnFlexuralBucklingt[Index] = mPnFlexuralBucklingy;
      Results.CompressionIntermediateResults.QsFlexuralTorsionalBuckling[Index] = mQsFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.AeFlexuralTorsionalBuckling[Index] = mAeFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.QaFlexuralTorsionalBuckling[Index] = mQaFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.QFlexuralTorsionalBuckling[Index] = mQFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.Kz[Index] = mKz;
      Results.CompressionIntermediateResults.UnbracedLengthz[Index] = mLz;
      Results.CompressionIntermediateResults.H[Index] = mH;
      Results.CompressionIntermediateResults.Fe[Index] = mFeFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.FcrFlexuralTorsionalBuckling[Index] = mFcrFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.PnFlexuralTorsionalBuckling[Index] = mPnFlexuralTorsionalBuckling;
      Results.CompressionIntermediateResults.Per[Index] = mPex;
      Results.CompressionIntermediateResults.MultiplierFlexuralBucklingr[Index]=mMultiplierFlexuralBucklingx;
      Results.CompressionIntermediateResults.Pet[Index] = mPey;
      Results.CompressionIntermediateResults.MultiplierFlexuralBucklingt[Index] = mMultiplierFlexuralBucklingy;
      Results.CompressionIntermediateResults.PeFlexuralTorsionalBuckling[Index] = mPeFlexuralTorsional;
      Results.CompressionIntermediateResults.MultiplierFlexuralTorsionalBuckling[Index] = mMultiplierFlexuralTorsionalBuckling;
    }

    /// <summary>
    /// The order matters: the Qs and Qa steps in CalculateCapacities read the classifications
    /// stored by CalculateClassification.
    /// </summary>
    protected override void InternalDesign()
    {
      CalculateClassification();
      CalculateCapacities();
    }
    
    #endregion
    #region ICompressionCapacities2005 Members

    /// <summary>
    /// Combines all three design capacities through CCriticalCapacity and returns its governing
    /// value. The torsional capacity is added even when that chain was not computed.
    /// </summary>
    public CCapacity Pc
    {
      get
      {
        CCriticalCapacity critical = default(CCriticalCapacity);
        critical.Add(mPhiPnFlexuralBucklingx);
        critical.Add(mPhiPnFlexuralBucklingy);
        critical.Add(mPhiPnFlexuralTorsionalBuckling);
        return critical.CriticalCapacity;
      }
    }

    /// <summary>
    /// In-plane compression uses the x flexural buckling chain alone.
    /// </summary>
    public CCapacity PcInPlane
    {
      get { return mPhiPnFlexuralBucklingx; }
    }

    /// <summary>
    /// Out-of-plane compression combines the y flexural buckling and torsional capacities, leaving
    /// the x capacity out.
    /// </summary>
    public CCapacity PcOutOfPlane
    {
      get
      {
        CCriticalCapacity critical = default(CCriticalCapacity);
        critical.Add(mPhiPnFlexuralBucklingy);
        critical.Add(mPhiPnFlexuralTorsionalBuckling);
        return critical.CriticalCapacity;
      }
    }

    /// <summary>
    /// Fixed at false, and CalculateCapacities passes this value to
    /// TorsionalOrFlexuralTorsionalBucklingApply.
    /// </summary>
    public bool SimplifiedProcedureApply
    {
      get { return false; }
    }

    /// <summary>
    /// Fixed at false for tapered members; nothing in this class compares the two values.
    /// </summary>
    public bool IsMajorKLLessThanMinorKL
    {
      get { return false; }
    }
		#endregion 

		#region Calculation Methods

    /// <summary>
    /// These four getters only forward Lambda and Lambdar from the stored classifications, so they
    /// cannot run before CalculateClassification.
    /// </summary>
    private CIntermediateResult GetUnstiffenedSegmentLamda()
    {
      return mUnstiffenedSegmentClassification.Lambda;
    }

    private CIntermediateResult GetUnstiffenedSegmentLamdar()
    {
      return mUnstiffenedSegmentClassification.Lambdar;
    }

    private CIntermediateResult GetStiffenedSegmentLamda()
    {
      return mStiffenedSegmentClassification.Lambda;
    }

    private CIntermediateResult GetStiffenedSegmentLamdar()
    {
      return mStiffenedSegmentClassification.Lambdar;
    }

    #region FlexuralBuckling X

    /// <summary>
    /// Elastic buckling strength in the plane, taken from the member with no K or length read here.
    /// The result feeds both Fex and the x multiplier.
    /// </summary>
    private double? GetPex()
    {
      return GetMember().TaperedNominalInPlaneElasticBucklingStrength();
    }

    /// <summary>
    /// Converts mPex into an elastic buckling stress using the section area at the point of
    /// greatest compressive stress. It then gets a critical stress with the reduction factor fixed
    /// at 1, so the stress is unreduced, and passes that with the maximum compressive stress to the
    /// code's multiplier.
    /// </summary>
    private double? GetFlexuralBucklingMultiplierx()
    {
      return mDesignCode.TaperedNominalBucklingStrengthMultiplier(GetMember().CriticalStress(mDesignCode.TaperedElasticBucklingStress(mPex.Value, GetForceSectionAreaAtMaximumCompressiveStress()),1),GetForceMaximumCompressiveStress());
    }

    /// <summary>
    /// Qs comes from the element under compression and the unstiffened classification; the y and
    /// torsional chains make the identical call and store their own copies.
    /// </summary>
    private double? GetQsFlexuralBucklingx()
    {
      return GetMember().TaperedUnstiffenedElememtReductionFactor(GetElementUnderCompression(), mUnstiffenedSegmentClassification.SlendernessClassification);
    }

    /// <summary>
    /// The member turns the multiplier and the force's compression into a stress for the
    /// effective-area calculation. If no stress results, Ae is null rather than an area.
    /// </summary>
    private double? GetAeFlexuralBucklingx()
    {
      double? stress = GetMember().TaperedCompressiveStressForStiffenedElementReductionFactor(mMultiplierFlexuralBucklingx.Value, GetForcePsCompression()); 
      return stress.HasValue ? GetMember().EffectiveArea(stress.Value) : (double?)null; 
    }

    /// <summary>
    /// Reads mAeFlexuralBucklingx through Value, so it depends on the effective-area step having
    /// produced a result.
    /// </summary>
    private double? GetQaFlexuralBucklingx()
    {
      return GetMember().StiffenedElementReductionFactor(mAeFlexuralBucklingx.Value, mStiffenedSegmentClassification.SlendernessClassification);
    }

    /// <summary>
    /// The design code combines the unstiffened and stiffened reduction factors into the net Q used
    /// by the critical stress.
    /// </summary>
    private double? GetQFlexuralBucklingx()
    {
      return mDesignCode.NetReductionFactor(mQsFlexuralBucklingx.Value, mQaFlexuralBucklingx.Value);
    }

    /// <summary>
    /// Uses the member's single-argument elastic stress overload, unlike the multiplier, which uses
    /// the design code's overload with an explicit area.
    /// </summary>
    private double? GetFex()
    {
      return GetMember().TaperedElasticBucklingStress(mPex.Value);
    }

    /// <summary>
    /// Fcr is the first step that uses the reduction factor, so both mFex and mQFlexuralBucklingx
    /// must already be computed.
    /// </summary>
    private double? GetFcrFlexuralBucklingx()
    {
      return GetMember().CriticalStress(mFex.Value, mQFlexuralBucklingx.Value);
    }

    private double? GetPnFlexuralBucklingx()
    {
      return GetMember().NominalFlexuralBucklingStrength(mFcrFlexuralBucklingx.Value);
    }

    /// <summary>
    /// The design code turns the nominal strength into the design capacity; CalculateCapacity then
    /// pairs it with the stability demand.
    /// </summary>
    private double? GetPhiPnFlexuralBucklingx()
    {
      return mDesignCode.DesignCompressiveStrength(mPnFlexuralBucklingx.Value);
    }
    #endregion

    #region FlexuralBuckling Y

    /// <summary>
    /// K and the unbraced length exist only in the y chain; they are stored so GetPey can read them
    /// and the results can report them.
    /// </summary>
    private double? GetKy()
    {
      return GetMember().Ky();
    }

    private double? GetLy()
    {
      return GetMember().UnbracedLengthy();
    }

    /// <summary>
    /// Out-of-plane elastic strength needs mKy and mLy, so both must be computed before this step.
    /// </summary>
    private double? GetPey()
    {
      return GetMember().TaperedNominalOutOfPlaneElasticBucklingStrength(mKy.Value, mLy.Value);
    }

    /// <summary>
    /// Same pattern as the x multiplier, with mPey in place of mPex.
    /// </summary>
    private double? GetFlexuralBucklingMultipliery()
    {

      return mDesignCode.TaperedNominalBucklingStrengthMultiplier(GetMember().CriticalStress(mDesignCode.TaperedElasticBucklingStress(mPey.Value, GetForceSectionAreaAtMaximumCompressiveStress()),1), GetForceMaximumCompressiveStress());
    }

    private double? GetQsFlexuralBucklingy()
    {
      return GetMember().TaperedUnstiffenedElememtReductionFactor(GetElementUnderCompression(), mUnstiffenedSegmentClassification.SlendernessClassification);
    }

    /// <summary>
    /// A null stress yields a null Ae, as in the x chain.
    /// </summary>
    private double? GetAeFlexuralBucklingy()
    {
      double? stress = GetMember().TaperedCompressiveStressForStiffenedElementReductionFactor(mMultiplierFlexuralBucklingy.Value, GetForcePsCompression()); 
      return stress.HasValue ? GetMember().EffectiveArea(stress.Value) : (double?)null;
    }

    /// <summary>
    /// Takes mAeFlexuralBucklingy, so the y effective-area step must run first.
    /// </summary>
    private double? GetQaFlxuralBucklingy()
    {
      return GetMember().StiffenedElementReductionFactor(mAeFlexuralBucklingy.Value, mStiffenedSegmentClassification.SlendernessClassification);
    }

    private double? GetQFlexuralBucklingy()
    {
      return mDesignCode.NetReductionFactor(mQsFlexuralBucklingy.Value, mQaFlexuralBucklingy.Value);
    }

    private double? GetFey()
    {
      return GetMember().TaperedElasticBucklingStress(mPey.Value);
    }

    private double? GetFcrFlexuralBucklingy()
    {
      return GetMember().CriticalStress(mFey.Value, mQFlexuralBucklingy.Value);
    }

    private double? GetPnFlexuralBucklingy()
    {
      return GetMember().NominalFlexuralBucklingStrength(mFcrFlexuralBucklingy.Value);
    }

    private double? GetPhiPnFlexuralBucklingy()
    {
      return mDesignCode.DesignCompressiveStrength(mPnFlexuralBucklingy.Value);
    }
    #endregion

    #region Flexural Torsional Buckling

    /// <summary>
    /// The member's tapered flexural constant; its only consumer here is the flexural-torsional
    /// elastic strength.
    /// </summary>
    private double? GetH()
    {
      return GetMember().TaperedFlexuralConstant();
    }

    private double? GetKz()
    {
      return GetMember().Kz();
    }

    private double? GetLz()
    {
      return GetMember().UnbracedLengthz();
    }

    /// <summary>
    /// Only mH is passed; mKz and mLz are computed and reported but not read by this chain.
    /// </summary>
    private double? GetPeFlexuralTorsional()
    {
      return GetMember().TaperedNominalFlexuralTorsionalBucklingStrength(mH.Value);
    }

    /// <summary>
    /// Same multiplier pattern as the flexural chains, fed by the flexural-torsional elastic
    /// strength.
    /// </summary>
    private double? GetFlexuralTorsionalBucklingMultiplier()
    {
      return mDesignCode.TaperedNominalBucklingStrengthMultiplier(GetMember().CriticalStress(mDesignCode.TaperedElasticBucklingStress(mPeFlexuralTorsional.Value, GetForceSectionAreaAtMaximumCompressiveStress()),1), GetForceMaximumCompressiveStress());
    }

    private double? GetQsFlexuralTorsionalBuckling()
    {
      return GetMember().TaperedUnstiffenedElememtReductionFactor(GetElementUnderCompression(), mUnstiffenedSegmentClassification.SlendernessClassification);
    }

    private double? GetAeFlexuralTorsionalBuckling()
    {
       // A null stress again gives a null effective area.
       double? stress = GetMember().TaperedCompressiveStressForStiffenedElementReductionFactor(mMultiplierFlexuralTorsionalBuckling.Value, GetForcePsCompression());
      return stress.HasValue ? GetMember().EffectiveArea(stress.Value) : (double?)null;
    }

    private double? GetQaFlexuralTorsionalBuckling()
    {
      return GetMember().StiffenedElementReductionFactor(mAeFlexuralTorsionalBuckling.Value, mStiffenedSegmentClassification.SlendernessClassification);
    }

    private double? GetQFlexuralTorsionalBuckling()
    {
      return mDesignCode.NetReductionFactor(mQsFlexuralTorsionalBuckling.Value, mQaFlexuralTorsionalBuckling.Value);
    }

    private double? GetFeFlexuralTorsionalBuckling()
    {
      return GetMember().TaperedElasticBucklingStress(mPeFlexuralTorsional.Value);
    }

    private double? GetFcrFlexuralTorsionalBuckling()
    {
      // Uses the flexural critical-stress method with the torsional Fe and Q, so the torsional
      // chain differs from the others only in how Pe is obtained.
      return GetMember().CriticalStress(mFeFlexuralTorsionalBuckling.Value, mQFlexuralTorsionalBuckling.Value);
    }

    private double? GetPnFlexuralTorsionalBuckling()
    {
      // The flexural nominal-strength method is reused for the torsional critical stress.
      return GetMember().NominalFlexuralBucklingStrength(mFcrFlexuralTorsionalBuckling.Value);
    }

    private double? GetPhiPnFlexuralTorsionalBuckling()
    {
      return mDesignCode.DesignCompressiveStrength(mPnFlexuralTorsionalBuckling.Value);
    }

    #endregion

    #endregion

    #region private Calculation Methods

    /// <summary>
    /// Fetches both classifications once per design so every chain shares the same Lambda and
    /// Lambdar values.
    /// </summary>
    private void CalculateClassification()
    {
      mUnstiffenedSegmentClassification = GetMember().GetUnstiffenedClassification();
      mStiffenedSegmentClassification = GetMember().GetStiffenedClassification();

      mUnstiffenedSegmentLamda = GetUnstiffenedSegmentLamda();
      mUnstiffenedSegmentLamdar = GetUnstiffenedSegmentLamdar();
      mStiffenedSegmentLamda = GetStiffenedSegmentLamda();
      mStiffenedSegmentLamdar = GetStiffenedSegmentLamdar();
    }

    /// <summary>
    /// Each line reads earlier fields through Value, so the order within each chain must be kept.
    /// For example, moving the Fcr step above the Q step would read mQFlexuralBucklingx before it
    /// has been set for this design.
    /// </summary>
    private void CalculateCapacities()
    {
      // Pex must come first: Fex and the multiplier both read it.
      mPex = mResultCalculator.CalculateIntermediateResult(GetPex);
      mFex = mResultCalculator.CalculateIntermediateResult(GetFex);
      mMultiplierFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetFlexuralBucklingMultiplierx);
      mQsFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetQsFlexuralBucklingx);
      // Only the effective-area steps pass true to CalculateIntermediateResult.
      mAeFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetAeFlexuralBucklingx,true);
      mQaFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetQaFlexuralBucklingx);
      mQFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetQFlexuralBucklingx);
      mFcrFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetFcrFlexuralBucklingx);
      mPnFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetPnFlexuralBucklingx);
      // Each chain ends in a capacity computed with the stability designer's PampCompression.
      mPhiPnFlexuralBucklingx = mResultCalculator.CalculateCapacity(GetPhiPnFlexuralBucklingx, mStabilityResults.PampCompression);

      // Ky and Ly must come before Pey, which reads both.
      mKy = mResultCalculator.CalculateIntermediateResult(GetKy);
      mLy = mResultCalculator.CalculateIntermediateResult(GetLy);
      mPey = mResultCalculator.CalculateIntermediateResult(GetPey);
      mFey = mResultCalculator.CalculateIntermediateResult(GetFey);
      mQsFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetQsFlexuralBucklingy);
      // Qs sits before the multiplier here and after it in the x chain; either order works because
      // Qs does not read the multiplier.
      mMultiplierFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetFlexuralBucklingMultipliery);
      mAeFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetAeFlexuralBucklingy,true);
      mQaFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetQaFlxuralBucklingy);
      mQFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetQFlexuralBucklingy);
      mFcrFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetFcrFlexuralBucklingy);
      mPnFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetPnFlexuralBucklingy);
      mPhiPnFlexuralBucklingy = mResultCalculator.CalculateCapacity(GetPhiPnFlexuralBucklingy, mStabilityResults.PampCompression);

      // The torsional chain runs only when the member reports that it applies, given
      // SimplifiedProcedureApply, which is always false. Otherwise its fields are left untouched.
      if (GetMember().TorsionalOrFlexuralTorsionalBucklingApply(SimplifiedProcedureApply))
      {
        mKz = mResultCalculator.CalculateIntermediateResult(GetKz);
        mLz = mResultCalculator.CalculateIntermediateResult(GetLz);
        // H must precede the elastic strength, which reads it.
        mH = mResultCalculator.CalculateIntermediateResult(GetH);
        mPeFlexuralTorsional = mResultCalculator.CalculateIntermediateResult(GetPeFlexuralTorsional);
        mFeFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetFeFlexuralTorsionalBuckling);
        mQsFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetQsFlexuralTorsionalBuckling);
        mMultiplierFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetFlexuralTorsionalBucklingMultiplier);
        mAeFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetAeFlexuralTorsionalBuckling,true);
        mQaFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetQaFlexuralTorsionalBuckling);
        mQFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetQFlexuralTorsionalBuckling);
        mFcrFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetFcrFlexuralTorsionalBuckling);
        mPnFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetPnFlexuralTorsionalBuckling);
        mPhiPnFlexuralTorsionalBuckling = mResultCalculator.CalculateCapacity(GetPhiPnFlexuralTorsionalBuckling, mStabilityResults.PampCompression);
      }
    }

    #endregion

    /// <summary>
    /// Set by CalculateClassification and read by the Qs and Qa steps of all three chains and by
    /// InternalAssignResults.
    /// </summary>
    private ICompressionSegmentClassification mUnstiffenedSegmentClassification;
    private ICompressionSegmentClassification mStiffenedSegmentClassification;

    #region Fields Private Data

    /// <summary>
    /// Set once by the constructor and shared by every design run of this instance.
    /// </summary>
    private readonly IDesignCode2005 mDesignCode;
    private readonly CResultCalculator mResultCalculator;
    private readonly IStabilityResults2005 mStabilityResults;

    //Outputs
    CCapacity mPhiPnFlexuralBucklingx;
    /// <summary>
    /// Exposed through Pc, PcInPlane and PcOutOfPlane.
    /// </summary>
    CCapacity mPhiPnFlexuralBucklingy;
    CCapacity mPhiPnFlexuralTorsionalBuckling;

    private CIntermediateResult mUnstiffenedSegmentLamda;
    private CIntermediateResult mUnstiffenedSegmentLamdar;
    private CIntermediateResult mStiffenedSegmentLamda;
    private CIntermediateResult mStiffenedSegmentLamdar;

    #region FlexuralBuckling X

    /// <summary>
    /// Fields of the in-plane chain, each written by CalculateCapacities in dependency order.
    /// </summary>
    private CIntermediateResult mPex;
    private CIntermediateResult mFex;
    private CIntermediateResult mMultiplierFlexuralBucklingx;
    private CIntermediateResult mQaFlexuralBucklingx;
    private CIntermediateResult mAeFlexuralBucklingx;
    private CIntermediateResult mQsFlexuralBucklingx;
    private CIntermediateResult mQFlexuralBucklingx;
    private CIntermediateResult mFcrFlexuralBucklingx;
    private CIntermediateResult mPnFlexuralBucklingx;
    #endregion

    #region FlexuralBuckling Y

    /// <summary>
    /// Fields of the out-of-plane chain, including the K and length that only this chain computes.
    /// </summary>
    private CIntermediateResult mPey;
    private CIntermediateResult mFey;
    private CIntermediateResult mKy;
    private CIntermediateResult mLy;
    private CIntermediateResult mMultiplierFlexuralBucklingy;
    private CIntermediateResult mQaFlexuralBucklingy;
    private CIntermediateResult mAeFlexuralBucklingy;
    private CIntermediateResult mQsFlexuralBucklingy;
    private CIntermediateResult mQFlexuralBucklingy;
    private CIntermediateResult mFcrFlexuralBucklingy;
    private CIntermediateResult mPnFlexuralBucklingy;
    #endregion

    #region Flexural Torsional Buckling

    /// <summary>
    /// Fields of the flexural-torsional chain; they are set only when the member's applicability
    /// check passes.
    /// </summary>
    private CIntermediateResult mPeFlexuralTorsional;
    private CIntermediateResult mH;
    private CIntermediateResult mKz;
    private CIntermediateResult mLz;
    private CIntermediateResult mFeFlexuralTorsionalBuckling;
    private CIntermediateResult mMultiplierFlexuralTorsionalBuckling;
    private CIntermediateResult mQaFlexuralTorsionalBuckling;
    private CIntermediateResult mAeFlexuralTorsionalBuckling;
    private CIntermediateResult mQsFlexuralTorsionalBuckling;
    private CIntermediateResult mQFlexuralTorsionalBuckling;
    private CIntermediateResult mFcrFlexuralTorsionalBuckling;
    private CIntermediateResult mPnFlexuralTorsionalBuckling;
    #endregion

    #endregion
  }
}
