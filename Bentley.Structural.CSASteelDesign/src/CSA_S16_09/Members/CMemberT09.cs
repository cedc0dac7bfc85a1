/*
 * Supplies the T-section geometry that the CMember09 base needs for its design checks by
 * overriding its hooks with values built from the ISectionT dimensions and the IDesignCode09
 * formulas. The constructor keeps typed references to the same design code and section it hands to
 * the base, so each override can read fields such as bf, tf, tw, d and Tgc directly. Flange local
 * buckling runs through GetFlangeEffectiveWidth, and the part of bf beyond that width feeds the
 * non-effective inertia terms. Which element is in compression decides whether the flange counts
 * in the compression area and the flange inertia.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using System;
using System.Linq;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
    class CMemberT09 : CMember09
    {
        /// <summary>
        /// Same objects passed to the base constructor, held with their specific types so the
        /// overrides can read section fields without casting.
        /// </summary>
        private readonly ISectionT mSection;
        private readonly IDesignCode09 mDesignCode;

        /// <summary>
        /// Effective flange width from flange thickness tf and the material Fy; the non-effective
        /// inertia methods subtract it from the full bf.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Halves the depth from hoIShapedSections; for BottomElement, Tgc is negated and zero
        /// flange thickness is passed, matching GetCompressionFlangeArea, which counts no flange in
        /// that case.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            switch(ElementInCompression)
            {
                case EElementInCompression.TopElement:
                case EElementInCompression.WholeSection:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, 0) / 2;
            }

            // Any other enum value falls back to the same result as TopElement and WholeSection.
            return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2;            
        }

        /// <summary>
        /// Compression classification registers the flange as two outstanding halves of width bf/2,
        /// one on each side of the stem, plus the full stem depth d at thickness tw.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);//Portion of flange above stem
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);//Portion of flange below stem
            
            SectionClassifier.AddElement(mSection.d, mSection.tw, GetMaterialFy(), EElementType.Stem_T); 
        }

        /// <summary>
        /// Bending registers only one flange half and the stem; ElementInCompression is not used.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d, mSection.tw, GetMaterialFy(), EElementType.Stem_T);
        }
        
        /// <summary>
        /// Passes SteinerInertiaOfSegment the non-effective flange strip (bf less the effective
        /// width, thickness tf) and an offset of GetDistanceToNeutralAxistPos less tf/2. For
        /// example, d = 200, Tgc = 30 and tf = 10 give 70 - 5 = 65.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()//Rectangle added to the effective area of the built up I shaped section for the position of the neutral axis
        {
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2);
        }

        /// <summary>
        /// Zero, so only the Pos side carries a flange-strip correction about r for this section.
        /// </summary>
        protected override double GetNonEffectiveInertiarrNeg()//Rectangle removed from the effective area of the built up I shaped section for the position of the neutral axis
        {
            return 0;
        }

        /// <summary>
        /// Inertia of the same non-effective strip from tf and bf less the effective width; the Neg
        /// variant returns the identical value.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// The stem sits at mid-width, so each flange tip is bf/2 away; the Neg variant reuses
        /// this.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.bf/2;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        /// <summary>
        /// The two extreme-fibre distances differ by 2·Tgc: d = 200 and Tgc = 30 give 70 here and
        /// 130 for the Neg variant.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2 - mSection.Tgc;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return mSection.d / 2 + mSection.Tgc;
        }

        /// <summary>
        /// Full flange area tf·bf unless the bottom element is in compression, which gives 0.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return ElementInCompression != EElementInCompression.BottomElement?mSection.tf* mSection.bf: 0;
        }

        /// <summary>
        /// Compressed stem area is the half-depth from GetDepthOfWebInCompression times tw.
        /// </summary>
        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
        }
        
        /// <summary>
        /// Shear along t uses the stem, taking the clear depth from the base GetClearDepth times
        /// tw; the ratio below divides the same depth by tw.
        /// </summary>
        protected override double GetShearAreat()
        {
            return GetClearDepth() * mSection.tw;
        }
        
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return GetClearDepth() / mSection.tw;
        }
        
        /// <summary>
        /// Shear along r uses the whole flange area, while the ratio below uses one outstand: bf =
        /// 200 and tf = 10 give 100 / 10 = 10.
        /// </summary>
        protected override double GetShearArear()
        {
            return mSection.bf * mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.bf / 2 / mSection.tf;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2 + mSection.Tgc + mSection.TscP;
        }

        public CMemberT09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionT Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Fex is ignored; only Fey, Fez and the section's RscP, TscP and r0 go to Feyz.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, mSection.r0);
        }

        /// <summary>
        /// Single curvature takes the fixed T-section value; otherwise the code formula from
        /// Omega2, the flange inertia and IttP is capped at 1. CompressionFlangeInertia must be
        /// non-null on that path, because .Value throws InvalidOperationException on null.
        /// </summary>
        public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            if (IsSingleCurvature)
                return mDesignCode.omega3ForTSection();

            return Math.Min(mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP), 1);
        }

        /// <summary>
        /// Inertia of the full flange plate from tf and bf, or 0 (not null) when only the bottom
        /// element is in compression, consistent with GetCompressionFlangeArea.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return ElementInCompression != EElementInCompression.BottomElement ? mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf) : 0;
        }

        public override bool YieldAtServiceLoadApply()
        {
            return true;
        }

        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficientForT();
        }

        /// <summary>
        /// True only when the base LoadHeightPosition is TopFlange; every other position turns the
        /// combined bending and torsion check off.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
}
