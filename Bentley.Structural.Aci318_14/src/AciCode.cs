using System;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
	/// <summary>
	/// Stateless code object. All rules are static helpers, and the instance methods serve callers
	/// that need an ICode.
	/// </summary>
	internal class AciCode : ICode
	{
		private AciCode()
		{
		}
		/// <summary>
		/// class is a static singleton but implements ICode interface so it can be passed to functions that require ICode
		/// </summary>
		/// <returns></returns>
		public static AciCode Instance()
		{
			// The single instance is created when the type is initialised, so this never returns
			// null.
			return m_instance;
		}

		/// <summary>
		/// From 25.4.1.8 of Table 25.4.1.1
		/// Need to add the straightTensionDevelopmentLength to this.
		/// </summary>
		/// <returns></returns>
		public double BarDetailingEndCover()
		{
			// Fixed 3 in end cover whatever the bar size.
			return 3.0 * AciUnits.Inch;
		}


		public double MinDevelopmentLength(int hookType, IConcreteSection concreteSection, IIndividualRebarSection rebar, IPoint2D rebarLocation)
		{
			// Anchored, continuous and unrecognised hook types need no minimum development length.
			if (hookType.CastToHookType() == HookType.Anchor)
			{
				return 0;
			}
			else if (hookType.CastToHookType() == HookType.Continuous)
			{
				return 0;
			}
			else if (hookType.CastToHookType() == HookType.Straight)
			{
				return minStraightDevelopmentLength();
			}
			else if (hookType.CastToHookType() == HookType.Hook135 || hookType.CastToHookType() == HookType.Hook180 || hookType.CastToHookType() == HookType.Hook90)
			{
				// All three hook angles share the same minimum. For example, a 1.0 in bar gives
				// max(8, 6) = 8 in.
				return minHookDevelopmentLength(rebar.Diameter);
			}
			else return 0;
		}


		// Section 25.2.1. 
		// Do not add the transverse On the 
		// center spacing to the minimum center spacing. The rebar type only has enough info for the Hbar. 
		// Section 25.4.1.1. Computations have been gotten rid of.
		// Implementation Notes: we use constants instead of the SizeTransformer and use the max function instead
		// of if statements.
		public static double MinCenterSpacingForHorizontalMembers(double maxAggregateSize, AciIndividualRebarSection rebarType)
		{
			var Hbar = rebarType.Diameter;
			// Clear spacing max(db, 4/3 aggregate, 1 in) plus one diameter gives center spacing
			// for equal neighbouring bars. For example, db 1.0 in with 0.75 in aggregate gives 1.0
			// + 1.0 = 2.0 in.
			return Math.Max(Math.Max(1.0 * Hbar, 4.0 / 3.0 * maxAggregateSize), 1.0 * AciUnits.Inch) + rebarType.Diameter;
		}


		/// <summary>
		/// As per the Structural Force Explorer code, we will include the rebarType diameter because we 
		/// want to ensure room through the longitudinal rebar at the section corners. Section 25.2.3
		/// </summary>
		/// <returns></returns>
		public static double MinVerticalCenterSpacingForBeams(double barDiameter)
		{
			// 1 in clear plus one diameter. For example, a 1.0 in bar gives 2.0 in.
			return 1.0 * AciUnits.Inch + barDiameter;
		}
		/// <summary>
		/// From Section 25.2.1.
		/// Simplifed for our purposes, we only have the two types in the design. 
		/// Since center spacing assumed that the transverse had the same diameter
		/// as the transvers, and did not include the transerse spacing in the
		/// center spacing.
		/// </summary>
		/// <param name="maxAggregateSize"></param>
		/// <returns></returns>
		public static double MinCenterSpacingForColumnsOrWalls(double maxAggregateSize, AciIndividualRebarSection rebarType)
		{
			var Hs = rebarType.Diameter;
			// Same form as for beams, but with 1.5 db and 1.5 in. For example, db 1.0 in with 0.75
			// in aggregate gives 1.5 + 1.0 = 2.5 in.
			return Math.Max(Math.Max(1.5 * Hs, 4.0 / 3.0 * maxAggregateSize), 1.5 * AciUnits.Inch) + rebarType.Diameter;
		}


		/// <summary>
		/// From 25.7.2.2
		/// </summary>
		/// <returns></returns>
		public static double MinimumAllowedTieDiameter(double maxLongitudinalBarDiameter)
		{
			// Longitudinal bars up to 1.34 in take a 0.375 in tie, and larger bars take 0.5 in.
			if (maxLongitudinalBarDiameter < 1.34 * AciUnits.Inch)
				return 0.375 * AciUnits.Inch;
			return 0.5 * AciUnits.Inch;
		}

		/// <summary>
		/// 25.7.3.3
		/// </summary>
		/// <returns></returns>
		public static double MinimumAllowedSpiralDiameter()
		{
			return 0.375 * AciUnits.Inch;
		}



		public static double MaxCenterSpacing(MemberType memberType, AciIndividualRebarSection rebarType)
		{
			return double.PositiveInfinity;
		}

		public static double ModulusOfElasticity(double fc, double concreteDensity)
		{
			// fc is taken to psi before the square root because the root is not unit-independent,
			// and the result is converted back. For example, 4000 psi at 145 pcf gives 33 x 63.25
			// x 1746 ≈ 3.64e6 psi.
			return 33.0 * Math.Sqrt(fc * AciUnits.ToPsi) * AciUnits.Psi * Math.Pow(concreteDensity / AciUnits.PoundMassPerCubicFoot, 1.5);

		}

		/// <summary>
		/// 25.7.2.1
		/// For each transvers spacing must be less than or equal to the minimum of the following.
		/// 16 * longitudinal diameter. 
		/// 48 * transverse bar diamter,
		/// the smallest dimension of the section.
		/// </summary>
		/// <returns></returns>
		public static double MaxTieCenterSpacingForColumns(AciConcreteSection concreteSection, double minTransverseBarDiameter, double minLongitudinalBarDiameter)
		{
			// Smallest of the three limits. For example, a 12 in section with 0.375 in ties and
			// 1.0 in bars gives min(12, 18, 16) = 12 in.
			return Math.Min(Math.Min(AciDesignerHelper.MinSectionDimension(concreteSection), 48.0 * minTransverseBarDiameter), 16.0 * minLongitudinalBarDiameter);
		}
		/// <summary>
		/// 25.2.3 But, center transerse rebars assume that transverse rebar is same bar as longitudinal bar.
		/// Does not account for transerse bar diameter in calculation.
		/// </summary>
		/// <returns></returns>
		public static double MinTieCenterSpacingForColumns(double transverseBarDiameter, double maxAggregateSize) { return 4.0 * maxAggregateSize / 3.0 + transverseBarDiameter; }


		/// <summary>
		/// 25.7.3.4
		/// Returns: the maximum allowed center spacing for spiral bars
		/// </summary>
		/// <returns></returns>
		public static double MaxSpiralCenterSpacingForColumns(double spiralBarDiameter)
		{
			// 3 in clear plus one spiral diameter.
			return 3.0 * AciUnits.Inch + spiralBarDiameter;
		}

		/// <summary>
		/// This is the spacing along the coil of the spiral.
		/// Section 25.2.3
		/// </summary>
		/// <returns></returns>
		public static double MinSpiralCenterSpacingForColumns(double spiralBarDiameter, double maxAggregateSize)
		{
			// For example, a 0.5 in spiral with 0.75 in aggregate gives max(1, 1) + 0.5 = 1.5 in.
			return Math.Max(1.0 * AciUnits.Inch, 4.0 / 3.0 * maxAggregateSize) + spiralBarDiameter;
		}

		/// <summary>
		/// In ACI Psi, 7.5 * root 
		/// </summary>
		/// <returns>Flexural tension strength in ACI units</returns>
		public static double FlexuralTensionStrength(double Fc, double lambdaFactor)
		{
			// For example, 4000 psi with lambda 1.0 gives 7.5 x 63.25 ≈ 474 psi.
			return 7.5 * lambdaFactor * Math.Sqrt(Fc * AciUnits.ToPsi) * AciUnits.Psi;

		}

		/// <summary>
		/// Limits the sqrt(fc) (root fc prime) in ACI units to 100.0 psi.
		/// </summary>
		/// <param name="concreteSection"></param>
		/// <returns></returns>
		public static double RootFcLimitedTo100psi(AciConcreteSection concreteSection)
		{
			// Uses the lowest fc in the section. The cap of 100 psi is reached at fc = 10000 psi.
			return Math.Min(Math.Sqrt(concreteSection.SectionProperties.FcMin * AciUnits.ToPsi) * AciUnits.Psi, 100.0 * AciUnits.Psi);
		}



		public static double StrengthReductionFactorForShearTorsion()
		{
			return 0.75;
		}
		public static double FyLimitForShearAndTorsion()
		{
			return 60000 * AciUnits.Psi;
		}

		// See ACI 22.4.2.3 And 22.4.3.2 For the effective length (depth) d in shear calcs. (shear and torsion)
		public static double LimitedEffectiveDepthforShearStrengthCalcs(AciConcreteSection concreteSection, double effectiveDepth, double maxSectionDepth)
		{
			// Round sections use at least 0.8 of the maximum depth. Other shapes keep the given
			// depth.
			if (concreteSection.ShapeType == AciShapeType.Round)
				return Math.Max(0.8 * maxSectionDepth, effectiveDepth);
			else
				return effectiveDepth;
		}

		//Section 25.4.2 Minimum Development Length
		public static double minStraightDevelopmentLength()
		{
			return 12 * AciUnits.Inch;
		}
		//Section 25.4.3 Minimum Development Length
		public static double minHookDevelopmentLength(double barDia)
		{
			// For example, a 0.5 in bar gives max(4, 6) = 6 in, and a 1.0 in bar gives 8 in.
			return Math.Max(8 * barDia, 6 * AciUnits.Inch);
		}

		public static double StraightTensionDevelopmentLength(AciConcreteSection concreteSection, AciIndividualRebarSection rebar, IPoint2D rebarLocation, double rebarCenterSpacing,
			double numBarsInPlane, double transverseBarDensity, double Fyt)
		{

			const double tol = 0.01;

			var psi_t = 1.0;
			// Top-bar factor 1.3 applies when more than 12 in of concrete lies below the bar,
			// measured toward the bottom face.
			if (!AciDesignerHelper.ConcreteCoverToBarCenter(concreteSection, rebarLocation, BarPosition.Bottom, false).ToleranceLessThanOrEqualTo(12.0 * AciUnits.Inch, Tolerances.StandardProportionalTol, Tolerances.StandardAbsoluteTol))
			{
				psi_t = 1.3;
			}

			var Fc = RootFcLimitedTo100psi(concreteSection);

			var da = rebar.Diameter;

			var cb_o = DesignerHelper.MinConcreteCoverToBarCenter(concreteSection, rebarLocation);
			var cb = cb_o - da / 2.0;
			// No clear cover left means the bar cannot be developed, so infinity is returned
			// instead of a length.
			if (cb <= 0)
				return double.PositiveInfinity;

			var s = rebarCenterSpacing - da;

			var cb_limit = 2.5;


			var psi_s = 1.0;
			if (rebar.BarCoating == BarCoating.Epoxy)
			{
				// Epoxy factor 1.2 needs clear cover of at least 3 db and clear spacing of at
				// least 6 db, within 1% tolerance. Otherwise the factor is 1.5.
				if (cb.ToleranceGreaterThanOrEqualTo(3.0 * da, tol) && s.ToleranceGreaterThanOrEqualTo(6.0 * da, tol))
					psi_s = 1.2;
				else
					psi_s = 1.5;
			}


			//psi_g no us made for 60Ksi bars. All our bars are 60 ksi.

			var psi_e = Math.Min(psi_s * psi_t, 1.7);

			// PP_ACI318_14_CR_429: psi_cf is 0.75 (Lightweight) or 1.00
			var psi_cf = 1.0;
			// Every aggregate type other than normalweight uses 0.75. It divides fc, so the length
			// grows by a third.
			if (concreteSection.SectionProperties.CriticalConcreteType != AggregateComposition.Normalweight)
			{
				//consider all types lightweight: AciConcreteSection.AggregateType.Lightweight, AciConcreteSection.AggregateType.AllLightweight, AciConcreteSection.AggregateType.SandLightweight:
				psi_cf = 0.75;
			}

			var psi_te = 1.0;
			// Bars under 0.8125 in take the 0.8 size factor.
			if (da < 0.8125 * AciUnits.Inch)
				psi_te = 0.8;

			var psiReinforcementParameter = psi_te * psi_e;  // psi_e * psi_t is limited to 1.7 (above)

			var csi_min = Math.Min(cb_o, 0.5 * rebarCenterSpacing);

			// Confinement term is the smaller of cover to center and half the center spacing,
			// divided by db and capped at 2.5.
			var cbstar = (csi_min + 0.0) / da;
			cbstar = Math.Min(cbstar, cb_limit);
			var Fy = rebar.RebarMaterial.Fy;

			// For example, fy 60000 psi, fc 4000 psi, normalweight, uncoated bottom bar, db 1.0
			// in, 2.5 in cover and 6 in spacing give 0.075 x 948.7 x 1.0 / 2.5 x 1.0 ≈ 28.5 in.
			var lenstraight = 0.075 * (Fy / (Fc * psi_cf)) * (psiReinforcementParameter / cbstar) * da;

			// Section 25.4.2
			return Math.Max(lenstraight, 12.0 * AciUnits.Inch);
		}



		// -- User Code Helper Function
		// Assumes the Assumptions below are correct.
		public static double Hook90TensionDevelopmentLength(AciConcreteSection concreteSection, AciIndividualRebarSection rebar, IPoint2D rebarLocation,
			IVector2D hookPlane, double maxTransverseSpacing)
		{
			// Tolerances for algorithm
			const double tol = 0.01;

			// Treats 90, 135 and 180 degree hooks alike.
			var hookDiameter = rebar.Diameter;
			var Fy_hook = rebar.RebarMaterial.Fy;
			var epoxyRebarFactor = rebar.BarCoating == BarCoating.Epoxy;

			// 19.1.26: Limit sqrt(specified compressive strength of concrete) to 100 psi for calculation of development length
			var root_fc = RootFcLimitedTo100psi(concreteSection);
			// Guards the division below when fc is zero.
			if (root_fc <= 0)
				return double.PositiveInfinity;

			// For example, fy 60000 psi, db 0.75 in and a root of 63.25 give 45000 / 3162 ≈ 14.2
			// in.
			var le = Fy_hook * hookDiameter / (50.0 * root_fc);

			var psi_3 = 1.0;
			if (concreteSection.SectionProperties.CriticalConcreteType != AggregateComposition.Normalweight)
			{
				// Use 0.75 for lightweight concrete
				psi_3 = 0.75;
			}


			var psi_4 = 1.0;
			if (epoxyRebarFactor)// Epoxy coated rebar
				psi_4 = 1.2;

			var psi_1 = 1.0;
			// Cover is measured both ways along the normal to the hook plane. The smaller value,
			// less half a diameter, gives the clear side cover.
			var f = hookPlane.NormalVectorCCW();
			var fOpposite = f.Scaled(-1);

			var hookCover = DesignerHelper.ConcreteCoverToBarCenter(concreteSection, rebarLocation, f, false);
			hookCover = Math.Min(hookCover, DesignerHelper.ConcreteCoverToBarCenter(concreteSection, rebarLocation, fOpposite, false));
			hookCover = hookCover - hookDiameter / 2.0;


			// psi_1 not checked for epoxy-coating bar status
			// Buckets: hook diameter too large
			var inch1point55 = 1.55 * AciUnits.Inch;
			var inch2point5 = 2.5 * AciUnits.Inch;
			// The 0.7 cover factor needs a bar under 1.55 in and at least 2.5 in of side cover,
			// within 1% tolerance.
			if ((hookDiameter < inch1point55) && hookCover.ToleranceGreaterThanOrEqualTo(inch2point5, tol))
				psi_1 = 0.7;



			var psi_2 = 1.0;
			// With no transverse data the spacing is infinite, so this factor stays 1.0.
			if (maxTransverseSpacing.ToleranceLessThanOrEqualTo(3.0 * hookDiameter, tol) && (hookDiameter < inch1point55))
				psi_2 = 0.8;


			// The base length is divided by the lightweight factor and multiplied by the other
			// factors. The result is never below 8 db or 6 in.
			var minTensionDevelopmentLength = Math.Max(Math.Max(Math.Max(le / psi_3 * psi_1 * psi_4 * psi_2, 8.0 * hookDiameter), 6.0 * AciUnits.Inch),
				minHookDevelopmentLength(hookDiameter));

			return minTensionDevelopmentLength;
		}

		public double TensionDevelopmentLength(int hookType, IConcreteSection concreteSection, ConcreteDesignCore.BarPosition barPosition, IIndividualRebarSection rebar, IPoint2D rebarLocation,
			double rebarCenterSpacing, int numBarsInPlane, ITransverseRebarData transverseRebarData)
		{
			// These defaults apply when no transverse data is given. With an infinite spacing the
			// hook spacing factor never applies.
			var Fyt = 0.0;
			var density = 0.0;
			var maxTransverseSpacing = double.PositiveInfinity;

			if (transverseRebarData != null)
			{
				var aciTransverseRebarData = transverseRebarData.Cast();
				Fyt = aciTransverseRebarData.Fy;
				density = aciTransverseRebarData.Density;
				maxTransverseSpacing = aciTransverseRebarData.MaxSpacing;
			}

			// hookType must be a value that CastToHookType accepts.
			return TensionDevelopmentLength(hookType.CastToHookType(), concreteSection.Cast(), barPosition.Cast(), rebar.Cast(), rebarLocation, rebarCenterSpacing, numBarsInPlane,
				Fyt, density, maxTransverseSpacing);
		}


		public static double TensionDevelopmentLength(HookType hookType, AciConcreteSection concreteSection, BarPosition barPosition, AciIndividualRebarSection rebar,
			IPoint2D rebarLocation, double rebarCenterSpacing, int numBarsInPlane, double transverseFy, double AsvDensity, double maxTransverseSpacing)
		{
			switch (hookType)
			{
				// Unrecognised hook types fall back to the straight-bar length.
				case HookType.Straight:
				default:
					return StraightTensionDevelopmentLength(concreteSection, rebar, rebarLocation, rebarCenterSpacing, numBarsInPlane, AsvDensity, transverseFy);

				case HookType.Hook90:
				case HookType.Hook135:
				case HookType.Hook180:
					var hookPlane = HookPlane(barPosition);
					return Hook90TensionDevelopmentLength(concreteSection, rebar, rebarLocation, hookPlane, maxTransverseSpacing);

				case HookType.Anchor:
				case HookType.Continuous:
					// Anchored and continuous bars need no development length.
					return 0;
			}
		}
		/// <summary>
		/// Hook plane is the plane normal to rebarIsOnTopBottom or rebarIsOnLeftRight for those cases. The direction is a unit vector whose direction is
		/// irrelevant because it is the normal to the plane we need. Whether the hook is 90, 135, or 180, should be irrelevant for the length being computed.
		/// </summary>
		/// <param name="barPosition"></param>
		/// <returns></returns>
		public static IVector2D HookPlane(BarPosition barPosition)
		{
			// Top and bottom bars hook in the x-direction plane. Side faces and any
			// other position use the y-direction plane.
			switch (barPosition)
			{
				case BarPosition.Top:
				case BarPosition.Bottom:

					return Create.Vector2D(1.0, 0.0);
				default:
					return Create.Vector2D(0.0, 1.0);
			}
		}

		/// <summary>
		/// Generic version
		/// </summary>
		/// <param name="concreteSection"></param>
		/// <param name="rebarSection"></param>
		/// <param name="rebarSectionComponent"></param>
		/// <param name="barIndex"></param>
		/// <returns></returns>
		public double TensionDevelopmentLength(int hookType, IConcreteSection concreteSection, IRebarSection rebarSection, IRebarSectionComponent rebarSectionComponent, int barIndex)
		{
			return TensionDevelopmentLength(hookType.CastToHookType(), concreteSection.Cast(), rebarSection.Cast(), rebarSectionComponent.Cast(), barIndex);
		}

		public double TensionDevelopmentLength(HookType hookType, AciConcreteSection concreteSection, AciRebarSection rebarSection, AciRebarSectionComponent rebarSectionComponent, int barIndex)
		{
			var transverseRebarData = new AciTransverseRebarData(rebarSection, rebarSectionComponent.BarPosition);

			var bar = rebarSectionComponent.IndividualRebarSection;

			// barIndex must lie within BarLocations(). The component's minimum center spacing is
			// used for every bar, not the spacing at this bar.
			var barLocation = rebarSectionComponent.BarLocations()[barIndex];
			return TensionDevelopmentLength(hookType, concreteSection, rebarSectionComponent.BarPosition, bar.Cast(), barLocation, rebarSectionComponent.MinCenterSpacing(),
				rebarSectionComponent.BarLocations().Count, transverseRebarData.Fy, transverseRebarData.Density, transverseRebarData.MaxSpacing);
		}

		public double RequestedExtensionLength(AciConcreteSection concreteSection, AciRebarSection rebarSection, HookType hookType, bool barsAreFullyExtended)
		{
			// Only beams get an extension. Non-beams, anchored or continuous bars, and fully
			// extended bars return 0.
			if (concreteSection.SpanSegmentData.SegMemberType != MemberType.Beam)
				return 0;


			if ((hookType == HookType.Anchor) || (hookType == HookType.Continuous))
				return 0;


			if (barsAreFullyExtended)
				return 0;


			var barDia = rebarSection.MaxLongitudinalBarDiameter;

			// Base request is 12 bar diameters, for example 12 in for a 1.0 in bar.
			var requestedSpan = 12 * barDia;

			// This applies only about an axis with a shear core that is not braced. The extension
			// is raised to the deepest bar under bending of either sign, and to half the section
			// extent.
			if (concreteSection.HasShearCoreX && !concreteSection.SpanSegmentData.BracedXDir)
			{
				// The tiny curvature of each sign only picks out which face is in tension, so the
				// deepest bar can be read from it.
				var pureStrainPositiveX = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0, 0, 1e-6);
				var pureStrainNegativeX = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0, 0, -1e-6);

				var pureStrainPositiveXInfo = new AciBendingInfo(concreteSection, rebarSection, pureStrainPositiveX, StressStrainCurveType.Strength);
				var pureStrainNegativeXInfo = new AciBendingInfo(concreteSection, rebarSection, pureStrainNegativeX, StressStrainCurveType.Strength);

				requestedSpan = Math.Max(requestedSpan, pureStrainPositiveXInfo.MaxRebarDepthX);
				requestedSpan = Math.Max(requestedSpan, pureStrainNegativeXInfo.MaxRebarDepthX);

				//Max normal force case PP_ACI_CM_241: during embed, beam may have bar on the outside which is 0.5*sectionDepth away from sectionCenter
				requestedSpan = Math.Max(requestedSpan, 0.5 * (concreteSection.SectionProperties.MaxX - concreteSection.SectionProperties.MinX));
			}

			// Same check about the other axis.
			if (concreteSection.HasShearCoreY && !concreteSection.SpanSegmentData.BracedYDir)
			{
				var pureStrainPositiveY = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0, 1e-6, 0);
				var pureStrainNegativeY = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0, -1e-6, 0);

				var pureStrainPositiveYInfo = new AciBendingInfo(concreteSection, rebarSection, pureStrainPositiveY, StressStrainCurveType.Strength);
				var pureStrainNegativeYInfo = new AciBendingInfo(concreteSection, rebarSection, pureStrainNegativeY, StressStrainCurveType.Strength);

				requestedSpan = Math.Max(requestedSpan, pureStrainPositiveYInfo.MaxRebarDepthY);
				requestedSpan = Math.Max(requestedSpan, pureStrainNegativeYInfo.MaxRebarDepthY);

				//Max normal force case PP_ACI_CM_241: during embed, beam may have bar on the outside which is 0.5*sectionDepth away from sectionCenter
				requestedSpan = Math.Max(requestedSpan, 0.5 * (concreteSection.SectionProperties.MaxY - concreteSection.SectionProperties.MinY));
			}

			return requestedSpan;
		}

		public double RequestedExtensionLength(IConcreteSection concreteSection, IRebarSection rebarSection, int hookType, bool barsAreFullyExtended)
		{
			return RequestedExtensionLength(concreteSection.Cast(), rebarSection.Cast(), hookType.CastToHookType(), barsAreFullyExtended);
		}

		/// <param name="frameRatio">the frameRatio of concern for the extended requested length</param>
		public double RequestedExtensionLength(AciConcreteSection concreteSection, AciIndividualRebarDesign rebarDesign, double frameRatio, HookType hookType, bool barsAreFullyExtended)
		{
			var designHelper = new AciDesignerHelper();
			if (concreteSection.SpanSegmentData.SegMemberType != MemberType.Beam)
				return 0;

			if ((hookType == HookType.Anchor) || (hookType == HookType.Continuous))
				return 0;

			if (barsAreFullyExtended)
				return 0;


			// Get the maximal diameter bar used at the requested frameRatio.
			var barDia = 0.0;
			// Only bar groups that exist at frameRatio count. If none do, barDia stays 0 and only
			// the depth checks can raise the request.
			foreach (var group in rebarDesign.RebarGroups)
			{
				if (group.BarCountAtFrameRatio(frameRatio, designHelper.BarExistsAtFrameRatio) > 0)
					barDia = Math.Max(barDia, group.RebarType.Diameter);
			}

			var requestedSpan = 12 * barDia;

			if (concreteSection.HasShearCoreX && !concreteSection.SpanSegmentData.BracedXDir)
			{
				requestedSpan = Math.Max(requestedSpan, designHelper.MaxRebarDepthX(concreteSection, rebarDesign, frameRatio));
			}
			if (concreteSection.HasShearCoreY && !concreteSection.SpanSegmentData.BracedYDir)
			{
				requestedSpan = Math.Max(requestedSpan, designHelper.MaxRebarDepthY(concreteSection, rebarDesign, frameRatio));
			}

			return requestedSpan;
		}

		public double RequestedExtensionLength(IConcreteSection concreteSection, IIndividualRebarDesign rebarDesign, double frameRatio, int hookType, bool barIsFullyDeveloped)
		{
			return RequestedExtensionLength(concreteSection.Cast(), rebarDesign.Cast(), frameRatio, hookType.CastToHookType(), barIsFullyDeveloped);
		}

		public bool RequestedExtensionAdditive { get { return false; } }

		private static AciCode m_instance = new AciCode();

	}
}
