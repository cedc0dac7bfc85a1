/*
 * Runs the combined-force checks of CSA S16-19 for one member under one force set. Demands come
 * from the force and the stability results. Each interaction then builds its intermediate values
 * in fields through the shared result calculator, and the capacities and intermediates are copied
 * into the member's design-result arrays. InternalDesign drives a run: it computes demands first,
 * then picks factored checks, service checks or both from the force's load type. Getters read
 * earlier fields, so the order of the Calculate methods is a requirement: a getter run before its
 * inputs are set does not see this run's values.
 */
using System;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
  /// <summary>
  /// Overrides InternalDesign and InternalAssignResults of the CDesigner base, which is built with
  /// the member and force. Every other member is a private step reached from those two overrides.
  /// </summary>
  internal class CDesignerCombinedForces19: CDesigner <CMember19,IMemberDesignResults19>
  {
    #region Fields

    //Fields that reference issuer objects (not null)
    readonly IDesignCode19 mDesignCode;
    /// <summary>
    /// Every getter below runs only through this calculator. Intermediate values go through
    /// CalculateIntermediateResult, interaction checks through CalculateInteractionCapacity, and
    /// plain capacity checks through CalculateCapacity.
    /// </summary>
    readonly CResultCalculator mResultCalculator;
    readonly CForce mForce;
    /// <summary>
    /// These providers hold capacities computed elsewhere, such as Tr, Cr, Mr, Vrt, Mfr and Mft.
    /// This class reads their results and never recomputes them.
    /// </summary>
    readonly IAxialTensionCapacitiesForCombinedForces19  mAxialTensionCapacities;
    readonly IAxialCompressionCapacitiesForCombinedForces19  mAxialCompressionCapacities;
    readonly IBendingCapacitiesForCombinedForces19  mBendingCapacities;
    readonly IShearCapacitiesForCombinedForces19  mShearCapacities;
    readonly IStabilityForCombinedForces19  mStabilityResults;

    /// <summary>
    /// One outcome per combined-force check. Each is set only when its check runs in
    /// InternalDesign, but InternalAssignResults writes all of them.
    /// </summary>
    CCapacity mAxialCompressionAndBendingCrossSectional;
    CCapacity mAxialCompressionAndBendingMember;
    CCapacity mAxialCompressionAndBendingLTB;
    CCapacity mBiaxialBending;
    CCapacity mModifiedShearCapacityShearBendingInteraction;
    CCapacity mAxialTensionAndBendingCrossSection;
    CCapacity mAxialTensionAndBendingMember;
    CCapacity mBendingAndTorsionNormalStressStength;
    
    //Fields gathering intermediate results
    CIntermediateResult mBetaForCrossSectionalStrength;
    /// <summary>
    /// Differs from mBetaForCrossSectionalStrength only by the false flag passed to Beta. The
    /// member and LTB compression checks use this one.
    /// </summary>
    CIntermediateResult mBeta;
    CIntermediateResult mCrCrossSection; 
    CIntermediateResult mMrrCrossSection;
    CIntermediateResult mMrtCrossSection;
    /// <summary>
    /// Moment ratios of the end moments. GetOmega1r and GetOmega1t read them through .Value, so
    /// they must be calculated before the omega1 values.
    /// </summary>
    CIntermediateResult mkr;
    CIntermediateResult mkt;
    CIntermediateResult mOmega1r;
    CIntermediateResult mOmega1t;
    CIntermediateResult mCer;
    CIntermediateResult mCet;
    CIntermediateResult mU1rCrossSection;
    CIntermediateResult mU1tCrossSection; 
    CIntermediateResult mU1rMember; 
    CIntermediateResult mU1tMember; 
    CIntermediateResult mCrMember; 
    CIntermediateResult mU1rLTB; 
    CIntermediateResult mU1tLTB; 
    CIntermediateResult mCrLTB; 
    CIntermediateResult mMrrLTB; 
    CIntermediateResult mMrrBiaxial; 
    CIntermediateResult mTr;
    CIntermediateResult mVrt; 
    CIntermediateResult mBendingAndTorsionNormalStress;
    CIntermediateResult ma;
    CIntermediateResult mu;
    CIntermediateResult muL;
    CIntermediateResult mTorsionCorrectionFactorBeta;
    CIntermediateResult mMfl;
    CIntermediateResult mSyFlange;
    CIntermediateResult mCf;
    CIntermediateResult mMfr;
    CIntermediateResult mMft;
    CIntermediateResult mTf;
    CIntermediateResult mVft;

    #endregion

    #region Demand Methods

    /// <summary>
    /// Factored compression is the force's PsCompression. The U1 getters read that same property
    /// directly rather than this field.
    /// </summary>
    double? GetCf()
    {
      return mForce.PsCompression;
    }

    /// <summary>
    /// Shear demand for the shear-and-bending check, later handed to CalculateCapacity as the value
    /// compared with the modified shear capacity.
    /// </summary>
    double? GetVft()
    {
      return mForce.Vt;
    }
    
    double? GetTf()
    {
      return mForce.PsTension;
    }
    #endregion

    #region InteractionIntermediateResults Methods

    /// <summary>
    /// Lambday is converted to a nullable before the call, since the compression provider may hold
    /// no value for it. The true flag selects the cross-sectional form of Beta.
    /// </summary>
    double? GetBetaForCrossSectionalStrength()
    {
      return GetMember().Beta(IntermediateResultToNullable(mAxialCompressionCapacities.Lambday), mBendingCapacities.FlexuralCompressionClass.SectionClass, true);
    }

    double? GetBeta()
    {
      return GetMember().Beta(IntermediateResultToNullable(mAxialCompressionCapacities.Lambday), mBendingCapacities.FlexuralCompressionClass.SectionClass, false);
    }

    /// <summary>
    /// kr comes from the r-axis end moments M1r and M2r; kt mirrors this with M1t and M2t.
    /// </summary>
    double? GetMomentRatiokr()
    {
      return mDesignCode.MomentRatiok(mForce.M1r, mForce.M2r);
    }
    
    double? GetMomentRatiokt()
    {
      return mDesignCode.MomentRatiok(mForce.M1t, mForce.M2t);
    }

    /// <summary>
    /// An omega1r given on the force takes precedence. Only when it is null does the design code
    /// compute Omega1 from the force's TransverseLoadt and the already calculated kr.
    /// </summary>
    double? GetOmega1r()
    {
      return mForce.omega1r ?? mDesignCode.Omega1(mForce.TransverseLoadt, mkr.Value);
    }

    /// <summary>
    /// Mirror of GetOmega1r. A given omega1t wins; otherwise Omega1 uses TransverseLoadr and kt.
    /// </summary>
    double? GetOmega1t()
    {
      return mForce.omega1t ?? mDesignCode.Omega1(mForce.TransverseLoadr, mkt.Value);
    }

    double? GetCer()
    {
      return GetMember().Cer();
    }

    double? GetCet()
    {
      return GetMember().Cet();
    }

    /// <summary>
    /// Combines omega1 and Ce for the same axis with the force's compression. It needs mOmega1r and
    /// mCer set earlier in the cross-sectional step.
    /// </summary>
    double? GetU1r()
    {
      return mDesignCode.U1CrossSection(mOmega1r.Value, mForce.PsCompression, mCer.Value);
    }
    
    double? GetU1t()
    {
      return mDesignCode.U1CrossSection(mOmega1t.Value, mForce.PsCompression, mCet.Value);
    }
    
    /// <summary>
    /// Fed the same omega1, compression and Ce inputs as the cross-section U1. So the member and
    /// LTB steps depend on fields filled by
    /// CalculateAxialCompressionAndBendingCrossSectionalInteraction.
    /// </summary>
    double? GetU1rMember()
    {
      return GetMember().U1rMember(mOmega1r.Value, mForce.PsCompression, mCer.Value);
    }

    double? GetU1tMember()
    {
      return GetMember().U1tMember(mOmega1t.Value, mForce.PsCompression, mCet.Value);
    }

    double? GetU1rLTB()
    {
      return GetMember().U1rLTB(mOmega1r.Value, mForce.PsCompression, mCer.Value);
    }

    double? GetU1tLTB()
    {
      return GetMember().U1tLTB(mOmega1t.Value, mForce.PsCompression, mCet.Value);
    }
    #endregion

    #region InteractionCapacityFormula Methods

    /// <summary>
    /// All three compression-and-bending checks share one strength formula and differ only in
    /// inputs. This cross-sectional form uses the cross-sectional Cr, U1 values, Mrr and beta.
    /// </summary>
    double? GetAxialCompressionAndBendingCrossSectional()
    {
      return GetMember().AxialCompressionAndBendingStrength(mCf.Value, mCrCrossSection.Value, mU1rCrossSection.Value, mMfr.Value, mMrrCrossSection.Value, mU1tCrossSection.Value, mMft.Value, mMrtCrossSection.Value, IntermediateResultToNullable(mBetaForCrossSectionalStrength), mBendingCapacities.FlexuralCompressionClass.SectionClass);
    }

    double? GetAxialCompressionAndbendingMember()
    {
      // The member form swaps in CrMember, the member U1 values and mBeta, but keeps the
      // cross-sectional Mrr and Mrt.
      return GetMember().AxialCompressionAndBendingStrength(mCf.Value, mCrMember.Value, mU1rMember.Value, mMfr.Value, mMrrCrossSection.Value, mU1tMember.Value, mMft.Value, mMrtCrossSection.Value, IntermediateResultToNullable(mBeta), mBendingCapacities.FlexuralCompressionClass.SectionClass);
    }

    double? GetAxialCompressionAndBendingLTB()
    {
      // The LTB form further replaces Mrr with the lateral-torsional buckling resistance. Mrt
      // stays cross-sectional in every variant.
      return GetMember().AxialCompressionAndBendingStrength(mCf.Value, mCrLTB.Value, mU1rLTB.Value, mMfr.Value, mMrrLTB.Value, mU1tLTB.Value, mMft.Value, mMrtCrossSection.Value, IntermediateResultToNullable(mBeta), mBendingCapacities.FlexuralCompressionClass.SectionClass);
    }

		double? GetBiaxialBending()
		{
			// The r-axis resistance here is mMrrBiaxial, set just before this runs, while the
			// t-axis uses the cross-sectional Mrt.
			return mDesignCode.BiaxialBending(mMfr.Value, mMrrBiaxial.Value, mMft.Value, mMrtCrossSection.Value);
		}

		double? GetAxialTensionAndBendingCrossSection()
    {
			// Needs mTr, assigned at the start of
			// CalculateAxialTensionAndBendingCrossSectionInteraction.
			return GetMember().GetAxialTensionAndBendingCrossSection(mTf.Value, mTr.Value, mMfr.Value, mMrrCrossSection.Value, mMft.Value, mMrtCrossSection.Value, mBendingCapacities.FlexuralCompressionClass.SectionClass);
    }

		double? GetAxialTensionAndBendingMember()
    {
			// Reuses mTr from the cross-section tension step and mMrrBiaxial from the biaxial
			// step. Both must therefore run first; the bending provider's Ser is passed as
			// nullable.
			return GetMember().GetAxialTensionAndBendingMember(GetElementInCompressionr(), mTf.Value, mTr.Value, mMfr.Value, mMrrBiaxial.Value, mMft.Value, mMrtCrossSection.Value, mBendingCapacities.FlexuralCompressionClass.SectionClass, IntermediateResultToNullable(mBendingCapacities.Ser));
    }

		double? GetModifiedShearCapacityForShearAndBendingInteraction()
		{
			// Takes the yield strength from the first entry of the material's Fy, together with
			// Mfr, mMrrBiaxial and the shear resistance Vrt.
			return GetMember().GetModifiedShearCapacityForShearAndBendingInteraction(mMfr.Value, mMrrBiaxial.Value, mVrt.Value, GetMember().Material.Fy[0]);
		}
    double? GetBendingAndTorsionNormalStressStength()
    {
      return GetMember().BendingAndTorsionNormalStressStrength();
    }
    double? GetMfl()
    {
      // The flange moment is derived from the force's Vr and Ms.
      return GetMember().FlangeMoment(mForce.Vr, mForce.Ms);
    }
    double? GetSyFlange()
    {
      return GetMember().FlangeElasticModulus(GetElementInCompressionr());
    }
    double? Geta()
    {
      return GetMember().ConcentratedTorqueRelativePosition();
    }
    double? Getu()
    {
      return GetMember().PureTorsionToWarpingTorsionStiffnessRatio();
    }
    /// <summary>
    /// Needs mu, so Getu must have run first in the torsion step.
    /// </summary>
    double? GetuL()
    {
      return GetMember().StiffnessRationPerLength(mu.Value);
    }
    /// <summary>
    /// Needs both ma and muL, so it is calculated after them.
    /// </summary>
    double? GetTorsionCorrectionFactorBeta()
    {
      return GetMember().BetaCorrectionFactor(ma.Value, muL.Value);
    }
    double? GetBendingAndTorsionNormalStress()
    {
      // Combines both axis moments with the flange moment, flange modulus and torsion correction
      // factor. It is therefore the last intermediate in the torsion chain.
      return GetMember().BendingAndTorsionNormalStresses(GetElementInCompressionr(), GetElementInCompressiont(), mMfr.Value, mMft.Value, mMfl.Value, mSyFlange.Value, mTorsionCorrectionFactorBeta.Value);
    }
    #endregion

    #region CalculateDemands

    /// <summary>
    /// Must run before any check. The interaction getters and the shear check read these fields
    /// through .Value. Mfr and Mft are copied from the stability results instead of going through
    /// the calculator.
    /// </summary>
    void CalculateDemands()
    {
      mCf = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetCf));
      mMfr = mStabilityResults.Mfr;
      mMft = mStabilityResults.Mft;
      mTf = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetTf));
      mVft = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVft));
    }

    #endregion

    #region Combined Forces Capacities

    /// <summary>
    /// Order matters. Both betas and both k ratios come first, then omega1, which reads k. Ce comes
    /// before U1, which reads omega1 and Ce. The capacities come last, before the interaction call.
    /// </summary>
    void CalculateAxialCompressionAndBendingCrossSectionalInteraction()
    {
      //Intermediate results
      mBetaForCrossSectionalStrength = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetBetaForCrossSectionalStrength));
      mBeta = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetBeta));
      mkr = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMomentRatiokr));
      mkt =  mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMomentRatiokt));
      mOmega1r = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetOmega1r));
      mOmega1t = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetOmega1t));
      mCer = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetCer));
      mCet = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetCet));
      mU1rCrossSection = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU1r));
      mU1tCrossSection = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU1t));
      // These capacities are read only by the interaction getter below. They are also reused by
      // the member, LTB, biaxial and tension checks run afterwards.
      mCrCrossSection = mAxialCompressionCapacities.CrCrossSection;
			mMrrCrossSection = mBendingCapacities.MrxCrossSection;
			mMrtCrossSection = mBendingCapacities.MryCrossSection;

      mAxialCompressionAndBendingCrossSectional = mResultCalculator.CalculateInteractionCapacity(new DResultFunction(GetAxialCompressionAndBendingCrossSectional), 1);
    }

    /// <summary>
    /// Uses mOmega1r, mOmega1t, mCer and mCet from the cross-sectional step, so it must follow it.
    /// </summary>
    void CalculateAxialCompressionAndBendingMemberInteraction()
    {
      //Intermediate results
      mU1rMember = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU1rMember));
      mU1tMember = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU1tMember));
      mCrMember = mAxialCompressionCapacities.CrMemberStrength;

      mAxialCompressionAndBendingMember = mResultCalculator.CalculateInteractionCapacity(new DResultFunction(GetAxialCompressionAndbendingMember), 1);
    }

    void CalculateAxialCompressionAndBendingLTB()
    {
      //Intermediate results
      mU1rLTB = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU1rLTB));
      mU1tLTB = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU1tLTB));
      mCrLTB = mAxialCompressionCapacities.Cr;
      mMrrLTB = mBendingCapacities.MrLateralTorsionalBuckling;

			// If either the LTB moment resistance or Cr is null, the interaction is skipped.
			// mAxialCompressionAndBendingLTB is then not assigned by this call.
			if (mMrrLTB != null && mCrLTB!= null)
			{
				mAxialCompressionAndBendingLTB = mResultCalculator.CalculateInteractionCapacity(new DResultFunction(GetAxialCompressionAndBendingLTB), 1);
			}
    }

		/// <summary>
		/// Sets mMrrBiaxial, which the tension-member and shear-bending getters also read. This
		/// step therefore precedes them in CalculateFactoredLoadsCapacities.
		/// </summary>
		void CalculateBiaxialBendingInteraction()
		{
			//Intermediate Results
			mMrrBiaxial = mBendingCapacities.MrrCriticalCapacity;

			mBiaxialBending = mResultCalculator.CalculateInteractionCapacity(new DResultFunction(GetBiaxialBending), 1);
		}

    void CalculateAxialTensionAndBendingCrossSectionInteraction()
    {
			//Intermediate Results
			mTr = mAxialTensionCapacities.Tr;

			mAxialTensionAndBendingCrossSection = mResultCalculator.CalculateInteractionCapacity(new DResultFunction(GetAxialTensionAndBendingCrossSection), 1);
    }

    void CalculateAxialTensionAndBendingMemberInteraction()
    {
			mAxialTensionAndBendingMember = mResultCalculator.CalculateInteractionCapacity(new DResultFunction(GetAxialTensionAndBendingMember), 1);
    }

    void CalculateShearAndBendingInteraction()
    {
      // The check runs only when the member reports it applies. Otherwise mVrt and the modified
      // shear capacity are left untouched.
      if (GetMember().ShearAndBendingApply())
      {
        //Intermediate results
				mVrt = mShearCapacities.Vrt;

        // Unlike the interaction checks, this uses CalculateCapacity with the shear demand mVft as
        // the value set against the modified capacity.
        mModifiedShearCapacityShearBendingInteraction = mResultCalculator.CalculateCapacity(new DResultFunction(GetModifiedShearCapacityForShearAndBendingInteraction), mVft.Value);
      }
    }

    void CalculateBendingAndTorsionInteraction()
    {
      // The whole torsion chain is skipped unless the member reports that combined bending and
      // torsion apply.
      if (GetMember().CombinedBendingAndTorsionApply())
      { 
        //Intermediate results
        ma = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Geta));
        mu = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getu));
        muL = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetuL));
        mTorsionCorrectionFactorBeta = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetTorsionCorrectionFactorBeta));
        mMfl = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMfl));
        mSyFlange = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetSyFlange));
        mBendingAndTorsionNormalStress = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetBendingAndTorsionNormalStress));

        // The strength is computed as a capacity against the normal stress just derived as the
        // demand.
        mBendingAndTorsionNormalStressStength = mResultCalculator.CalculateCapacity(new DResultFunction(GetBendingAndTorsionNormalStressStength), mBendingAndTorsionNormalStress.Value);
      }
    }

    /// <summary>
    /// Order is required. The cross-sectional step feeds the member and LTB steps. The biaxial step
    /// supplies mMrrBiaxial to the tension-member and shear checks. The tension cross-section step
    /// supplies mTr to the tension-member check.
    /// </summary>
    void CalculateFactoredLoadsCapacities()
    {
      CalculateAxialCompressionAndBendingCrossSectionalInteraction();
      CalculateAxialCompressionAndBendingMemberInteraction();

      // With continuous lateral-torsional restraint the LTB interaction and its intermediates are
      // not computed at all.
      if (!GetMember().ContinuousLateralTorsionalRestraint)
      {
        CalculateAxialCompressionAndBendingLTB();
      }
      CalculateBiaxialBendingInteraction();
      CalculateAxialTensionAndBendingCrossSectionInteraction();
      CalculateAxialTensionAndBendingMemberInteraction();
      CalculateShearAndBendingInteraction();
    }
    #endregion

    #region Service Loads Capacities

    /// <summary>
    /// Service loads only run the bending-and-torsion check. It relies on mMfr and mMft already set
    /// by CalculateDemands.
    /// </summary>
    void CalculateServiceLoadsCapacities()
    {
      CalculateBendingAndTorsionInteraction();
    }
    #endregion

    #region Constructor

    /// <summary>
    /// Only stores references and forwards member and force to the base. No argument is checked,
    /// and nothing is calculated until InternalDesign runs.
    /// </summary>
    public CDesignerCombinedForces19 (IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, CForce Force, IAxialTensionCapacitiesForCombinedForces19 AxialTensionCapacities, IAxialCompressionCapacitiesForCombinedForces19 AxialCompressionCapacities, IBendingCapacitiesForCombinedForces19 BendingCapacities, 
      IShearCapacitiesForCombinedForces19 ShearCapacities,
      IStabilityForCombinedForces19 StabilityResults):
      base(Member, Force)
    {
      mDesignCode = DesignCode;
      mResultCalculator = ResultCalculator;
      mForce = Force;
      mStabilityResults = StabilityResults;
      mAxialTensionCapacities = AxialTensionCapacities;
      mAxialCompressionCapacities = AxialCompressionCapacities;
      mBendingCapacities = BendingCapacities;
      mShearCapacities = ShearCapacities;
    }
    #endregion

    #region Implemented Methods

    /// <summary>
    /// Writes every capacity and intermediate into slot Index of the matching result arrays. Fields
    /// that the chosen load-type path did not compute are written with whatever they currently
    /// hold.
    /// </summary>
    protected override  void InternalAssignResults(IMemberDesignResults19 Results, int Index)
    {
      Results.CombinedForcesCapacities.AxialCompressionAndBendingCrossSectional[Index] = mAxialCompressionAndBendingCrossSectional;
      Results.CombinedForcesCapacities.AxialCompressionAndBendingMember[Index] = mAxialCompressionAndBendingMember;
      Results.CombinedForcesCapacities.AxialCompressionAndBendingLTB[Index] = mAxialCompressionAndBendingLTB;
			Results.CombinedForcesCapacities.BendingAndShearInteraction[Index] = mModifiedShearCapacityShearBendingInteraction;
			Results.CombinedForcesCapacities.BiaxialBending[Index] = mBiaxialBending;
      Results.CombinedForcesCapacities.AxialTensionAndBendingCrossSection[Index] = mAxialTensionAndBendingCrossSection;
      Results.CombinedForcesCapacities.AxialTensionAndBendingMember[Index] = mAxialTensionAndBendingMember;
      Results.CombinedForcesCapacities.BendingAndTorsionNormalStressStrength[Index] = mBendingAndTorsionNormalStressStength;


      Results.CombinedForcesIntermediateResults.BetaCrossSection[Index] = mBetaForCrossSectionalStrength;
      Results.CombinedForcesIntermediateResults.Beta[Index] = mBeta;
      Results.CombinedForcesIntermediateResults.CrCrossSection[Index] = mCrCrossSection;
      Results.CombinedForcesIntermediateResults.MrrCrossSection[Index] = mMrrCrossSection;
			Results.CombinedForcesIntermediateResults.MrtCrossSection[Index] = mMrtCrossSection;
      Results.CombinedForcesIntermediateResults.kr[Index] = mkr;
      Results.CombinedForcesIntermediateResults.kt[Index] = mkt;
      Results.CombinedForcesIntermediateResults.Omega1r[Index] = mOmega1r;
      Results.CombinedForcesIntermediateResults.Omega1t[Index] = mOmega1t;
      Results.CombinedForcesIntermediateResults.Cer[Index] = mCer;
      Results.CombinedForcesIntermediateResults.Cet[Index] = mCet;
      Results.CombinedForcesIntermediateResults.U1rCrossSection[Index] = mU1rCrossSection;
      Results.CombinedForcesIntermediateResults.U1tCrossSection[Index] = mU1tCrossSection;
      Results.CombinedForcesIntermediateResults.U1rMember[Index] = mU1rMember;
      Results.CombinedForcesIntermediateResults.U1tMember[Index] = mU1tMember;
      Results.CombinedForcesIntermediateResults.CrMember[Index] = mCrMember;
      Results.CombinedForcesIntermediateResults.U1rLTB[Index] = mU1rLTB;
      Results.CombinedForcesIntermediateResults.U1tLTB[Index] = mU1tLTB;
      Results.CombinedForcesIntermediateResults.CrLTB[Index] = mCrLTB;
      Results.CombinedForcesIntermediateResults.MrrLTB[Index] = mMrrLTB;
      Results.CombinedForcesIntermediateResults.MrrBiaxial[Index] = mMrrBiaxial;
			Results.CombinedForcesIntermediateResults.Tr[Index] = mTr;
			Results.CombinedForcesIntermediateResults.Vrt[Index] = mVrt;
      Results.CombinedForcesIntermediateResults.Cf[Index] = mCf;
      Results.CombinedForcesIntermediateResults.Mfr[Index] = mMfr;
      Results.CombinedForcesIntermediateResults.Mft[Index] = mMft;
      Results.CombinedForcesIntermediateResults.Tf[Index] = mTf;
      Results.CombinedForcesIntermediateResults.Vft[Index] = mVft;
      Results.CombinedForcesIntermediateResults.BendingAndTorsionNormalStress[Index] = mBendingAndTorsionNormalStress;
      Results.CombinedForcesIntermediateResults.a[Index] = ma;
      Results.CombinedForcesIntermediateResults.u[Index] = mu;
      Results.CombinedForcesIntermediateResults.uL[Index] = muL;
      Results.CombinedForcesIntermediateResults.TorsionCorrectionFactorBeta[Index] = mTorsionCorrectionFactorBeta;
      Results.CombinedForcesIntermediateResults.Mfl[Index] = mMfl;
      Results.CombinedForcesIntermediateResults.SyFlange[Index] = mSyFlange;
    }

    protected override void InternalDesign()
    {
      // Demands come first because both the factored and service paths read mMfr and mMft. The
      // factored path also reads mCf, mTf and mVft.
      CalculateDemands();

      switch (mForce.LoadType)
      {
        case EForceType.Factored:
          CalculateFactoredLoadsCapacities();
        break;
        case EForceType.Service:
          CalculateServiceLoadsCapacities();
        break;
        // An undefined load type runs both the factored and the service checks.
        case EForceType.Undefined:
          CalculateFactoredLoadsCapacities();
          CalculateServiceLoadsCapacities();
        break;
        // Any other load type is treated as factored.
        default:
          CalculateFactoredLoadsCapacities();
        break;
      }
    }
    #endregion
  }
}
