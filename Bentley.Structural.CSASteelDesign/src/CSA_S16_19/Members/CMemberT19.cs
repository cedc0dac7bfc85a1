/*
 * Supplies the T-section values that the shared CMember19 design checks ask for: classification
 * elements, ineffective inertias, neutral-axis distances, compression and shear areas, flange
 * inertias and buckling factors. Each value is computed on demand from the ISectionT dimensions in
 * mSection and the IDesignCode19 formulas in mDesignCode, with GetMaterialFy from the base class
 * supplying the yield stress. Every method here that reads EElementInCompression treats any value
 * other than BottomElement like TopElement. With BottomElement, the flange terms drop to zero and
 * only the stem side counts.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
	#region Classes

	internal class CMemberT19 : CMember19
	{
		#region Private

		/// <summary>
		/// Typed copies of the constructor arguments, so the overrides can reach the IDesignCode19
		/// formulas and the ISectionT members.
		/// </summary>
		private readonly IDesignCode19 mDesignCode;
		private readonly ISectionT mSection;

		#region methods

		/// <summary>
		/// The tf-based effective width at the member's yield stress; both non-effective inertia
		/// overrides subtract it from bf to get the ineffective strip.
		/// </summary>
		private double GetFlangeEffectiveWidth()
		{
			return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
		}

		/// <summary>
		/// Half the hoIShapedSections result. BottomElement negates Tgc and passes 0 in place of
		/// tf, so the measurement starts from the other end of the section.
		/// </summary>
		private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.TopElement:
					return (mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2);
				case EElementInCompression.BottomElement:
					return (mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, 0) / 2);
				default:
					return (mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2);
			}
		}

		#endregion methods

		#endregion Private

		#region protected

		#region methods

		#region CMember19

		/// <summary>
		/// Adds the bf / 2 by tf element twice, once per side of the stem, then the d by tw Stem_T
		/// element, so all three are classified at the same yield stress.
		/// </summary>
		protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
		{
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.d, mSection.tw, GetMaterialFy(), EElementType.Stem_T);
		}

		/// <summary>
		/// Unlike the compression case, only one bf / 2 entry goes in alongside the Stem_T entry.
		/// </summary>
		protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier,
			EElementInCompression ElementInCompression)
		{
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.d, mSection.tw, GetMaterialFy(), EElementType.Stem_T);
		}

		/// <summary>
		/// Steiner inertia of the ineffective strip, offset to its mid-thickness. For example, d =
		/// 200, Tgc = 40 and tf = 10 give an offset of 100 - 40 - 5 = 55.
		/// </summary>
		protected override double GetNonEffectiveInertiarrPos()
		{
			return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
				GetDistanceToNeutralAxistPos() - mSection.tf / 2);
		}

		/// <summary>
		/// The negative r side adds no ineffective inertia for a tee.
		/// </summary>
		protected override double GetNonEffectiveInertiarrNeg()
		{
			return 0;
		}

		/// <summary>
		/// Inertia of the same ineffective strip with no offset term; the negative side reuses it.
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
		/// Both r sides are bf / 2 from the axis, so the negative side reuses this value.
		/// </summary>
		protected override double GetDistanceToNeutralAxisrPos()
		{
			return mSection.bf / 2;
		}

		protected override double GetDistanceToNeutralAxisrNeg()
		{
			return GetDistanceToNeutralAxisrPos();
		}

		/// <summary>
		/// The Tgc shift moves the axis off mid-depth. For example, d = 200 and Tgc = 40 give 60
		/// here and 140 on the negative side, which sum back to d.
		/// </summary>
		protected override double GetDistanceToNeutralAxistPos()
		{
			return (mSection.d / 2 - mSection.Tgc);
		}

		protected override double GetDistanceToNeutralAxistNeg()
		{
			return (mSection.d / 2 + mSection.Tgc);
		}

		#endregion CMember19

		#region CMemberITwoFlanges

		/// <summary>
		/// When the bottom is compressed, no flange area counts.
		/// </summary>
		protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.BottomElement: return 0;
				default: return (mSection.tf * mSection.bf);
			}
		}

		protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
		{
			return (GetDepthOfWebInCompression(ElementInCompression) * mSection.tw);
		}

		#endregion CMemberITwoFlanges

		protected override double GetShearAreat()
		{
			return GetClearDepth() * mSection.tw;
		}

		/// <summary>
		/// Uses the same clear depth as the shear area above, so the two stay consistent.
		/// </summary>
		protected override Nullable<double> GetShearSectionDepthToThicknessRatiot()
		{
			return (GetClearDepth() / mSection.tw);
		}

		protected override double GetShearArear()
		{
			return mSection.bf * mSection.tf;
		}

		/// <summary>
		/// Halves bf, unlike the shear area. For example, bf = 200 and tf = 10 give 10.
		/// </summary>
		protected override Nullable<double> GetShearSectionDepthToThicknessRatior()
		{
			return (mSection.bf / 2 / mSection.tf);
		}

		/// <summary>
		/// Equals the negative t neutral-axis distance plus TscP.
		/// </summary>
		protected override Nullable<double> GetDistanceFromTopFlangeToShearCenter()
		{
			return (mSection.d / 2 + mSection.Tgc + mSection.TscP);
		}

		#endregion methods

		#endregion protected

		#region Public

		public CMemberT19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionT Section, CMaterial Material, double Length)
			: base(DesignCode, SeismicDesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}

		#region methods

		#region CMember19

		/// <summary>
		/// The governing elastic stress is the lower of Fex and the combined Feyz value built from
		/// RscP, TscP and GetRnot.
		/// </summary>
		public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
		{
			return (Math.Min(Fex, mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, GetRnot())));
		}

		/// <summary>
		/// Single curvature takes the fixed tee value. Otherwise, the formula result is capped at
		/// 1.0, and both inertias must be non-null or .Value throws InvalidOperationException.
		/// </summary>
		public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia, double? TensionFlangeInertia)
		{
			return ((IsSingleCurvature) ? (mDesignCode.omega3ForTSection())
										: (Math.Min(mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, TensionFlangeInertia.Value, mSection.IttP), 1.0)));
		}

		#endregion CMember19

		#region ILateralTorsionalBuckling

		public override Nullable<double> CompressionFlangeInertia(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.BottomElement: return 0;
				default: return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
			}
		}

		/// <summary>
		/// Only BottomElement gives the flange a tension role; every other value returns 0.
		/// </summary>
		public override Nullable<double> TensionFlangeInertia(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.TopElement: return 0;
				case EElementInCompression.BottomElement:
					return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
				default:
					return (0);
			}
		}

		#endregion ILateralTorsionalBuckling

		#region IWarpingTorsion

		public override double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia, double? TensionFlangeInertia)
		{
			return 0;
		}

		#endregion IWarpingTorsion

		#region IYieldAtServiceLoad

		public override bool YieldAtServiceLoadApply()
		{
			return true;
		}

		#endregion IYieldAtServiceLoad

		#region IWebPlateBuckling

		public override Nullable<double> kvt()
		{
			return mDesignCode.WebPlateBucklingCoefficientForT();
		}

		#endregion IWebPlateBuckling

		#region ITorsion

		/// <summary>
		/// Holds only when the load is applied at the top flange height.
		/// </summary>
		public override bool CombinedBendingAndTorsionApply()
		{
			return (LoadHeightPosition == ELoadHeightPosition.TopFlange);
		}

		#endregion ITorsion

		#endregion methods

		#endregion Public
	}

	#endregion Classes
}
