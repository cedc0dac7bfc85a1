/*
 * Designs a round hollow structural section as a CSA S16-19 member. Classification uses one
 * circular-hollow element built from diameter D and wall t. Effective inertia and neutral-axis
 * distance are the same in all four directions. Plate shear coefficients are null, and shear
 * resistance instead comes from a tube critical stress. Buckling switches and the compression
 * parameter are overridden, and the seismic limits come from the seismic design code.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Results;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using MathExtensions;
using System;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
  /// <summary>
  /// Design a hollow circular section
  /// </summary>
  /// <seealso cref="CMember19" />
  internal class CMemberHollowCircular19 : CMember19
  {
    #region Private Fields
    private readonly IDesignCode19 mDesignCode;
    private readonly ISectionCH mSection;
    private readonly ISeismicDesignCode19 mSeismicDesignCode;
    #endregion Private Fields

    #region Protected Methods
    protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
    {
      SectionClassifier.AddElement(mSection.D, mSection.t, GetMaterialFy(), EElementType.CircularHollow);
    }

    protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      SectionClassifier.AddElement(mSection.D, mSection.t, GetMaterialFy(), EElementType.CircularHollow);
    }

    protected override double GetEffectiveInertiarrPos()
    {
      // Gets an effective width from the wall thickness and Fy, then passes it with t to the tube
      // inertia formula. The other three directions return this same value.
      return mDesignCode.TubeMomentOfInertia(mDesignCode.EffectiveWidthForTube(mSection.t, GetMaterialFy()), mSection.t);
    }
    protected override double GetEffectiveInertiarrNeg()
    {
      return GetEffectiveInertiarrPos();
    }
    protected override double GetEffectiveInertiattPos()
    {
      return GetEffectiveInertiarrPos();
    }
    protected override double GetEffectiveInertiattNeg()
    {
      return GetEffectiveInertiarrPos();
    }
    /// <summary>
    /// Half the diameter for every direction; D 200 gives 100.
    /// </summary>
    protected override double GetDistanceToNeutralAxisrPos()
    {
      return mSection.D / 2;
    }
    protected override double GetDistanceToNeutralAxisrNeg()
    {
      return GetDistanceToNeutralAxisrPos();
    }
    protected override double GetDistanceToNeutralAxistPos()
    {
      return GetDistanceToNeutralAxisrPos();
    }
    protected override double GetDistanceToNeutralAxistNeg()
    {
      return GetDistanceToNeutralAxisrPos();
    }

    /// <summary>
    /// kv and Cv are null on both axes. The tube shear overrides below compute from Fcr and do not
    /// read these values.
    /// </summary>
    public override double? kvr()
    {
      return null;
    }
    public override double? Cvr(double? kv)
    {
      return null;
    }
    public override double? kvt()
    {
      return null;
    }
    public override double? Cvt(double? kv)
    {
      return null;
    }
    #endregion Protected Methods

    #region Constructors

    public CMemberHollowCircular19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionCH Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
      mSeismicDesignCode = SeismicDesignCode;
    }
    #endregion Constructors

    #region CMember19 Override
    public override bool FlexuralTorsionalBucklingApply()
    {
      return false;
    }
    public override double ParameterForCompressiveResistance(double Fe, double Fez)
    {
      // Class H takes the hot-rolled parameter and every other category takes the welded one. Fe
      // and Fez are not used.
      if (ManufacturingCategory == EManufacturingCategory.ClassH)
      {
        return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
      }
      else
      {
        return mDesignCode.ParameterForCompressiveResistanceForWelded();
      }
    }
    public override bool LateralTorsionalBucklingApply()
    {
      return false;
    }
    public override double MyerForCircularHollow()
    {
      // The lesser of the positive and negative r moduli is used, so the weaker side governs; the
      // t version below does the same.
      return mDesignCode.EffectiveYieldMomentResistanceForForCircularHollow(Math.Min(mSection.SrrPPos, mSection.SrrPNeg), GetMaterialFy(), mSection.D, mSection.t);
    }
    public override double MyetForCircularHollow()
    {
      return mDesignCode.EffectiveYieldMomentResistanceForForCircularHollow(Math.Min(mSection.SttPPos, mSection.SttPNeg), GetMaterialFy(), mSection.D, mSection.t);
    }
    public override double? FactoredShearResistancer(double? Cvr)
    {
      // Fcr depends on E, member length, D and t. Both axes get the same resistance, and Cvr, Cvt
      // and UltimateShearStress are not read.
      double lFcr = mDesignCode.FcrTubularMembers(GetMaterialE(), Length, mSection.D, mSection.t);
      return new Nullable<double>(mDesignCode.FactoredShearResistanceForTubularMembers(mSection.Area, lFcr, GetMaterialFy()));
    }

    public override double FactoredShearResistancet(double? UltimateShearStress, double? Cvt)
    {
      double lFcr = mDesignCode.FcrTubularMembers(GetMaterialE(), Length, mSection.D, mSection.t);
      return mDesignCode.FactoredShearResistanceForTubularMembers(mSection.Area, lFcr, GetMaterialFy());
    }
    public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
    {
      // When the base's class 1 and 2 predicate holds, the tube-specific interaction is used
      // without Mry or Beta. Otherwise the base's general check runs.
      if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
      {
        return mDesignCode.AxialCompressionAndBendingForClass1AndClass2CircularHSS(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy);
      }
      else
      {
        return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
      }

    }
    public override double MinimumProbableYieldStress()
    {
      return mSeismicDesignCode.MaximumProbableYieldStressForHSS();
    }
    /// <summary>
    /// Limit 1 comes from the seismic code for the material Fy, ignoring the passed class limit.
    /// Limit 2 simply returns the passed ClassLimit1.
    /// </summary>
    public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
    {
      return mSeismicDesignCode.MaxWidthToThicknessRatioForCircularHSS(GetMaterialFy());
    }
    public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
    {
      return ClassLimit1;
    }
    public override double? MaximumSlendernessRatio()
    {
      // For any ductility except Moderately, the HSS seismic slenderness limit applies once the
      // short-period ratio reaches 0.75 or the one-second ratio reaches 0.30. For example, ratios
      // 0.80 and 0.20 take the HSS limit, while 0.50 and 0.20 fall through to the base.
      if (Ductility() != EDuctility.Moderately)
      {
        if ((SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.75) || SeismicDesignCriteria.OneSecondSpectralAccelerationRatio.IsGreaterOrEqualThan(0.30)))
        {
          return mSeismicDesignCode.MaximumSlendernessRatioForHSS();
        }
      }
      return base.MaximumSlendernessRatio();
    }
    #endregion CMember19 Override
  }
}
