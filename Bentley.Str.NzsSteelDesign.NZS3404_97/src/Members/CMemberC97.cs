/*
 * Adapts a channel section, with one flange thickness tf shared by both flanges, to the member
 * design checks of its base class. Because the web sits at one edge, each flange outstand is the
 * full width less the web thickness. Lateral-torsional buckling and restraint length always use
 * equal-flange channel formulas and ignore Location. The section always reports itself as singly
 * symmetric. Classification receives two flanges and then the web, and the sign of the torsion Mt
 * decides which kind is neglected.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
    /// <summary>
    /// Each override reads channel dimensions from mSection and delegates the calculation to
    /// mDesignCode.
    /// </summary>
    internal class CMemberC97 : Member.CMember97
    {
        private readonly IDesignCode97 mDesignCode;

        private readonly SteelSectionsLibrary.ISectionC mSection;

        public override double ClearDepthOfWeb()
        {
            return mSection.d - 2.0 * mSection.tf;
        }

        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(mSection.bf - mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Force.Mt < MathEx.ZERO, ESegmentType.Flange_I_C);
            Classifier.AddSegment(mSection.bf - mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Force.Mt < MathEx.ZERO, ESegmentType.Flange_I_C);
            Classifier.AddSegment(mSection.d - 2.0 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, Force.Mt > MathEx.ZERO, ESegmentType.Web_I_C);
        }

        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(mSection.bf - mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Force.Mt < MathEx.ZERO);
            Classifier.AddSegment(mSection.bf - mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Force.Mt < MathEx.ZERO);
            Classifier.AddSegment(mSection.d - 2.0 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, Force.Mt > MathEx.ZERO);
        }

        /// <summary>
        /// By operator precedence the width is bf minus half of tw; for bf = 90 and tw = 6 that is
        /// 87.
        /// </summary>
        protected override double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(mSection.tf, WebFy, mSection.bf - mSection.tw / 2.0);
        }

        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
            case ELocation.Top:
                return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 1);
            case ELocation.Bottom:
                return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), mSection.tf, mSection.tw, 1);
            default:
                return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 1);
            }
        }

        public CMemberC97(IDesignCode97 DesignCode, SteelSectionsLibrary.ISectionC Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override double? GetWebFy()
        {
            return GetMaterialFy(mSection.tw);
        }

        public override double? GetFlangeFy()
        {
            return GetMaterialFy(mSection.tf);
        }

        /// <summary>
        /// Vwy uses the full depth d, while VwyBuckling uses the clear depth. VwyBuckling also
        /// ignores its WebFy argument and looks up the yield for tw itself. For d = 300, tf = 12
        /// and tw = 8 the areas are 2400 and 2208.
        /// </summary>
        public override double? Vwy(double WebFy)
        {
            return mDesignCode.Vw(WebFy, mSection.d * mSection.tw);
        }

        public override double? VwyBuckling(double WebFy)
        {
            return mDesignCode.Vw(GetMaterialFy(mSection.tw), (mSection.d - 2.0 * mSection.tf) * mSection.tw);
        }

        public override double? Vwx(double FlangeFy)
        {
            // Both flanges together, 2 times bf times tf.
            return mDesignCode.Vw(FlangeFy, 2.0 * mSection.bf * mSection.tf);
        }

        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            // Reads SpacingBetweenStiffeners.Value and throws when no spacing is set. AlphaD calls
            // this method too.
            return mDesignCode.AlphaVStiffenedWeb(WebFy, mSection.d - 2.0 * mSection.tf, mSection.tw, SpacingBetweenStiffeners.Value);
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(WebFy, mSection.d - 2.0 * mSection.tf, mSection.tw);
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            // The flange panel width is the outstand bf - tw, matching LambdaWpx and the
            // classifier segments.
            return mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.bf - mSection.tw, mSection.tf);
        }

        public override double? AlphaD(double WebFy)
        {
            return mDesignCode.AlphaD(mSection.d - 2.0 * mSection.tf, SpacingBetweenStiffeners.Value, AlphaVStiffenedWeb(WebFy).Value);
        }

        public override double? AlphaF(double WebFy)
        {
            return mDesignCode.AlphaFb(mSection.d - 2.0 * mSection.tf, mSection.tw, mSection.tf, GetBfo(WebFy));
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, mSection.d - 2.0 * mSection.tf, mSection.tw);
        }

        public override double? LambdaWpy(double WebFy)
        {
            return mDesignCode.PanelSlenderness(WebFy, mSection.d - 2.0 * mSection.tf, mSection.tw);
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            return mDesignCode.PanelSlenderness(FlangeFy, mSection.bf - mSection.tw, mSection.tf);
        }

        /// <summary>
        /// The equal-flange formula applies regardless of Location.
        /// </summary>
        public override double Mo(ELocation Location, double LeBending)
        {
            return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, LeBending);
        }

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            return mDesignCode.FullLateralRestraintLengthEqualFlangesChannel(Fy, mSection.RttP, BetamForRestraintLength);
        }

        public override double Alphab(double kf)
        {
            return mDesignCode.Alphab(kf, mSection.Shape, mSection.tf, ResidualStressCategory);
        }

        /// <summary>
        /// Returns the same value for every channel, whatever its dimensions.
        /// </summary>
        public override ESectionSymmetry GetSectionSymmetry()
        {
            return ESectionSymmetry.SinglySymmetric;
        }

        public override double WebThickness()
        {
            return mSection.tw;
        }
    }
}
