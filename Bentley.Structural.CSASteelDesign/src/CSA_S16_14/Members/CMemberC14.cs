/*
 * Supplies channel-section geometry to the CMember14 base for CSA S16-14 checks, from an ISectionC
 * in which one flange width and thickness serve both flanges. The base calls the protected
 * overrides for classification, neutral-axis distances, non-effective inertias, shear areas and
 * ratios, and the public overrides for buckling and lateral-torsional inputs. Most overrides do
 * not consult EElementInCompression, and the section always reports itself as doubly symmetric.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using SteelSectionsLibrary;
using MathEx = MathExtensions.MathEx;
using ESectionClass = Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
   internal class CMemberC14 : CMember14
   {
      private readonly IDesignCode14 mDesignCode;
      private readonly ISectionC mSection;

      /// <summary>
      /// Half of hoIShapedSections using the single flange thickness; the compressed side is not
      /// distinguished.
      /// </summary>
      private double GetDepthOfWebInCompression()
      {
         return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2.0;
      }
      /// <summary>
      /// A channel flange is one outstand of full width bf, so the one-edge effective width is used
      /// without doubling.
      /// </summary>
      private double GetFlangeEffectiveWidth()
      {
         return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
      }

      /// <summary>
      /// The web is treated as supported on both edges, using tw and the section-wide Fy.
      /// </summary>
      private double GetWebEffectiveWidth()
      {
         return mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(mSection.tw, GetMaterialFy());
      }
      /// <summary>
      /// Adds both flanges as full-width outstands plus the web between them, all at the
      /// section-wide Fy.
      /// </summary>
      protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
      {
         SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
         SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
         SectionClassifier.AddElement(mSection.d - 2.0 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
      }
      /// <summary>
      /// Adds one flange and the web, whatever ElementInCompression names.
      /// </summary>
      protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
      {
         SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
         SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
      }

      /// <summary>
      /// Steiner inertia of the strip bf minus the effective width, tf thick, at distance d/2 -
      /// tf/2; the negative side reuses this value.
      /// </summary>
      protected override double GetNonEffectiveInertiarrPos()
      {

         return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
      }

      protected override double GetNonEffectiveInertiarrNeg()
      {
         return GetNonEffectiveInertiarrPos();
      }

      /// <summary>
      /// Applies only when d exceeds the web's effective width. It then takes the strip d minus
      /// that width, tw thick, at distance bf/2 - Rgc - tw/2; otherwise it returns zero.
      /// </summary>
      protected override double GetNonEffectiveInertiattPos()
      {
         if (MathEx.IsGreaterThan(mSection.d, GetWebEffectiveWidth()))
            return mDesignCode.SteinerInertiaOfSegment(mSection.d - GetWebEffectiveWidth(), mSection.tw, GetDistanceToNeutralAxisrPos() - mSection.tw / 2.0);
         return 0;
      }

      /// <summary>
      /// Inertia of one non-effective flange strip about the strip's own axis.
      /// </summary>
      protected override double GetNonEffectiveInertiattNeg()
      {
         return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
      }
      protected override double GetDistanceToNeutralAxisrPos()
      {
         return mSection.bf / 2.0 - mSection.Rgc;
      }

      protected override double GetDistanceToNeutralAxisrNeg()
      {
         return mSection.bf / 2.0 + mSection.Rgc;
      }

      /// <summary>
      /// Half the depth on both sides, with no Tgc offset.
      /// </summary>
      protected override double GetDistanceToNeutralAxistPos()
      {
         return mSection.d / 2.0;
      }

      protected override double GetDistanceToNeutralAxistNeg()
      {
         return GetDistanceToNeutralAxistPos();
      }
      protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
      {
         return mSection.tf * mSection.bf;
      }

      protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
      {
         return GetDepthOfWebInCompression() * mSection.tw;
      }

      /// <summary>
      /// Both flanges at full area, e.g. bf 100 and tf 10 give 2000.
      /// </summary>
      protected override double GetShearArear()
      {
         return 2.0 * mSection.bf * mSection.tf;
      }

      /// <summary>
      /// Full depth times tw, rather than the clear height between the flanges.
      /// </summary>
      protected override double GetShearAreat()
      {
         return mSection.d * mSection.tw;
      }

      protected override double? GetShearSectionDepthToThicknessRatior()
      {
         return mSection.bf / mSection.tf;
      }

      protected override double? GetShearSectionDepthToThicknessRatiot()
      {
         return mSection.d / mSection.tw;
      }

      /// <summary>
      /// ClearDistanceBetweenStiffeners must hold a value, or .Value throws; the divisor is d.
      /// </summary>
      protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
      {
         return ClearDistanceBetweenStiffeners.Value / mSection.d;
      }
      /// <summary>
      /// d/2 + Tgc + TscP, with Tgc added.
      /// </summary>
      protected override double? GetDistanceFromTopFlangeToShearCenter()
      {
         return mSection.d / 2 + mSection.Tgc + mSection.TscP;
      }
      public CMemberC14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionC Section, CMaterial Material, double Length)
         : base(DesignCode, SeismicDesignCode, Section, Material, Length)
      {
         mDesignCode = DesignCode;
         mSection = Section;
      }
      /// <summary>
      /// Always uses the Feyz form.
      /// </summary>
      public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
      {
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
      /// A single flange size, so ElementInCompression is not consulted.
      /// </summary>
      public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
      {
         return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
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
      /// Returned for every channel instance.
      /// </summary>
      public override ESymmetry GetSectionSymmetry()
      {
         return ESymmetry.DoublySymmetric;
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
