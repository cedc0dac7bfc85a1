/*
 * Abstract base for steel members: it stores the design inputs a user can set (restraint
 * arrangements, frame types, effective-length factors, unbraced lengths, net-section factors,
 * ductility and residual-stress categories). It turns those inputs into section capacities and
 * factors by passing them, together with section and material properties, to an IDesignCode97
 * instance that evaluates the formulas. Subclasses provide the shape-specific parts through the
 * abstract members: symmetry, web dimensions, shear values and the data handed to classifiers.
 * Most optional inputs are nullable, and a null value falls back to a default: the member Length,
 * a value computed by the design code, or 1.
 */
using System;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Member
{
  /// <summary>
  /// Members ending in r or t map onto private fields ending in x or y. For example,
  /// CompressionRestraintArrangementr sets mCompressionRestraintArrangementx, and FrameTypet sets
  /// mFrameTypey.
  /// </summary>
  abstract class CMember97 : CMemberBase, IMemberDesignCriteria97
  {
    /// <summary>
    /// Set once by the constructor. Every code formula, classification limit and seismic limit in
    /// this class goes through this object.
    /// </summary>
    private readonly IDesignCode97 mDesignCode;

    public abstract ESectionSymmetry GetSectionSymmetry();

    protected abstract void AssignSeismicSectionInformation(SeismicSectionClassifier.CSeismicSectionClassifier97 Classifier, CForce Force);

    public abstract double WebThickness();

    public abstract double Alphab(double kf);

    protected abstract void AssignSectionInformation(SectionClassifier.CSectionClassifier97 Classifier, CForce Force);

    protected abstract double GetCalculatedktBending(ELocation Location);

    public abstract double Mo(ELocation Location, double LeBending);

    public abstract double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength);

    protected abstract double GetBfo(double WebFy);

    public abstract double? GetWebFy();

    public abstract double? GetFlangeFy();

    public abstract double? Vwy(double WebFy);

    public abstract double? Vwx(double FlangeFy);

    public abstract double? AlphaVStiffenedWeb(double WebFy);

    public abstract double? AlphaVUnstiffenedWebx(double FlangeFy);

    public abstract double? AlphaVUnstiffenedWeby(double WebFy);

    public abstract double? AlphaD(double WebFy);

    public abstract double? AlphaF(double WebFy);

    public abstract double? LambdaWpy(double WebFy);

    public abstract double? LambdaWpx(double FlangeFy);

    public abstract double ShearBucklingStiffenedWebCheck(double WebFy);

    /// <summary>
    /// Default ductility and residual-stress categories. Every seismic check and classifier built
    /// below reads these until a caller sets MemberDuctileCategory or ResidualStressCategory.
    /// </summary>
    private EMemberDuctileCategory mMemberDuctileCategory = EMemberDuctileCategory.Category4;
    private EResidualStressCategory mResidualStressCategory = EResidualStressCategory.HR;

    /// <summary>
    /// The seismic limits that follow depend on the member's current ductile category. Changing
    /// MemberDuctileCategory changes their results on the next call, because nothing is cached.
    /// </summary>
    public double MaxFyForSeismic()
    {
      return mDesignCode.MaximumSpecificYieldStressForSeismic(mMemberDuctileCategory);
    }

    public double MaxFyByFuForSeismic()
    {
      return mDesignCode.MaxRatioFy_by_FuForSeismic(mMemberDuctileCategory);
    }

    public bool IsPassFabricationForSeismic()
    {
      return mDesignCode.IsPassAgainstFabricationForSeismic(mMemberDuctileCategory, mResidualStressCategory);
    }

    public bool IsPassSectionSymmetrySeismic()
    {
      return mDesignCode.IsPassSectionSymmetryForSeismic(mMemberDuctileCategory, GetSectionSymmetry());
    }

    public SeismicSectionClassifier.ISeismicSegmentClassification97 SeismicSectionClassification(CForce Force)
    {
      // A new classifier is built on every call and filled by the subclass for this force. The
      // result therefore always reflects the current categories and Force.
      SeismicSectionClassifier.CSeismicSectionClassifier97 sectionClassifier = new SeismicSectionClassifier.CSeismicSectionClassifier97(mDesignCode, mResidualStressCategory, mMemberDuctileCategory);
      AssignSeismicSectionInformation(sectionClassifier, Force);
      return sectionClassifier.SectionClassification;
    }

    public double AxialForceRatioLimitForSeismic_a()
    {
      return mDesignCode.AxialForceRatioLimit_a(mMemberDuctileCategory);
    }

    public double AxialForceRatioLimitForSeismic_b(double betam, double lambdaEYC)
    {
      return mDesignCode.AxialForceRatioLimit_b(betam, lambdaEYC);
    }

    public double AxialForceRatioLimitForSeismic_c()
    {
      // The yield stress is looked up at the web thickness, so a material whose yield stress
      // varies with thickness uses the web's value here.
      return mDesignCode.AxialForceRatioLimit_c(
        mMemberDuctileCategory, ClearDepthOfWeb(), WebThickness(), GetMaterialFy(WebThickness()));
    }

    public double BeamMinWebThickness()
    {
      // GetWebFy is nullable. If a subclass returns null, .Value throws InvalidOperationException.
      return mDesignCode.CalculateBeamMinWebThk(
        mMemberDuctileCategory, ClearDepthOfWeb(), GetWebFy().Value);
    }

    public double BetamForSeismic()
    {
      return mDesignCode.BetamForSeismic(mFrameTypey);
    }

    /// <summary>
    /// A braced member (judged on FrameTypet) uses the t-axis second moment with the t unbraced
    /// length. Any other frame type uses the r-axis pair.
    /// </summary>
    public double NoL()
    {
      return mFrameTypey == EFrameType.BracedMember
        ? mDesignCode.CalculateNoL(GetMaterialE(), GetSectionIttP(), GetUnbracedLengthCompressiont())
        : mDesignCode.CalculateNoL(GetMaterialE(), GetSectionIrrP(), GetUnbracedLengthCompressionr());
    }

    public double MaxActualFy()
    {
      return GetMaxThicknessMaterialFy();
    }

    /// <summary>
    /// The ratio uses the yield and tensile strengths at the section's maximum thickness. For
    /// example, 300 / 430 ≈ 0.698.
    /// </summary>
    public double MaxActualFy_by_Fu()
    {
      return GetMaxThicknessMaterialFy() / GetMaxThicknessMaterialFu();
    }

    public EMemberDuctileCategory MemberDuctileCategory
    {
      get { return mMemberDuctileCategory; }
      set { mMemberDuctileCategory = value; }
    }

    public CMember97(IDesignCode97 DesignCode, ISection Section, CMaterial Material, double Length)
     : base(Section, Material, Length)
    {
      mDesignCode = DesignCode;
    }

    /// <summary>
    /// Copies the raw stored criteria rather than the resolved values. A null override such as ker
    /// or UnbracedLengthBendingTop stays null on the target, which then applies its own fallback.
    /// MemberDuctileCategory and Theta are not among the copied values.
    /// </summary>
    public void CopyDesignCriteriaTo(IMemberDesignCriteria97 MemberDesignCriteria)
    {
      MemberDesignCriteria.RestraintArrangementTop = RestraintArrangementTop;
      MemberDesignCriteria.RestraintArrangementBottom = RestraintArrangementBottom;
      MemberDesignCriteria.LoadLongitudinalPosition = LoadLongitudinalPosition;
      MemberDesignCriteria.EndsWithLateralRotationRestraintsTop = EndsWithLateralRotationRestraintsTop;
      MemberDesignCriteria.EndsWithLateralRotationRestraintsBottom = EndsWithLateralRotationRestraintsBottom;
      MemberDesignCriteria.LoadHeightPosition = LoadHeightPosition;
      MemberDesignCriteria.AnalysisType = AnalysisType;
      MemberDesignCriteria.FrameTyper = FrameTyper;
      MemberDesignCriteria.FrameTypet = FrameTypet;
      MemberDesignCriteria.FrameShaper = FrameShaper;
      MemberDesignCriteria.FrameShapet = FrameShapet;
      MemberDesignCriteria.CompressionRestraintArrangementr = CompressionRestraintArrangementr;
      MemberDesignCriteria.CompressionRestraintArrangementt = CompressionRestraintArrangementt;
      MemberDesignCriteria.ResidualStressCategory = ResidualStressCategory;
      MemberDesignCriteria.SpacingBetweenStiffeners = SpacingBetweenStiffeners;
      MemberDesignCriteria.BoltHolesArea = BoltHolesArea;
      MemberDesignCriteria.KteAxialTension = KteAxialTension;
      MemberDesignCriteria.hs = hs;
      MemberDesignCriteria.Lz = Lz;

      MemberDesignCriteria.UnbracedLengthBendingTop = UnbracedLengthBendingTop;
      MemberDesignCriteria.UnbracedLengthBendingBot = UnbracedLengthBendingBot;

      MemberDesignCriteria.UnbracedLengthCompressionr = UnbracedLengthCompressionr;
      MemberDesignCriteria.UnbracedLengthCompressiont = UnbracedLengthCompressiont;

      MemberDesignCriteria.ker = ker;
      MemberDesignCriteria.ket = ket;
      MemberDesignCriteria.FullLateralRestraint = FullLateralRestraint;
      MemberDesignCriteria.ktBending = ktBending;
      MemberDesignCriteria.klBending = klBending;
      MemberDesignCriteria.krBending = krBending;
      MemberDesignCriteria.NetSectionFactorTension = NetSectionFactorTension;
      MemberDesignCriteria.NetSectionFactorCompression = NetSectionFactorCompression;
    }

    public virtual double ClearDepthOfWeb()
    {
      return GetClearDepth();
    }

    private double mBoltHolesArea;
    public double BoltHolesArea
    {
      get { return mBoltHolesArea; }
      set { mBoltHolesArea = value; }
    }

    /// <summary>
    /// Classifies with a default-constructed CForce, so the area reduction does not depend on any
    /// actual load case.
    /// </summary>
    protected double ReductionArea()
    {
      SectionClassifier.CSectionClassifier97 sectionClassifier = new SectionClassifier.CSectionClassifier97(mDesignCode, mResidualStressCategory, GetSectionSymmetry());
      AssignSectionInformation(sectionClassifier, new CForce());
      return sectionClassifier.ReductionArea();
    }

    #region For Compression
    public double GetFyCompression()
    {
      return GetMaxThicknessMaterialFy();
    }

    public double GetFuCompression()
    {
      return GetMaxThicknessMaterialFu();
    }

    private ECompressionRestraintArrangement mCompressionRestraintArrangementx;
    private ECompressionRestraintArrangement mCompressionRestraintArrangementy;
    private double? mUnbracedLengthCompressionx;
    private double? mUnbracedLengthCompressiony;

    //compression factors
    private double? mkex;
    private double? mkey;
    private double? mNetSectFactCompression;

    public double? Getkex()
    {
      // An explicit ker wins, even if it is zero. Otherwise ke comes from the r restraint
      // arrangement paired with FrameTypet, while Getkey pairs the t arrangement with FrameTyper.
      return mkex ?? mDesignCode.ke(mCompressionRestraintArrangementx, mFrameTypey);
    }

    public double? Getkey()
    {
      return mkey ?? mDesignCode.ke(mCompressionRestraintArrangementy, mFrameTypex);
    }

    /// <summary>
    /// With no unbraced length set, the full member Length is used.
    /// </summary>
    public double GetUnbracedLengthCompressionr()
    {
      return mUnbracedLengthCompressionx ?? Length;
    }

    public double GetUnbracedLengthCompressiont()
    {
      return mUnbracedLengthCompressiony ?? Length;
    }

    /// <summary>
    /// Effective area is gross area minus the classifier's reduction. For example, 5000 − 400 =
    /// 4600.
    /// </summary>
    public virtual double EffectiveArea()
    {
      return GetSectionArea() - ReductionArea();
    }

    public double NetAreaForCompression(double Fy, double Fu)
    {
      // A positive net-section factor scales the gross area, for example 0.85 × 5000 = 4250. A
      // null, zero or negative factor falls through to the code's net area, computed from the
      // gross area, bolt-hole area, Fy and Fu.
      if (mNetSectFactCompression != null && mNetSectFactCompression > 0)
        return mNetSectFactCompression.Value * GetSectionArea();
      return mDesignCode.An(GetSectionArea(), mBoltHolesArea, Fy, Fu);
    }

    /// <summary>
    /// Plain division. For example, Ae 4600 over An 5000 gives kf 0.92. An An of zero gives
    /// infinity or NaN rather than an exception.
    /// </summary>
    public double kf(double Ae, double An)
    {
      return Ae / An;
    }

    public double Ns(double kf, double An, double Fy)
    {
      return mDesignCode.Ns(kf, An, Fy);
    }

    public double SectionGrossArea()
    {
      return GetSectionArea();
    }

    public virtual double MinimumGrossSectionArea()
    {
      return GetSectionArea();
    }

    /// <summary>
    /// Only the fallback branch uses MinimumGrossSectionArea. A positive net-section factor still
    /// multiplies the full GetSectionArea.
    /// </summary>
    public double MinimumNetAreaForCompression(double Fy, double Fu)
    {
      if (mNetSectFactCompression != null && mNetSectFactCompression > 0)
        return mNetSectFactCompression.Value * GetSectionArea();
      return mDesignCode.An(MinimumGrossSectionArea(), mBoltHolesArea, Fy, Fu);
    }

    /// <summary>
    /// Subclasses may override this with a smaller area. By default it equals EffectiveArea.
    /// </summary>
    public virtual double MinimumEffectiveArea()
    {
      return EffectiveArea();
    }

    public double leCompressionx(double kex)
    {
      return mDesignCode.leCompression(kex, GetUnbracedLengthCompressionr());
    }

    public double leCompressiony(double key)
    {
      return mDesignCode.leCompression(key, GetUnbracedLengthCompressiont());
    }

    /// <summary>
    /// Slenderness about the r axis uses the r-axis radius of gyration and the yield stress at the
    /// maximum thickness.
    /// </summary>
    public virtual double Lambdanx(double leCompression, double kf, double Ns)
    {
      return mDesignCode.Lambdan(leCompression, GetSectionRrrP(), kf, GetMaxThicknessMaterialFy());
    }

    public virtual double Lambdany(double leCompression, double kf, double Ns)
    {
      return mDesignCode.Lambdan(leCompression, GetSectionRttP(), kf, GetMaxThicknessMaterialFy());
    }

    public ECompressionRestraintArrangement CompressionRestraintArrangementr
    {
      get { return mCompressionRestraintArrangementx; }
      set { mCompressionRestraintArrangementx = value; }
    }

    public ECompressionRestraintArrangement CompressionRestraintArrangementt
    {
      get { return mCompressionRestraintArrangementy; }
      set { mCompressionRestraintArrangementy = value; }
    }

    public double? ker
    {
      get { return mkex; }
      set { mkex = value; }
    }

    public double? ket
    {
      get { return mkey; }
      set { mkey = value; }
    }

    public double? UnbracedLengthCompressionr
    {
      get { return mUnbracedLengthCompressionx; }
      set { mUnbracedLengthCompressionx = value; }
    }

    public double? UnbracedLengthCompressiont
    {
      get { return mUnbracedLengthCompressiony; }
      set { mUnbracedLengthCompressiony = value; }
    }

    public double? NetSectionFactorCompression
    {
      get { return mNetSectFactCompression; }
      set { mNetSectFactCompression = value; }
    }
    #endregion

    #region For Tension
    private double? mKteAxialTension;

    //tension factors
    private double? mNetSecFactTension;

    /// <summary>
    /// A null factor defaults to 1, so this never returns null even though its type is nullable.
    /// </summary>
    public double? GetKtAxialTension()
    {
      return mKteAxialTension ?? 1d;
    }

    /// <summary>
    /// The property and the field hold the same value. A positive factor gives factor × gross.
    /// Otherwise bolt holes are subtracted, for example 5000 − 300 = 4700. Either branch returns a
    /// value.
    /// </summary>
    public double? NetAreaForTension()
    {
      if (NetSectionFactorTension != null && NetSectionFactorTension.Value > 0)
        return mNetSecFactTension.Value * GetSectionArea();
      return GetSectionArea() - mBoltHolesArea;
    }

    /// <summary>
    /// GetKtAxialTension never returns null, so .Value here always has a value.
    /// </summary>
    public virtual double Nt(double Fy, double Fu, double NetAreaForTension)
    {
      return mDesignCode.Nt(Fy, Fu, GetSectionArea(), NetAreaForTension, GetKtAxialTension().Value);
    }

    public double? KteAxialTension
    {
      get { return mKteAxialTension; }
      set { mKteAxialTension = value; }
    }

    public double? NetSectionFactorTension
    {
      get { return mNetSecFactTension; }
      set { mNetSecFactTension = value; }
    }
    #endregion

    #region For Bending

    //Bending factors
    private double? mktBending;
    private double? mklBending;
    private double? mkrBending;
    private double? mUnbracedLengthBendingTop;
    private double? mUnbracedLengthBendingBot;
    private double mhs;

    private ERestraintArrangement mRestraintArrangementTop;
    private ERestraintArrangement mRestraintArrangementBottom;
    private ELoadLongitudinalPosition mLoadLongitudinalPosition;
    private ELoadHeightPosition mLoadHeightPosition;
    private EEndsWithLateralRotationRestraints mEndsWithLateralRotationRestraintsTop;
    private EEndsWithLateralRotationRestraints mEndsWithLateralRotationRestraintsBottom;
    private EFrameType mFrameTypex;
    private EFrameType mFrameTypey;
    private EFrameShape mFrameShapex;
    private EFrameShape mFrameShapey;
    /// <summary>
    /// Full lateral restraint is assumed until a caller sets it to false.
    /// </summary>
    private bool mFullLateralRestraint = true;
    private EAnalysisType mAnalysisType;

    /// <summary>
    /// A null Lz falls back to Length in GetLz, which PhiNoz uses.
    /// </summary>
    private double? mLz;
    /// <summary>
    /// Any non-null spacing, including zero, makes HasStiffener true.
    /// </summary>
    private double? mSpacingBetweenStiffeners;

    /// <summary>
    /// Compact sections use the compact modulus directly. Non-compact sections start from the
    /// compact value and pass it with the slenderness values to the non-compact formula. Slender
    /// sections, and any classification not listed, use the slender formula for the stress
    /// distribution.
    /// </summary>
    private double GetZe(SectionClassifier.ISegmentClassification97 SectionClassification, double S, double Z)
    {
      switch (SectionClassification.SlendernessClassification)
      {
        case SectionClassifier.ESlendernessClassification.Compact:
          {
            return mDesignCode.ZeCompactSection(S, Z);
          }
        case SectionClassifier.ESlendernessClassification.NonCompact:
          {
            double zeCompact = mDesignCode.ZeCompactSection(S, Z);
            return mDesignCode.ZeNonCompactSection(Z, zeCompact, SectionClassification.Lambdas, SectionClassification.Lambdasy, SectionClassification.Lambdasp);
          }
        case SectionClassifier.ESlendernessClassification.Slender:
          {
            return GetZeSlenderSection(Z, SectionClassification.Lambdas, SectionClassification.Lambdasy, SectionClassification.StressDistribution);
          }

        default:
          {
            return GetZeSlenderSection(Z, SectionClassification.Lambdas, SectionClassification.Lambdasy, SectionClassification.StressDistribution);
          }
      }
    }

    /// <summary>
    /// Uniform and any unlisted distribution use the uniform-compression formula. Only Gradient
    /// selects the gradient formula.
    /// </summary>
    protected virtual double GetZeSlenderSection(double Z, double Lambdas, double Lambdasy, EStressDistribution StressDistribution)
    {
      switch (StressDistribution)
      {
        case EStressDistribution.Uniform:
          {
            return mDesignCode.ZeSlenderSectionUniformCompression(Z, Lambdas, Lambdasy);
          }
        case EStressDistribution.Gradient:
          {
            return mDesignCode.ZeSlenderSectionGradientCompression(Z, Lambdas, Lambdasy);
          }
        default:
          {
            return mDesignCode.ZeSlenderSectionUniformCompression(Z, Lambdas, Lambdasy);
          }
      }
    }

    public double GetFyBending()
    {
      return GetMaxThicknessMaterialFy();
    }

    public double GetUnbracedLengthBendingTop()
    {
      return mUnbracedLengthBendingTop ?? Length;
    }

    public double GetUnbracedLengthBendingBot()
    {
      return mUnbracedLengthBendingBot ?? Length;
    }

    /// <summary>
    /// Passes the smaller of the negative and positive Z values, so the weaker side governs. For
    /// example, with Zneg 900 and Zpos 1100, Z is 900.
    /// </summary>
    public double Zex(SectionClassifier.ISegmentClassification97 SectionClassification)
    {
      return GetZe(SectionClassification, GetSectionSrrP(), Math.Min(GetSectionZrrPNeg(), GetSectionZrrPPos()));
    }

    public double Zey(SectionClassifier.ISegmentClassification97 SectionClassification)
    {
      return GetZe(SectionClassification, GetSectionSttP(), Math.Min(GetSectionZttPNeg(), GetSectionZttPPos()));
    }

    public double Ms(double Fy, double Ze)
    {
      return mDesignCode.Ms(Fy, Ze);
    }

    /// <summary>
    /// An override counts only if it is positive. A null, zero or negative kt falls back to the
    /// subclass's calculated value for that flange location.
    /// </summary>
    public double GetktBending(ELocation Location)
    {
      if (mktBending != null && mktBending > 0)
        return mktBending.Value;
      return GetCalculatedktBending(Location);
    }

    public double GetklBending(ELocation Location)
    {
      if (mklBending != null && mklBending > 0)
        return mklBending.Value;

      // Top and any unlisted location use the top restraint arrangement. Only Bottom uses the
      // bottom one. Load position and height are shared by both.
      switch (Location)
      {
        case ELocation.Top:
          return mDesignCode.kl(mRestraintArrangementTop, mLoadLongitudinalPosition, mLoadHeightPosition);

        case ELocation.Bottom:
          return mDesignCode.kl(mRestraintArrangementBottom, mLoadLongitudinalPosition, mLoadHeightPosition);
        default:
          return mDesignCode.kl(mRestraintArrangementTop, mLoadLongitudinalPosition, mLoadHeightPosition);
      }
    }

    /// <summary>
    /// Same override rule as kt: only a positive kr is used. Otherwise kr comes from the restraint
    /// arrangement and end rotation restraint of the chosen flange.
    /// </summary>
    public double GetkrBending(ELocation Location)
    {
      if (mkrBending != null && mkrBending > 0)
        return mkrBending.Value;

      switch (Location)
      {
        case ELocation.Top:
          return mDesignCode.kr(mRestraintArrangementTop, mEndsWithLateralRotationRestraintsTop);

        case ELocation.Bottom:
          return mDesignCode.kr(mRestraintArrangementBottom, mEndsWithLateralRotationRestraintsBottom);
        default:
          return mDesignCode.kr(mRestraintArrangementTop, mEndsWithLateralRotationRestraintsTop);
      }
    }

    /// <summary>
    /// kt, kl and kr are supplied by the caller, usually from the three getters above. Only the
    /// unbraced length is chosen here, with Bottom using the bottom length and every other location
    /// using the top length.
    /// </summary>
    public double leBending(ELocation Location, double kt, double kl, double kr)
    {
      switch (Location)
      {
        case ELocation.Top:
          return mDesignCode.leBending(GetUnbracedLengthBendingTop(), kt, kl, kr);

        case ELocation.Bottom:
          return mDesignCode.leBending(GetUnbracedLengthBendingBot(), kt, kl, kr);
        default:
          return mDesignCode.leBending(GetUnbracedLengthBendingTop(), kt, kl, kr);
      }
    }

    /// <summary>
    /// Combines E, the r-axis second moment, the resolved ke and the r unbraced length. Getkex must
    /// produce a value, or .Value throws.
    /// </summary>
    public double Nombx()
    {
      return mDesignCode.Nom(GetMaterialE(), GetSectionIrrP(), Getkex().Value, GetUnbracedLengthCompressionr());
    }

    public double Nomby()
    {
      return mDesignCode.Nom(GetMaterialE(), GetSectionIttP(), Getkey().Value, GetUnbracedLengthCompressiont());
    }

    /// <summary>
    /// As with the seismic version, a fresh classifier is filled per call, so different forces can
    /// give different classes.
    /// </summary>
    public SectionClassifier.ISegmentClassification97 SectionClassification(CForce Force)
    {
      SectionClassifier.CSectionClassifier97 sectionClassifier = new SectionClassifier.CSectionClassifier97(mDesignCode, mResidualStressCategory, GetSectionSymmetry());
      AssignSectionInformation(sectionClassifier, Force);
      return sectionClassifier.SectionClassification;
    }

    public SectionClassifier.ISegmentClassification97 WebClassification(
        EStressDistribution VerticalStressDistribution,
        CForce Force)
    {
      SectionClassifier.CSectionClassifier97 sectionClassifier = new SectionClassifier.CSectionClassifier97(mDesignCode, mResidualStressCategory, GetSectionSymmetry());
      AssignSectionInformation(sectionClassifier, Force);
      return sectionClassifier.WebClassification;
    }

    /// <summary>
    /// Builds the classifier the same way as SectionClassificationTable_8_1 and returns the same
    /// property.
    /// </summary>
    public SectionClassifier.ISegmentClassification97 SectionClassification_T_8_1(CForce Force)
    {
      SectionClassifier.CSectionClassifier97 sectionClassifier = new SectionClassifier.CSectionClassifier97(mDesignCode, mResidualStressCategory, GetSectionSymmetry());
      AssignSectionInformation(sectionClassifier, Force);
      return sectionClassifier.SectionClassificationTable_8_1;
    }

    public ERestraintArrangement RestraintArrangementTop
    {
      get { return mRestraintArrangementTop; }
      set { mRestraintArrangementTop = value; }
    }

    public ERestraintArrangement RestraintArrangementBottom
    {
      get { return mRestraintArrangementBottom; }
      set { mRestraintArrangementBottom = value; }
    }

    public ELoadLongitudinalPosition LoadLongitudinalPosition
    {
      get { return mLoadLongitudinalPosition; }
      set { mLoadLongitudinalPosition = value; }
    }

    public ELoadHeightPosition LoadHeightPosition
    {
      get { return mLoadHeightPosition; }
      set { mLoadHeightPosition = value; }
    }

    public EEndsWithLateralRotationRestraints EndsWithLateralRotationRestraintsTop
    {
      get { return mEndsWithLateralRotationRestraintsTop; }
      set { mEndsWithLateralRotationRestraintsTop = value; }
    }

    public EEndsWithLateralRotationRestraints EndsWithLateralRotationRestraintsBottom
    {
      get { return mEndsWithLateralRotationRestraintsBottom; }
      set { mEndsWithLateralRotationRestraintsBottom = value; }
    }

    public EFrameType FrameTyper
    {
      get { return mFrameTypex; }
      set { mFrameTypex = value; }
    }

    public EFrameType FrameTypet
    {
      get { return mFrameTypey; }
      set { mFrameTypey = value; }
    }

    public EFrameShape FrameShaper
    {
      get { return mFrameShapex; }
      set { mFrameShapex = value; }
    }

    public EFrameShape FrameShapet
    {
      get { return mFrameShapey; }
      set { mFrameShapey = value; }
    }

    public EResidualStressCategory ResidualStressCategory
    {
      get { return mResidualStressCategory; }
      set { mResidualStressCategory = value; }
    }

    public double? ktBending
    {
      get { return mktBending; }
      set { mktBending = value; }
    }

    public double? klBending
    {
      get { return mklBending; }
      set { mklBending = value; }
    }

    public double? krBending
    {
      get { return mkrBending; }
      set { mkrBending = value; }
    }

    public double? UnbracedLengthBendingTop
    {
      get { return mUnbracedLengthBendingTop; }
      set { mUnbracedLengthBendingTop = value; }
    }

    public double? UnbracedLengthBendingBot
    {
      get { return mUnbracedLengthBendingBot; }
      set { mUnbracedLengthBendingBot = value; }
    }

    public double hs
    {
      get { return mhs; }
      set { mhs = value; }
    }

    public bool FullLateralRestraint
    {
      get { return mFullLateralRestraint; }
      set { mFullLateralRestraint = value; }
    }

    public EAnalysisType AnalysisType
    {
      get { return mAnalysisType; }
      set { mAnalysisType = value; }
    }
    #endregion

    public double GetLz()
    {
      return mLz ?? Length;
    }

    public SectionClassifier.ISegmentClassification97 SectionClassificationTable_8_1(CForce Force)
    {
      SectionClassifier.CSectionClassifier97 sectionClassifier = new SectionClassifier.CSectionClassifier97(mDesignCode, mResidualStressCategory, GetSectionSymmetry());
      AssignSectionInformation(sectionClassifier, Force);
      return sectionClassifier.SectionClassificationTable_8_1;
    }

    /// <summary>
    /// The base class returns false, so IsAlternativeMethod_8_4_4_1_Applicable is false unless a
    /// subclass overrides this method.
    /// </summary>
    public virtual bool IsAlternativeMethodApplicable(
      SectionClassifier.ESlendernessClassification sectionClass,
      SectionClassifier.ESlendernessClassification sectionClassTable_8_1,
      bool IsAxialTension,
      double kf,
      double N,
      double phiNs)
    {
      return false;
    }

    public virtual bool IsAlternativeMethod_8_4_4_1_Applicable(
      SectionClassifier.ESlendernessClassification sectionClass,
      SectionClassifier.ESlendernessClassification sectionClassTable_8_1,
      bool IsAxialTension,
      double kf,
      double N,
      double phiNs,
      bool IsTranseverseLoad,
      double kl)
    {
      bool IsKLApplicable = false;

      bool IsGeneralApplicable = IsAlternativeMethodApplicable(
        sectionClass, sectionClassTable_8_1, IsAxialTension, kf, N, phiNs);

      // Both conditions must hold. With kl 1.2 and no transverse load, this part is true. With kl
      // exactly 1.0, or with any transverse load, it stays false.
      if (!IsTranseverseLoad && kl > 1.0)
        IsKLApplicable = true;

      return IsGeneralApplicable && IsKLApplicable;
    }

    /// <summary>
    /// Uses torsional and warping properties with GetLz, so an unset Lz means the full member
    /// Length.
    /// </summary>
    public virtual double PhiNoz()
    {
      return mDesignCode.PhiNoz(GetMaterialG(), GetSectionJ(), GetMaterialE(), GetSectionIrrP(), GetSectionIttP(),
          GetSectionCw(), GetSectionArea(), GetLz());
    }

    public virtual double? PhiMryAlternativeMethod(double Msy, double N, double PhiNs)
    {
      return mDesignCode.PhiMry(Msy, N, PhiNs);
    }

    public double? Lz
    {
      get { return mLz; }
      set { mLz = value; }
    }

    /// <summary>
    /// Default stress ratio of 1 for both axes. Subclasses may override it to change the shear
    /// distribution factor.
    /// </summary>
    protected virtual double GetStressRatiox()
    {
      return 1;
    }

    protected virtual double GetStressRatioy()
    {
      return 1;
    }

    public virtual bool IsLambdaWpyApplicable()
    {
      return true;
    }

    public virtual bool IsLambdaWpxApplicable()
    {
      return true;
    }

    /// <summary>
    /// By default the buckling shear capacity equals the yield shear capacity. Subclasses can
    /// override either axis.
    /// </summary>
    public virtual double? VwyBuckling(double WebFy)
    {
      return Vwy(WebFy);
    }

    public virtual double? VwxBuckling(double FlangeFy)
    {
      return Vwx(FlangeFy);
    }

    /// <summary>
    /// Caps the result at Vu. For example, with Vu 500, a factor of 0.8 gives 400, while a factor
    /// of 1.2 still gives 500.
    /// </summary>
    public double Vv(double StressFactor, double Vu)
    {
      return Math.Min(StressFactor * Vu, Vu);
    }

    public double? NonUniformShearStressDistributionFactorx()
    {
      return mDesignCode.GetNonUniformShearStressDistributionFactor(GetStressRatiox());
    }

    public double? NonUniformShearStressDistributionFactory()
    {
      return mDesignCode.GetNonUniformShearStressDistributionFactor(GetStressRatioy());
    }

    public double? SpacingBetweenStiffeners
    {
      get { return mSpacingBetweenStiffeners; }
      set { mSpacingBetweenStiffeners = value; }
    }

    /// <summary>
    /// Stiffeners are implied only by a set spacing. Clearing SpacingBetweenStiffeners to null
    /// makes this false.
    /// </summary>
    public bool HasStiffener
    {
      get
      {
        return mSpacingBetweenStiffeners != null;
      }
    }

    private double mTheta;
    public double Theta
    {
      get { return mTheta; }
      set { mTheta = value; }
    }
  }
}
