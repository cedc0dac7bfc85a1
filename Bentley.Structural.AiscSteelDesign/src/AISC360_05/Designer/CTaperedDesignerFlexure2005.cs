/*
 * Computes the flexural design capacities of a tapered member for one design index. InternalDesign
 * runs classification, then yielding, lateral-torsional buckling, flange local buckling and flange
 * yielding, in that order. Each step stores CIntermediateResult fields that later steps read
 * through .Value or IntermediateResultToNullable, so reordering the steps breaks the chain. Every
 * value comes from a getter handed to the result calculator. Every capacity pairs a phi-factored
 * strength with the amplified demand Mampx or Mampy. InternalAssignResults copies the fields into
 * the result arrays, and Mcx, Mcy, McxOutOfPlane and Cb expose the controlling values.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
	/// <summary>
	///     Flexual design for tapered sections.
	/// </summary>
	internal class CTaperedDesignerFlexure2005 : CDesigner<CTaperedMember2005, IMemberDesignResults2005>,
		IFlexureCapacities2005
	{
		/// <summary>
		///     Design code to use.
		/// </summary>
		private readonly IDesignCode2005 mDesignCode;

		/// <summary>
		///     Result Calculator.
		/// </summary>
		private readonly CResultCalculator mResultCalculator;

		/// <summary>
		///     Stability results for the design
		/// </summary>
		private readonly IStabilityResults2005 mStabilityResults;

		/// <summary>
		///     Flange slenderness class calculator used for the design.
		/// </summary>
		private IFlexureSegmentClassification mUnstiffenedSegmentClassification;

		/// <summary>
		///     Web slenderness class calculator used for the design.
		/// </summary>
		private IFlexureSegmentClassification mStiffenedSegmentClassification;

		/// <summary>
		///     Flange classification parameter.
		/// </summary>
		private CIntermediateResult mUnstiffenedSegmentLambda;

		/// <summary>
		///     Flange classification parameter.
		/// </summary>
		private CIntermediateResult mUnstiffenedSegmentLambdar;

		/// <summary>
		///     Flange classification parameter.
		/// </summary>
		private CIntermediateResult mUnstiffenedSegmentLambdap;

		/// <summary>
		///     Web classification parameter.
		/// </summary>
		private CIntermediateResult mStiffenedSegmentLambda;

		/// <summary>
		///     Web classification parameter.
		/// </summary>
		private CIntermediateResult mStiffenedSegmentLambdar;

		/// <summary>
		///     Web classification parameter.
		/// </summary>
		private CIntermediateResult mStiffenedSegmentLambdap;

		/// <summary>
		///     Yielding in x direcction capacity.
		/// </summary>
		private CCapacity mPhiMnYieldingx;

		/// <summary>
		///     Yielding in y direcction capacity.
		/// </summary>
		private CCapacity mPhiMnYieldingy;

		/// <summary>
		///     Lateral torsional buckling capacity.
		/// </summary>
		private CCapacity mPhiMnLateralTorsionalBucklingx;

		/// <summary>
		///     Flange local buckling capacity.
		/// </summary>
		private CCapacity mPhiMnFlangeLocalBucklingx;

		/// <summary>
		///     Flange Local Buckling capacity.
		/// </summary>
		private CCapacity mPhiMnFlangeLocalBucklingy;

		/// <summary>
		///     Tension flange yielding capacity.
		/// </summary>
		private CCapacity mPhiMnTensionFlangeYielding;

		/// <summary>
		///     Compression flange yielding capacity.
		/// </summary>
		private CCapacity mPhiMnCompressionFlangeYielding;

		/// <summary>
		///     Yield moment in x direction.
		/// </summary>
		private CIntermediateResult mYieldMomentx;

		/// <summary>
		///     Yield moment in y direction.
		/// </summary>
		private CIntermediateResult mYieldMomenty;

		/// <summary>
		///     Yielding in y direction nominal capacity.
		/// </summary>
		private CIntermediateResult mMnYieldingy;

		/// <summary>
		///     Yileding in x direction nominal capacity.
		/// </summary>
		private CIntermediateResult mMnYieldingx;

		/// <summary>
		///     Factor for lateral torsional buckling design strenght.
		/// </summary>
		private CIntermediateResult mMultiplierLateralTorsionalBuckling;

		/// <summary>
		///     Lateral torsional buckling strenth.
		/// </summary>
		private CIntermediateResult mMnLateralTorsionalBucklingx;

		/// <summary>
		///     Flange local buckling nominal capacity.
		/// </summary>
		private CIntermediateResult mMnFlangeLocalBucklingx;

		/// <summary>
		///     Flange local buckling strength.
		/// </summary>
		private CIntermediateResult mMnFlangeLocalBucklingy;

		/// <summary>
		///     Tension flange yielding strength.
		/// </summary>
		private CIntermediateResult mMnTensionFlangeYielding;

		/// <summary>
		///     Compression flange yielding strength.
		/// </summary>
		private CIntermediateResult mMnCompressionFlangeYielding;

		/// <summary>
		///     Modification factor for lateral torsional buckling strength.
		/// </summary>
		private CIntermediateResult mCbLateralTorsionalBucklingModFactor;

		/// <summary>
		///     Resulting max stress at full sections.
		/// </summary>
		private CIntermediateResult mFLCalculatedStress;

		/// <summary>
		///     Effective radius of gyration of the component.
		/// </summary>
		private CIntermediateResult mRtRadiusOfGyration;

		/// <summary>
		///     Area coefficient for elements in flexure.
		/// </summary>
		private CIntermediateResult mAwAreasCoefficient;

		/// <summary>
		///     Web plasticitation factor for compression flange.
		/// </summary>
		private CIntermediateResult mRpcWebPlastificationFactor;

		/// <summary>
		///     Web plasticitation factor for tension flange.
		/// </summary>
		private CIntermediateResult mRptWebPlastificationFactorTensionFlange;

		/// <summary>
		///     Bending strength reduction fractor due to combined web plastification.
		/// </summary>
		private CIntermediateResult mRpgBendingStrengthReductionFactor;

		/// <summary>
		///     Critical stress for flange local buckling.
		/// </summary>
		private CIntermediateResult mFLBFcrCriticalStressr;

		/// <summary>
		///     Critical stress for flange local buckling.
		/// </summary>
		private CIntermediateResult mFLBFcrCriticalStresst;

		/// <summary>
		///     Flange slendern coefficient
		/// </summary>
		private CIntermediateResult mKcCoefficientSlenderUnstiffenedElements;


		/// <summary>
		/// A Cb supplied with the force takes precedence. Otherwise Cb comes from the AASHTO-style
		/// design-code formula, using flexural stresses at the minimum, middle and maximum
		/// sections, each taken under the positive r moment and that section's top and bottom
		/// flange moments. If any stress has no value, .Value throws.
		/// </summary>
		private double? GetCbLateralTorsionalBucklingModFactor()
		{
			var force_Cbscalesionx = GetForceCbr();

			if (force_Cbscalesionx != null)
			{
				return GetForceCbr();
			}

			// The stress at the minimum section is named fMax and later passed as the formula's
			// first argument.
			var fMax = GetMember().FlexuralStressAtMinSection(GetPositiveMomentr(), GetForceTopFlangeMomentAtMinSection(),
				GetForceBottomFlangeMomentAtMinSection());

			var fMid = GetMember().FlexuralStressAtMiddleSection(GetPositiveMomentr(), GetForceTopFlangeMomentAtMidSection(),
				GetForceBottomFlangeMomentAtMidSection());

			// The stress at the maximum section is named fMin and passed as the second argument,
			// before fMid.
			var fMin = GetMember().FlexuralStressAtMaxSection(GetPositiveMomentr(), GetForceTopFlangeMomentAtMaxSection(),
				GetForceBottomFlangeMomentAtMaxSection());

			return mDesignCode.LateralTorsionalBucklingModificationFactorCbAASHTO(fMax.Value, fMin.Value, fMid.Value);

		}

		/// <summary>
		/// Returns null for both axes, so the yield moments handed to MnYieldingx and MnYieldingy
		/// are whatever IntermediateResultToNullable yields for these results.
		/// </summary>
		private double? GetYieldMomentx()
		{
			return null;
		}

		private double? GetYieldMomenty()
		{
			return null;
		}

		/// <summary>
		/// The x axis uses the r positive moment and the y axis the t moment; the same r-to-x and
		/// t-to-y pairing holds throughout the class.
		/// </summary>
		private double? GetYieldingx()
		{
			return GetMember().MnYieldingx(GetPositiveMomentr(), IntermediateResultToNullable(mYieldMomentx));
		}

		/// <summary>
		/// Reads mMnYieldingx.Value, so CalculateYielding must have stored the nominal strength
		/// first; a null field here would throw.
		/// </summary>
		private double? GetPhiYieldingx()
		{
			return mDesignCode.DesignMomentStrength(mMnYieldingx.Value);
		}

		private double? GetYieldingy()
		{
			return GetMember().MnYieldingy(GetPositiveMomentt(), IntermediateResultToNullable(mYieldMomenty));
		}

		private double? GetPhiYieldingy()
		{
			return mDesignCode.DesignMomentStrength(mMnYieldingy.Value);
		}

		private double? GetRpcWebPlastificationFactor()
		{
			return GetMember().RpcWebPlastificationFactor(GetPositiveMomentr());
		}

		/// <summary>
		/// Depends on mAwAreasCoefficient, which CalculateLateralTorsionalBuckling computes before
		/// Rpg.
		/// </summary>
		private double? GetRpgBendingStrengthReductionFactor()
		{
			return GetMember().RpgWebPlastificationFactor(GetPositiveMomentr(), mAwAreasCoefficient.Value);
		}

		private double? GetawAreasCoefficient()
		{
			return GetMember().AwTwoTimesWebFlangeRatio(GetPositiveMomentr());
		}

		/// <summary>
		/// The second argument is passed as null.
		/// </summary>
		private double? GetrtRadiousOfGiration()
		{
			return GetMember().RtEffectiveRadiusOfGyration(GetPositiveMomentr(), null);
		}

		/// <summary>
		/// Elastic buckling stress is computed with Cb fixed at 1, using the effective radius of
		/// gyration computed just before. The multiplier then compares it with the maximum flexural
		/// stress of the flange in compression. Whole-section and top compression both use the top
		/// flange. Any other compression case yields null, as does a missing fCr.
		/// </summary>
		private double? GetLateralTorsionalBucklingMultiplier()
		{
			var fCr = GetMember()
				.TaperedElasticLateralTorsionalBucklingStress(GetPositiveMomentr(), 1, mRtRadiusOfGyration.Value);
			if (!fCr.HasValue)
			{
				return null;
			}

			switch (GetElementUnderCompression())
			{
				case EElementUnderCompression.WholeSection:
				case EElementUnderCompression.TopElements:
					return mDesignCode.TaperedNominalBucklingStrengthMultiplier(fCr.Value, GetForceTopFlangeMaximumFlexuralStress());
				case EElementUnderCompression.BottomElements:
					return mDesignCode.TaperedNominalBucklingStrengthMultiplier(fCr.Value, GetForceBottomFlangeMaximumFlexuralStress());
				default:
					return null;
			}
		}

		private double? GetFLCalculatedStress()
		{
			return GetMember().FLCalculatedStress(GetPositiveMomentr());
		}

		/// <summary>
		/// First turns the multiplier and the force's r moment into a flexural stress; if that has
		/// no value, no nominal strength is produced. Otherwise this needs Cb, Rpc, the multiplier
		/// and FL as values, and Rpg optionally. All of them are set earlier in
		/// CalculateLateralTorsionalBuckling.
		/// </summary>
		private double? GetMnLateralTorsionalBucklingx()
		{
			var torsionalBucklyng = GetMember().TaperedFlexuralStressForLateralTorsionalBuckling(GetElementUnderCompression(),
				mMultiplierLateralTorsionalBuckling.Value, GetForceMr());

			if (!torsionalBucklyng.HasValue)
			{
				return null;
			}

			return GetMember().TaperedLateralTorsionalBucklingNominalFlexureStrength(GetPositiveMomentr(),
				GetElementUnderCompression(), mCbLateralTorsionalBucklingModFactor.Value,
				IntermediateResultToNullable(mRpgBendingStrengthReductionFactor), mRpcWebPlastificationFactor.Value,
				torsionalBucklyng.Value, mFLCalculatedStress.Value);
		}

		/// <summary>
		/// The null check is on the field object itself; returning null leaves the capacity without
		/// a design strength rather than throwing.
		/// </summary>
		private double? GetPhiLateralTorsionalBucklingx()
		{

			if (mMnLateralTorsionalBucklingx == null)
			{
				return null;
			}

			return mDesignCode.DesignMomentStrength(mMnLateralTorsionalBucklingx.Value);
		}

		private double? GetKcCoefficientSlenderUnstiffenedElements()
		{
			return GetMember().KcCoefficientSlendedUnstiffenedElements(GetPositiveMomentr());
		}

		/// <summary>
		/// Uses kc, which CalculateFlangeLocalBuckling computes immediately before this critical
		/// stress.
		/// </summary>
		private double? GetFLBFcrCriticalStressr()
		{
			return GetMember().FLBFcrCriticalStressx(GetPositiveMomentr(), mKcCoefficientSlenderUnstiffenedElements.Value);
		}

		/// <summary>
		/// Y-axis flange local buckling takes the t moment, the t critical stress and the y
		/// yielding strength. The latter comes from CalculateYielding, which must therefore run
		/// earlier.
		/// </summary>
		private double? GetMnFlangeLocalBucklingy()
		{
			return GetMember().FlangeLocalBucklingy(GetPositiveMomentt(), IntermediateResultToNullable(mFLBFcrCriticalStresst), IntermediateResultToNullable(mMnYieldingy));
		}

		private double? GetPhiFlangeLocalBucklingy()
		{
			if (mMnFlangeLocalBucklingy == null)
			{
				return null;
			}

			return mDesignCode.DesignMomentStrength(mMnFlangeLocalBucklingy.Value);
		}

		private double? GetFLBFcrCriticalStresst()
		{
			return GetMember().FLBFcrCriticalStressy(GetPositiveMomentt());
		}

		/// <summary>
		/// Reuses Rpc, Rpg and FL from the lateral-torsional step and MnYieldingx from the yielding
		/// step. All inputs pass as nullable, so a missing one reaches the member instead of
		/// throwing here.
		/// </summary>
		private double? GetMnFlangeLocalBucklingx()
		{
			return GetMember().FlangeLocalBucklingx(GetPositiveMomentr(), IntermediateResultToNullable(mFLBFcrCriticalStressr),
				IntermediateResultToNullable(mKcCoefficientSlenderUnstiffenedElements),
				IntermediateResultToNullable(mRpcWebPlastificationFactor),
				IntermediateResultToNullable(mRpgBendingStrengthReductionFactor), IntermediateResultToNullable(mFLCalculatedStress),
				IntermediateResultToNullable(mMnYieldingx));
		}

		private double? GetPhiFlangeLocalBucklingx()
		{
			if (mMnFlangeLocalBucklingx == null)
			{
				return null;
			}

			return mDesignCode.DesignMomentStrength(mMnFlangeLocalBucklingx.Value);
		}

		private double? GetRptWebPlastificationFactorTensionFlange()
		{
			return GetMember().RptWebPlastificationFactor(GetPositiveMomentr());
		}

		/// <summary>
		/// Needs Rpt, computed just before in CalculateFlangeYielding.
		/// </summary>
		private double? GetMnTensionFlangeYielding()
		{
			return GetMember().TensionFlangeYielding(GetPositiveMomentr(),
				mRptWebPlastificationFactorTensionFlange.Value);
		}

		private double? GetPhiTensionFlangeYielding()
		{
			return mDesignCode.DesignMomentStrength(mMnTensionFlangeYielding.Value);
		}

		/// <summary>
		/// Rpc is required as a value; Rpg is passed as nullable. Both come from the
		/// lateral-torsional step.
		/// </summary>
		private double? GetMnCompressionFlangeYielding()
		{
			return GetMember().CompressionFlangeYielding(GetPositiveMomentr(), mRpcWebPlastificationFactor.Value,
				IntermediateResultToNullable(mRpgBendingStrengthReductionFactor));
		}

		private double? GetPhiCompressionFlangeYielding()
		{
			return mDesignCode.DesignMomentStrength(mMnCompressionFlangeYielding.Value);
		}

		/// <summary>
		/// These six getters return null when no classifier was obtained, so the stored lambda
		/// fields can be null.
		/// </summary>
		private CIntermediateResult GetFlangeSlendernessLambda()
		{
			return mUnstiffenedSegmentClassification == null ? 
				null : mUnstiffenedSegmentClassification.Lambda;
		}

		private CIntermediateResult GetFlangeSlendernessLambdar()
		{
			return mUnstiffenedSegmentClassification == null ?
				null : mUnstiffenedSegmentClassification.Lambdar;
		}

		private CIntermediateResult GetFlangeSlendernessLambdap()
		{
			return mUnstiffenedSegmentClassification == null ?
				null : mUnstiffenedSegmentClassification.Lambdap;
		}

		private CIntermediateResult GetWebSlendernessLambda()
		{
			return mStiffenedSegmentClassification == null ?
				null : mStiffenedSegmentClassification.Lambda;
		}

		private CIntermediateResult GetWebSlendernessLambdar()
		{
			return mStiffenedSegmentClassification == null ?
				null : mStiffenedSegmentClassification.Lambdar;
		}

		private CIntermediateResult GetWebSlendernessLambdap()
		{
			return mStiffenedSegmentClassification == null ?
				null : mStiffenedSegmentClassification.Lambdap;
		}

		/// <summary>
		/// Yield moments are computed first because MnYieldingx and MnYieldingy read them, and
		/// capacities last because they read the nominal strengths.
		/// </summary>
		private void CalculateYielding()
		{
			mYieldMomentx = mResultCalculator.CalculateIntermediateResult(GetYieldMomentx);
			mYieldMomenty = mResultCalculator.CalculateIntermediateResult(GetYieldMomenty);
			
			mMnYieldingx = mResultCalculator.CalculateIntermediateResult(GetYieldingx);
			mMnYieldingy = mResultCalculator.CalculateIntermediateResult(GetYieldingy);

			// X capacities are checked against the amplified x demand Mampx, and y capacities
			// against Mampy.
			mPhiMnYieldingx = mResultCalculator.CalculateCapacity(GetPhiYieldingx, mStabilityResults.Mampx);
			mPhiMnYieldingy = mResultCalculator.CalculateCapacity(GetPhiYieldingy, mStabilityResults.Mampy);
		}

		/// <summary>
		/// Order is fixed by dependencies: Aw before Rpg, and rt before the multiplier. Cb, Rpc,
		/// Rpg, FL and the multiplier all come before the nominal strength, and the capacity comes
		/// last.
		/// </summary>
		private void CalculateLateralTorsionalBuckling()
		{
			mAwAreasCoefficient = mResultCalculator.CalculateIntermediateResult(GetawAreasCoefficient);
			mRtRadiusOfGyration = mResultCalculator.CalculateIntermediateResult(GetrtRadiousOfGiration);
			mFLCalculatedStress = mResultCalculator.CalculateIntermediateResult(GetFLCalculatedStress);
			
			mCbLateralTorsionalBucklingModFactor = mResultCalculator.CalculateIntermediateResult(GetCbLateralTorsionalBucklingModFactor);
			mRpcWebPlastificationFactor = mResultCalculator.CalculateIntermediateResult(GetRpcWebPlastificationFactor);
			mRpgBendingStrengthReductionFactor = mResultCalculator.CalculateIntermediateResult(GetRpgBendingStrengthReductionFactor);
			mMultiplierLateralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetLateralTorsionalBucklingMultiplier);
			
			mMnLateralTorsionalBucklingx = mResultCalculator.CalculateIntermediateResult(GetMnLateralTorsionalBucklingx);
			
			mPhiMnLateralTorsionalBucklingx = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingx, mStabilityResults.Mampx);
		}

		/// <summary>
		/// Kc feeds both the r critical stress and the x nominal strength, so it is computed first.
		/// </summary>
		private void CalculateFlangeLocalBuckling()
		{
			mKcCoefficientSlenderUnstiffenedElements = mResultCalculator.CalculateIntermediateResult(GetKcCoefficientSlenderUnstiffenedElements);
			mFLBFcrCriticalStressr = mResultCalculator.CalculateIntermediateResult(GetFLBFcrCriticalStressr);
			mFLBFcrCriticalStresst = mResultCalculator.CalculateIntermediateResult(GetFLBFcrCriticalStresst);
			mMnFlangeLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetMnFlangeLocalBucklingx);

			// The demand here is the amplified Mampx, as for the other x-direction capacities.
			mPhiMnFlangeLocalBucklingx = mResultCalculator.CalculateCapacity(GetPhiFlangeLocalBucklingx, mStabilityResults.Mampx);

			// The y branch needs no Kc; it relies on the t critical stress computed above and on
			// MnYieldingy.
			mMnFlangeLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetMnFlangeLocalBucklingy);
			mPhiMnFlangeLocalBucklingy = mResultCalculator.CalculateCapacity(GetPhiFlangeLocalBucklingy, mStabilityResults.Mampy);
		}

		private void CalculateFlangeYielding()
		{
			mRptWebPlastificationFactorTensionFlange = mResultCalculator.CalculateIntermediateResult(GetRptWebPlastificationFactorTensionFlange);
			mMnTensionFlangeYielding = mResultCalculator.CalculateIntermediateResult(GetMnTensionFlangeYielding);

			// A capacity is created only when a nominal-strength result exists; otherwise the
			// field is not assigned here, and InternalAssignResults stores whatever it already
			// holds.
			if (mMnTensionFlangeYielding != null)
			{
				mPhiMnTensionFlangeYielding = mResultCalculator.CalculateCapacity(GetPhiTensionFlangeYielding, mStabilityResults.Mampx);
			}

			mMnCompressionFlangeYielding = mResultCalculator.CalculateIntermediateResult(GetMnCompressionFlangeYielding);

			if (mMnCompressionFlangeYielding != null)
			{
				mPhiMnCompressionFlangeYielding = mResultCalculator.CalculateCapacity(GetPhiCompressionFlangeYielding, mStabilityResults.Mampx);
			}
		}

		/// <summary>
		/// Only stores collaborators; classifiers and all results are produced later by
		/// InternalDesign.
		/// </summary>
		public CTaperedDesignerFlexure2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator,
			CTaperedMember2005 Member, CForce Force, IStabilityResults2005 StabilityResults) : base(Member, Force)
		{
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mStabilityResults = StabilityResults;
		}

		/// <summary>
		/// Copies every result into slot Index of the result arrays, so it belongs after
		/// InternalDesign. X fields go to r-suffixed slots and y fields to t-suffixed ones.
		/// Yielding and lateral-torsional capacities need the IFlexureCapacitiesLocal2005 view;
		/// that cast throws if FlexureCapacities does not implement it.
		/// </summary>
		protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
		{
			((IFlexureCapacitiesLocal2005)Results.FlexureCapacities).PhiMnYieldingr[Index] = mPhiMnYieldingx;
			((IFlexureCapacitiesLocal2005)Results.FlexureCapacities).PhiMnYieldingt[Index] = mPhiMnYieldingy;

			((IFlexureCapacitiesLocal2005)Results.FlexureCapacities).PhiMnLateralTorsionalBucklingr[Index] = mPhiMnLateralTorsionalBucklingx;

			// These arrays are reachable on the plain interface, so no cast is needed.
			Results.FlexureCapacities.PhiMnFlangeLocalBucklingr[Index] = mPhiMnFlangeLocalBucklingx;
			Results.FlexureCapacities.PhiMnFlangeLocalBucklingt[Index] = mPhiMnFlangeLocalBucklingy;

			Results.FlexureCapacities.PhiMnTensionFlangeYielding[Index] = mPhiMnTensionFlangeYielding;
			Results.FlexureCapacities.PhiMnCompressionFlangeYielding[Index] = mPhiMnCompressionFlangeYielding;
			
			Results.FlexureIntermediateResults.MnYieldingr[Index] = mMnYieldingx;
			Results.FlexureIntermediateResults.MnYieldingt[Index] = mMnYieldingy;

			Results.FlexureIntermediateResults.MnLateralTorsionalBucklingr[Index] = mMnLateralTorsionalBucklingx;

			Results.FlexureIntermediateResults.MnFlangeLocalBucklingr[Index] = mMnFlangeLocalBucklingx;
			Results.FlexureIntermediateResults.MnFlangeLocalBucklingt[Index] = mMnFlangeLocalBucklingy;
			
			Results.FlexureIntermediateResults.MnTensionFlangeYielding[Index] = mMnTensionFlangeYielding;
			Results.FlexureIntermediateResults.MnCompressionFlangeYielding[Index] = mMnCompressionFlangeYielding;

			// Stored whether Cb came from the force or from the section stresses.
			Results.FlexureIntermediateResults.CbrLateralTorsionalBucklingModFactor[Index] = mCbLateralTorsionalBucklingModFactor;

			Results.FlexureIntermediateResults.FLCalculatedStress[Index] = mFLCalculatedStress;

			Results.FlexureIntermediateResults.RtRadiusOfGyration[Index] = mRtRadiusOfGyration;

			Results.FlexureIntermediateResults.AwWebFlangeAreaCoefficient[Index] = mAwAreasCoefficient;
			
			Results.FlexureIntermediateResults.RpcWebPlastificationFactor[Index] = mRpcWebPlastificationFactor;
			Results.FlexureIntermediateResults.RpgBendingStrengthFactor[Index] = mRpgBendingStrengthReductionFactor;
			Results.FlexureIntermediateResults.RptWebPlastificationFactorTensionFlange[Index] = mRptWebPlastificationFactorTensionFlange;
			
			Results.FlexureIntermediateResults.MultiplierLateralTorsionalBuckling[Index] = mMultiplierLateralTorsionalBuckling;

			Results.FlexureIntermediateResults.FLBFcrCriticalStressr[Index] = mFLBFcrCriticalStressr;
			Results.FlexureIntermediateResults.FLBFcrCriticalStresst[Index] = mFLBFcrCriticalStresst;
			
			Results.FlexureIntermediateResults.KcCoefficientSlenderUnstiffenedElements[Index] = mKcCoefficientSlenderUnstiffenedElements;

			// Classifications are written only when a classifier exists. The lambda slots below
			// are written even when they hold null.
			if (mUnstiffenedSegmentClassification != null)
			{
				Results.FlexureIntermediateResults.UnstiffenedElementClassification[Index] =
					mUnstiffenedSegmentClassification.SlendernessClassification;
			}

			if (mStiffenedSegmentClassification != null)
			{
				Results.FlexureIntermediateResults.StiffenedElementClassification[Index] =
					mStiffenedSegmentClassification.SlendernessClassification;
			}

			Results.FlexureIntermediateResults.UnstiffenedElementLambda[Index] = mUnstiffenedSegmentLambda;

			Results.FlexureIntermediateResults.UnstiffenedElementLambdar[Index] = mUnstiffenedSegmentLambdar;

			Results.FlexureIntermediateResults.UnstiffenedElementLambdap[Index] = mUnstiffenedSegmentLambdap;
			
			Results.FlexureIntermediateResults.StiffenedElementLambda[Index] = mStiffenedSegmentLambda;

			Results.FlexureIntermediateResults.StiffenedElementLambdar[Index] = mStiffenedSegmentLambdar;

			Results.FlexureIntermediateResults.StiffenedElementLambdap[Index] = mStiffenedSegmentLambdap;
		}

		/// <summary>
		/// Classification must come first because it prepares the member's classifiers. Each later
		/// step reads fields set by the steps before it.
		/// </summary>
		protected override void InternalDesign()
		{
			CalculateClassification();
			CalculateYielding();
			CalculateLateralTorsionalBuckling();
			CalculateFlangeLocalBuckling();
			CalculateFlangeYielding();
		}

		/// <summary>
		/// Classifiers are initialized and flexure classifications computed before the web and
		/// flange classifiers are read.
		/// </summary>
		private void CalculateClassification()
		{
			GetMember().InitializeClassifiers();

			GetMember().CalculateFlexureClassifications();

			mStiffenedSegmentClassification = GetMember().WebSlendernessClassification(GetPositiveMomentr());
			mUnstiffenedSegmentClassification = GetMember().FlangeSlendernessClassification(GetPositiveMomentr());

			GetMember().CalculateMaximumWebClassification();

			// Read again after CalculateMaximumWebClassification, so the stored classifiers and
			// the lambdas taken below reflect that step.
			mStiffenedSegmentClassification = GetMember().WebSlendernessClassification(GetPositiveMomentr());
			mUnstiffenedSegmentClassification = GetMember().FlangeSlendernessClassification(GetPositiveMomentr());

			// Lambda values are copied out here so InternalAssignResults does not depend on the
			// classifiers later.
			mUnstiffenedSegmentLambda = GetFlangeSlendernessLambda();
			mUnstiffenedSegmentLambdar = GetFlangeSlendernessLambdar();
			mUnstiffenedSegmentLambdap = GetFlangeSlendernessLambdap();
			mStiffenedSegmentLambda = GetWebSlendernessLambda();
			mStiffenedSegmentLambdar = GetWebSlendernessLambdar();
			mStiffenedSegmentLambdap = GetWebSlendernessLambdap();
		}

		/// <summary>
		/// Moment resistence for X direction.
		/// </summary>
		public CCapacity Mcx
		{
			// CCriticalCapacity decides which of the five x capacities controls. The flange
			// yielding capacities are added even when CalculateFlangeYielding did not assign them.
			get
			{
				var controllingCapacity = new CCriticalCapacity();
				controllingCapacity.Add(mPhiMnYieldingx);
				controllingCapacity.Add(mPhiMnLateralTorsionalBucklingx);
				controllingCapacity.Add(mPhiMnFlangeLocalBucklingx);
				controllingCapacity.Add(mPhiMnTensionFlangeYielding);
				controllingCapacity.Add(mPhiMnCompressionFlangeYielding);

				return controllingCapacity.CriticalCapacity;
			}
		}

		/// <summary>
		/// Moment resistence for X direction without lateral torsional buckling.
		/// </summary>
		public CCapacity McxLocal
		{
			get
			{
				// No local x capacity is provided; callers receive null.
				return null;
			}
		}

		/// <summary>
		/// Moment resitence fo Y direction.
		/// </summary>
		public CCapacity Mcy
		{
			get
			{
				// Only yielding and flange local buckling govern about y; no lateral-torsional
				// capacity is computed for that axis.
				var controllingCapacity = new CCriticalCapacity();
				controllingCapacity.Add(mPhiMnYieldingy);
				controllingCapacity.Add(mPhiMnFlangeLocalBucklingy);

				return controllingCapacity.CriticalCapacity;
			}
		}

		/// <summary>
		/// Moment resistence for Y direction without lateral tortional buckling.
		/// </summary>
		public CCapacity McyLocal
		{
			get
			{
				// No local y capacity is provided; callers receive null.
				return null;
			}
		}

		public CCapacity McxOutOfPlane
		{
			get
			{
				// The same capacity object is also one of the candidates in Mcx.
				return mPhiMnLateralTorsionalBucklingx;
			}
		}

		public CIntermediateResult Cb
		{
			get
			{
				// Returns the stored intermediate result, so it is null or stale until
				// InternalDesign has run.
				return mCbLateralTorsionalBucklingModFactor;
			}
		}
	}
}
