using System;
using MathExtensions;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;




namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{

  /// <summary>
  /// Where a tapered rule does not apply, such as a non-slender web or an ineffective stiffener
  /// spacing, the override hands the calculation back to the CMemberBuiltUpI2005 implementation.
  /// The tapered code therefore only replaces the base results in those specific branches.
  /// </summary>
  internal class CTaperedMember2005
    : CMemberBuiltUpI2005,
      ITaperedMemberDesignCriteria2005
  {
    #region  fields

    /// <summary>
    /// Every tapered formula in this class is evaluated by this object. The class itself only
    /// chooses which inputs to pass and which branch to follow.
    /// </summary>
    readonly IDesignCode2005 mDesignCode;

    /// <summary>
    /// Supplies the flange widths and thicknesses, web thickness tw, overall depth d and the
    /// section moduli SrrPPos/SrrPNeg. Station-specific tapered geometry comes from the section
    /// property objects instead.
    /// </summary>
    readonly SteelSectionsLibrary.ISectionBuiltUpI mSection;

    /// <summary>
    /// Overall depth at the deep end of the shear panel. It is 0 until set, and it feeds the
    /// average web height and the stiffened-but-no-tension-field shear area.
    /// </summary>
    double mShearMaximumDepth;

    /// <summary>
    /// Overall depth at the shallow end of the shear panel. It also drives GetMinClearDepth and the
    /// minimum web height used for the stiffener spacing ratio, so leaving it at 0 makes those
    /// values zero or negative.
    /// </summary>
    double mShearMinimumDepth;

    /// <summary>
    /// Moment of inertia read only by TaperedNominalInPlaneElasticBucklingStrength; it stays 0
    /// until the caller assigns it.
    /// </summary>
    double mInPlaneElasticFlexuralBucklingInertia;

    /// <summary>
    /// Added to the bottom-flange middle section's d minus Y to form the eccentricity used in
    /// constrained-axis torsional buckling.
    /// </summary>
    double mPurlingGravityCenterHeight;

    /// <summary>
    /// Middle-section properties read by the flexural-torsional buckling path, out-of-plane
    /// buckling and the flexural constant. The reference is readonly, so it stays the one assigned
    /// here.
    /// </summary>
    readonly ITaperedMiddleSection mCompressiveMinorAxisMiddleSectionProperties = default(STaperedMiddleSection);

    /// <summary>
    /// Middle-section properties used only by the torsional buckling path taken for doubly
    /// symmetric sections.
    /// </summary>
    readonly ITaperedMiddleSection mCompressiveTorsionalMiddleSectionProperties = default(STaperedMiddleSection);

    /// <summary>
    /// Top-flange middle-section data used for positive-moment lateral-torsional buckling, rt and
    /// the middle-section stress.
    /// </summary>
    readonly ITaperedMiddleSection mTopFlangeMiddleSectionProperties = default(STaperedMiddleSection);

    /// <summary>
    /// Bottom-flange middle-section data used for negative-moment lateral-torsional buckling, rt,
    /// the middle-section stress and constrained-axis torsional buckling.
    /// </summary>
    readonly ITaperedMiddleSection mBottomFlangeMiddleSectionProperties = default(STaperedMiddleSection);

    /// <summary>
    /// The depth at the maximum section drives the top web classification, and SrrPos drives the
    /// positive-moment stress at that section.
    /// </summary>
    readonly ITaperedEndSection mTopFlangeMaximumSectionProperties = new STaperedEndSection();

    /// <summary>
    /// The depth at the maximum section drives the bottom web classification, and SrrNeg drives the
    /// negative-moment stress at that section.
    /// </summary>
    readonly ITaperedEndSection mBottomFlangeMaximumSectionProperties = new STaperedEndSection();

    /// <summary>
    /// Only SrrPos is read, for the positive-moment stress at the minimum section.
    /// </summary>
    readonly ITaperedEndSection mTopFlangeMinimumSectionProperties = new STaperedEndSection();

    /// <summary>
    /// Only SrrNeg is read, for the negative-moment stress at the minimum section.
    /// </summary>
    readonly ITaperedEndSection mBottomFlangeMinimumSectionProperties = new STaperedEndSection();

    /// <summary>
    /// Stays null until CalculateMaximumWebClassification assigns it. The positive-moment branch of
    /// TaperedElasticLateralTorsionalBucklingStress dereferences it, so calling that method first
    /// throws NullReferenceException.
    /// </summary>
    IFlexureSegmentClassification mTopFlangeMaximumWebClassification;

    /// <summary>
    /// Stays null until CalculateMaximumWebClassification assigns it. The negative-moment branch of
    /// TaperedElasticLateralTorsionalBucklingStress dereferences it.
    /// </summary>
    IFlexureSegmentClassification mBotFlangeMaximumWebClassification;

    #endregion

    #region  constructor

    /// <summary>
    /// Passes every argument to the base class and keeps the typed design code and section for the
    /// tapered calls. The depths, inertia, purlin height and section property values still have to
    /// be filled in afterwards.
    /// </summary>
    public CTaperedMember2005(IDesignCode2005 DesignCode,
                        SteelSectionsLibrary.ISectionBuiltUpI Section,
                        CMaterial Material,
                        double Length)
      : base(DesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;

    }

    #endregion

    #region  methods

    /// <summary>
    /// Average web panel height, derived by the design code from both flange thicknesses and the
    /// two shear depths. It is reused by the shear area, web slenderness, buckling coefficient and
    /// tension-field checks, so those values all change together when either depth changes.
    /// </summary>
    double GetTaperedWebAverageHeight()
    {
      return mDesignCode.TaperedWebPanelAverageHeight(mSection.tfTop,
                                                      mSection.tfBot,
                                                      ShearMinimumDepth,
                                                      ShearMaximumDepth);
    }

    /// <summary>
    /// Asks the design code whether both flanges satisfy the tension-field limits relative to the
    /// web. The web is sized with tw and the average tapered height rather than the constant
    /// section depth.
    /// </summary>
    bool FlangeLimitsForTensionFieldActionApply()
    {
      return mDesignCode.FlangesMeetLimitationsForTensionFieldAction(mSection.bfTop,
                                                                     mSection.tfTop,
                                                                     mSection.bfBot,
                                                                     mSection.tfBot,
                                                                     mSection.tw,
                                                                     GetTaperedWebAverageHeight());
    }

    /// <summary>
    /// Classifies the web as if the member had overall depth d at one station. PositiveMoment
    /// selects the built-up properties the classifier uses for the stressed side.
    /// </summary>
    IFlexureSegmentClassification GetWebSlendernessAtSomeLocation(double d, bool PositiveMoment)
    {

      CFlexureSectionClassifier Classifier = CreateFlexureClassifier(PositiveMoment);

      // The clear web height is d minus both flange thicknesses. For example, d = 600 with tfTop =
      // 20 and tfBot = 16 gives 564.
      Classifier.AddFlexureSegment(SteelSectionsLibrary.ESegmentType.Web_I_C,
          d - (mSection.tfTop + mSection.tfBot),
          mSection.tw,
          BuiltUpProperties(PositiveMoment),
          null);

      // Only the stiffened-element result is returned, because the web is the only segment added.
      return Classifier.StiffenedClassification;
    }

    /// <summary>
    /// Subtracts half of the two flange thicknesses combined. For example, d = 600 with 20 and 16
    /// gives 600 - 18 = 582.
    /// </summary>
    double GetDistanceBetweenFlangeCentroids(double d)
    {
      return d - (mSection.tfTop + mSection.tfBot) / 2;
    }

    /// <summary>
    /// Subtracts the full thickness of both flanges. With the same numbers, 600 - 36 = 564.
    /// </summary>
    double GetDistanceBetweenFlanges(double d)
    {
      return d - (mSection.tfTop + mSection.tfBot);
    }

    /// <summary>
    /// For the whole section, and for any unlisted value, returns the smaller of the two moduli, so
    /// the more critical face governs. For example, SrrPPos = 1.8 and SrrPNeg = 1.5 give 1.5.
    /// </summary>
    double GetCompressionSectionModulus(EElementUnderCompression ElementUnderCompression)
    {
      switch (ElementUnderCompression)
      {
        case EElementUnderCompression.WholeSection:
          return Math.Min(mSection.SrrPPos, mSection.SrrPNeg);
        case EElementUnderCompression.TopElements:
          return mSection.SrrPPos;
        case EElementUnderCompression.BottomElements:
          return mSection.SrrPNeg;
        default:
          return Math.Min(mSection.SrrPPos, mSection.SrrPNeg);
      }
    }

    /// <summary>
    /// Reads Cw, J, rr and rt from the torsional middle section. It is used only for doubly
    /// symmetric sections.
    /// </summary>
    double GetTaperedNominalTorsionalBucklingStrength()
    {
      return mDesignCode.TaperedNominalTorsionalBucklingStrength(Kz(),
                                                                 UnbracedLengthz(),
                                                                 GetMaterialE(),
                                                                 mCompressiveTorsionalMiddleSectionProperties.Cw,
                                                                 GetMaterialG(),
                                                                 mCompressiveTorsionalMiddleSectionProperties.J,
                                                                 mCompressiveTorsionalMiddleSectionProperties.rr,
                                                                 mCompressiveTorsionalMiddleSectionProperties.rt);
    }

    double GetTaperedNominalFlexuralTorsionalBucklingStrength(double H)
    {
      // The slenderness passed in is Ky times Ly divided by rt of the minor-axis middle section.
      // For example, Ky = 1, Ly = 3000 and rt = 50 give 60.
      double ElasticBucklingStress
          = mDesignCode.ElasticBucklingStress(GetMaterialE(),
                                              Ky() * UnbracedLengthy() / mCompressiveMinorAxisMiddleSectionProperties.rt);

      double TorsionalBucklingStress
          = mDesignCode.TorsionalElasticBucklingStress(GetMaterialE(),
                                                       GetMaterialG(),
                                                       mCompressiveMinorAxisMiddleSectionProperties.Area,
                                                       mCompressiveMinorAxisMiddleSectionProperties.J,
                                                       CompressiveMinorAxisMiddleSectionProperties.Cw,
                                                       mCompressiveMinorAxisMiddleSectionProperties.r0,
                                                       Kz(),
                                                       UnbracedLengthz());
      // Combines the area with the elastic and torsional buckling stresses, using the caller's H
      // coefficient.
      return mDesignCode.TaperedNominalFlexuralTorsionalBucklingStrength(mCompressiveMinorAxisMiddleSectionProperties.Area,
                                                                         ElasticBucklingStress,
                                                                         TorsionalBucklingStress,
                                                                         H);
    }

    /// <summary>
    /// Evaluates torsional buckling about a restrained axis on the bottom-flange middle section,
    /// with the unbraced length LbNeg.
    /// </summary>
    double GetTaperedNominalConstrainedAxisTorsionalBuckling()
    {
      // The eccentricity is the purlin centroid height plus d minus Y. For example, 100 + 600 -
      // 250 = 450.
      double ECB = mPurlingGravityCenterHeight + mBottomFlangeMiddleSectionProperties.d - mBottomFlangeMiddleSectionProperties.Y;

      return mDesignCode.TaperedNominalConstrainedAxisTorsionalBuckling(GetMaterialE(),
                                                                        GetMaterialG(),
                                                                        mBottomFlangeMiddleSectionProperties.Cw,
                                                                        mBottomFlangeMiddleSectionProperties.It,
                                                                        mBottomFlangeMiddleSectionProperties.J,
                                                                        ECB,
                                                                        mBottomFlangeMiddleSectionProperties.y0,
                                                                        mBottomFlangeMiddleSectionProperties.rr,
                                                                        mBottomFlangeMiddleSectionProperties.rt,
                                                                        LbNeg);
    }

    /// <summary>
    /// Builds the web-to-flange ratio from the middle section for the flange selected by
    /// PositiveMoment, rather than from the base section data.
    /// </summary>
    double GetAwTwoTimesWebFlangeRatioForLateralTorsionalBuckling(bool PositiveMoment)
    {
      double hc = 0;

      if (PositiveMoment)
      {
        // The offset passed in is d/2 minus Y of the top-flange middle section. Together with
        // tfTop it produces hc for the top flange.
        hc = mDesignCode.TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(mTopFlangeMiddleSectionProperties.d,
                                                                                    mTopFlangeMiddleSectionProperties.d / 2 - mTopFlangeMiddleSectionProperties.Y,
                                                                                    mSection.tfTop);

        return mDesignCode.TwoTimesWebFlangeRatio(hc,
                                                  mSection.tw,
                                                  mSection.bfTop,
                                                  mSection.tfTop);
      }
      else
      {
        // The mirror of the positive branch, using the bottom-flange middle section and tfBot.
        hc = mDesignCode.TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(mBottomFlangeMiddleSectionProperties.d,
                                                                                    mBottomFlangeMiddleSectionProperties.d / 2 - mBottomFlangeMiddleSectionProperties.Y,
                                                                                    mSection.tfBot);

        return mDesignCode.TwoTimesWebFlangeRatio(hc,
                                                  mSection.tw,
                                                  mSection.bfBot,
                                                  mSection.tfBot);
      }
    }

    #endregion

    #region  public methods

    /// <summary>
    /// Classifies the web at each maximum-depth section and stores the results for later
    /// lateral-torsional buckling. The two maximum-section d values must be set first; otherwise
    /// the web height is computed from a default depth.
    /// </summary>
    public void CalculateMaximumWebClassification()
    {
      mTopFlangeMaximumWebClassification = GetWebSlendernessAtSomeLocation(mTopFlangeMaximumSectionProperties.d, true);

      mBotFlangeMaximumWebClassification = GetWebSlendernessAtSomeLocation(mBottomFlangeMaximumSectionProperties.d, false);
    }

    #endregion

    #region  implemented methods

    /// <summary>
    /// Returns a reduction factor for unstiffened compression elements. It returns exactly 1.0 when
    /// the elements are non-slender and skips the kc computation in that case.
    /// </summary>
    public override double? TaperedUnstiffenedElememtReductionFactor(EElementUnderCompression ElementUnderCompression,
                                                                     ECompressionSlendernessClassification UnstiffenedElementClassification)
    {

      if (UnstiffenedElementClassification == ECompressionSlendernessClassification.ClassNonSlender)
      {
        return 1.0;
      }

      // kc comes from the constant-section clear web height and tw. kc.Value throws
      // InvalidOperationException if the design code returns no value.
      double? kc = mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(mSection.d - (mSection.tfBot + mSection.tfTop),
                                                                          mSection.tw);

      // Half the flange width over its thickness. For example, bfTop = 300 and tfTop = 20 give
      // 7.5.
      double btop = (mSection.bfTop / 2) / mSection.tfTop;

      double bbot = (mSection.bfBot / 2) / mSection.tfBot;

      switch (ElementUnderCompression)
      {

        case EElementUnderCompression.WholeSection:
          // The whole section, and any unlisted case, uses the larger of the two flange ratios, so
          // the more slender flange governs.
          return mDesignCode.QsReductionFactorCaseB(GetMaterialFy(), GetMaterialE(), Math.Max(btop, bbot), kc.Value);

        case EElementUnderCompression.TopElements:
          return mDesignCode.QsReductionFactorCaseB(GetMaterialFy(), GetMaterialE(), btop, kc.Value);

        case EElementUnderCompression.BottomElements:
          return mDesignCode.QsReductionFactorCaseB(GetMaterialFy(), GetMaterialE(), bbot, kc.Value);

        default:
          return mDesignCode.QsReductionFactorCaseB(GetMaterialFy(), GetMaterialE(), Math.Max(btop, bbot), kc.Value);

      }

    }

    public override double? TaperedNominalInPlaneElasticBucklingStrength()
    {
      // Uses the caller-set in-plane inertia with UnbracedLengthx; that inertia is 0 unless it has
      // been assigned.
      return mDesignCode.TaperedNominalInPlaneElasticBucklingStrength(GetMaterialE(),
                                                                      mInPlaneElasticFlexuralBucklingInertia,
                                                                      UnbracedLengthx());
    }

    public override double? TaperedNominalOutOfPlaneElasticBucklingStrength(double Ky, double Ly)
    {
      // The caller supplies Ky and Ly, and It comes from the minor-axis middle section.
      return mDesignCode.TaperedNominalOutOfPlaneElasticBucklingStrength(GetMaterialE(),
                                                                         mCompressiveMinorAxisMiddleSectionProperties.It,
                                                                         Ky,
                                                                         Ly);
    }

    public override double? TaperedFlexuralConstant()
    {
      // r0 is squared before it is passed in. For example, r0 = 80 becomes 6400.
      return mDesignCode.FlexuralConstant(mCompressiveMinorAxisMiddleSectionProperties.x0,
                                          mCompressiveMinorAxisMiddleSectionProperties.y0,
                                          MathEx.Sqr(mCompressiveMinorAxisMiddleSectionProperties.r0));
    }

    public override double? TaperedNominalFlexuralTorsionalBucklingStrength(double H)
    {

      // Doubly symmetric sections take the torsional route. Singly symmetric sections switch to
      // constrained-axis buckling only when LbNeg exceeds LbPos. Unsymmetric sections and any
      // other value take the flexural-torsional route.
      switch (GetSectionSymmetry())
      {
        case ESymmetry.DoublySymmetric:
          return GetTaperedNominalTorsionalBucklingStrength();

        case ESymmetry.SinglySymmetric:
          if (LbNeg.IsGreaterThan(LbPos))
          {
            return GetTaperedNominalConstrainedAxisTorsionalBuckling();
          }
          else
          {
            return GetTaperedNominalFlexuralTorsionalBucklingStrength(H);
          }

        case ESymmetry.UnSymmetric:
        default:
          {
            return GetTaperedNominalFlexuralTorsionalBucklingStrength(H);
          }

      }

    }

    /// <summary>
    /// Unlike the lateral-torsional buckling variant, this one uses the base-class hc, flange width
    /// and flange thickness.
    /// </summary>
    public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
    {
      return mDesignCode.TwoTimesWebFlangeRatio(Gethc(PositiveMoment),
                                                mSection.tw,
                                                FlangeWidth(PositiveMoment),
                                                FlangeThickness(PositiveMoment));
    }

    /// <summary>
    /// Passes the same two section moduli in either case, with their positions swapped according to
    /// the sign of the moment.
    /// </summary>
    public override double? FLCalculatedStress(bool PositiveMoment)
    {
      if (PositiveMoment)
      {
        return mDesignCode.CalculatedStressFL(GetMaterialFy(),
                                              mSection.SrrPNeg,
                                              mSection.SrrPPos);
      }
      else
      {
        return mDesignCode.CalculatedStressFL(GetMaterialFy(),
                                              mSection.SrrPPos,
                                              mSection.SrrPNeg);
      }
    }

    /// <summary>
    /// Stress equals the flange moment divided by the maximum section's modulus. For example, 200 /
    /// 2.0 = 100. A modulus left at 0 produces an infinite or NaN double rather than an exception.
    /// </summary>
    public override double? FlexuralStressAtMaxSection(bool PositiveMoment,
                                                       double TopFlangeMomentAtMaxSection,
                                                       double BottomFlangeMomentAtMaxSection)
    {
      if (PositiveMoment)
      {
        return TopFlangeMomentAtMaxSection / mTopFlangeMaximumSectionProperties.SrrPos;
      }
      else
      {
        return BottomFlangeMomentAtMaxSection / mBottomFlangeMaximumSectionProperties.SrrNeg;
      }
    }

    /// <summary>
    /// Same rule as the maximum section, using the middle-section moduli.
    /// </summary>
    public override double? FlexuralStressAtMiddleSection(bool PositiveMoment,
                                                          double TopFlangeMomentAtMidSection,
                                                          double BottomFlangeMomentAtMidSection)
    {
      if (PositiveMoment)
      {
        return TopFlangeMomentAtMidSection / mTopFlangeMiddleSectionProperties.SrrPos;
      }
      else
      {
        return BottomFlangeMomentAtMidSection / mBottomFlangeMiddleSectionProperties.SrrNeg;
      }
    }

    /// <summary>
    /// Same rule as the maximum section, using the minimum-section moduli.
    /// </summary>
    public override double? FlexuralStressAtMinSection(bool PositiveMoment,
                                                       double TopFlangeMomentAtMinSection,
                                                       double BottomFlangeMomentAtMinSection)
    {
      if (PositiveMoment)
      {
        return TopFlangeMomentAtMinSection / mTopFlangeMinimumSectionProperties.SrrPos;
      }
      else
      {
        return BottomFlangeMomentAtMinSection / mBottomFlangeMinimumSectionProperties.SrrNeg;
      }
    }

    /// <summary>
    /// Computes rt from the middle section of the flange selected by the moment sign. That flange's
    /// width, middle-section depth, hc, hp and web-to-flange ratio all come from that same middle
    /// section.
    /// </summary>
    public override double? RtEffectiveRadiusOfGyration(bool PossitiveMoment, double? aw)
    {

      double hc = 0, hp = 0;

      if (PossitiveMoment)
      {
        hc = GetDistanceBetweenFlanges(mTopFlangeMiddleSectionProperties.d);

        hp = GetDistanceBetweenFlangeCentroids(mTopFlangeMiddleSectionProperties.d);

        return mDesignCode.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(mSection.bfTop,
                                                                                               mTopFlangeMiddleSectionProperties.d,
                                                                                               hc,
                                                                                               hp,
                                                                                               GetAwTwoTimesWebFlangeRatioForLateralTorsionalBuckling(PossitiveMoment));
      }
      else
      {
        hc = GetDistanceBetweenFlanges(mBottomFlangeMiddleSectionProperties.d);

        hp = GetDistanceBetweenFlangeCentroids(mBottomFlangeMiddleSectionProperties.d);

        return mDesignCode.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(mSection.bfBot,
                                                                                               mBottomFlangeMiddleSectionProperties.d,
                                                                                               hc,
                                                                                               hp,
                                                                                               GetAwTwoTimesWebFlangeRatioForLateralTorsionalBuckling(PossitiveMoment));
      }


    }

    /// <summary>
    /// J stays 0 unless the web at the maximum section is classified as something other than
    /// slender. This drops the torsional term for slender webs.
    /// </summary>
    public override double? TaperedElasticLateralTorsionalBucklingStress(bool PositiveMoment, double Cb, double rt)
    {
      double J = 0, hp = 0;

      if (PositiveMoment)
      {
        if (mTopFlangeMaximumWebClassification.SlendernessClassification != EFlexureSlendernessClassification.ClassSlender)
        {
          J = mTopFlangeMiddleSectionProperties.J;
        }

        hp = GetDistanceBetweenFlangeCentroids(mTopFlangeMiddleSectionProperties.d);

        // Uses the top-flange middle section's SrrPos and the positive unbraced length LbPos.
        return mDesignCode.LTBCriticalStressForOtherIShapedMembers(GetMaterialE(),
                                                                   mTopFlangeMiddleSectionProperties.SrrPos,
                                                                   J,
                                                                   rt,
                                                                   hp,
                                                                   Cb,
                                                                   LbPos);
      }
      else
      {
        if (mBotFlangeMaximumWebClassification.SlendernessClassification != EFlexureSlendernessClassification.ClassSlender)
        {
          J = mBottomFlangeMiddleSectionProperties.J;
        }

        hp = GetDistanceBetweenFlangeCentroids(mBottomFlangeMiddleSectionProperties.d);

        // Uses the bottom-flange middle section's SrrNeg and the negative unbraced length LbNeg.
        return mDesignCode.LTBCriticalStressForOtherIShapedMembers(GetMaterialE(),
                                                                   mBottomFlangeMiddleSectionProperties.SrrNeg,
                                                                   J,
                                                                   rt,
                                                                   hp,
                                                                   Cb,
                                                                   LbNeg);
      }



    }

    /// <summary>
    /// The moment's sign is discarded through Math.Abs. For example, Moment = -150 with SrrPPos =
    /// 1.5 gives 100 as the stress passed on.
    /// </summary>
    public override double? TaperedFlexuralStressForLateralTorsionalBuckling(EElementUnderCompression ElementUnderCompression,
                                                                             double NominalBucklingStrengthMultiplier,
                                                                             double Moment)
    {

      switch (ElementUnderCompression)
      {

        case EElementUnderCompression.WholeSection:
          // WholeSection yields null, meaning no stress is computed for that case.
          return null;

        case EElementUnderCompression.TopElements:
          return mDesignCode.TaperedFlexuralStressForLateralTorsionalBuckling(NominalBucklingStrengthMultiplier,
                                                                              Math.Abs(Moment) / mSection.SrrPPos);

        case EElementUnderCompression.BottomElements:
          return mDesignCode.TaperedFlexuralStressForLateralTorsionalBuckling(NominalBucklingStrengthMultiplier,
                                                                              Math.Abs(Moment) / mSection.SrrPNeg);

        default:
          // Any unlisted value falls back to the top modulus, SrrPPos.
          return mDesignCode.TaperedFlexuralStressForLateralTorsionalBuckling(NominalBucklingStrengthMultiplier,
                                                                              Math.Abs(Moment) / mSection.SrrPPos);

      }

    }

    /// <summary>
    /// Picks a branch by comparing the ratio Fe/Fy with two limits supplied by the design code. It
    /// returns null above the inelastic limit. Between the two limits it uses the inelastic
    /// formula. At or below the elastic limit it uses an elastic formula chosen by web slenderness.
    /// </summary>
    public override double? TaperedLateralTorsionalBucklingNominalFlexureStrength(bool PositiveMoment,
                                                                                  EElementUnderCompression ElementUnderCompression,
                                                                                  double Cb,
                                                                                  double? Rpg,
                                                                                  double Rpc,
                                                                                  double Fe,
                                                                                  double FL)
    {

      // Myc is computed once from the compression section modulus for the moment sign. Every
      // branch that returns a moment uses it.
      double Myc = MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment));

      // Subtracting MathEx.ZERO lowers the threshold slightly, so a ratio equal to the inelastic
      // limit also returns null.
      if (Fe / GetMaterialFy() > mDesignCode.TaperedLateralTorsionalBucklingInelasticLimit() - MathEx.ZERO)
      {
        return null;
      }
      else if (Fe / GetMaterialFy() > mDesignCode.TaperedLateralTorsionalBucklingElasticLimit(FL, GetMaterialFy()))
      {
        // The inelastic formula needs Rpg; without it the method returns null instead of a moment.
        if (Rpg.HasValue)
        {
          return mDesignCode.TaperedLateralTorsionalBucklingInelasticNominalMoment(Cb,
                                                                                   Rpg.Value,
                                                                                   Rpc,
                                                                                   Myc,
                                                                                   FL,
                                                                                   GetMaterialFy(),
                                                                                   Fe);
        }
        else
        {
          return null;
        }
      }
      else
      {
        // The elastic branch uses Rpc for compact, non-compact and any other web class. Only a
        // slender web uses Rpg.
        switch (GetWebSlendernessClassification(PositiveMoment))
        {
          case EFlexureSlendernessClassification.ClassCompact:
          case EFlexureSlendernessClassification.ClassNonCompact:
            {
              return mDesignCode.TaperedNonSlenderWebLateralTorsionalBucklingElasticNominalMoment(Cb,
                                                                                                  Rpc,
                                                                                                  Fe,
                                                                                                  GetCompressionSectionModulus(ElementUnderCompression),
                                                                                                  Myc);
            }

          case EFlexureSlendernessClassification.ClassSlender:
            {
              // Rpg.Value throws InvalidOperationException if a slender-web member reaches this
              // point without an Rpg.
              return mDesignCode.TaperedSlenderWebLateralTorsionalBucklingElasticNominalMoment(Cb,
                                                                                               Rpg.Value,
                                                                                               Fe,
                                                                                               GetCompressionSectionModulus(ElementUnderCompression),
                                                                                               Myc);
            }

          default:
            {
              return mDesignCode.TaperedNonSlenderWebLateralTorsionalBucklingElasticNominalMoment(Cb,
                                                                                                  Rpc,
                                                                                                  Fe,
                                                                                                  GetCompressionSectionModulus(ElementUnderCompression),
                                                                                                  Myc);
            }
        }
      }



    }

    /// <summary>
    /// Slender webs use the tapered formula with Mp and Myc, while other classes use the base
    /// factor. A null result becomes 1.0.
    /// </summary>
    public override double? RpcWebPlastificationFactor(bool PositiveMoment)
    {

      double? Rpc;
      if (GetWebSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
      {
        // MpPlasticBendingMomentCompressionx must return a value here; .Value throws if it is
        // null.
        Rpc = mDesignCode.RpcSlenderTaperedWebPlastificationFactor(MpPlasticBendingMomentCompressionx(PositiveMoment).Value,
                                                                   MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
      }
      else
      {
        Rpc = base.RpcWebPlastificationFactor(PositiveMoment);

      }

      return Rpc ?? 1.0;


    }

    /// <summary>
    /// The base factor is used unchanged, except that a null becomes 1.0, so callers always receive
    /// a number.
    /// </summary>
    public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
    {

      double? Rpg = base.RpgWebPlastificationFactor(PositiveMoment, Aw);

      return Rpg ?? 1.0;




    }

    /// <summary>
    /// Slender webs use the tapered formula with Mp and Myt. Otherwise the base result is returned
    /// as is, including a null, with no 1.0 substitute.
    /// </summary>
    public override double? RptWebPlastificationFactor(bool PositiveMoment)
    {

      if (GetWebSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
      {
        return mDesignCode.RptSlenderTaperedWebPlastificationFactor(MpPlasticBendingMomentCompressionx(PositiveMoment).Value,
                                                                    MytMomentYieldingTensionx(PositiveMoment));
      }
      else
      {
        return base.RptWebPlastificationFactor(PositiveMoment);

      }
    }

    /// <summary>
    /// True only when tension field action is requested, a stiffener spacing exists, and the design
    /// code accepts that spacing.
    /// </summary>
    public override bool IsTensionFieldActionApplicable()
    {

      if (ConsiderTensionFieldAction)
      {

        if (ClearDistanceBetweenStiffeners.HasValue)
        {
          return AreStiffenersEffective();
        }
        else
        {
          return false;

        }

      }
      else
      {
        return false;

      }
    }

    /// <summary>
    /// Effective stiffeners need a spacing that the design code accepts for tapered members
    /// relative to the minimum clear depth.
    /// </summary>
    bool AreStiffenersEffective()
    {

      if (!ClearDistanceBetweenStiffeners.HasValue)
      {
        return false;
      }

      return mDesignCode.IsTensionFieldActionPermittedForTaperedMembers(ClearDistanceBetweenStiffeners.Value,
                                                                        GetMinClearDepth());

    }

    /// <summary>
    /// Clear web depth at the shallow end. For example, 400 - 20 - 16 = 364.
    /// </summary>
    double GetMinClearDepth()
    {
      return ShearMinimumDepth - mSection.tfTop - mSection.tfBot;
    }

    #endregion

    #region  Shear

    /// <summary>
    /// Tension field action is tested first because it already implies effective stiffeners. The
    /// next test covers stiffeners without tension field action, and the last case covers no
    /// effective stiffeners.
    /// </summary>
    public override double ShearAreay()
    {


      if (IsTensionFieldActionApplicable())
      {
        // The tension-field area is tw times the design code's average web height.
        return mDesignCode.TaperedWebAverageArea(mSection.tw,
                                                 GetTaperedWebAverageHeight());
      }
      else
      {
        if (AreStiffenersEffective())
        {
          // Uses the plain mean of the two shear depths. For example, depths of 800 and 400 give
          // 600 before tw is applied.
          return mDesignCode.TaperedWebAverageArea(mSection.tw,
                                                   0.5 * (ShearMaximumDepth + ShearMinimumDepth));
        }
        else
        {

          // Without effective stiffeners, the constant section depth d is used as the web height.
          return mDesignCode.TaperedWebAverageArea(mSection.tw,
                                                   mSection.d);

        }

      }

    }

    /// <summary>
    /// With effective stiffeners, slenderness is the average tapered web height over tw; otherwise
    /// the base value is returned.
    /// </summary>
    public override double? WebSlendernessy()
    {

      if (AreStiffenersEffective())
      {

        return mDesignCode.WebSlendernessRatio(GetTaperedWebAverageHeight(),
                                               mSection.tw);

      }
      else
      {
        return base.WebSlendernessy();

      }

    }

    /// <summary>
    /// With effective stiffeners, the buckling coefficient comes from the average height and
    /// spacing, and the WebSlendernessy argument is used only by the base path.
    /// </summary>
    public override double? Kvy(double WebSlendernessy)
    {

      if (AreStiffenersEffective())
      {
        return mDesignCode.TaperedStiffenedWebBucklingCoefficient(GetTaperedWebAverageHeight(),
                                                                  ClearDistanceBetweenStiffeners);
      }
      else
      {
        return base.Kvy(WebSlendernessy);
      }


    }

    public override double NominalShearStrengthx(double Cvx, double Areax)
    {
      // Standard nominal shear strength from Fy, the area supplied by the caller and Cvx, with no
      // tapered adjustment.
      return mDesignCode.NominalShearStrength(GetMaterialFy(),
                                              Areax,
                                              Cvx);
    }

    /// <summary>
    /// Computes tension-field shear strength. It expects a stiffener spacing to be present, and it
    /// recomputes ShearAreay, which repeats the tension-field and stiffener checks.
    /// </summary>
    public override double? NominalShearStrengthTensionFieldActiony(double? kvy,
                                                                     double WebSlendernessy,
                                                                     double Cvy)
    {
      double WebSlenderness = mDesignCode.TaperedWebSlenderness(mSection.tw, GetTaperedWebAverageHeight());

      double WebMinimumHeight = mDesignCode.TaperedWebMinimumHeight(mSection.tfTop, mSection.tfBot,
                                                                    ShearMinimumDepth);


      // ClearDistanceBetweenStiffeners.Value throws InvalidOperationException when no spacing is
      // set. The ratio uses the minimum web height, so 1200 / 400 gives 3.
      double RelativeDistanceBetweenStiffeners = ClearDistanceBetweenStiffeners.Value /
                                                 WebMinimumHeight;
      // If the flanges meet the limits, the simpler tension-field formula applies. Otherwise the
      // Basler form is used, which needs kvy.Value and the tapered web slenderness.
      if (FlangeLimitsForTensionFieldActionApply())
      {
        return mDesignCode.TaperedShearStrengthTensionFieldAction(GetMaterialFy(),
                                                                  ShearAreay(),
                                                                  Cvy,
                                                                  RelativeDistanceBetweenStiffeners);
      }
      else
      {

        return mDesignCode.TaperedShearStrengthTensionFieldActionBasler(GetMaterialFy(),
                                                                        GetMaterialE(),
                                                                        ShearAreay(),
                                                                        Cvy,
                                                                        kvy.Value,
                                                                        WebSlenderness,
                                                                        RelativeDistanceBetweenStiffeners);

      }


    }



    #endregion

    #region  public properties

    /// <summary>
    /// Plain storage with no validation; its value is read again by every shear calculation.
    /// </summary>
    public double ShearMaximumDepth
    {
      get { return mShearMaximumDepth; }
      set { mShearMaximumDepth = value; }
    }

    /// <summary>
    /// Plain storage with no validation; it is shared by the average height, the minimum clear
    /// depth and the minimum web height.
    /// </summary>
    public double ShearMinimumDepth
    {
      get { return mShearMinimumDepth; }
      set { mShearMinimumDepth = value; }
    }

    /// <summary>
    /// Plain storage; it is read only by the in-plane elastic buckling strength.
    /// </summary>
    public double InPlaneElasticFlexuralBucklingInertia
    {
      get { return mInPlaneElasticFlexuralBucklingInertia; }
      set { mInPlaneElasticFlexuralBucklingInertia = value; }
    }

    /// <summary>
    /// Plain storage; it is read only by constrained-axis torsional buckling.
    /// </summary>
    public double PurlingGravityCenterHeight
    {
      get { return mPurlingGravityCenterHeight; }
      set { mPurlingGravityCenterHeight = value; }
    }

    /// <summary>
    /// Returns the same object held in the readonly field, so callers and this class see the same
    /// instance.
    /// </summary>
    public ITaperedMiddleSection CompressiveMinorAxisMiddleSectionProperties { get { return mCompressiveMinorAxisMiddleSectionProperties; } }

    public ITaperedMiddleSection CompressiveTorsionalMiddleSectionProperties { get { return mCompressiveTorsionalMiddleSectionProperties; } }

    public ITaperedMiddleSection TopFlangeMiddleSectionProperties { get { return mTopFlangeMiddleSectionProperties; } }

    public ITaperedMiddleSection BottomFlangeMiddleSectionProperties { get { return mBottomFlangeMiddleSectionProperties; } }

    public ITaperedEndSection TopFlangeMaximumSectionProperties { get { return mTopFlangeMaximumSectionProperties; } }

    public ITaperedEndSection BottomFlangeMaximumSectionProperties { get { return mBottomFlangeMaximumSectionProperties; } }

    public ITaperedEndSection TopFlangeMinimumSectionProperties { get { return mTopFlangeMinimumSectionProperties; } }

    public ITaperedEndSection BottomFlangeMinimumSectionProperties { get { return mBottomFlangeMinimumSectionProperties; } }

    #endregion

  }

}
