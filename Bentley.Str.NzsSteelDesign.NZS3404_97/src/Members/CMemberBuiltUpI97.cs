using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using SteelSectionsLibrary;
using System;
using MathExtensions;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
    internal class CMemberBuiltUpI97 : Member.CMember97
    {
        /// <summary>
        /// Kept with the concrete interface type so overrides can call design code methods
        /// directly; set once by the constructor.
        /// </summary>
        private readonly IDesignCode97 mDesignCode;

        private readonly SteelSectionsLibrary.ISectionBuiltUpI mSection;

        /// <summary>
        /// Distance between flange centroids: overall depth less half of each flange thickness. For
        /// d = 500, tfTop = 20 and tfBot = 16 this is 500 - 18 = 482. It is used only by the
        /// unequal-flange branch of FullLateralRestraintLengthLimit.
        /// </summary>
        private double Getdf()
        {
            return mSection.d - (mSection.tfBot + mSection.tfTop) / 2.0;
        }

        /// <summary>
        /// A bottom flange thickness of 0.001 or less is treated as absent, and the top flange
        /// thickness is then subtracted twice. For d = 400, tfTop = 12 and tfBot = 0 this gives 400
        /// - 24 = 376, not 388.
        /// </summary>
        public override double ClearDepthOfWeb()
        {
            if (mSection.tfBot > 0.001)
            {
                return mSection.d - mSection.tfTop - mSection.tfBot;
            }
            return mSection.d - 2.0 * mSection.tfTop;
        }

        /// <summary>
        /// Second moment of area of one flange about the web axis, tf times bf cubed over 12. Any
        /// location other than Top or Bottom yields 0, and that zero would reach the unequal-flange
        /// formulas in Mo and FullLateralRestraintLengthLimit.
        /// </summary>
        private double GetCompressionFlangeInertia(ELocation Location)
        {
            switch (Location)
            {
            case ELocation.Top:
                return mSection.tfTop * Math.Pow(mSection.bfTop, 3.0) / 12.0;
            case ELocation.Bottom:
                return mSection.tfBot * Math.Pow(mSection.bfBot, 3.0) / 12.0;
            default:
                return 0.0;
            }
        }

        /// <summary>
        /// Uses MathEx.IsEqual for both width and thickness. GetIsSymetricallyShaped compares with
        /// exact equality instead, so flanges that differ only within the MathEx tolerance count as
        /// equal here but still make the section singly symmetric.
        /// </summary>
        private bool HasSectionEqualFlanges()
        {
            return MathEx.IsEqual(mSection.bfTop, mSection.bfBot) && MathEx.IsEqual(mSection.tfTop, mSection.tfBot);
        }

        /// <summary>
        /// Uses the thinner flange thickness and half the narrower flange width, taking the smaller
        /// of each dimension independently.
        /// </summary>
        protected override double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(Math.Min(mSection.tfBot, mSection.tfTop), WebFy, Math.Min(mSection.bfBot, mSection.bfTop) / 2.0);
        }

        /// <summary>
        /// Web area over the full depth d, not over the clear depth used by Vwy.
        /// </summary>
        protected override double GetSectionAwt()
        {
            return mSection.d * mSection.tw;
        }

        /// <summary>
        /// Adds the web first, with clear depth Depth - tfTop - tfBot and both edges supported,
        /// then two bottom outstands and two top outstands. The web's neglect flag is set whenever
        /// Mt is non-zero, while flanges are never neglected. Each outstand is (bf - tw) / 2; for
        /// bfBot = 200 and tw = 10 that is 95. The web uses GetWebFy().Value, which throws if no
        /// web yield stress is found. The flanges use the yield stress for the thickest plate.
        /// </summary>
        protected void AssignSectionInformationForBuiltUpI(CSectionClassifier97 Classifier, CForce Force, double Depth)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(Depth - mSection.tfTop - mSection.tfBot, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, !MathEx.IsZero(Force.Mt), ESegmentType.Web_I_C);
            Classifier.AddSegment((mSection.bfBot - mSection.tw) / 2.0, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Neglect: false, ESegmentType.Flange_BuiltUpI);
            Classifier.AddSegment((mSection.bfBot - mSection.tw) / 2.0, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Neglect: false, ESegmentType.Flange_BuiltUpI);
            Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2.0, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Neglect: false, ESegmentType.Flange_BuiltUpI);
            Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2.0, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, Neglect: false, ESegmentType.Flange_BuiltUpI);
        }

        /// <summary>
        /// Builds the same five segments in the same order as the non-seismic version, but without
        /// segment types.
        /// </summary>
        protected void AssignSeismicSectionInformationForBuiltUpI(CSeismicSectionClassifier97 Classifier, CForce Force, double Depth)
        {
            Classifier.SectionShape = mSection.Shape;
            Classifier.AddSegment(Depth - mSection.tfTop - mSection.tfBot, mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, !MathEx.IsZero(Force.Mt));
            Classifier.AddSegment((mSection.bfBot - mSection.tw) / 2.0, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment((mSection.bfBot - mSection.tw) / 2.0, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2.0, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
            Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2.0, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
        }

        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            AssignSectionInformationForBuiltUpI(Classifier, Force, mSection.d);
        }

        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            AssignSeismicSectionInformationForBuiltUpI(Classifier, Force, mSection.d);
        }

        /// <summary>
        /// Each location uses its own restraint arrangement, unbraced length and flange thickness.
        /// Any location other than Top or Bottom falls back to the top values.
        /// </summary>
        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
            case ELocation.Top:
                return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tfTop, mSection.tw, 1);
            case ELocation.Bottom:
                return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), mSection.tfBot, mSection.tw, 1);
            default:
                return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tfTop, mSection.tw, 1);
            }
        }

        /// <summary>
        /// Stores the same design code and section that the base receives, keeping the more
        /// specific section type for the overrides.
        /// </summary>
        public CMemberBuiltUpI97(IDesignCode97 DesignCode, SteelSectionsLibrary.ISectionBuiltUpI Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override double? GetWebFy()
        {
            return GetMaterialFy(mSection.tw);
        }

        /// <summary>
        /// Thickness-weighted average of the two flange yield stresses. For tfTop = 20 at 300 and
        /// tfBot = 10 at 320 it gives (6000 + 3200) / 30 ≈ 306.7. If either lookup returns null,
        /// lifted nullable arithmetic makes the result null.
        /// </summary>
        public override double? GetFlangeFy()
        {
            return (GetMaterialFy(mSection.tfTop) * mSection.tfTop + GetMaterialFy(mSection.tfBot) * mSection.tfBot) / (mSection.tfBot + mSection.tfTop);
        }

        /// <summary>
        /// Shear area is the clear web depth times tw. VwyBuckling returns this same value.
        /// </summary>
        public override double? Vwy(double WebFy)
        {
            return mDesignCode.Vw(WebFy, (mSection.d - mSection.tfBot - mSection.tfTop) * mSection.tw);
        }

        public override double? VwyBuckling(double WebFy)
        {
            return Vwy(WebFy);
        }

        /// <summary>
        /// Shear area in the x direction is the sum of the two flange areas, bf times tf.
        /// </summary>
        public override double? Vwx(double FlangeFy)
        {
            return mDesignCode.Vw(FlangeFy, mSection.bfBot * mSection.tfBot + mSection.bfTop * mSection.tfTop);
        }

        /// <summary>
        /// Reads SpacingBetweenStiffeners.Value, so this throws when no stiffener spacing is set.
        /// AlphaD inherits the same requirement through its call here.
        /// </summary>
        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            return mDesignCode.AlphaVStiffenedWeb(WebFy, mSection.d - mSection.tfBot - mSection.tfTop, mSection.tw, SpacingBetweenStiffeners.Value);
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return mDesignCode.AlphaVUnstiffenedWeb(WebFy, mSection.d - mSection.tfTop - mSection.tfBot, mSection.tw);
        }

        /// <summary>
        /// Each flange is treated as a panel of its full width, and the smaller of the two factors
        /// is returned.
        /// </summary>
        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            double topFlangeAlphaV = mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.bfTop, mSection.tfTop);
            double bottomFlangeAlphaV = mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, mSection.bfBot, mSection.tfBot);
            return Math.Min(topFlangeAlphaV, bottomFlangeAlphaV);
        }

        public override double? AlphaD(double WebFy)
        {
            return mDesignCode.AlphaD(mSection.d - mSection.tfTop - mSection.tfBot, SpacingBetweenStiffeners.Value, AlphaVStiffenedWeb(WebFy).Value);
        }

        /// <summary>
        /// Passes only the top flange thickness, together with GetBfo, which already reflects the
        /// thinner and narrower flange.
        /// </summary>
        public override double? AlphaF(double WebFy)
        {
            return mDesignCode.AlphaFb(mSection.d - mSection.tfTop - mSection.tfBot, mSection.tw, mSection.tfTop, GetBfo(WebFy));
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, mSection.d - mSection.tfBot - mSection.tfTop, mSection.tw);
        }

        public override double? LambdaWpy(double WebFy)
        {
            return mDesignCode.PanelSlenderness(WebFy, mSection.d - mSection.tfBot - mSection.tfTop, mSection.tw);
        }

        /// <summary>
        /// Each flange outstand is checked separately and the more slender one governs.
        /// </summary>
        public override double? LambdaWpx(double FlangeFy)
        {
            double bottomFlangeSlenderness = mDesignCode.PanelSlenderness(FlangeFy, (mSection.bfBot - mSection.tw) / 2.0, mSection.tfBot);
            double topFlangeSlenderness = mDesignCode.PanelSlenderness(FlangeFy, (mSection.bfTop - mSection.tw) / 2.0, mSection.tfTop);
            return Math.Max(bottomFlangeSlenderness, topFlangeSlenderness);
        }

        /// <summary>
        /// The unequal-flange formula adds the distance between flange centroids and the inertia of
        /// the flange at Location. The equal-flange formula ignores Location.
        /// </summary>
        public override double Mo(ELocation Location, double LeBending)
        {
            if (HasSectionEqualFlanges())
            {
                return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, LeBending);
            }
            return mDesignCode.MoUnEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, GetDistanceBetweenFlangeCentroids(), GetCompressionFlangeInertia(Location), LeBending);
        }

        /// <summary>
        /// The unequal branch uses Getdf for the flange separation, while Mo uses the base class
        /// GetDistanceBetweenFlangeCentroids.
        /// </summary>
        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            if (HasSectionEqualFlanges())
            {
                return mDesignCode.FullLateralRestraintLengthEqualFlangesSection(Fy, mSection.RttP, BetamForRestraintLength);
            }
            return mDesignCode.FullLateralRestraintLengthUnEqualFlangesSection(Fy, mSection.RttP, BetamForRestraintLength, mSection.IttP, GetCompressionFlangeInertia(Location), mSection.Area, Getdf(), Zex);
        }

        /// <summary>
        /// Uses the thicker of the two flanges.
        /// </summary>
        public override double Alphab(double kf)
        {
            return mDesignCode.Alphab(kf, mSection.Shape, Math.Max(mSection.tfBot, mSection.tfTop), ResidualStressCategory);
        }

        private bool GetIsSymetricallyShaped()
        {
            if (mSection.bfBot == mSection.bfTop && mSection.tfBot == mSection.tfTop)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// All three conditions must hold. A requires a doubly symmetric section. B requires a
        /// compact section or a Table 8.1 class that is not slender. C requires any one of axial
        /// tension, kf within 0.001 of 1, or a pass of the design code's 8_1_5_c_iii check. That
        /// check is always evaluated and calls GetWebFy().Value even when tension already satisfies
        /// C. Unequal flanges therefore always return false.
        /// </summary>
        public override bool IsAlternativeMethodApplicable(ESlendernessClassification sectionClass, ESlendernessClassification sectionClassTable_8_1,
            bool IsAxialTension, double kf, double N, double phiNs)
        {
            bool IsConditionASatisfied = false;
            bool IsConditionBSatisfied = false;
            bool IsConditionCSatisfied = false;
            if (GetSectionSymmetry() == ESectionSymmetry.DoublySymmetric)
            {
                IsConditionASatisfied = true;
            }
            if (sectionClass == ESlendernessClassification.Compact || sectionClassTable_8_1 != ESlendernessClassification.Slender)
            {
                IsConditionBSatisfied = true;
            }
            if (IsAxialTension)
            {
                IsConditionCSatisfied = true;
            }
            if (Math.Abs(kf - 1.0) < 0.001)
            {
                IsConditionCSatisfied = true;
            }
            if (mDesignCode.IsCheck_8_1_5_c_iii_Pass(N, phiNs, ClearDepthOfWeb(), WebThickness(), GetWebFy().Value))
            {
                IsConditionCSatisfied = true;
            }
            return IsConditionASatisfied & IsConditionBSatisfied & IsConditionCSatisfied;
        }

        public override double? PhiMryAlternativeMethod(double Msy, double N, double PhiNs)
        {
            return mDesignCode.PhiMryAlternativeDesignProvisionForISections(Msy, N, PhiNs);
        }

        /// <summary>
        /// Relies on exact equality of flange sizes.
        /// </summary>
        public override ESectionSymmetry GetSectionSymmetry()
        {
            if (GetIsSymetricallyShaped())
            {
                return ESectionSymmetry.DoublySymmetric;
            }
            return ESectionSymmetry.SinglySymmetric;
        }

        public override double WebThickness()
        {
            return mSection.tw;
        }
    }
}
