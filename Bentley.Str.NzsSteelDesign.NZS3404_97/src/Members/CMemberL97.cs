/*
 * Models an angle member, mapping leg lengths d and b and the single thickness t into design-code
 * calls for CMember97. The one thickness serves as both web and flange thickness, so web and
 * flange Fy coincide, and the clear long leg d − t plays the role of the web. Stiffened-web shear
 * factors return a constant 0 and the stress ratios are fixed at 1.2, while classification,
 * slenderness and lateral buckling use angle-specific design-code routines.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using MathExtensions;

using SteelSectionsLibrary;
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
    internal class CMemberL97 : CMember97
    {
        private readonly IDesignCode97 mDesignCode;
        private readonly ISectionL mSection;

        /// <summary>
        /// Long leg less one thickness; d = 100, t = 8 gives 92.
        /// </summary>
        public override double ClearDepthOfWeb()
        {
            return mSection.d - mSection.t;
        }

        /// <summary>
        /// Constant for both axes, independent of the leg dimensions.
        /// </summary>
        protected override double GetStressRatiox()
        {
            return 1.2;
        }

        protected override double GetStressRatioy()
        {
            return 1.2;
        }

        /// <summary>
        /// The outstand passed is the clear long leg d − t.
        /// </summary>
        protected override double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(mSection.t, WebFy, mSection.d - mSection.t);
        }

        /// <summary>
        /// t is passed for both plate thicknesses because an angle has a single thickness; the
        /// final argument is 1, as for the I-section.
        /// </summary>
        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
                case ELocation.Top: return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.t, mSection.t, 1);
                case ELocation.Bottom: return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), mSection.t, mSection.t, 1);
            }
            //just to avoid warnings
            return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.t, mSection.t, 1);
        }

        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            // The long leg is always classified with one supported edge and a gradient stress
            // distribution.
            Classifier.AddSegment(mSection.d - mSection.t, mSection.t, GetMaxThicknessMaterialFy(), EEdgesSupported.One, EStressDistribution.Gradient, false, ESegmentType.Long_Leg_Angle);
            // The short leg has no supported edge; its stress is uniform only when the legs are
            // unequal and Mt is zero, so equal legs (d = b) or any non-zero Mt give a gradient.
            Classifier.AddSegment(mSection.b - mSection.t, mSection.t, GetMaxThicknessMaterialFy(), EEdgesSupported.Zero, !mSection.d.IsEqual(mSection.b) && Force.Mt.IsZero() ? EStressDistribution.Uniform : EStressDistribution.Gradient, false, ESegmentType.Short_Leg_Angle);
        }

        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            // Edge support depends on the sign of Mt: only a negative Mt beyond the MathEx.ZERO
            // tolerance gives one supported edge, otherwise zero. The last flag is true for the
            // long leg when Mr is positive and for the short leg when Mr is negative, so at most
            // one leg gets it.
            Classifier.AddSegment(mSection.d - mSection.t, mSection.t, GetMaxThicknessMaterialFy(), Force.Mt < -MathEx.ZERO ? EEdgesSupported.One : EEdgesSupported.Zero, EStressDistribution.Gradient, Force.Mr > MathEx.ZERO);
            Classifier.AddSegment(mSection.b - mSection.t, mSection.t, GetMaxThicknessMaterialFy(), Force.Mt < -MathEx.ZERO ? EEdgesSupported.One : EEdgesSupported.Zero, !mSection.d.IsEqual(mSection.b) && Force.Mt.IsZero() ? EStressDistribution.Uniform : EStressDistribution.Gradient, Force.Mr < -MathEx.ZERO);
        }

        public CMemberL97(IDesignCode97 DesignCode, ISectionL Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Both yield-stress lookups use t, so GetWebFy and GetFlangeFy return the same value.
        /// </summary>
        public override double? GetWebFy()
        {
            return GetMaterialFy(mSection.t);
        }

        public override double? GetFlangeFy()
        {
            return GetMaterialFy(mSection.t);
        }

        /// <summary>
        /// Shear area about y uses the full long leg, d · t; Vwx below uses the full short leg, b ·
        /// t.
        /// </summary>
        public override double? Vwy(double FyWeb)
        {
            return mDesignCode.Vw(FyWeb, mSection.d * mSection.t);
        }

        public override double? Vwx(double FlangeFy)
        {
            return mDesignCode.Vw(FlangeFy, mSection.b * mSection.t);
        }

        /// <summary>
        /// Constant 0 regardless of WebFy; AlphaD, AlphaF and ShearBucklingStiffenedWebCheck below
        /// do the same.
        /// </summary>
        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            return 0;
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(WebFy, mSection.d - mSection.t, mSection.t);
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.b - mSection.t, mSection.t);
        }

        public override double? AlphaD(double WebFy)
        {
            return 0;
        }

        public override double? AlphaF(double WebFy)
        {
            return 0;
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return 0;
        }

        public override double? LambdaWpy(double WebFy)
        {
            return mDesignCode.PanelSlenderness(WebFy, mSection.d - mSection.t, mSection.t);
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            return mDesignCode.PanelSlenderness(FlangeFy, mSection.b - mSection.t, mSection.t);
        }

        /// <summary>
        /// The angle buckling moment takes no warping constant, unlike the I-section call.
        /// </summary>
        public override double Mo(ELocation Location, double LeBending)
        {
            return mDesignCode.MoAngleSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, LeBending);
        }

        /// <summary>
        /// The limit is computed from t and both leg lengths instead of a radius of gyration.
        /// </summary>
        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            return mDesignCode.FullLateralRestraintLengthAngleSection(Fy, mSection.t, BetamForRestraintLength, mSection.b, mSection.d);
        }

        public override double Alphab(double kf)
        {
            return mDesignCode.Alphab(kf, mSection.Shape, 0, ResidualStressCategory);
        }

        public override ESectionSymmetry GetSectionSymmetry()
        {
            return ESectionSymmetry.Unsymmetric;
        }

        public override double WebThickness()
        {
            return mSection.t;
        }
    }
}
