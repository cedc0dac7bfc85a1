/*
 * Gives Z-section members the values the CMember19 checks need, computed on demand from ISectionZ
 * dimensions and IDesignCode19 formulas. Unlike the tees, it treats both flanges alike.
 * Neutral-axis distances and non-effective inertias are the same on both sides, and the
 * compression flange area and inertia do not depend on EElementInCompression. Flexural-torsional
 * buckling uses the asymmetric Fe formula, because this section has no axis of symmetry handled by
 * the tee path.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using SteelSectionsLibrary;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
	#region Classes

	internal class CMemberZ19 : CMember19
	{
		#region Private

		private readonly IDesignCode19 mDesignCode;
		private readonly ISectionZ mSection;

		#region methods

		/// <summary>
		/// Subtracted from bf in both non-effective inertia overrides.
		/// </summary>
		private double GetFlangeEffectiveWidth()
		{
			return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
		}

		/// <summary>
		/// There is no side argument, so the web depth is always computed the TopElement way.
		/// </summary>
		private double GetDepthOfWebInCompression()
		{
			return (mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2);
		}

		#endregion methods

		#endregion Private

		#region protected

		#region methods

		#region CMember19

		/// <summary>
		/// Two bf by tf flange elements, plus the web with 2·tf removed from d, classified as
		/// supported on both edges. For example, d = 200 and tf = 10 give 180.
		/// </summary>
		protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
		{
			SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
		}

		/// <summary>
		/// Bending adds one flange entry and the same web entry.
		/// </summary>
		protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier,
			EElementInCompression ElementInCompression)
		{
			SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
		}

		#endregion CMember19

		#region CSingleSectionMember

		/// <summary>
		/// The asymmetric formula combines all three stresses instead of taking a minimum as the
		/// tees do.
		/// </summary>
		public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
		{
			return (mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, GetRnot()));
		}

		#endregion CSingleSectionMember

		/// <summary>
		/// The offset is d / 2 - tf / 2. For example, d = 200 and tf = 10 give 95. The negative r
		/// side reuses this value.
		/// </summary>
		protected override double GetNonEffectiveInertiarrPos()
		{
			return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf,
				GetDistanceToNeutralAxistPos() - mSection.tf / 2);
		}

		protected override double GetNonEffectiveInertiarrNeg()
		{
			return GetNonEffectiveInertiarrPos();
		}

		protected override double GetNonEffectiveInertiattPos()
		{
			// No offset term; both t sides share this value.
			return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
		}

		protected override double GetNonEffectiveInertiattNeg()
		{
			return GetNonEffectiveInertiattPos();
		}

		protected override double GetDistanceToNeutralAxisrPos()
		{
			// The flange runs its full width from the web, so the r distance is the flange width
			// offset by Rgc.
			return (mSection.bf - mSection.Rgc);
		}

		protected override double GetDistanceToNeutralAxisrNeg()
		{
			return GetDistanceToNeutralAxisrPos();
		}

		/// <summary>
		/// Both t sides are d / 2, which places the axis at mid-depth.
		/// </summary>
		protected override double GetDistanceToNeutralAxistPos()
		{
			return mSection.d / 2;
		}

		protected override double GetDistanceToNeutralAxistNeg()
		{
			return GetDistanceToNeutralAxistPos();
		}

		#region CMemberITwoFlanges

		/// <summary>
		/// The same area whichever side is compressed.
		/// </summary>
		protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
		{
			return (mSection.tf * mSection.bf);
		}

		protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
		{
			return (GetDepthOfWebInCompression() * mSection.tw);
		}

		#endregion CMemberITwoFlanges

		#region CMemberShape

		/// <summary>
		/// Twice bf by tf, while the ratio below uses one bf over tf.
		/// </summary>
		protected override double GetShearArear()
		{
			return 2 * mSection.bf * mSection.tf;
		}

		#endregion CMemberShape

		/// <summary>
		/// Uses the full d, not a clear depth.
		/// </summary>
		protected override double GetShearAreat()
		{
			return mSection.d * mSection.tw;
		}

		protected override Nullable<double> GetShearSectionDepthToThicknessRatior()
		{
			return (mSection.bf / mSection.tf);
		}

		protected override Nullable<double> GetShearSectionDepthToThicknessRatiot()
		{
			return (mSection.d / mSection.tw);
		}

		/// <summary>
		/// ClearDistanceBetweenStiffeners must be set, or .Value throws. For example, 600 over d =
		/// 300 gives 2.
		/// </summary>
		protected override Nullable<double> GetShearSectionStiffenerDistanceToDepthRatiot()
		{
			return (ClearDistanceBetweenStiffeners.Value / mSection.d);
		}

		protected override Nullable<double> GetDistanceFromTopFlangeToShearCenter()
		{
			return (mSection.d / 2 + mSection.Tgc + mSection.TscP);
		}

		#endregion methods

		#endregion protected

		#region Public

		public CMemberZ19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionZ Section, CMaterial Material, double Length)
			: base(DesignCode, SeismicDesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}

		#region methods

		#region CMember19

		/// <summary>
		/// Reports two flanges, so the base treats this member as a two-flange shape.
		/// </summary>
		public override bool HasTwoFlanges()
		{
			return true;
		}

		public override Nullable<double> CompressionFlangeInertia(EElementInCompression ElementInCompression)
		{
			return (mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf));
		}

		/// <summary>
		/// The first test holds only for BottomElement and the second only for TopElement, so both
		/// return the full flange inertia, and only other values give 0.
		/// </summary>
		public override Nullable<double> TensionFlangeInertia(EElementInCompression ElementInCompression)
		{
			if ((ElementInCompression != EElementInCompression.TopElement)
				&& (ElementInCompression == EElementInCompression.BottomElement))
			{
				return (mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf));
			}

			if ((ElementInCompression != EElementInCompression.BottomElement)
				&& (ElementInCompression == EElementInCompression.TopElement))
			{
				return (mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf));
			}

			return (0);
		}

		#endregion CMember19

		#region ITorsion

		/// <summary>
		/// Holds only when the load acts at the top flange.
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
