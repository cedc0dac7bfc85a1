/*
 * Models a steel member with a tee cross-section, deriving each design-code input directly from
 * the tee's dimensions d, bf, tf and tw. The stem is treated as the web, with clear depth d − tf,
 * and each flange outstand is (bf − tw)/2 wide. Section classification adds one stem and two
 * identical flange outstands, and swaps the horizontal and vertical stress data when the section
 * is rotated by −π/2. Shear, buckling, slenderness and lateral-buckling values are each passed to
 * mDesignCode with the matching tee dimensions, and the section is reported as singly symmetric.
 */
using System;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
	internal class CMemberT97 : CMember97
	{
        readonly IDesignCode97 mDesignCode;
        readonly ISectionT mSection;

        public override double ClearDepthOfWeb()
        {
            // d = 300 and tf = 12 give a clear stem depth of 288.
            return mSection.d - mSection.tf;
        }

        protected override double GetSectionAwt()
        {
            // Uses the full depth d, not d − tf, times tw; 300 × 8 gives 2400.
            return (mSection.d * mSection.tw);
        }

        protected override double GetStressRatiox()
        {
            // A fixed 1.20 about both axes, independent of the section dimensions.
            return 1.20;//Tee Outstand one flange F 
        }

        protected override double GetStressRatioy()
        {
            return 1.20;//Tee Outstand one flange F 
        }

		protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
		{
            Classifier.SectionShape = mSection.Shape;
            // Only an AngleP of 0 or −π/2 adds segments; any other rotation leaves the classifier
            // with just the shape set. The stem uses the web Fy for tw, while both outstands use
            // GetMaxThicknessMaterialFy.
            if (MathEx.IsZero(mSection.AngleP))
            {
                // The stem's flag is set when Mt is nonzero or Mr is below −MathEx.ZERO, and each
                // outstand's flag is set when Mr is above MathEx.ZERO.
                Classifier.AddSegment(mSection.d - mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.One, Force.VerticalStressDistribution, (!MathEx.IsZero(Force.Mt) || Force.Mr < -MathEx.ZERO) , ESegmentType.Stem_Tee);
				// Two identical outstands are added, one on each side of the stem; bf = 200 and tw
				// = 10 give 95 each.
				Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, (Force.Mr > MathEx.ZERO), ESegmentType.Flange_Tee);
				Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution,  (Force.Mr > MathEx.ZERO), ESegmentType.Flange_Tee);
			}
            else if (MathEx.IsEqual(mSection.AngleP, -Math.PI / 2))
            {
                // Rotated by −π/2, the axes swap roles: the stem takes the horizontal
                // distribution, the outstands take the vertical one, and the Mr and Mt tests are
                // exchanged.
                Classifier.AddSegment(mSection.d - mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.One, Force.HorizontalStressDistribution, (!MathEx.IsZero(Force.Mr) || Force.Mt < -MathEx.ZERO), ESegmentType.Stem_Tee);
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.VerticalStressDistribution, (Force.Mt > MathEx.ZERO), ESegmentType.Flange_Tee);
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.VerticalStressDistribution, (Force.Mt > MathEx.ZERO), ESegmentType.Flange_Tee);
            }
		}

        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            // Same segments and flags as AssignSectionInformation, but without segment types.
            Classifier.SectionShape = mSection.Shape;
            if (MathEx.IsZero(mSection.AngleP))
            {
                Classifier.AddSegment(mSection.d - mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.One, Force.VerticalStressDistribution, (!MathEx.IsZero(Force.Mt) || Force.Mr < -MathEx.ZERO));
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, (Force.Mr > MathEx.ZERO));
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, (Force.Mr > MathEx.ZERO));
            }
            else if (MathEx.IsEqual(mSection.AngleP, -Math.PI / 2))
            {
                Classifier.AddSegment(mSection.d - mSection.tf, mSection.tw, GetWebFy().Value, EEdgesSupported.One, Force.HorizontalStressDistribution, (!MathEx.IsZero(Force.Mr) || Force.Mt < -MathEx.ZERO));
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.VerticalStressDistribution, (Force.Mt > MathEx.ZERO));
                Classifier.AddSegment((mSection.bf - mSection.tw) / 2, mSection.tf, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.VerticalStressDistribution, (Force.Mt > MathEx.ZERO));
            }
        }

        protected override double GetBfo(double WebFy)
        {
            // Half the flange width goes in the clear-depth argument, and the web-distance
            // argument is null.
            return mDesignCode.Bfo(mSection.tf, WebFy, mSection.bf/2.0, null);
        }

        protected override double GetCalculatedktBending(ELocation Location)
        {
            // Top and any other location pass tf as the fourth argument while Bottom passes 0; tw
            // and a web count of 1 follow in every case.
            switch (Location)
            {
                case ELocation.Top:
                    return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 1);
                case ELocation.Bottom:
                    return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), 0, mSection.tw, 1);
                default:
                    return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), mSection.tf, mSection.tw, 1);
            }
        }

		public CMemberT97(IDesignCode97 DesignCode, ISectionT Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

		public override double? GetWebFy()
		{
			// Each Fy is the material yield stress for that plate's thickness, so the stem and
			// flange values can differ.
			return GetMaterialFy(mSection.tw);
		}

		public override double? GetFlangeFy()
        {
			return GetMaterialFy(mSection.tf);
		}

		public override double? Vwy(double WebFy)
		{
			// Uses the full depth d, while VwyBuckling below uses d − tf.
			return mDesignCode.Vw(WebFy, (mSection.d * mSection.tw));
		}

        public override double? VwyBuckling(double WebFy)
        {
            // The WebFy argument is ignored and Fy is recomputed from tw; d = 300, tf = 12 and tw
            // = 8 give an area of 288 × 8 = 2304.
            return mDesignCode.Vw(GetMaterialFy(mSection.tw), ((mSection.d - mSection.tf) * mSection.tw));
        }

		public override double? Vwx(double FlangeFy)
		{
			// The full flange width bf times tf forms the shear area about x.
			return mDesignCode.Vw(FlangeFy, (mSection.bf * mSection.tf));
		}

		public override double? AlphaVStiffenedWeb(double WebFy)
		{
			// Needs SpacingBetweenStiffeners to hold a value, as does AlphaD below.
			return mDesignCode.AlphaVStiffenedWeb(WebFy, (mSection.d - mSection.tf), mSection.tw, SpacingBetweenStiffeners.Value);
		}

		public override double? AlphaVUnstiffenedWeby(double WebFy)
		{
			return mDesignCode.AlphaVUnstiffenedWeb(WebFy, mSection.d - mSection.tf, mSection.tw);
		}

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
		{
			// The flange check uses one outstand, (bf − tw)/2, as the panel depth, together with
			// tf.
			return mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, (mSection.bf - mSection.tw)/2, mSection.tf);
		}

		public override double? AlphaD(double WebFy)
		{
			// Takes the stiffened shear-buckling factor from AlphaVStiffenedWeb as its last
			// argument.
			return mDesignCode.AlphaD(mSection.d - mSection.tf, SpacingBetweenStiffeners.Value, AlphaVStiffenedWeb(WebFy).Value);
		}

		public override double? AlphaF(double WebFy)
		{
			// Depends on GetBfo, so it uses the same bf/2 clear-depth argument.
			return mDesignCode.AlphaFb(mSection.d - mSection.tf, mSection.tw, mSection.tf, GetBfo(WebFy));
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, (mSection.d - mSection.tf), mSection.tw);
        }

        public override double? LambdaWpy(double WebFy)
		{
			return mDesignCode.PanelSlenderness(WebFy, mSection.d - mSection.tf, mSection.tw);
		}

		public override double? LambdaWpx(double FlangeFy)
		{
			return mDesignCode.PanelSlenderness(FlangeFy, (mSection.bf - mSection.tw)/2, mSection.tf);
		}

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Ze, double BetamForRestraintLength)
		{
            // Location and Ze are ignored; the equal-flange formula is used with the section's
            // RttP.
            return mDesignCode.FullLateralRestraintLengthEqualFlangesSection(Fy, mSection.RttP, BetamForRestraintLength);
		}

        public override double Mo(ELocation Location, double LeBending)
		{
            return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, LeBending);
        }

        public override double Alphab(double kf)
		{
            // Passes tf as the third argument, together with the shape and residual stress
            // category.
            return mDesignCode.Alphab(kf, mSection.Shape, mSection.tf, ResidualStressCategory);
		}

        public override ESectionSymmetry GetSectionSymmetry()
        {
            // Always reported as singly symmetric.
            return ESectionSymmetry.SinglySymmetric;
        }

        public override double WebThickness()
        {
            return mSection.tw;
        }
    }
}
