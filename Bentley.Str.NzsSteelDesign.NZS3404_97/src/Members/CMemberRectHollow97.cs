/*
 * Models a rectangular hollow member of outer height H, width B and wall thicknesses tf and tw,
 * feeding its geometry to IDesignCode97 through the CMember97 overrides. Clear dimensions H − 2·tf
 * and B − 2·tw stand for the two webs and two flanges, and the shear areas and classification
 * count both walls of each pair. Stress ratios depend on the H:B proportions, stiffened-web
 * factors return 0, and the alternative combined-action test follows the same conditions as the
 * I-section member but routes to the hollow-section provision.
 */
using System;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;

using SteelSectionsLibrary;
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
    internal class CMemberRectHollow97 : CMember97
    {
        private readonly IDesignCode97 mDesignCode;
        private readonly ISectionBox mSection;

        /// <summary>
        /// Clear height inside the flanges; H = 200, tf = 6 gives 188.
        /// </summary>
        public override double ClearDepthOfWeb()
        {
            return mSection.H - 2 * mSection.tf;
        }
        /// <summary>
        /// For H = 200, B = 100: 1.5 × 500/700 ≈ 1.071; a square tube gives 1.5 × 3/4 = 1.125.
        /// </summary>
        protected override double GetStressRatiox()
        {
            //Page-49
            return 1.5 * ((2 * mSection.H + mSection.B) / (3 * mSection.H + mSection.B));
        }

        /// <summary>
        /// Same formula with H and B swapped; for H = 200, B = 100 it gives 1.5 × 400/500 = 1.2.
        /// </summary>
        protected override double GetStressRatioy()
        {
            //Page-49
            return 1.5 * ((2 * mSection.B + mSection.H) / (3 * mSection.B + mSection.H));
        }

        /// <summary>
        /// Four walls, each supported on both edges: two flanges of clear width B − 2·tw with the
        /// horizontal stress distribution, and two webs of clear height H − 2·tf with the vertical
        /// one. Flanges use the thickest-plate Fy, webs the web Fy, and the torsion flag is false
        /// for every wall.
        /// </summary>
        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(mSection.B - 2 * mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.Both, Force.HorizontalStressDistribution, false, ESegmentType.Flange_RectangularHSS);
            Classifier.AddSegment(mSection.B - 2 * mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.Both, Force.HorizontalStressDistribution, false, ESegmentType.Flange_RectangularHSS);
            Classifier.AddSegment(mSection.H - 2 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, false, ESegmentType.Web_RectangularHSS);
            Classifier.AddSegment(mSection.H - 2 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, false, ESegmentType.Web_RectangularHSS);
        }

        /// <summary>
        /// Same four segments as AssignSectionInformation, without segment types.
        /// </summary>
        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(mSection.B - 2 * mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.Both, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment(mSection.B - 2 * mSection.tw, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.Both, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment(mSection.H - 2 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, false);
            Classifier.AddSegment(mSection.H - 2 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, false);
        }

        /// <summary>
        /// Uses the four-argument Bfo overload, passing half the clear web height and the full
        /// clear flange width.
        /// </summary>
        protected override double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(mSection.tf, WebFy, (mSection.H - 2 * mSection.tf) / 2, mSection.B - 2 * mSection.tw);
        }

        public CMemberRectHollow97(IDesignCode97 DesignCode, ISectionBox Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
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
        /// Both webs are counted: 2 · (H − 2·tf) · tw, e.g. 2 × 188 × 5 = 1880.
        /// </summary>
        public override double? Vwy(double FyWeb)
        {
            return mDesignCode.Vw(FyWeb, 2 * (mSection.H - 2 * mSection.tf) * mSection.tw);
        }

        /// <summary>
        /// Area covers both flanges, 2 · (B − 2·tw) · tf, with the yield stress taken from
        /// GetMaterialFy(tf).
        /// </summary>
        public override double? Vwx(double FlangeFy)
        {
            return mDesignCode.Vw(GetMaterialFy(mSection.tf), 2 * (mSection.B - 2 * mSection.tw) * mSection.tf);
        }

        /// <summary>
        /// Constant 0 for this shape; AlphaD and AlphaF below also return 0.
        /// </summary>
        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            return 0;
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(WebFy, mSection.H - 2 * mSection.tf, mSection.tw);
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.B - 2 * mSection.tw, mSection.tf);
        }

        public override double? AlphaD(double WebFy)
        {
            return 0;
        }

        public override double? AlphaF(double WebFy)
        {
            return 0;
        }

        /// <summary>
        /// Unlike the stiffened-web factors, this check is computed from the clear web height and
        /// tw.
        /// </summary>
        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, mSection.H - 2 * mSection.tf, mSection.tw);
        }

        public override double? LambdaWpy(double WebFy)
        {
            return mDesignCode.PanelSlenderness(WebFy, mSection.H - 2 * mSection.tf, mSection.tw);
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            return mDesignCode.PanelSlenderness(FlangeFy, mSection.B - 2 * mSection.tw, mSection.tw);
        }

        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
                case ELocation.Top: return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 2);
                case ELocation.Bottom: return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), mSection.tf, mSection.tw, 2);
            }
            //just to avoid warnings
            return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 2);
        }

        /// <summary>
        /// Buckling moment from J and IttP with E and G; no warping constant is passed.
        /// </summary>
        public override double Mo(ELocation Location, double LeBending)
        {
            return mDesignCode.MoHollowSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, LeBending);
        }

        /// <summary>
        /// Restraint-length limit uses RttP and both outer dimensions B and H.
        /// </summary>
        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            return mDesignCode.FullLateralRestraintLengthRectHollowSection(Fy, mSection.RttP, BetamForRestraintLength, mSection.B, mSection.H);
        }

        public override double Alphab(double kf)
        {
            return mDesignCode.Alphab(kf, mSection.Shape, mSection.tf, ResidualStressCategory);
        }

        public override ESectionSymmetry GetSectionSymmetry()
        {
            return ESectionSymmetry.DoublySymmetric;
        }

        /// <summary>
        /// Same logic as the I-section member: true only if A (compact, or Table 8.1 class not
        /// slender) and B (axial tension, kf within 0.001 of 1, or the design-code check passing)
        /// hold, with C fixed true. The check uses ClearDepthOfWeb and tw, runs even when B is
        /// already met, and needs a non-null web Fy.
        /// </summary>
        public override bool IsAlternativeMethodApplicable(ESlendernessClassification sectionClass, ESlendernessClassification sectionClassTable_8_1, bool IsAxialTension, double kf, double N, double phiNs)
        {
            bool IsConditionASatisfied = false;
            bool IsConditionBSatisfied = false;
            bool IsConditionCSatisfied = true;

            if (sectionClass == ESlendernessClassification.Compact || sectionClassTable_8_1 != ESlendernessClassification.Slender)
            {
                IsConditionASatisfied = true;
            }
            if (IsAxialTension)
            {
                IsConditionBSatisfied = true;
            }
            if (Math.Abs(kf - 1) < 0.001)
            {
                IsConditionBSatisfied = true;
            }
            if (mDesignCode.IsCheck_8_1_5_c_iii_Pass(N, phiNs, ClearDepthOfWeb(), WebThickness(), GetWebFy().Value))
            {
                IsConditionBSatisfied = true;
            }
            return IsConditionCSatisfied && IsConditionASatisfied && IsConditionBSatisfied;
        }
        /// <summary>
        /// Routes to the hollow-section provision rather than the I-section one.
        /// </summary>
        public override double? PhiMryAlternativeMethod(double Msy, double N, double PhiNs)
        {
            return mDesignCode.PhiMryAlternativeDesignProvisionForHollowSections(Msy, N, PhiNs);
        }

        public override double WebThickness()
        {
            return mSection.tw;
        }
    }
}
