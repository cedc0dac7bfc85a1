/*
 * Gives a member built from two angles arranged as a tee the values the CMember19 checks need, in
 * the same way as the single tee but with t used for every leg and with areas and inertias
 * doubled. It also answers the built-up member checks. These combine whole-member slenderness,
 * from Kr, Kt, Lr and Lt, with component-part slenderness, from the BuiltUpProperties radii, and
 * use them to set connector spacing limits. Seismic rules from mSeismicDesignCode adjust the
 * width-to-thickness limits and cap individual-part slenderness for braces. Kr, Kt, Lr and Lt must
 * hold values before these checks run, because they are read through .Value.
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

	internal class CMemberT2L19 : CMember19
	{
		#region Private

		private readonly IDesignCode19 mDesignCode;
		private readonly ISectionDoubleAngle mSection;
		/// <summary>
		/// Kept because the width-to-thickness overrides and the individual-part check call seismic
		/// formulas.
		/// </summary>
		private ISeismicDesignCode19 mSeismicDesignCode;

		#region methods

		private double GetFlangeEffectiveWidth()
		{
			return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.t, GetMaterialFy());
		}

		/// <summary>
		/// The same split as the single tee, with t in place of tf; BottomElement negates Tgc and
		/// passes 0.
		/// </summary>
		private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.TopElement:
					return (mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.t) / 2);
				case EElementInCompression.BottomElement:
					return (mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, 0) / 2);
				default:
					return (mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.t) / 2);
			}
		}

		/// <summary>
		/// Whole-member ratio about r, using Lr and RrrP; Lr must be set.
		/// </summary>
		private double GetWholeMemberSlendernessRatior(double Kr)
		{
			return (mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP));
		}

		/// <summary>
		/// Whole-member ratio about t, using Lt and RttP; Lt must be set.
		/// </summary>
		private double GetWholeMemberSlendernessRatiot(double Kt)
		{
			return (mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP));
		}

		/// <summary>
		/// The factor depends on whether the connectors are snug-tight bolted, and mSection.A is
		/// passed as the length, the same value IntermediateConnectorSpacing reports.
		/// </summary>
		private double GetComponentPartSlendernessRatior()
		{
			return (mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), mSection.A, mSection.BuiltUpPropertiesr.Ri));
		}

		/// <summary>
		/// Mirrors the r version but uses the t-axis built-up radius.
		/// </summary>
		private double GetComponentPartSlendernessRatiot()
		{
			return (mDesignCode.SlendernessRatio(mDesignCode.ComponentPartEffectiveSlendernessFactor(mSection.SnugTightBoltedConnectors), mSection.A, mSection.BuiltUpPropertiest.Ri));
		}

		#endregion methods

		#endregion Private

		#region protected

		#region methods

		#region CMember19

		/// <summary>
		/// Each angle contributes a b by t element (symmetric axis) and a d by t element
		/// (unsymmetric axis), so four elements are classified.
		/// </summary>
		protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
		{
			SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);

			SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
		}

		/// <summary>
		/// Only one of each element kind is added for bending.
		/// </summary>
		protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier,
			EElementInCompression ElementInCompression)
		{
			SectionClassifier.AddElement(mSection.b, mSection.t, GetMaterialFy(),
				EElementType.SupportedAlongOneEdgeSymmetricAxis);

			SectionClassifier.AddElement(mSection.d, mSection.t, GetMaterialFy(), EElementType.SupportedAlongOneEdgeUnsymmetricAxis);
		}

		/// <summary>
		/// Steiner inertia of the ineffective b strip, offset by the t distance minus t / 2. The
		/// negative side contributes 0.
		/// </summary>
		protected override double GetNonEffectiveInertiarrPos()
		{
			return mDesignCode.SteinerInertiaOfSegment(mSection.b - GetFlangeEffectiveWidth(), mSection.t,
				GetDistanceToNeutralAxistPos() - mSection.t / 2);
		}

		protected override double GetNonEffectiveInertiarrNeg()
		{
			return 0;
		}

		/// <summary>
		/// Uses b, not 2b, so only one leg's ineffective strip is counted.
		/// </summary>
		protected override double GetNonEffectiveInertiattPos()
		{
			return mDesignCode.InertiaOfSegment(mSection.t, mSection.b - GetFlangeEffectiveWidth());
		}

		protected override double GetNonEffectiveInertiattNeg()
		{
			return GetNonEffectiveInertiattPos();
		}

		/// <summary>
		/// The full b, not half of it as for a single tee.
		/// </summary>
		protected override double GetDistanceToNeutralAxisrPos()
		{
			return mSection.b;
		}

		protected override double GetDistanceToNeutralAxisrNeg()
		{
			return GetDistanceToNeutralAxisrPos();
		}

		/// <summary>
		/// For example, d = 150 and Tgc = 30 give 45 here and 105 on the negative side.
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
		/// Both legs count, so the area is 2·t·b, unless the bottom is compressed.
		/// </summary>
		protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.BottomElement: return 0;
				default: return (2.0 * mSection.t * mSection.b);
			}
		}

		protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
		{
			return (GetDepthOfWebInCompression(ElementInCompression) * mSection.t);
		}

		#endregion CMemberITwoFlanges

		/// <summary>
		/// Both stems take shear, so the area is doubled, but the ratio below uses one thickness.
		/// </summary>
		protected override double GetShearAreat()
		{
			return 2 * GetClearDepth() * mSection.t;
		}

		protected override Nullable<double> GetShearSectionDepthToThicknessRatiot()
		{
			return (GetClearDepth() / mSection.t);
		}

		protected override double GetShearArear()
		{
			return 2 * mSection.b * mSection.t;
		}

		/// <summary>
		/// The full b over t. For example, b = 100 and t = 10 give 10.
		/// </summary>
		protected override Nullable<double> GetShearSectionDepthToThicknessRatior()
		{
			return (mSection.b / mSection.t);
		}

		protected override Nullable<double> GetDistanceFromTopFlangeToShearCenter()
		{
			return (mSection.d / 2 + mSection.Tgc + mSection.TscP);
		}

		#endregion methods

		#endregion protected

		#region Public

		public CMemberT2L19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionDoubleAngle Section, CMaterial Material, double Length)
			: base(DesignCode, SeismicDesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
			mSeismicDesignCode = SeismicDesignCode;
		}

		#region methods

		#region ISlendernessRatioBuiltUp

		/// <summary>
		/// A zero s selects the in-contact formula and anything else the not-in-contact one. Both
		/// use the smaller Ri; for example, radii 20 and 25 pass 20.
		/// </summary>
		public override Nullable<double> GetMaximumIntermediateConnectorSpacingForAxialTension()
		{
			if (MathEx.IsZero(mSection.s))
			{
				return mDesignCode.MaximumSpacingForInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
			}
			else
			{
				return mDesignCode.MaximumSpacingForNotInContactHotRolledShapesInTension(Math.Min(mSection.BuiltUpPropertiesr.Ri, mSection.BuiltUpPropertiest.Ri));
			}
		}

		/// <summary>
		/// The whole-member and component-part r ratios are merged by the built-up
		/// equivalent-slenderness formula.
		/// </summary>
		public override Nullable<double> SlendernessRatiox(double Kr, bool HasMoments)
		{
			double WholeMemberSlendernessRatior = GetWholeMemberSlendernessRatior(Kr),
				ComponentPartSlendernessRatior = GetComponentPartSlendernessRatior();

			return (mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(WholeMemberSlendernessRatior, ComponentPartSlendernessRatior));
		}

		/// <summary>
		/// The same merge about the t axis.
		/// </summary>
		public override Nullable<double> SlendernessRatioy(double Kt, bool HasMoments)
		{
			double WholeMemberSlendernessRatioy = GetWholeMemberSlendernessRatiot(Kt),
				ComponentPartSlendernessRatiox = GetComponentPartSlendernessRatiot();

			return (mDesignCode.EquivalentSlendernessRatioForBuiltUpmembers(WholeMemberSlendernessRatioy, ComponentPartSlendernessRatiox));
		}

		/// <summary>
		/// A zero A reports no spacing (null) rather than 0.
		/// </summary>
		public override Nullable<double> IntermediateConnectorSpacing()
		{
			if (MathEx.IsZero(mSection.A))
			{
				return null;
			}

			return (mSection.A);
		}

		/// <summary>
		/// The tighter of the two axis limits governs. Both ratios must be non-null, or .Value
		/// throws.
		/// </summary>
		public override Nullable<double> GetMaximumIntermediateConnectorSpacingForAxialCompression(Nullable<double> SlendernessRatior, Nullable<double> SlendernessRatiot)
		{
			return (Math.Min(mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatior.Value, mSection.BuiltUpPropertiesr.Ri),
							mDesignCode.MaximumSpacingForHotRolledBuiltUpMembers(SlendernessRatiot.Value, mSection.BuiltUpPropertiest.Ri)));
		}

		#endregion ISlendernessRatioBuiltUp

		#region CMember19

		/// <summary>
		/// The lower of Fex and Feyz governs, as for a single tee.
		/// </summary>
		public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
		{
			return (Math.Min(Fex, mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, GetRnot())));
		}

		#endregion CMember19

		#region ILateralTorsionalBuckling

		/// <summary>
		/// Twice the leg inertia when compressed, or 0 when the bottom is compressed.
		/// </summary>
		public override Nullable<double> CompressionFlangeInertia(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.BottomElement: return 0;
				default: return (2.0 * mDesignCode.InertiaOfSegment(mSection.t, mSection.b));
			}
		}

		/// <summary>
		/// Nonzero only for BottomElement.
		/// </summary>
		public override Nullable<double> TensionFlangeInertia(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.TopElement: return 0;
				case EElementInCompression.BottomElement:
					return (2.0 * mDesignCode.InertiaOfSegment(mSection.t, mSection.b));
				default:
					return (0);
			}
		}

		/// <summary>
		/// Single curvature uses the fixed tee value. Otherwise, the result is capped at 1.0 and
		/// needs both inertias non-null.
		/// </summary>
		public override double omega3(bool IsSingleCurvature, double Omega2,
						double? CompressionFlangeInertia, double? TensionFlangeInertia)
		{
			return ((IsSingleCurvature) ? (mDesignCode.omega3ForTSection())
										: (Math.Min(mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value,
																 TensionFlangeInertia.Value, mSection.IttP), 1.0)));
		}

		#endregion ILateralTorsionalBuckling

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

		public override bool CombinedBendingAndTorsionApply()
		{
			return (LoadHeightPosition == ELoadHeightPosition.TopFlange);
		}

		#endregion ITorsion

		#region IWidthToThicknessRatio

		/// <summary>
		/// When the x equivalent ratio exceeds the y ratio, the seismic minor-axis limit replaces
		/// the class-based limit. For example, 80 against 60 takes the seismic value, and equal
		/// ratios fall back to the base. Both ratios are recomputed on each call.
		/// </summary>
		public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
		{
			if (MathEx.IsGreaterThan(SlendernessRatiox(Kr.Value, true).Value, SlendernessRatioy(Kt.Value, true).Value))
			{
				return (mSeismicDesignCode.MaxWidthToThicknessRatioForT2LInMinorAxis(GetMaterialFy()));
			}

			return (base.MaximumWidthToThicknessRatioLimit1(ClassLimit1));
		}

		/// <summary>
		/// The same test and substitution as Limit1, with the base fallback taking both class
		/// limits.
		/// </summary>
		public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
		{
			if (MathEx.IsGreaterThan(SlendernessRatiox(Kr.Value, true).Value, SlendernessRatioy(Kt.Value, true).Value))
			{
				return (mSeismicDesignCode.MaxWidthToThicknessRatioForT2LInMinorAxis(GetMaterialFy()));
			}

			return (base.MaximumWidthToThicknessRatioLimit2(ClassLimit1, ClassLimit2));
		}

		#endregion IWidthToThicknessRatio

		#region ISlendernessRatioIndividualPart

		/// <summary>
		/// The larger component-part ratio governs.
		/// </summary>
		public override Nullable<double> SlendernessRatioOfIndividualPart()
		{
			return (Math.Max(GetComponentPartSlendernessRatior(), GetComponentPartSlendernessRatiot()));
		}

		/// <summary>
		/// The larger whole-member ratio is the input to the seismic cap.
		/// </summary>
		public override Nullable<double> MaximumSlendernessRatioOfIndividualPart()
		{
			double MaxWholeMemberSlendernessRatio = Math.Max(GetWholeMemberSlendernessRatior(Kr.Value), GetWholeMemberSlendernessRatiot(Kt.Value));

			// Only braces with a ratio of at least 0.35 get a limit, so 0.35 qualifies and 0.34
			// returns null. All other members get null.
			return ((SeismicDesignCriteria.MemberType == EMemberType.Brace) && MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.35) ? mSeismicDesignCode.MaximumSlendernessRatioOfIndividualPart(MaxWholeMemberSlendernessRatio) : (double?)null);
		}

		#endregion ISlendernessRatioIndividualPart

		#endregion methods

		#endregion Public
	}

	#endregion Classes
}
