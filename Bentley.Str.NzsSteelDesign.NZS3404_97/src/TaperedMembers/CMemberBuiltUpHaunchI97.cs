using System;
using SteelSectionsLibrary;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using MathExtensions;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Members;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers
{
	///<summary>
	/// NZS3404:97 Haunched symmetrical I shaped built up member design strength calculator class.
	///</summary>
	internal class CMemberBuiltUpHaunchI97 : CMemberBuiltUpTaperedI97
	{
		///<summary>
		///Represents the design code interface
		///</summary>
		private readonly IDesignCode97 mDesignCode;

		/// <summary>
		/// Same object as the one passed to the base constructor, kept with its haunched type so
		/// dBot, twBot and the bottom flange sizes can be read.
		/// </summary>
		private readonly ISectionBuiltUpHaunchedI mSection;

		/// <summary>
		/// Clear height of the upper web between the two top-size flanges, e.g. d = 600 and tfTop =
		/// 12 give 600 − 24 = 576; every upper-web check in this class uses this height.
		/// </summary>
		private double GetSuperiorWebPanelHeight()
		{
			return mSection.d - 2 * mSection.tfTop;
		}

		/// <summary>
		/// Lever arm from the GetSectionTgc offset up to mid-thickness of the top flange, scaled by
		/// 1 / cos(Theta): total depth 900, Tgc 400 and tfTop 12 give 494, unchanged when Theta is
		/// zero.
		/// </summary>
		private double GetY1()
		{
			return (GetSectionTotalDepth() - GetSectionTgc() - mSection.tfTop / 2) / Math.Cos(Theta);
		}

		private double GetY2()
		{
			// Unlike Y1, this measures from the GetSectionTgc offset and takes off half the bottom
			// flange thickness.
			return (GetSectionTgc() - mSection.tfBot / 2) / Math.Cos(Theta);
		}

		/// <summary>
		/// Feeds the plate segments to the classifier; VariableDepth is the height below d, and
		/// when MathEx.IsZero treats it as zero the lower web and two outstands are left out,
		/// giving 5 segments instead of 8. Webs get both edges supported and the vertical stress
		/// distribution, flange outstands one edge and the horizontal one.
		/// </summary>
		private void AssignSectionInformationForHaunchedI(CSectionClassifier97 Classifier, CForce Force, double VariableDepth)
		{
			Classifier.SectionShape = mSection.Shape;

			// Upper web panel; the flag before the segment type is true only when Force.Mt is not
			// zero by MathEx.IsZero.
			Classifier.AddSegment(GetSuperiorWebPanelHeight(), mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, MathEx.IsZero(Force.Mt) == false, ESegmentType.Web_I_C);

			if (MathEx.IsZero(VariableDepth) == false)
			{
				// Lower web clear height is VariableDepth less the bottom flange thickness, e.g.
				// 300 − 16 = 284, with twBot as its thickness.
				Classifier.AddSegment(VariableDepth - mSection.tfBot, mSection.twBot, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, MathEx.IsZero(Force.Mt) == false, ESegmentType.Web_I_C);

				// Each outstand width is half the flange width less the web thickness, e.g. (250 −
				// 10) / 2 = 120.
				Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_BuiltUpI);

				Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_BuiltUpI);
			}

			// These outstands are added whatever VariableDepth is.
			Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_BuiltUpI);

			Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_BuiltUpI);

			// Bottom-width outstands are measured from the lower web thickness twBot rather than
			// tw.
			Classifier.AddSegment((mSection.bfBot - mSection.twBot) / 2, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_BuiltUpI);

			Classifier.AddSegment((mSection.bfBot - mSection.twBot) / 2, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false, ESegmentType.Flange_BuiltUpI);

		}

		/// <summary>
		/// Seismic counterpart of AssignSectionInformationForHaunchedI, adding the same segments in
		/// the same order, but this AddSegment takes no segment type.
		/// </summary>
		private void AssignSeismicSectionInformationForHaunchedI(CSeismicSectionClassifier97 Classifier, CForce Force, double VariableDepth)
		{
			Classifier.SectionShape = mSection.Shape;

			Classifier.AddSegment(GetSuperiorWebPanelHeight(), mSection.tw, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, MathEx.IsZero(Force.Mt) == false);

			if (MathEx.IsZero(VariableDepth) == false)
			{
				Classifier.AddSegment(VariableDepth - mSection.tfBot, mSection.twBot, GetWebFy().Value, EEdgesSupported.Both, Force.VerticalStressDistribution, MathEx.IsZero(Force.Mt) == false);

				Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);

				Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);
			}

			Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);

			Classifier.AddSegment((mSection.bfTop - mSection.tw) / 2, mSection.tfBot, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);

			Classifier.AddSegment((mSection.bfBot - mSection.twBot) / 2, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);

			Classifier.AddSegment((mSection.bfBot - mSection.twBot) / 2, mSection.tfTop, GetMaxThicknessMaterialFy(), EEdgesSupported.One, Force.HorizontalStressDistribution, false);

		}

		/// <summary>
		/// Counts the top flange area twice, for the two bfTop by tfTop flanges of the upper I;
		/// e.g. 250 × 12 gives 2 × 3000 = 6000.
		/// </summary>
		protected override double GetAfm()
		{
			return 2 * GetTopFlangeArea();
		}

		/// <summary>
		/// Adds the bottom flange so Afc covers all three flanges; the base Mo hands Afm and Afc to
		/// Alphast.
		/// </summary>
		protected override double GetAfc()
		{
			return GetAfm() + GetBottomFlangeArea();
		}

		/// <summary>
		/// Full haunched depth d + dBot, used by the base Mo for Alphast and by GetY1.
		/// </summary>
		protected override double GetSectionTotalDepth()
		{
			return mSection.d + mSection.dBot;
		}

		/// <summary>
		/// Full section: VariableDepth is dBot, so the lower web and its outstands are included
		/// whenever dBot is non-zero.
		/// </summary>
		protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
		{
			AssignSectionInformationForHaunchedI(Classifier, Force, mSection.dBot);
		}

		protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
		{
			AssignSeismicSectionInformationForHaunchedI(Classifier, Force, mSection.dBot);
		}

		/// <summary>
		/// Minimum section: the base minimum height at the moment's location minus d gives the part
		/// below the upper I, e.g. 800 − 600 = 200; if the minimum height equals d the haunch
		/// segments drop out. MinimumEffectiveArea reaches this through the base virtual.
		/// </summary>
		protected override void AssignMinimumSectionInformation(CSectionClassifier97 Classifier, CForce Force)
		{
			AssignSectionInformationForHaunchedI(Classifier, Force, GetMinimumTaperedHeight(GetLocation(Force.Mr)) - mSection.d);
		}

		/// <summary>
		/// Keeps its own references because the matching fields in the base class are private.
		/// </summary>
		public CMemberBuiltUpHaunchI97(IDesignCode97 DesignCode, ISectionBuiltUpHaunchedI Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}

		/// <summary>
		/// Design shear comes from HaunchedMemberDesignShearForce, given the lever arms GetY1 and
		/// GetY2, both flange areas, GetSectionIrrP, tan(Theta) and tan(Theta + alpha).
		/// </summary>
		public override double VaryingSectionShearForce(double Shear, double Moment)
		{
			double tanTheta = Math.Tan(Theta);
            // tan(Theta + alpha) by the tangent addition rule, so alpha itself is never needed:
            // tanTheta 0.1 and TanAlpha 0.2 give 0.3 / 0.98 ≈ 0.306.
            double tanThetaPlusAlpha = (tanTheta + TanAlpha) / (1 - (tanTheta * TanAlpha));
            return mDesignCode.HaunchedMemberDesignShearForce(Shear, Moment, GetY1(), GetY2(), GetTopFlangeArea(), GetBottomFlangeArea(), GetSectionIrrP(), tanTheta, tanThetaPlusAlpha);
        }

		/// <summary>
		/// Thickness-weighted yield stress of the two webs, each Fy looked up for its own
		/// thickness: tw = 10 at 300 and twBot = 20 at 280 give (3000 + 5600) / 30 ≈ 286.7.
		/// </summary>
		public override double? GetWebFy()
		{
			return (GetMaterialFy(mSection.tw) * mSection.tw + GetMaterialFy(mSection.twBot) * mSection.twBot) / (mSection.tw + mSection.twBot);
		}

		/// <summary>
		/// Thickness-weighted flange yield stress counting the top flange thickness twice: tfTop 12
		/// at 300 and tfBot 16 at 280 give (7200 + 4480) / 40 = 292.
		/// </summary>
		public override double? GetFlangeFy()
		{
			return (GetMaterialFy(mSection.tfTop) * 2 * mSection.tfTop + GetMaterialFy(mSection.tfBot) * mSection.tfBot) / (mSection.tfBot + 2 * mSection.tfTop);
		}

		public override double? Vwy(double WebFy)
		{
			// Shear area of both web panels, e.g. 576 × 10 + (300 − 16) × 12 = 5760 + 3408 = 9168.
			return mDesignCode.Vw(WebFy, GetSuperiorWebPanelHeight() * mSection.tw + (mSection.dBot - mSection.tfBot) * mSection.twBot);
		}

		public override double? Vwx(double FlangeFy)
		{
			// Area of all three flanges, the same sum that GetAfc returns.
			return mDesignCode.Vw(FlangeFy, GetBottomFlangeArea() + 2 * mSection.bfTop * mSection.tfTop);
		}

		/// <summary>
		/// Upper web panel only; SpacingBetweenStiffeners must hold a value, since .Value on an
		/// empty nullable throws InvalidOperationException.
		/// </summary>
		public override double? AlphaVStiffenedWeb(double WebFy)
		{
			return mDesignCode.AlphaVStiffenedWeb(WebFy, GetSuperiorWebPanelHeight(), mSection.tw, SpacingBetweenStiffeners.Value);
		}

		public override double? AlphaVUnstiffenedWeby(double WebFy)
		{
			return mDesignCode.AlphaVUnstiffenedWeb(WebFy, GetSuperiorWebPanelHeight(), mSection.tw);
		}

		/// <summary>
		/// Built on AlphaVStiffenedWeb for the same panel, so it has the same stiffener spacing
		/// requirement.
		/// </summary>
		public override double? AlphaD(double WebFy)
		{
			return mDesignCode.AlphaD(GetSuperiorWebPanelHeight(), SpacingBetweenStiffeners.Value, AlphaVStiffenedWeb(WebFy).Value);
		}

		/// <summary>
		/// Uses the upper web height and thickness with the top flange thickness and GetBfo for the
		/// given web yield stress.
		/// </summary>
		public override double? AlphaF(double WebFy)
		{
			return mDesignCode.AlphaFb(GetSuperiorWebPanelHeight(), mSection.tw, mSection.tfTop, GetBfo(WebFy));
		}

		/// <summary>
		/// Slenderness of the upper web panel only; the lower web is not checked here.
		/// </summary>
		public override double? LambdaWpy(double WebFy)
		{
			return mDesignCode.PanelSlenderness(WebFy, GetSuperiorWebPanelHeight(), mSection.tw);
		}

		public override double? LambdaWpx(double FlangeFy)
		{
			// Each outstand is half its flange width less its own web thickness; the larger of the
			// top and bottom slenderness values governs.
			double topFlangeSlenderness = mDesignCode.PanelSlenderness(FlangeFy, (mSection.bfTop - mSection.tw) / 2, mSection.tfTop);
            return Math.Max(mDesignCode.PanelSlenderness(FlangeFy, (mSection.bfBot - mSection.twBot) / 2, mSection.tfBot), topFlangeSlenderness);
        }
	}
}
