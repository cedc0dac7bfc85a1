/*
 * Supplies rectangular hollow (box) section data to the CMember09 checks, reading B, H, tf and tw
 * from the ISectionBox and passing them to IDesignCode09 and ISeismicDesignCode09 formulas.
 * Classification widths, losses of inertia from non-effective flange strips, extreme-fibre
 * distances and shear areas all come from those four dimensions. Every negative-side override
 * returns its positive-side value, so both sides of each axis are treated alike. The seismic
 * overrides pick HSS-specific limits and switch on ductility and spectral ratios.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
  // Classe pour les membres avec section à section rectangulaire CM01101
  internal class CMemberHollowRectangular09 : CMember09
  {
    /// <summary>
    /// Kept as IDesignCode09 so the overrides can call its formulas; the same instance is also
    /// handed to the base constructor.
    /// </summary>
    private readonly IDesignCode09 mDesignCode;
    /// <summary>
    /// Source of the B, H, tf and tw read by every geometric override below.
    /// </summary>
    private readonly ISectionBox mSection;
    /// <summary>
    /// Seismic code used by the HSS yield stress, width-to-thickness and slenderness limits at the
    /// end.
    /// </summary>
    private ISeismicDesignCode09 mSeismicDesignCode;

    public CMemberHollowRectangular09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionBox Section, 
                                      CMaterial Material, double Length) 
                                    : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
      mSeismicDesignCode = SeismicDesignCode;
    }

    /// <summary>
    /// Effective width of a flange supported along both edges, from tf and Fy; B minus this is the
    /// non-effective strip used in the inertia losses.
    /// </summary>
    private double GetFlangeEffectiveWidth()
    {
      return mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(mSection.tf, GetMaterialFy());
    }

    /// <summary>
    /// Flat flange width for classification: B less four web thicknesses, e.g. B = 200, tw = 8
    /// gives 168.
    /// </summary>
    private double GetFlangesbel()
    {
      return mSection.B - 4 * mSection.tw;
    }

    /// <summary>
    /// Flat web height for classification: H less four flange thicknesses, e.g. H = 300, tf = 10
    /// gives 260.
    /// </summary>
    private double GetWebsh()
    {
      return mSection.H - 4 * mSection.tf;
    }

    /// <summary>
    /// Area of both webs over the full height, 2·H·tw, used by the thin-web moment correction.
    /// </summary>
    private double GetWebShearArea()
    {
      return 2 * mSection.H * mSection.tw;
    }

    /// <summary>
    /// Axial compression loads all four walls, so two flange entries and two web entries are added,
    /// all with the same Fy.
    /// </summary>
    protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
    {
      SectionClassifier.AddElement(GetFlangesbel(), mSection.tf, GetMaterialFy(), EElementType.FlangesOfRectangularHollow);
      SectionClassifier.AddElement(GetFlangesbel(), mSection.tf, GetMaterialFy(), EElementType.FlangesOfRectangularHollow);
      SectionClassifier.AddElement(GetWebsh(), mSection.tw, GetMaterialFy(), EElementType.WebsOfRectangularHollow);
      SectionClassifier.AddElement(GetWebsh(), mSection.tw, GetMaterialFy(), EElementType.WebsOfRectangularHollow);
    }

    /// <summary>
    /// In bending one flange and one web are classified; ElementInCompression is not read.
    /// </summary>
    protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      SectionClassifier.AddElement(GetFlangesbel(), mSection.tf, GetMaterialFy(), EElementType.FlangesOfRectangularHollow);
      SectionClassifier.AddElement(GetWebsh(), mSection.tw, GetMaterialFy(), EElementType.WebsOfRectangularHollow);
    }

    /// <summary>
    /// Only the ClassH manufacturing category gets the hot-rolled parameter; every other category
    /// gets the welded one.
    /// </summary>
    public override double ParameterForCompressiveResistance()
    {
      if (ManufacturingCategory == EManufacturingCategory.ClassH)
        return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
      else
        return mDesignCode.ParameterForCompressiveResistanceForWelded();        
    }

    /// <summary>
    /// Steiner inertia of the non-effective flange strip (B minus effective width, thickness tf)
    /// placed at H/2 − tf/2 from the axis; e.g. H = 300, tf = 10 puts it at 145.
    /// </summary>
    protected override double GetNonEffectiveInertiarrPos()
    {
      return mDesignCode.SteinerInertiaOfSegment(mSection.B - GetFlangeEffectiveWidth(), mSection.tf,
                                                 GetDistanceToNeutralAxistPos() - mSection.tf / 2);
    }

    protected override double GetNonEffectiveInertiarrNeg()
    {
      return GetNonEffectiveInertiarrPos();
    }

    /// <summary>
    /// Inertia of the same non-effective strip about the other axis, about its own centroid, with
    /// tf and the strip width as segment dimensions.
    /// </summary>
    protected override double GetNonEffectiveInertiattPos()
    {
      return mDesignCode.InertiaOfSegment(mSection.tf, mSection.B - GetFlangeEffectiveWidth());
    }

    protected override double GetNonEffectiveInertiattNeg()
    {
      return GetNonEffectiveInertiattPos();
    }

    /// <summary>
    /// Extreme-fibre distances are half the outer dimensions: B/2 here and H/2 for the t axis.
    /// </summary>
    protected override double GetDistanceToNeutralAxisrPos()
    {
      return mSection.B / 2;
    }

    protected override double GetDistanceToNeutralAxisrNeg()
    {
      return GetDistanceToNeutralAxisrPos();
    }

    protected override double GetDistanceToNeutralAxistPos()
    {
      return mSection.H / 2;
    }

    protected override double GetDistanceToNeutralAxistNeg()
    {
      return GetDistanceToNeutralAxistPos();
    }

    /// <summary>
    /// The whole flange B·tf, whichever side is in compression.
    /// </summary>
    protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
    {
      return mSection.B * mSection.tf;
    }

    /// <summary>
    /// Shear area for t: two webs of clear height H − 4·tf times tw; e.g. H = 300, tf = 10, tw = 8
    /// gives 2·260·8 = 4160.
    /// </summary>
    protected override double GetShearAreat()
    {
      return 2 * (mSection.H - 4 * mSection.tf) * mSection.tw;
    }

    /// <summary>
    /// Same form across B for r, still using tw as the wall thickness.
    /// </summary>
    protected override double GetShearArear()
    {
      return 2 * (mSection.B - 4 * mSection.tf) * mSection.tw;
    }

    /// <summary>
    /// Web clear height over thickness, e.g. 260 / 8 = 32.5.
    /// </summary>
    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return (mSection.H - 4 * mSection.tf) / mSection.tw;
    }

    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      return (mSection.B - 4 * mSection.tf) / mSection.tw;
    }

    /// <summary>
    /// Flexural-torsional buckling is never checked for this section.
    /// </summary>
    public override bool FlexuralTorsionalBucklingApply()
    {
      return false;
    }

    /// <summary>
    /// Lateral-torsional buckling is checked only when B and H differ under MathExtensions IsEqual,
    /// so a square tube skips it.
    /// </summary>
    public override bool LateralTorsionalBucklingApply()
    {
      return !(mSection.B.IsEqual(mSection.H));
    }

    /// <summary>
    /// Uses the section's IttP and J, the unbraced length for the compressed side, and 0.0 as the
    /// last argument of the doubly symmetric formula.
    /// </summary>
    public override double MuDoublySymmetricSections(EElementInCompression ElementInCompression, double Omega2)
    {
      return mDesignCode.MuForDoubleSymmetricSections(Omega2, Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J, 0.0);
    }

    /// <summary>
    /// A Class 4 compression flange requires a non-null EffectiveSectionModulus, since .Value
    /// throws otherwise; other classes use GetSectionModulusr. Both branches pass 2·H·tw as web
    /// area, with H − 4·tw and tw as web depth and thickness.
    /// </summary>
    public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
    {
      if (GetFlangeFlexuralCompressionClass(ElementInCompression).SectionClass == ESectionClass.Class4)
        return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(),
                                                   GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value,
                                                   mSection.H - 4 * mSection.tw, mSection.tw, Cf, PhiCy);
      else
        return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(),
                                                   GetCompressionFlangeArea(ElementInCompression),
                                                   GetSectionModulusr(ElementInCompression),
                                                   mSection.H - 4 * mSection.tw, mSection.tw, Cf, PhiCy);
    }

    public override bool HasTwoFlanges()
    {
      return true;
    }

    /// <summary>
    /// Resistance comes from the flange area 2·(B − 4·tw)·tf and Fy through the formula for
    /// sections without two flanges; Cvr is not read.
    /// </summary>
    public override double? FactoredShearResistancer(double? Cvr)
    {
      return mDesignCode.FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(2 * (mSection.B - 4 * mSection.tw) * mSection.tf, GetMaterialFy());
    }

    /// <summary>
    /// Returns the HSS probable yield stress value from the seismic code.
    /// </summary>
    public override double MinimumProbableYieldStress()
    {
      return mSeismicDesignCode.MaximumProbableYieldStressForHSS();
    }

    /// <summary>
    /// The seismic HSS limit depends only on Fy; ClassLimit1 is not read.
    /// </summary>
    public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
    {
      return mSeismicDesignCode.MaxWidthToThicknessRatioForRectangularHSS(GetMaterialFy());
    }

    /// <summary>
    /// The second limit is the first class limit passed in by the caller.
    /// </summary>
    public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
    {
      return ClassLimit1;
    }

    /// <summary>
    /// The HSS limit applies when ductility is not Moderately and the short-period ratio is at
    /// least 0.75 or the one-second ratio at least 0.30; e.g. 0.80 and 0.20 with another ductility
    /// category selects it, otherwise the base limit is returned.
    /// </summary>
    public override double? MaximumSlendernessRatio()
    {
      if ((Ductility() != EDuctility.Moderately) && 
          (SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.75) || SeismicDesignCriteria.OneSecondSpectralAccelerationRatio.IsGreaterOrEqualThan(0.30)))
        return mSeismicDesignCode.MaximumSlendernessRatioForHSS();
      else
        return base.MaximumSlendernessRatio();
    }
  }
}
