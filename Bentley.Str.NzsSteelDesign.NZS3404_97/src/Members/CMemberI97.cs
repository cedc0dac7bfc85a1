/*
 * Models a doubly symmetric I-section member by turning its dimensions (d, tf, tw, bf and section
 * properties) into the arguments IDesignCode97 expects, overriding the shape-dependent hooks of
 * CMember97. Most methods recompute the clear web depth d − 2·tf and the flange outstand (bf −
 * tw)/2 from the stored section rather than caching them. The two Assign… methods describe the
 * cross-section plate by plate to the ordinary and seismic classifiers, while the shear,
 * slenderness, lateral-buckling and combined-action methods each make one design-code call. Yield
 * stress is looked up by plate thickness, so web and flange can carry different Fy.
 */
using System;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using MathExtensions;

using SteelSectionsLibrary;
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
    internal class CMemberI97 : CMember97
    {
        /// <summary>
        /// Same design-code object handed to the base constructor, kept typed here so the overrides
        /// can call it directly.
        /// </summary>
        private readonly IDesignCode97 mDesignCode;
        /// <summary>
        /// Typed view of the section handed to the base, giving access to I-section dimensions such
        /// as tf, tw and bf.
        /// </summary>
        private readonly ISectionI mSection;

        /// <summary>
        /// Clear web height between the flanges; for d = 300 and tf = 10 it gives 280.
        /// </summary>
        public override double ClearDepthOfWeb()
        {
            return mSection.d - 2 * mSection.tf;
        }

        /// <summary>
        /// Web area uses the full depth d, not the clear depth, e.g. 300 × 8 = 2400.
        /// </summary>
        protected override double GetSectionAwt()
        {
            return mSection.d * mSection.tw;
        }

        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            // The web is one plate supported on both edges with its clear depth as width; the flag
            // passed is true whenever Mt is non-zero.
            Classifier.AddSegment(mSection.d - 2 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, !Force.Mt.IsZero(), ESegmentType.Web_I_C);
            // Each flange is split into two outstands of (bf − tw)/2 supported on one edge, giving
            // four identical segments across top and bottom flanges; bf = 150, tw = 8 gives 71.
            // Flange segments use the Fy of the thickest plate, not a flange-thickness Fy.
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_I_C);
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_I_C);
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_I_C);
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_I_C);
        }

        /// <summary>
        /// Mirrors AssignSectionInformation segment for segment, but the seismic classifier takes
        /// no segment type.
        /// </summary>
        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(mSection.d - 2 * mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, !Force.Mt.IsZero());
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
        }

        /// <summary>
        /// Passes half the full flange width, bf/2, not the (bf − tw)/2 outstand used for
        /// classification.
        /// </summary>
        protected override double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(mSection.tf, WebFy, mSection.bf / 2);
        }

        /// <summary>
        /// Both locations use the same geometry and differ only in restraint arrangement and
        /// unbraced length; the final argument is 1 here, against 2 in the hollow-section member.
        /// </summary>
        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
                case ELocation.Top: return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 1);
                case ELocation.Bottom: return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), mSection.tf, mSection.tw, 1);
            }
            //just to avoid warnings
            return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 1);

        }

        public CMemberI97(IDesignCode97 DesignCode, ISectionI Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Yield stress is keyed on web thickness; callers that take .Value on the result, such as
        /// the classifier methods, throw if it is null.
        /// </summary>
        public override double? GetWebFy()
        {
            return GetMaterialFy(mSection.tw);
        }

        public override double? GetFlangeFy()
        {
            return GetMaterialFy(mSection.tf);
        }

        public override double? Vwy(double WebFy)
        {
            return mDesignCode.Vw(WebFy, mSection.d * mSection.tw);
        }

        /// <summary>
        /// Unlike Vwy, the area uses the clear depth, so for d = 300, tf = 10, tw = 8 it is 2240
        /// instead of 2400.
        /// </summary>
        public override double? VwyBuckling(double WebFy)
        {
            return mDesignCode.Vw(WebFy, (mSection.d - 2 * mSection.tf) * mSection.tw);
        }

        /// <summary>
        /// Area counts both flanges: 2 · bf · tf.
        /// </summary>
        public override double? Vwx(double FlangeFy)
        {
            return mDesignCode.Vw(FlangeFy, 2 * mSection.bf * mSection.tf);
        }

        /// <summary>
        /// Requires SpacingBetweenStiffeners to be set; reading .Value on a null spacing throws
        /// InvalidOperationException.
        /// </summary>
        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            return mDesignCode.AlphaVStiffenedWeb(WebFy, mSection.d - 2 * mSection.tf, mSection.tw, SpacingBetweenStiffeners.Value);
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(WebFy, mSection.d - 2 * mSection.tf, mSection.tw);
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.bf, mSection.tf);
        }

        /// <summary>
        /// Chains through AlphaVStiffenedWeb, so it has the same stiffener-spacing precondition.
        /// </summary>
        public override double? AlphaD(double WebFy)
        {
            return mDesignCode.AlphaD(mSection.d - 2 * mSection.tf, SpacingBetweenStiffeners.Value, AlphaVStiffenedWeb(WebFy).Value);
        }

        public override double? AlphaF(double WebFy)
        {
            return mDesignCode.AlphaFb(mSection.d - 2 * mSection.tf, mSection.tw, mSection.tf, GetBfo(WebFy));
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, mSection.d-2*mSection.tf, mSection.tw);
        }

        public override double? LambdaWpy(double WebFy)
        {
            return mDesignCode.PanelSlenderness(WebFy, mSection.d - 2 * mSection.tf, mSection.tw);
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            // Slenderness about x treats one flange outstand as the panel, width (bf − tw)/2 and
            // thickness tf.
            return mDesignCode.PanelSlenderness(FlangeFy, (mSection.bf - mSection.tw) / 2, mSection.tf);
        }

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Ze, double BetamForRestraintLength)
        {
            return mDesignCode.FullLateralRestraintLengthEqualFlangesSection(Fy, mSection.RttP, BetamForRestraintLength);
        }

        public override double Mo(ELocation Location, double LeBending)
        {
            // Equal-flange buckling moment passes the section's J, IttP and Cw together with E and
            // G of the material.
            return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, LeBending);
        }

        public override double Alphab(double kf)
        {
            return mDesignCode.Alphab(kf, mSection.Shape, mSection.tf, ResidualStressCategory);
        }

        /// <summary>
        /// Returns true only when conditions A and B both hold; C is fixed at true. A holds if the
        /// section is compact or its Table 8.1 class is not slender. B holds if the member is in
        /// axial tension, kf is within 0.001 of 1, or the design-code check on N, phiNs and the web
        /// passes. That check is always evaluated, even when B is already met, and needs a non-null
        /// web Fy.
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
            // Tolerance comparison: kf = 0.9995 counts as 1, kf = 0.998 does not.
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

        public override double? PhiMryAlternativeMethod(double Msy, double N, double PhiNs)
        {
            return mDesignCode.PhiMryAlternativeDesignProvisionForISections(Msy, N, PhiNs);
        }

        /// <summary>
        /// Fixed value, independent of the actual dimensions.
        /// </summary>
        public override ESectionSymmetry GetSectionSymmetry()
        {
            return ESectionSymmetry.DoublySymmetric;
        }

        public override double WebThickness()
        {
            return mSection.tw;
        }

    }
}
