/*
 * Specializes the member checks for a round hollow section with outer diameter D and wall t. One
 * effective inertia and one neutral-axis distance, D/2, serve both axes in both directions. Shear
 * resistance uses the tubular-member formulas rather than plate buckling, so the kv and Cv values
 * are null. The seismic overrides use the HSS-specific limits from the seismic code.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
  internal class CMemberHollowCircular09 : CMember09
  {
    #region Private

    private readonly IDesignCode09 mDesignCode;
    private readonly ISectionCH mSection;
    private readonly ISeismicDesignCode09 mSeismicDesignCode;

    #endregion

    #region Protected

    /// <summary>
    /// The whole wall is one CircularHollow element classified by D/t.
    /// </summary>
    protected override void AddSegmentsToCompressionClassification(Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier.CSectionClassifier SectionClassifier)
    {
      SectionClassifier.AddElement(mSection.D, mSection.t, GetMaterialFy(), EElementType.CircularHollow);
    }

    protected override void AddSegmentsToBendingClassification(Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier.CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      SectionClassifier.AddElement(mSection.D, mSection.t, GetMaterialFy(), EElementType.CircularHollow);
    }

    protected override double GetEffectiveInertiarrPos()
    {
      // Effective width for the tube comes from t and Fy, and is then passed with t to the tube
      // inertia formula. The three overrides below reuse this value, since the section is the same
      // in every direction.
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
    #endregion

    #region Public

    public CMemberHollowCircular09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionCH Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
      mSeismicDesignCode = SeismicDesignCode;
    }

    public override bool FlexuralTorsionalBucklingApply()
    {
      return false;
    }

    /// <summary>
    /// Null kv and Cv tell callers that the web plate buckling path does not apply.
    /// </summary>
    public override double? kvr()
    {
      return new double?();
    }

    public override double? Cvr(double? kv)
    {
      return new double?();
    }

    public override double? kvt()
    {
      return new double?();
    }

    public override double? Cvt(double? kv)
    {
      return new double?();
    }

    public override double ParameterForCompressiveResistance()
    {
      // Only ClassH uses the hot-rolled parameter; every other manufacturing category gets the
      // welded one.
      if (ManufacturingCategory == EManufacturingCategory.ClassH)
      {
        return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
      }
      return mDesignCode.ParameterForCompressiveResistanceForWelded();
    }

    public override bool LateralTorsionalBucklingApply()
    {
      return false;
    }

    /// <summary>
    /// Both shear directions give the same value, from Fcr, based on E, member Length, D and t, and
    /// the full area. The Cv arguments are not used.
    /// </summary>
    public override double? FactoredShearResistancer(double? Cvr)
    {
      double Fcr = mDesignCode.FcrTubularMembers(GetMaterialE(), Length, mSection.D, mSection.t);
      return new double?(mDesignCode.FactoredShearResistanceForTubularMembers(mSection.Area, Fcr, GetMaterialFy()));
    }

    public override double FactoredShearResistancet(double? UltimateShearStress, double? Cvt)
    {
      double Fcr = mDesignCode.FcrTubularMembers(GetMaterialE(), Length, mSection.D, mSection.t);
      return mDesignCode.FactoredShearResistanceForTubularMembers(mSection.Area, Fcr, GetMaterialFy());
    }

    public override double MinimumProbableYieldStress()
    {
      // Returns the seismic code's MaximumProbableYieldStressForHSS value.
      return mSeismicDesignCode.MaximumProbableYieldStressForHSS();
    }

    public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
    {
      return mSeismicDesignCode.MaxWidthToThicknessRatioForCircularHSS(GetMaterialFy());
    }
    public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
    {
      // Returns the first limit unchanged, so both limits are the same for this section.
      return ClassLimit1;
    }

    public override double? MaximumSlendernessRatio()
    {
      // The HSS slenderness limit is used only when ductility is not Moderately and either
      // spectral ratio reaches its threshold. Example: a short-period ratio of 0.8 selects the HSS
      // limit, while 0.5 and 0.2 fall back to the base value.
      if (Ductility() != EDuctility.Moderately)
      {
        if ((SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.75) ||
        (SeismicDesignCriteria.OneSecondSpectralAccelerationRatio.IsGreaterOrEqualThan(0.3))))
        {
          return new double?(mSeismicDesignCode.MaximumSlendernessRatioForHSS());
        }
      }
      return base.MaximumSlendernessRatio();
    }

    #endregion
  }
}
