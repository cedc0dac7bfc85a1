#region Using directives

using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;

#endregion

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
	/// <summary>
	/// Calculates the axial compression capacities of the member which shall be an input to 
	/// either CDesignerCompression class or CDesignerInteractionAbsoluteValue class.
	/// </summary>
	internal class CAxialCompressionCapacitiesCalculator
	{
		#region Fields

		/// <summary>
		/// Every Get method reads this member, and each resistance call also reads its compression
		/// class, so the designer classifies the member before calling Calculate.
		/// </summary>
		private readonly CMember14 mMemberDesign;

		private readonly IDesignCode14 mDesignCode;

		private readonly CResultCalculator mResultCalculator;

		private double mPsCompression;

		/// <summary>
		/// A null Kx or Ky makes Calculate skip that flexural branch; Kz is read only when
		/// flexural-torsional buckling applies.
		/// </summary>
		private double? mKx;

		private double? mKy;

		private double? mKz;

		/// <summary>
		/// When set, this value replaces the computed slenderness parameter in all three buckling
		/// modes; zero counts as set.
		/// </summary>
		private double? mLambda;

		private bool mConsiderProbableYieldStress;

		private bool mHasMoments;

		#endregion

		#region Intermediate Results

		/// <summary>
		/// These capacities stay null until their branch of Calculate runs, and they are not
		/// cleared between calls, so a skipped branch keeps the earlier result.
		/// </summary>
		private CCapacity mCrFlexuralBucklingx;

		private CCapacity mCrFlexuralBucklingy;

		private CCapacity mCrFlexuralTorsionalBuckling;

		#endregion

		#region Gross-section compression constants

		/// <summary>
		/// When this result is null the resistance getters pass 0.0 as the area.
		/// </summary>
		private CIntermediateResult mAe;

		private CIntermediateResult mnFlexuralBuckling;

		#endregion

		#region Flexural buckling constants

		/// <summary>
		/// The x quantities use the member's Lr length, the y quantities Lt and the torsional ones
		/// Ls.
		/// </summary>
		private CIntermediateResult mlambdaFlexuralBucklingx;

		private CIntermediateResult mFex;

		private CIntermediateResult mEffectiveFactorKx;

		private CIntermediateResult mLx;

		private CIntermediateResult	mSlendernessRatiox;

		private CIntermediateResult mlambdaFlexuralBucklingy;

		private CIntermediateResult mFey;

		private CIntermediateResult	mEffectiveFactorKy;

		private CIntermediateResult	mLy;

		private CIntermediateResult	mSlendernessRatioy;

		#endregion

		#region Flexural-torsional buckling constants

		private CIntermediateResult mnFlexuralTorsionalBuckling;

		private CIntermediateResult mlambdaFlexuralTorsionalBuckling;

		private CIntermediateResult mFeFlexuralTorsionalBuckling;

		private CIntermediateResult mFez;

		private CIntermediateResult mEffectiveFactorKz;

		private CIntermediateResult mLz;

		#endregion

		#region Common controls

		private bool mValidValues;
		

		#endregion

		#region Utility Functions

		private CMember14 GetMember()
		{
			return mMemberDesign;
		}
		#endregion
		#region Constructors

		/// <summary>
		/// Creates an instance of the compression capacities calculator.
		/// </summary>
		/// <param name="MemberDesign">The compression member being designed, with all required load components set.</param>
		/// <param name="DesignCode">The structural design code being applied to the member.</param>
		public CAxialCompressionCapacitiesCalculator(CMember14 MemberDesign, IDesignCode14 DesignCode, CResultCalculator ResultCalculator)
		{
			mMemberDesign = MemberDesign;
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mValidValues = false;
		}
		#endregion
		#region Gross-Section Compression Calculations

		private double? GetAe()
		{
			return GetMember().EffectiveArea();
		}

		/// <summary>
		/// Flexural modes take n from the member; the torsional mode takes it from the design code
		/// instead.
		/// </summary>
		private double? GetnFlexuralBuckling()
		{
			return GetMember().ParameterForCompressiveResistance();
		}
		#endregion

		#region Flexural Buckling Calculations

		private double? GetKx()
		{
			return mKx;
		}

		private double? GetLx()
		{
			return GetMember().Lr;
		}

		/// <summary>
		/// Null when Kx is missing. Calculate tests this to decide whether the x branch runs, then
		/// evaluates it again as a stored result.
		/// </summary>
		private double?	GetSlendernessRatiox()
		{
			if (mKx.HasValue)
				return GetMember().SlendernessRatiox(mKx.Value, mHasMoments);
			else
				return null;
		}

		/// <summary>
		/// Reads the stored slenderness ratio, so mSlendernessRatiox must be computed first.
		/// </summary>
		private double? GetFex()
		{
			return GetMember().Fe(mSlendernessRatiox.Value);
		}

		/// <summary>
		/// Reads mFex, so it must run after the Fex result is stored.
		/// </summary>
		private double? GetLambdaFlexuralBucklingx()
		{
			if (mLambda.HasValue)
				return mLambda.Value;
			else
				return GetMember().lambda(mFex.Value, mConsiderProbableYieldStress);
		}

		/// <summary>
		/// Uses the stored lambda and n with the member's section class. A null Ae result is sent
		/// as an area of 0.0.
		/// </summary>
		private double? GetFactoredFlexuralBucklingResistancex()
		{
			if (mAe != null)
				return GetMember().FactoredAxialCompressionResistance(
					GetMember().GetCompressionClass().SectionClass,
					mlambdaFlexuralBucklingx.Value,
					mnFlexuralBuckling.Value,
					mAe.Value,
					mConsiderProbableYieldStress);
			else
				return GetMember().FactoredAxialCompressionResistance(
					GetMember().GetCompressionClass().SectionClass,
					mlambdaFlexuralBucklingx.Value,
					mnFlexuralBuckling.Value,
					0.0,
					mConsiderProbableYieldStress);
		}

		private double? GetKy()
		{
			return mKy;
		}

		private double? GetLy()
		{
			return GetMember().Lt;
		}

		private double?	GetSlendernessRatioy()
		{
			if (mKy.HasValue)
				return GetMember().SlendernessRatioy(mKy.Value, mHasMoments);
			else
				return null;
		}

		private double? GetFey()
		{
			return GetMember().Fe(mSlendernessRatioy.Value);
		}

		private double? GetLambdaFlexuralBucklingy()
		{
			if (mLambda.HasValue)
				return mLambda.Value;
			else
				return GetMember().lambda(mFey.Value, mConsiderProbableYieldStress);
		}

		private double? GetFactoredFlexuralBucklingResistancey()
		{
			if (mAe != null)
				return GetMember().FactoredAxialCompressionResistance(
					GetMember().GetCompressionClass().SectionClass,
					mlambdaFlexuralBucklingy.Value, 
					mnFlexuralBuckling.Value,
					mAe.Value,
					mConsiderProbableYieldStress);
			else
				return GetMember().FactoredAxialCompressionResistance(
					GetMember().GetCompressionClass().SectionClass,
					mlambdaFlexuralBucklingy.Value, 
					mnFlexuralBuckling.Value,
					0.0,
					mConsiderProbableYieldStress);
		}
		#endregion

		#region Flexural-Torsional Buckling Calculations

		private double? GetnFlexuralTorsionalBuckling()
		{
			return mDesignCode.ParameterForCompressiveResistanceForTorsionalBuckling();
		}

		private double? GetKz()
		{
			return mKz;
		}

		private double? GetLz()
		{
			return GetMember().Ls;
		}

		/// <summary>
		/// Needs mEffectiveFactorKz to be stored first.
		/// </summary>
		private double? GetFez()
		{
			return GetMember().Fez(mEffectiveFactorKz.Value);
		}

		/// <summary>
		/// Combines all three elastic stresses, so both flexural branches and Fez must already have
		/// run.
		/// </summary>
		private double? GetFeFlexuralTorsionalBuckling()
		{
			return GetMember().FeFlexuralTorsionalBuckling(mFex.Value, mFey.Value, mFez.Value);
		}

		private double? GetLambdaFlexuralTorsionalbuckling()
		{
			if (mLambda.HasValue)
				return mLambda.Value;
			else
				return GetMember().lambda(mFeFlexuralTorsionalBuckling.Value, mConsiderProbableYieldStress);
		}


		private double? GetFactoredFlexuralTorsionalBucklingResistance()
		{
			if (mAe != null)
				return GetMember().FactoredAxialCompressionResistance(
					GetMember().GetCompressionClass().SectionClass,
					mlambdaFlexuralTorsionalBuckling.Value,
					mnFlexuralTorsionalBuckling.Value,
					mAe.Value,
					mConsiderProbableYieldStress);
			else
				return GetMember().FactoredAxialCompressionResistance(
					GetMember().GetCompressionClass().SectionClass,
					mlambdaFlexuralTorsionalBuckling.Value,
					mnFlexuralTorsionalBuckling.Value,
					0.0,
					mConsiderProbableYieldStress);
		}
		#endregion

		#region Published Methods

		/// <summary>
		/// Calculates all compression capacities and generates intermediate results.
		/// </summary>
		/// <param name="PsCompression">Axial force in the member. Positive value for this parameter means that member is designed in compression. Negative value means member is designed in tension.</param>
		/// <param name="Kx">Effective length factor in the major principal axis or recommended value when member is in a message state.</param>
		/// <param name="Ky">Effective length factor in the minor principal axis or recommended value when member is in a message state.</param>
		/// <param name="Kz">Effective length factor in torsional mode. Should be equal to 1.0 when member is in a message state.</param>
		/// <param name="HasMoments">Indicates whether design forces include moments. If moments are considered then axial compression capacity should not exceed some value.</param>
		public void Calculate(double PsCompression, double? Kx, double? Ky, double? Kz, bool ConsiderProbableYieldStress, bool HasMoments)
		{
			// Passes null for Lambda, so each mode computes its own slenderness parameter.
			Calculate(PsCompression, Kx, Ky, Kz, null, ConsiderProbableYieldStress, HasMoments);
		}

		/// <summary>
		/// Each step reads fields stored by the step before, so the order below is required:
		/// slenderness ratio, then Fe, then lambda, then resistance.
		/// </summary>
		public void Calculate(double PsCompression, double? Kx, double? Ky, double? Kz, double? Lambda, bool ConsiderProbableYieldStress, bool HasMoments)
		{
			mValidValues = true;

			mPsCompression = PsCompression;
			mKx = Kx;
			mKy = Ky;
			mKz = Kz;
			mLambda = Lambda;

			mConsiderProbableYieldStress = ConsiderProbableYieldStress;

			mHasMoments = HasMoments;

			// Ae and n are shared by all three modes, so they are computed first.
			mAe = mResultCalculator.CalculateIntermediateResult(GetAe, true);
			mnFlexuralBuckling = mResultCalculator.CalculateIntermediateResult(GetnFlexuralBuckling);

			// Skipped entirely when Kx is null; the x results from any earlier call then remain.
			if (GetSlendernessRatiox().HasValue)
			{
				mLx = mResultCalculator.CalculateIntermediateResult(GetLx);
				mEffectiveFactorKx = mResultCalculator.CalculateIntermediateResult(GetKx);
				mSlendernessRatiox = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatiox, true);
				mFex = mResultCalculator.CalculateIntermediateResult(GetFex);
				mlambdaFlexuralBucklingx = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralBucklingx);
				mCrFlexuralBucklingx = mResultCalculator.CalculateCapacity(GetFactoredFlexuralBucklingResistancex, mPsCompression);
			}
			if (GetSlendernessRatioy().HasValue)
			{
				mLy = mResultCalculator.CalculateIntermediateResult(GetLy);
				mEffectiveFactorKy = mResultCalculator.CalculateIntermediateResult(GetKy);
				mSlendernessRatioy = mResultCalculator.CalculateIntermediateResult(GetSlendernessRatioy, true);
				mFey = mResultCalculator.CalculateIntermediateResult(GetFey);
				mlambdaFlexuralBucklingy = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralBucklingy);
				mCrFlexuralBucklingy = mResultCalculator.CalculateCapacity(GetFactoredFlexuralBucklingResistancey, mPsCompression);

			}
			// The torsional mode reuses mFex and mFey, so it must follow both flexural branches.
			if (GetMember().FlexuralTorsionalBucklingApply() && mKx.HasValue && mKy.HasValue)
			{
				mEffectiveFactorKz = mResultCalculator.CalculateIntermediateResult(GetKz);
				mLz = mResultCalculator.CalculateIntermediateResult(GetLz);

				mnFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetnFlexuralTorsionalBuckling);

				mFez = mResultCalculator.CalculateIntermediateResult(GetFez);
				mFeFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetFeFlexuralTorsionalBuckling);

				mlambdaFlexuralTorsionalBuckling = mResultCalculator.CalculateIntermediateResult(GetLambdaFlexuralTorsionalbuckling);

				// The capacity is checked against the same axial force passed to Calculate.
				mCrFlexuralTorsionalBuckling = mResultCalculator.CalculateCapacity(GetFactoredFlexuralTorsionalBucklingResistance, mPsCompression);				
			}
		}

		/// <summary>
		/// Gets gross-section compressive resistance about all principal axes.
		/// </summary>
		public CIntermediateResult Ae
		{
			get { return mAe; }
		}

		public CIntermediateResult nFlexuralBuckling
		{
			get { return mnFlexuralBuckling; }
		}

		/// <summary>
		/// Gets effective length factor in the major principal axis.
		/// </summary>
		public CIntermediateResult Kx
		{
			get { return mEffectiveFactorKx; }
		}

		/// <summary>
		/// Gets the unbraced length of the member in the major principal axis.
		/// </summary>
		public CIntermediateResult Lx
		{
            get { return mLx; }
		}

		/// <summary>
		/// Gets the slenderness ratio in the major principal axis.
		/// </summary>
		public CIntermediateResult SlendernessRatiox
		{
			get { return mSlendernessRatiox; }
		}

		/// <summary>
		/// Gets the elastic flexural buckling stress in the major principal axis.
		/// </summary>
		public CIntermediateResult Fex
		{
			get { return mFex; }
		}

		/// <summary>
		/// Gets the nondimensional slenderness parameter in the major principal axis.
		/// </summary>
		public CIntermediateResult LambdaFlexuralBucklingx
		{
			get { return mlambdaFlexuralBucklingx; }
		}

		/// <summary>
		/// Gets the factored flexural buckling resistance in the major principal axis.
		/// </summary>
		public CCapacity FactoredFlexuralBucklingResistancex
		{
			get { return mCrFlexuralBucklingx; }
		}

		/// <summary>
		/// Gets the effective length factor in the minor principal axis.
		/// </summary>
		public CIntermediateResult Ky
		{
			get { return mEffectiveFactorKy; }
		}

		/// <summary>
		/// Gets the unbraced length of the member in the minor principal axis.
		/// </summary>
		public CIntermediateResult Ly
		{
            get { return mLy; }
		}

		/// <summary>
		/// Gets the slenderness ratio in the minor principal axis.
		/// </summary>
		public CIntermediateResult SlendernessRatioy
		{
			get { return mSlendernessRatioy; }
		}

		/// <summary>
		/// Gets the elastic flexural buckling stress in the minor principal axis.
		/// </summary>
		public CIntermediateResult Fey
		{
			get { return mFey; }
		}

		/// <summary>
		/// Gets the nondimensional slenderness parameter in the minor principal axis.
		/// </summary>
		public CIntermediateResult LambdaFlexuralBucklingy
		{
			get { return mlambdaFlexuralBucklingy; }
		}

		/// <summary>
		/// Gets the factored flexural buckling resistance in the minor principal axis.
		/// </summary>
		public CCapacity FactoredFlexuralBucklingResistancey
		{
			get { return mCrFlexuralBucklingy; }
		}

		public CIntermediateResult Kz
		{
			get { return mEffectiveFactorKz; }
		}

		public CIntermediateResult Lz
		{
			get { return mLz; }
		}

		public CIntermediateResult nFlexuralTorsionalBuckling
		{
			get { return mnFlexuralTorsionalBuckling; }
		}

		public CIntermediateResult Fez
		{
			get { return mFez; }
		}

		public CIntermediateResult FeFlexuralTorsionalBuckling
		{
			get { return mFeFlexuralTorsionalBuckling; }
		}

		public CIntermediateResult LambdaFlexuralTorsionalbuckling
		{
			get { return mlambdaFlexuralTorsionalBuckling; }
		}

		public CCapacity FactoredFlexuralTorsionalBucklingResistance
		{
			get { return mCrFlexuralTorsionalBuckling; }
		}

		#endregion
	}
}
