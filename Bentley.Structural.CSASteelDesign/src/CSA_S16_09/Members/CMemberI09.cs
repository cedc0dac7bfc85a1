/*
 * Supplies double-T (I) section geometry to CMember09 from the bf, d, tf and tw of ISectionI, with
 * formulas taken from IDesignCode09. Each flange is treated as two outstands of bf/2 on either
 * side of the web, so the effective flange width and the non-effective inertias are doubled, and
 * negative-side values mirror positive ones. Beta and AxialCompressionAndBendingStrength share the
 * same Class 1 and 2 I-section test, so Beta is non-null exactly when the strength formula reads
 * Beta.Value, provided both get the same SectionClass.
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
  // Classe pour les membres avec section à double T CM01301
  internal class CMemberI09 : CMember09
  {
    private readonly IDesignCode09 mDesignCode;
    /// <summary>
    /// Source of bf, d, tf, tw and the Tgc and TscP values used below.
    /// </summary>
    private readonly ISectionI mSection;

    public CMemberI09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionI Section, 
                      CMaterial Material, double Length) 
                    : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
    }

    /// <summary>
    /// Doubles the effective width of a flange supported along one edge; e.g. 80 gives 160, leaving
    /// 40 non-effective on a bf = 200 flange.
    /// </summary>
    private double GetFlangeEffectiveWidth()
    {
      return 2 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
    }

    /// <summary>
    /// Web area over the full depth, d·tw.
    /// </summary>
    private double GetWebShearArea()
    {
      return mSection.d * mSection.tw;
    }

    /// <summary>
    /// Four outstands of bf/2, two per flange, plus the web's clear depth d − 2·tf, all with the
    /// same Fy.
    /// </summary>
    protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
    {
      // Première aile 
      SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Deuxième aile
      SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Troisième aile
      SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Quatrième aile
      SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Ame
      SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
    }

    /// <summary>
    /// Bending classifies one outstand and the web; ElementInCompression is not read.
    /// </summary>
    protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      // Aile
      SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Ame
      SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
    }

    /// <summary>
    /// Twice the Steiner inertia of the strip bf minus effective width, thickness tf, placed at d/2
    /// − tf/2 from the axis.
    /// </summary>
    protected override double GetNonEffectiveInertiarrPos()
    {
      return 2 * mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2);
    }

    protected override double GetNonEffectiveInertiarrNeg()
    {
      return GetNonEffectiveInertiarrPos();
    }

    /// <summary>
    /// Twice the strip's own inertia, with tf and the strip width as segment dimensions.
    /// </summary>
    protected override double GetNonEffectiveInertiattPos()
    {
      return 2 * mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
    }

    protected override double GetNonEffectiveInertiattNeg()
    {
      return GetNonEffectiveInertiattPos();
    }

    /// <summary>
    /// Extreme fibre at the flange tip, bf/2; the t axis uses d/2 below.
    /// </summary>
    protected override double GetDistanceToNeutralAxisrPos()
    {
      return mSection.bf / 2;
    }

    protected override double GetDistanceToNeutralAxisrNeg()
    {
      return GetDistanceToNeutralAxisrPos();
    }

    protected override double GetDistanceToNeutralAxistPos()
    {
      return mSection.d / 2;
    }

    protected override double GetDistanceToNeutralAxistNeg()
    {
      return GetDistanceToNeutralAxistPos();
    }

    protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
    {
      return mSection.bf * mSection.tf;
    }

    /// <summary>
    /// Shear area in r counts both flanges, 2·bf·tf; e.g. bf = 200, tf = 10 gives 4000.
    /// </summary>
    protected override double GetShearArear()
    {
      return 2 * mSection.bf * mSection.tf;
    }

    protected override double GetShearAreat()
    {
      return GetWebShearArea();
    }

    /// <summary>
    /// Outstand ratio (bf/2)/tf, e.g. 200 / 2 / 10 = 10.
    /// </summary>
    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      return mSection.bf / 2 / mSection.tf;
    }

    /// <summary>
    /// Web clear depth over thickness, (d − 2·tf)/tw.
    /// </summary>
    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return (mSection.d - 2 * mSection.tf) / mSection.tw;
    }

    /// <summary>
    /// Needs ClearDistanceBetweenStiffeners to have a value, else .Value throws; e.g. 1000 over d −
    /// 2·tf = 280 gives about 3.57.
    /// </summary>
    protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
    {
      return ClearDistanceBetweenStiffeners.Value / (mSection.d - 2 * mSection.tf);
    }

    /// <summary>
    /// Sum of d/2 and the section's Tgc and TscP values.
    /// </summary>
    protected override double? GetDistanceFromTopFlangeToShearCenter()
    {
      return mSection.d / 2 + mSection.Tgc + mSection.TscP;
    }

    /// <summary>
    /// A continuous flexural-torsional restraint rules the check out; otherwise it applies only
    /// when the overall compression class is Class 4.
    /// </summary>
    public override bool FlexuralTorsionalBucklingApply()
    {
      if (ContinuousFlexuralTorsionalRestraint)
        return false;

      return GetCompressionClass().SectionClass == ESectionClass.Class4;      
    }

    /// <summary>
    /// A Class 4 compression flange requires a non-null EffectiveSectionModulus; other classes use
    /// GetSectionModulusr. The full depth d and tw are passed as web dimensions.
    /// </summary>
    public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
    {
      if (GetFlangeFlexuralCompressionClass(ElementInCompression).SectionClass == ESectionClass.Class4)
        return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(),
                                                   GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value,
                                                   mSection.d, mSection.tw, Cf, PhiCy);
      else
        return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression),
                                                   GetSectionModulusr(ElementInCompression), mSection.d, mSection.tw, Cf, PhiCy);
    }

    /// <summary>
    /// When the Class 1 and 2 I-section rule applies, Beta must be non-null; otherwise the base
    /// interaction is used.
    /// </summary>
    public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, 
                                                              double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
    {
      if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
        return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry);
      else
        return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
    }

    /// <summary>
    /// Null when the I-section rule does not apply; within it, cross-sectional strength in braced
    /// frames gets the fixed braced value, and any other case needs a non-null Lambday.
    /// </summary>
    public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
    {
      if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
      {
        if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced)
          return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
        else
          return mDesignCode.Beta(Lambday.Value);
      }
      else
        return null;
    }

    public override bool CanWebBeStiffened()
    {
      return true;
    }

    public override bool HasTwoFlanges()
    {
      return true;
    }

    /// <summary>
    /// Combined bending and torsion is checked only when load acts at the top flange.
    /// </summary>
    public override bool CombinedBendingAndTorsionApply()
    {
      return LoadHeightPosition == ELoadHeightPosition.TopFlange;
    }
  }
}
