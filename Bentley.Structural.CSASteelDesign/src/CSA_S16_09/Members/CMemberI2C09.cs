/*
 * Models a member built up from two channels, feeding CMember09 their combined geometry from
 * ISectionI2C along with design and seismic code formulas. Each channel flange is classified as a
 * full-width outstand and each web separately, while shear areas count all four flanges or both
 * webs. Slenderness about each axis combines a whole-member ratio (K, unbraced length, RrrP or
 * RttP) with a component-part ratio built from the connector spacing A and the per-axis Ri. These
 * same values drive the connector spacing limits and the seismic limit for an individual part. Lr,
 * Lt, Kr and Kt must have values before the slenderness methods run.
 */
using System;
using System.Linq;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
  // Classe pour les membres construits de deux profilés en C (2C) CM01371
  internal class CMemberI2C09 : CMember09
  {
    private readonly IDesignCode09 mDesignCode;
    /// <summary>
    /// Supplies bf, d, tf, tw, the gap s, the connector spacing A, the connector type and the
    /// built-up radii for each axis.
    /// </summary>
    private readonly ISectionI2C mSection;
    private ISeismicDesignCode09 mSeismicDesignCode;

    public CMemberI2C09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionI2C Section, 
                        CMaterial Material, double Length) 
                      : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
      mSeismicDesignCode = SeismicDesignCode;
    }

    /// <summary>
    /// Effective width of one outstand supported along one edge, taken once, as each channel flange
    /// is classified at its full width bf.
    /// </summary>
    private double GetFlangeEffectiveWidth()
    {
      return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
    }

    /// <summary>
    /// Whole-member ratio about r from Kr, Lr (must have a value) and the section radius RrrP.
    /// </summary>
    private double GetWholeMemberSlendernessRatior(double Kr)
    {
      return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP);
    }

    /// <summary>
    /// Whole-member ratio about t from Kt, Lt (must have a value) and RttP.
    /// </summary>
    private double GetWholeMemberSlendernessRatiot(double Kt)
    {
      return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP);
    }

    /// <summary>
    /// Component-part ratio: the factor chosen by whether connectors are snug-tight bolted, the
    /// spacing A as length, and the r-axis Ri.
    /// </summary>
    private double GetComponentPartSlendernessRatior()
    {
      return mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), mSection.A, mSection.BuiltUpPropertiesr.Ri);
    }

    /// <summary>
    /// Same component-part ratio using the t-axis Ri.
    /// </summary>
    private double GetComponentPartSlendernessRatiot()
    {
      return mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), mSection.A, mSection.BuiltUpPropertiest.Ri);
    }

    /// <summary>
    /// Both webs over the full depth, 2·d·tw.
    /// </summary>
    private double GetWebShearArea()
    {
      return mSection.d * 2 * mSection.tw;
    }

    /// <summary>
    /// Compression classifies every plate of both channels: four full-width flanges bf and two webs
    /// of clear depth d − 2·tf.
    /// </summary>
    protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
    {
      // Premiere aile de la premiere section
      SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Seconde aile de la premiere section
      SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Premiere aile de la deuxieme section
      SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Seconde aile de la deuxieme section
      SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Ame de la premiere section
      SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
      // Ame de la deuxieme section
      SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
    }

    /// <summary>
    /// One channel flange and one web stand for the whole section in bending.
    /// </summary>
    protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      // Aile d'une section
      SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      // Ame d'une section
      SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
    }

    /// <summary>
    /// Steiner inertia of one strip bf minus effective width, thickness tf, placed at d/2 − tf/2
    /// from the axis.
    /// </summary>
    protected override double GetNonEffectiveInertiarrPos()
    {
      return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2);
    }

    protected override double GetNonEffectiveInertiarrNeg()
    {
      return GetNonEffectiveInertiarrPos();
    }

    protected override double GetNonEffectiveInertiattPos()
    {
      return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
    }

    protected override double GetNonEffectiveInertiattNeg()
    {
      return GetNonEffectiveInertiattPos();
    }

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

    /// <summary>
    /// All four channel flanges count in r: 4·bf·tf, e.g. bf = 100, tf = 10 gives 4000.
    /// </summary>
    protected override double GetShearArear()
    {
      return 4 * mSection.bf * mSection.tf;
    }

    protected override double GetShearAreat()
    {
      return GetWebShearArea();
    }

    /// <summary>
    /// Full outstand bf over tf.
    /// </summary>
    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      return mSection.bf / mSection.tf;
    }

    /// <summary>
    /// Full depth d over tw, not the clear depth.
    /// </summary>
    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return mSection.d / mSection.tw;
    }

    /// <summary>
    /// Requires ClearDistanceBetweenStiffeners; the ratio uses the full depth, e.g. 1200 / 400 = 3.
    /// </summary>
    protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
    {
      return ClearDistanceBetweenStiffeners.Value / mSection.d;
    }

    protected override double? GetDistanceFromTopFlangeToShearCenter()
    {
      return mSection.d / 2 + mSection.Tgc + mSection.TscP;
    }

    /// <summary>
    /// A zero gap s means the channels touch and gets the in-contact tension spacing; any other gap
    /// uses the not-in-contact rule. Both pass the smaller Ri of the two axes, e.g. 20 and 15 pass
    /// 15.
    /// </summary>
    public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
    {
      if (mSection.s.IsZero())
        return mDesignCode.MaximumSpacingForInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri,
                                                                                       mSection.BuiltUpPropertiest.Ri));
      else
        return mDesignCode.MaximumSpacingForNotInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, 
                                                                                          mSection.BuiltUpPropertiest.Ri));
    }

    /// <summary>
    /// Equivalent slenderness about r from the whole-member and component-part ratios; HasMoments
    /// is not read.
    /// </summary>
    public override double? SlendernessRatiox(double Kr, bool HasMoments)
    {
      var lRatior = GetWholeMemberSlendernessRatior(Kr);
      var lComponentPartRatior = GetComponentPartSlendernessRatior();

      return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(lRatior, lComponentPartRatior);
    }

    /// <summary>
    /// Same combination about t, using the t-axis component-part ratio.
    /// </summary>
    public override double? SlendernessRatioy(double Kt, bool HasMoments)
    {
      var lRatiot = GetWholeMemberSlendernessRatiot(Kt);
      var lComponentPartRatior = GetComponentPartSlendernessRatiot();

      return mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(lRatiot, lComponentPartRatior);
    }

    /// <summary>
    /// A zero spacing A is reported as null; the same A feeds the component-part ratios.
    /// </summary>
    public override double? IntermediateConnectorSpacing()
    {
      if (mSection.A.IsZero())
        return null;
      else
        return mSection.A;
    }

    /// <summary>
    /// Both slenderness ratios must be non-null; the tighter limit of the two axes governs, e.g.
    /// 600 and 450 gives 450.
    /// </summary>
    public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
    {
      return Math.Min(mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatior.Value,
                                                                           mSection.BuiltUpPropertiesr.Ri),
                      mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatiot.Value, 
                                                                           mSection.BuiltUpPropertiest.Ri));
    }

    /// <summary>
    /// A Class 4 compression flange requires a non-null EffectiveSectionModulus; other classes use
    /// GetSectionModulusr, with the full depth d and tw as web dimensions.
    /// </summary>
    public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
    {
      if (GetFlangeFlexuralCompressionClass(ElementInCompression).SectionClass == ESectionClass.Class4)
        return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression),
                                          EffectiveSectionModulus.Value, mSection.d, mSection.tw, Cf, PhiCy);
      else
        return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression),
                                                   GetSectionModulusr(ElementInCompression), mSection.d, mSection.tw, Cf, PhiCy);
    }

    /// <summary>
    /// When the Class 1 and 2 I-section rule applies, Beta must be non-null; otherwise the base
    /// interaction is used.
    /// </summary>
    public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
    {
      if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
        return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry);
      else
        return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
    }

    /// <summary>
    /// Null outside the I-section rule; braced-frame cross-sectional strength gets the fixed value,
    /// and any other case needs a non-null Lambday.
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
    /// Combined bending and torsion is checked only for loads at the top flange.
    /// </summary>
    public override bool CombinedBendingAndTorsionApply()
    {
      return LoadHeightPosition == ELoadHeightPosition.TopFlange;
    }

    /// <summary>
    /// Larger of the two component-part ratios, so the worse axis governs.
    /// </summary>
    public override double? SlendernessRatioOfIndividualPart()
    {
      return Math.Max(GetComponentPartSlendernessRatior(), GetComponentPartSlendernessRatiot());
    }

    /// <summary>
    /// Needs Kr, Kt, Lr and Lt to have values. Only a brace with a short-period ratio of at least
    /// 0.35 gets a seismic limit, computed from the larger whole-member ratio (e.g. 90 and 120 pass
    /// 120); any other member gets null.
    /// </summary>
    public override double? MaximumSlendernessRatioOfIndividualPart()
    {
      var lMaxSlendernessRatioOfWholeMember = Math.Max(GetWholeMemberSlendernessRatior(Kr.Value), GetWholeMemberSlendernessRatiot(Kt.Value));

      if (SeismicDesignCriteria.MemberType == EMemberType.Brace &&
         SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.35))
        return mSeismicDesignCode.MaximumSlendernessRatioOfIndividualPart(lMaxSlendernessRatioOfWholeMember);
      else
        return null;
    }
  }
}
