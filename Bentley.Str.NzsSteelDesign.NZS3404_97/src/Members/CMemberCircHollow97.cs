/*
 * Adapts a circular hollow section, defined by diameter D and a single wall thickness t, to the
 * member design checks of its base class. The one thickness serves as both web and flange, so the
 * web and flange yield stresses match and shear capacity is the same in x and y. Every web-panel
 * factor and plate slenderness returns 0, and both LambdaWp applicability flags report false.
 * Classification receives a single wall segment spanning the full diameter. Effective area is the
 * smaller of the gross area and the reduction area.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using SteelSectionsLibrary;
using System;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
    /// <summary>
    /// The design code and section are held in readonly fields set only by the constructor.
    /// </summary>
    internal class CMemberCircHollow97 : Member.CMember97
    {
        private readonly IDesignCode97 mDesignCode;

        private readonly ISectionCH mSection;

        public override double ClearDepthOfWeb()
        {
            return mSection.D - 2.0 * mSection.t;
        }

        /// <summary>
        /// Replaces the base calculation with the circular hollow section formula, which ignores
        /// StressDistribution.
        /// </summary>
        protected override double GetZeSlenderSection(double Z, double Lambdas, double Lambdasy, EStressDistribution StressDistribution)
        {
            return mDesignCode.ZeSlenderCircularHollowSection(Z, Lambdas, Lambdasy);
        }

        protected override double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(mSection.t, WebFy);
        }

        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
            case ELocation.Top:
                return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.t, mSection.t, 2);
            case ELocation.Bottom:
                return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), mSection.t, mSection.t, 2);
            default:
                return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.t, mSection.t, 2);
            }
        }

        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            // A single segment of full diameter D, supported on both edges and never neglected.
            Classifier.AddSegment(mSection.D, mSection.t, GetMaxThicknessMaterialFy(), EEdgesSupported.Both, Force.HorizontalStressDistribution, Neglect: false, ESegmentType.Wall_CircularHSS);
        }

        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(mSection.D, mSection.t, GetMaxThicknessMaterialFy(), EEdgesSupported.Both, Force.HorizontalStressDistribution, false);
        }

        public CMemberCircHollow97(IDesignCode97 DesignCode, ISectionCH Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Web and flange yield both come from the thickest-plate lookup, since there is only one
        /// thickness.
        /// </summary>
        public override double? GetWebFy()
        {
            return GetMaxThicknessMaterialFy();
        }

        public override double? GetFlangeFy()
        {
            return GetMaxThicknessMaterialFy();
        }

        /// <summary>
        /// Vwy and Vwx call the same formula with radius D / 2, so the two directions always agree.
        /// </summary>
        public override double? Vwy(double WebFy)
        {
            return mDesignCode.VwCirculaHollowSection(WebFy, mSection.D / 2.0, mSection.t);
        }

        public override double? Vwx(double FlangeFy)
        {
            return mDesignCode.VwCirculaHollowSection(FlangeFy, mSection.D / 2.0, mSection.t);
        }

        /// <summary>
        /// The stiffened web factor, AlphaD and AlphaF also return 0, because a tube has no web
        /// panels or stiffeners.
        /// </summary>
        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            return 0.0;
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return 0.0;
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            return 0.0;
        }

        public override double? AlphaD(double WebFy)
        {
            return 0.0;
        }

        public override double? AlphaF(double WebFy)
        {
            return 0.0;
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return 0.0;
        }

        /// <summary>
        /// Returns 0 rather than a slenderness value. The matching applicability methods below
        /// return false for both directions.
        /// </summary>
        public override double? LambdaWpy(double WebFy)
        {
            return 0.0;
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            return 0.0;
        }

        public override bool IsLambdaWpyApplicable()
        {
            return false;
        }

        public override bool IsLambdaWpxApplicable()
        {
            return false;
        }

        public override double Mo(ELocation Location, double LeBending)
        {
            // The hollow section formula takes no warping constant.
            return mDesignCode.MoHollowSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, LeBending);
        }

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            // Uses the rectangular hollow section formula with D passed for both outer dimensions.
            return mDesignCode.FullLateralRestraintLengthRectHollowSection(Fy, mSection.RttP, BetamForRestraintLength, mSection.D, mSection.D);
        }

        public override double Alphab(double kf)
        {
            // Passes zero as the plate thickness.
            return mDesignCode.Alphab(kf, mSection.Shape, 0.0, ResidualStressCategory);
        }

        public override double EffectiveArea()
        {
            // Caps the effective area at the gross area, so a reduction area larger than the
            // section never increases it.
            return Math.Min(GetSectionArea(), ReductionArea());
        }

        public override ESectionSymmetry GetSectionSymmetry()
        {
            // A circular section is always reported as doubly symmetric.
            return ESectionSymmetry.DoublySymmetric;
        }

        public override double WebThickness()
        {
            return mSection.t;
        }
    }
}
