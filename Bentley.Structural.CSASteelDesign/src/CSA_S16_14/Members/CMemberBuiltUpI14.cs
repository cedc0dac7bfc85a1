/*
 * Supplies built-up I-shaped member geometry to the CMember14 base for CSA S16-14 checks, working
 * from an ISectionBuiltUpI whose top flange, bottom flange and web can each have their own size.
 * The base calls the protected overrides for classification segments, neutral-axis distances,
 * non-effective inertias, shear areas and slenderness ratios. It calls the public overrides to
 * decide which checks apply and which design-code formula to use. Where a result depends on the
 * compressed side, EElementInCompression picks the top or bottom plate, and WholeSection or any
 * unlisted value takes either the top-flange path or the smaller of the two flanges. The formulas
 * themselves come from the IDesignCode14 held in mDesignCode.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using SteelSectionsLibrary;
using MathEx = MathExtensions.MathEx;
using ESectionClass = Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
   internal class CMemberBuiltUpI14 : CMember14
   {
      /// <summary>
      /// This is the same design code passed to the base constructor, kept here typed as
      /// IDesignCode14 and set only once.
      /// </summary>
      private readonly IDesignCode14 mDesignCode;
      /// <summary>
      /// This is the section passed to the base, kept typed as ISectionBuiltUpI so that each
      /// plate's dimensions can be reached.
      /// </summary>
      private readonly ISectionBuiltUpI mSection;

      /// <summary>
      /// Returns half of hoIShapedSections for the compressed side. The bottom case passes -Tgc so
      /// the centroid offset is measured from the other end, and WholeSection or any unlisted value
      /// uses the top-flange inputs.
      /// </summary>
      private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
      {
         switch (ElementInCompression)
         {
            case EElementInCompression.WholeSection:
            case EElementInCompression.TopElement:
               return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tfTop) / 2.0;
            case EElementInCompression.BottomElement:
               return mDesignCode.hoIShapedSections(mSection.d, -(mSection.Tgc), mSection.tfBot) / 2.0;
            default:
               return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tfTop) / 2.0;
         }
      }

      /// <summary>
      /// EffectiveWidthForFlangeSupportedAlongOneEdge gives the width for one outstand, so it is
      /// doubled for a flange with an outstand on each side of the web. Fy is the section-wide
      /// value from GetMaterialFy().
      /// </summary>
      private double GetTopFlangeEffectiveWidth()
      {
         return 2.0 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tfTop, GetMaterialFy());
      }

      private double GetBotFlangeEffectiveWidth()
      {
         return 2.0 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tfBot, GetMaterialFy());
      }

      /// <summary>
      /// Adds one outstand of half the bottom flange width; bending classification uses one
      /// outstand per compressed flange.
      /// </summary>
      private void AddBotFlangeSegment(CSectionClassifier SectionClassifier)
      {
         SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      }

      private void AddTopFlangeSegment(CSectionClassifier SectionClassifier)
      {
         SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop), EElementType.SupportedAlongOneEdgeSymmetricAxis);
      }

      /// <summary>
      /// Shear area of the web alone: clear height times tw, e.g. 564 × 10 = 5640.
      /// </summary>
      private double GetWebShearArea()
      {
         return Geth() * mSection.tw;
      }

      /// <summary>
      /// Clear web height between the flanges, e.g. d 600, tfTop 20 and tfBot 16 give 564.
      /// </summary>
      private double Geth()
      {
         return mSection.d - mSection.tfTop - mSection.tfBot;
      }
      /// <summary>
      /// Each flange contributes two outstands of half its width, so top and bottom are each added
      /// twice, followed by the web over its clear height. Each element is given the Fy for its own
      /// thickness.
      /// </summary>
      protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
      {
         SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop), EElementType.SupportedAlongOneEdgeSymmetricAxis);
         SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop), EElementType.SupportedAlongOneEdgeSymmetricAxis);
         SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot), EElementType.SupportedAlongOneEdgeSymmetricAxis);
         SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot), EElementType.SupportedAlongOneEdgeSymmetricAxis);
         SectionClassifier.AddElement(mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw, GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdges);
      }
      /// <summary>
      /// Only the flange or flanges named by ElementInCompression are added, plus the web in every
      /// case. Unlisted values behave as WholeSection.
      /// </summary>
      protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
      {
         switch (ElementInCompression)
         {
            case EElementInCompression.WholeSection:
               AddTopFlangeSegment(SectionClassifier);
               AddBotFlangeSegment(SectionClassifier);
               break;
            case EElementInCompression.TopElement:
               AddTopFlangeSegment(SectionClassifier);
               break;
            case EElementInCompression.BottomElement:
               AddBotFlangeSegment(SectionClassifier);
               break;
            default:
               AddTopFlangeSegment(SectionClassifier);
               AddBotFlangeSegment(SectionClassifier);
               break;
         }
         SectionClassifier.AddElement(mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw, GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdges);
      }

      /// <summary>
      /// The section-wide Fy is the lower of the values for the thicker flange and for the web. For
      /// example, flanges of 20 and 16 with a web of 10 give min(GetMaterialFy(20),
      /// GetMaterialFy(10)).
      /// </summary>
      protected override double GetMaterialFy()
      {
         return Math.Min(GetMaterialFy(Math.Max(mSection.tfBot, mSection.tfTop)), GetMaterialFy(mSection.tw));
      }
      /// <summary>
      /// Returns zero when the doubled effective width reaches bfTop. Otherwise it takes the strip
      /// bfTop minus that width, tfTop thick, at distance d/2 - Tgc - tfTop/2 with Steiner's term,
      /// and doubles the result. For example, bfTop 300 with an effective width of 250 leaves a
      /// 50-wide strip.
      /// </summary>
      protected override double GetNonEffectiveInertiarrPos()
      {
         if (!MathEx.IsLessThan(GetTopFlangeEffectiveWidth(), mSection.bfTop))
            return 0.0;
         return 2.0 * mDesignCode.SteinerInertiaOfSegment(mSection.bfTop - GetTopFlangeEffectiveWidth(), mSection.tfTop, GetDistanceToNeutralAxistPos() - mSection.tfTop / 2.0);
      }

      /// <summary>
      /// Mirrors the positive case for the bottom flange, measured from the distance d/2 + Tgc.
      /// </summary>
      protected override double GetNonEffectiveInertiarrNeg()
      {
         if (!MathEx.IsLessThan(GetBotFlangeEffectiveWidth(), mSection.bfBot))
            return 0.0;
         return 2.0 * mDesignCode.SteinerInertiaOfSegment(mSection.bfBot - GetBotFlangeEffectiveWidth(), mSection.tfBot, GetDistanceToNeutralAxistNeg() - mSection.tfBot / 2.0);
      }

      /// <summary>
      /// Adds each flange's non-effective strip inertia about the strip's own axis, skipping any
      /// flange whose effective width is not below its full width. The negative side returns the
      /// same sum.
      /// </summary>
      protected override double GetNonEffectiveInertiattPos()
      {
         double topFlangeNonEffectiveInertiartt = 0;
         double botFlanageNonEffectiveInertiartt = 0;
         if (MathEx.IsLessThan(GetTopFlangeEffectiveWidth(), mSection.bfTop))
            topFlangeNonEffectiveInertiartt = mDesignCode.InertiaOfSegment(mSection.tfTop, mSection.bfTop - GetTopFlangeEffectiveWidth());
         if (MathEx.IsLessThan(GetBotFlangeEffectiveWidth(), mSection.bfBot))
            botFlanageNonEffectiveInertiartt = mDesignCode.InertiaOfSegment(mSection.tfBot, mSection.bfBot - GetBotFlangeEffectiveWidth());
         return topFlangeNonEffectiveInertiartt + botFlanageNonEffectiveInertiartt;
      }

      protected override double GetNonEffectiveInertiattNeg()
      {
         return GetNonEffectiveInertiattPos();
      }
      /// <summary>
      /// Extreme-fibre distance along r: half the wider flange minus Rgc, while the negative side
      /// adds Rgc instead.
      /// </summary>
      protected override double GetDistanceToNeutralAxisrPos()
      {
         return Math.Max(mSection.bfTop, mSection.bfBot) / 2.0 - mSection.Rgc;
      }

      protected override double GetDistanceToNeutralAxisrNeg()
      {
         return Math.Max(mSection.bfTop, mSection.bfBot) / 2.0 + mSection.Rgc;
      }

      /// <summary>
      /// Extreme-fibre distance along t: d 600 and Tgc 10 give 290 here and 310 on the negative
      /// side.
      /// </summary>
      protected override double GetDistanceToNeutralAxistPos()
      {
         return mSection.d / 2.0 - mSection.Tgc;
      }

      protected override double GetDistanceToNeutralAxistNeg()
      {
         return mSection.d / 2.0 + mSection.Tgc;
      }
      /// <summary>
      /// WholeSection or an unlisted value returns the smaller flange area. For example, 300×20 =
      /// 6000 and 250×16 = 4000 give 4000.
      /// </summary>
      protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
      {
         var topFlangeArea = mSection.tfTop * mSection.bfTop;
         var botFlangeArea = mSection.tfBot * mSection.bfBot;
         switch (ElementInCompression)
         {
            case EElementInCompression.WholeSection:
               return Math.Min(topFlangeArea, botFlangeArea);
            case EElementInCompression.TopElement:
               return topFlangeArea;
            case EElementInCompression.BottomElement:
               return botFlangeArea;
            default:
               return Math.Min(topFlangeArea, botFlangeArea);
         }
      }

      /// <summary>
      /// The depth from GetDepthOfWebInCompression for the same side, multiplied by tw.
      /// </summary>
      protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
      {
         return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
      }

      protected override double GetShearAreat()
      {
         return GetWebShearArea();
      }

      /// <summary>
      /// The shear area along r is the full areas of both flanges added together.
      /// </summary>
      protected override double GetShearArear()
      {
         return mSection.bfTop * mSection.tfTop + mSection.bfBot * mSection.tfBot;
      }

      protected override double? GetShearSectionDepthToThicknessRatiot()
      {
         return Geth() / mSection.tw;
      }

      /// <summary>
      /// The worse outstand ratio of the two flanges, half width over thickness. For example,
      /// 150/20 = 7.5 and 125/16 ≈ 7.8 give 7.8.
      /// </summary>
      protected override double? GetShearSectionDepthToThicknessRatior()
      {
         var topFlangeRatio = (mSection.bfTop / 2) / mSection.tfTop;
         var botFlangeRatio = (mSection.bfBot / 2) / mSection.tfBot;
         return Math.Max(topFlangeRatio, botFlangeRatio);
      }

      /// <summary>
      /// ClearDistanceBetweenStiffeners must hold a value, or .Value throws
      /// InvalidOperationException. The divisor is the clear web height h, not d.
      /// </summary>
      protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
      {
         return ClearDistanceBetweenStiffeners.Value / Geth();
      }
      /// <summary>
      /// When the class 1 and 2 I-section rule applies, the dedicated interaction formula is used
      /// and Beta must be non-null. Beta below returns non-null for the same SectionClass; every
      /// other case goes to the base.
      /// </summary>
      public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
      {
         if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
            return
               mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y,
                  Mfy, Mry);
         return
            base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
      }

      /// <summary>
      /// Returns non-null only under the same rule as AxialCompressionAndBendingStrength. A braced
      /// frame in the cross-sectional strength case gets the fixed braced value; otherwise Lambday
      /// must hold a value.
      /// </summary>
      public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
      {
         if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
         {
            if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced)
               return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
            return mDesignCode.Beta(Lambday.Value);
         }
         return null;
      }
      /// <summary>
      /// d/2 - Tgc reaches the centroid from the top, and TscP is then added.
      /// </summary>
      protected override double? GetDistanceFromTopFlangeToShearCenter()
      {
         return mSection.d / 2 - mSection.Tgc + mSection.TscP;
      }
      /// <summary>
      /// Both references go to the base and are also kept here in their specific types.
      /// </summary>
      public CMemberBuiltUpI14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionBuiltUpI Section, CMaterial Material, double Length)
         : base(DesignCode, SeismicDesignCode, Section, Material, Length)
      {
         mDesignCode = DesignCode;
         mSection = Section;
      }

      /// <summary>
      /// Continuous restraint turns the check off. Otherwise it applies to any section that is not
      /// doubly symmetric or whose compression class is Class 4.
      /// </summary>
      public override bool FlexuralTorsionalBucklingApply()
      {
         if (ContinuousFlexuralTorsionalRestraint)
            return false;
         return GetSectionSymmetry() != ESymmetry.DoublySymmetric || GetCompressionClass().SectionClass == ESectionClass.Class4;
      }
      /// <summary>
      /// ClassH takes the welded parameter, and every other category takes the hot-rolled one.
      /// </summary>
      public override double ParameterForCompressiveResistance()
      {
         switch (ManufacturingCategory)
         {
            case EManufacturingCategory.ClassH:
               return mDesignCode.ParameterForCompressiveResistanceForWelded();
            default:
               return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
         }
      }
      /// <summary>
      /// Doubly symmetric sections use the base result. Otherwise a zero TscP selects AsymmetricFe,
      /// and any other TscP selects Feyz.
      /// </summary>
      public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
      {
         if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
            return
               base.FeFlexuralTorsionalBuckling(Fex, Fey, Fez);

         if (MathEx.IsZero(mSection.TscP))
            return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);

         return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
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
      /// Each flange's inertia comes from InertiaOfSegment using its thickness and width;
      /// WholeSection or an unlisted value returns the smaller one.
      /// </summary>
      public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
      {
         double topFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfTop, mSection.bfTop);
         double botFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfBot, mSection.bfBot);
         switch (ElementInCompression)
         {
            case EElementInCompression.WholeSection:
               return Math.Min(topFlangeInertia, botFlangeInertia);
            case EElementInCompression.TopElement:
               return topFlangeInertia;
            case EElementInCompression.BottomElement:
               return botFlangeInertia;
            default:
               return Math.Min(topFlangeInertia, botFlangeInertia);
         }
      }

      /// <summary>
      /// Single curvature uses the two-flange form. Otherwise CompressionFlangeInertia must be
      /// non-null and is combined with IttP.
      /// </summary>
      public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
      {
         return IsSingleCurvature
            ? mDesignCode.omega3ForTwoFlangesSection(Omega2)
            : mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP);
      }
      /// <summary>
      /// When the compressed flange is Class 4, EffectiveSectionModulus must be supplied and
      /// replaces GetSectionModulusr. Both paths pass the web area h·tw, the compressed flange
      /// area, h and tw.
      /// </summary>
      public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
      {
         if (GetFlangeFlexuralCompressionClassrr(ElementInCompression).SectionClass ==
             ESectionClass.Class4)
            return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(),
               GetCompressionFlangeArea(ElementInCompression),
               EffectiveSectionModulus.Value, Geth(), mSection.tw, Cf, PhiCy);

         return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(),
            GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), Geth(), mSection.tw,
            Cf, PhiCy);
      }

      /// <summary>
      /// The serviceability yield check applies only to sections that are not doubly symmetric.
      /// </summary>
      public override bool YieldAtServiceLoadApply()
      {
         return GetSectionSymmetry() != ESymmetry.DoublySymmetric;
      }

      /// <summary>
      /// Applies only when the load acts at the top flange.
      /// </summary>
      public override bool CombinedBendingAndTorsionApply()
      {
         return LoadHeightPosition == ELoadHeightPosition.TopFlange;
      }
   }
}
