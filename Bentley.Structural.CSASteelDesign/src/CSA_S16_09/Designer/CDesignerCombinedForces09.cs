/*
 * Runs the combined-force checks for one CMember09 under one CForce and stores the capacities and
 * intermediate values in indexed slots of IMemberDesignResults09. InternalDesign first reads the
 * demands (Cf, Tf and Vft from the force, Mfr and Mft from the stability results). It then runs
 * the factored checks, the service checks, or both, depending on the force's load type. Each check
 * wraps a private getter in a DResultFunction and hands it to the shared CResultCalculator. The
 * returned result is kept in a field that later getters read with the null-forgiving operator, so
 * the Calculate methods must run in the order shown. InternalAssignResults then copies every
 * field, including those left null by skipped checks, into the results at a given index.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using System;

#nullable enable

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    /// <summary>
    /// The readonly collaborators are fixed at construction. The capacity and intermediate fields
    /// are filled by InternalDesign and read by InternalAssignResults, so for each run the design
    /// call must come before the assignment call.
    /// </summary>
    internal class CDesignerCombinedForces09 : CDesigner<CMember09, IMemberDesignResults09>
    {
        /// <summary>
        /// Supplies the moment ratio, omega1, cross-sectional U1, biaxial and shear-bending
        /// formulas; the remaining formulas are called on GetMember().
        /// </summary>
        private readonly IDesignCode09 mDesignCode;
        /// <summary>
        /// Evaluates every getter below; all intermediate results and capacities go through it
        /// rather than calling the getters directly.
        /// </summary>
        private readonly SteelDesign.CResultCalculator mResultCalculator;
        private readonly CForce mForce;
        /// <summary>
        /// Capacity sources computed elsewhere; this class only reads their properties (Tr, the Cr
        /// values, the Mr values, Ser, Vrt, Mfr, Mft) and never recomputes them.
        /// </summary>
        private readonly IAxialTensionCapacitiesForCombinedForces09 mAxialTensionCapacities;
        private readonly IAxialCompressionCapacitiesForCombinedForces09 mAxialCompressionCapacities;
        private readonly IBendingCapacitiesForCombinedForces09 mBendingCapacities;
        private readonly IShearCapacitiesForCombinedForces09 mShearCapacities;
        private readonly IStabilityForCombinedForces09 mStabilityResults;

        /// <summary>
        /// Interaction results handed to the results object. Each stays null when its check is
        /// skipped, for example the LTB check when the member has continuous lateral-torsional
        /// restraint, or when Crt or the LTB moment resistance is null.
        /// </summary>
        private SteelDesign.CCapacity? mAxialCompressionAndBendingCrossSectional;
        private SteelDesign.CCapacity? mAxialCompressionAndBendingMember;
        private SteelDesign.CCapacity? mAxialCompressionAndBendingLTB;
        private SteelDesign.CCapacity? mBiaxialBending;
        private SteelDesign.CCapacity? mAxialTensionAndBendingCrossSection;
        private SteelDesign.CCapacity? mAxialTensionAndBendingMember;
        private SteelDesign.CCapacity? mShearAndBending;
        private SteelDesign.CCapacity? mBendingAndTorsionNormalStressStength;

        /// <summary>
        /// Intermediate values for the compression-and-bending checks. The cross-sectional step
        /// fills the shared ones (beta, k, omega1, Ce), which the member and LTB steps then reuse.
        /// </summary>
        private SteelDesign.CIntermediateResult? mBetaForCrossSectionalStrength;
        private SteelDesign.CIntermediateResult? mBeta;
        private SteelDesign.CIntermediateResult? mCrCrossSection;
        private SteelDesign.CIntermediateResult? mMrrCrossSection;
        private SteelDesign.CIntermediateResult? mMrtCrossSection;
        private SteelDesign.CIntermediateResult? mkr;
        private SteelDesign.CIntermediateResult? mkt;
        private SteelDesign.CIntermediateResult? mOmega1r;
        private SteelDesign.CIntermediateResult? mOmega1t;
        private SteelDesign.CIntermediateResult? mCer;
        private SteelDesign.CIntermediateResult? mCet;
        private SteelDesign.CIntermediateResult? mU1rCrossSection;
        private SteelDesign.CIntermediateResult? mU1tCrossSection;
        private SteelDesign.CIntermediateResult? mU1rMember;
        private SteelDesign.CIntermediateResult? mU1tMember;
        private SteelDesign.CIntermediateResult? mCrMember;
        private SteelDesign.CIntermediateResult? mU1rLTB;
        private SteelDesign.CIntermediateResult? mU1tLTB;
        private SteelDesign.CIntermediateResult? mCrLTB;
        private SteelDesign.CIntermediateResult? mMrrLTB;
        private SteelDesign.CIntermediateResult? mMrrBiaxial;

        /// <summary>
        /// Copied from the tension and shear capacity objects; mVrt is set only when
        /// shear-and-bending applies.
        /// </summary>
        private SteelDesign.CIntermediateResult? mTr;
        private SteelDesign.CIntermediateResult? mVrt;

        /// <summary>
        /// Service-load torsion values, set only by CalculateBendingAndTorsionInteraction and only
        /// when combined bending and torsion applies.
        /// </summary>
        private SteelDesign.CIntermediateResult? mBendingAndTorsionNormalStress;
        private SteelDesign.CIntermediateResult? ma;
        private SteelDesign.CIntermediateResult? mu;
        private SteelDesign.CIntermediateResult? muL;
        private SteelDesign.CIntermediateResult? mTorsionCorrectionFactorBeta;
        private SteelDesign.CIntermediateResult? mMfl;
        private SteelDesign.CIntermediateResult? mSyFlange;

        /// <summary>
        /// Demands, set by CalculateDemands on every run regardless of load type, so both the
        /// factored and the service paths can read mMfr and mMft.
        /// </summary>
        private SteelDesign.CIntermediateResult? mCf;
        private SteelDesign.CIntermediateResult? mMfr;
        private SteelDesign.CIntermediateResult? mMft;
        private SteelDesign.CIntermediateResult? mTf;
        private SteelDesign.CIntermediateResult? mVft;

        private double? GetCf()
        {
            // The same PsCompression value is also passed straight to the U1 formulas below rather
            // than through mCf.
            return mForce.PsCompression;
        }

        private double? GetVft()
        {
            return mForce.Vt;
        }

        private double? GetTf()
        {
            return mForce.PsTension;
        }

        /// <summary>
        /// Both beta getters pass Lambday and the flexural compression section class. The final
        /// true selects the cross-sectional variant; GetBeta's false gives the beta used by the
        /// member and LTB checks.
        /// </summary>
        private double? GetBetaForCrossSectionalStrength()
        {
            return GetMember().Beta(IntermediateResultToNullable(mAxialCompressionCapacities.Lambday), mBendingCapacities.FlexuralCompressionClass.SectionClass, true);
        }

        private double? GetBeta()
        {
            return GetMember().Beta(IntermediateResultToNullable(mAxialCompressionCapacities.Lambday), mBendingCapacities.FlexuralCompressionClass.SectionClass, false);
        }

        /// <summary>
        /// Moment ratio from the two end moments about r; the t version below uses M1t and M2t.
        /// </summary>
        private double? GetMomentRatiokr()
        {
            return mDesignCode.MomentRatiok(mForce.M1r, mForce.M2r);
        }

        private double? GetMomentRatiokt()
        {
            return mDesignCode.MomentRatiok(mForce.M1t, mForce.M2t);
        }

        /// <summary>
        /// An omega1r supplied on the force overrides the computed one. Otherwise the design code
        /// derives it from TransverseLoadt and mkr, so mkr must already have been calculated.
        /// </summary>
        private double? GetOmega1r()
        {
            return mForce.omega1r ?? mDesignCode.Omega1(mForce.TransverseLoadt, mkr!.Value);
        }

        /// <summary>
        /// Same override rule; the computed value pairs TransverseLoadr with mkt, which must
        /// already be set.
        /// </summary>
        private double? GetOmega1t()
        {
            return mForce.omega1t ?? mDesignCode.Omega1(mForce.TransverseLoadr, mkt!.Value);
        }

        private double? GetCer()
        {
            return GetMember().Cer();
        }

        private double? GetCet()
        {
            return GetMember().Cet();
        }

        /// <summary>
        /// Cross-sectional U1 comes from the design code, while the member and LTB U1 values below
        /// come from the member. All of them read the same omega1 and Ce fields, so they depend on
        /// the cross-sectional step having run first.
        /// </summary>
        private double? GetU1r()
        {
            return mDesignCode.U1CrossSection(mOmega1r!.Value, mForce.PsCompression, mCer!.Value);
        }

        private double? GetU1t()
        {
            return mDesignCode.U1CrossSection(mOmega1t!.Value, mForce.PsCompression, mCet!.Value);
        }

        private double? GetU1rMember()
        {
            return GetMember().U1rMember(mOmega1r!.Value, mForce.PsCompression, mCer!.Value);
        }

        private double? GetU1tMember()
        {
            return GetMember().U1tMember(mOmega1t!.Value, mForce.PsCompression, mCet!.Value);
        }

        private double? GetU1rLTB()
        {
            return GetMember().U1rLTB(mOmega1r!.Value, mForce.PsCompression, mCer!.Value);
        }

        private double? GetU1tLTB()
        {
            return GetMember().U1tLTB(mOmega1t!.Value, mForce.PsCompression, mCet!.Value);
        }
        
        private double? GetAxialCompressionAndBendingCrossSectional()
        {
            // The t moment here is mMft from the stability results, as in the member and LTB
            // checks.
            return GetMember().AxialCompressionAndBendingStrength(mCf!.Value, mCrCrossSection!.Value, mU1rCrossSection!.Value, mMfr!.Value, mMrrCrossSection!.Value,
                 mU1tCrossSection!.Value, mMft!.Value, mMrtCrossSection!.Value, IntermediateResultToNullable(mBetaForCrossSectionalStrength), 
                 mBendingCapacities.FlexuralCompressionClass.SectionClass);
        }

        /// <summary>
        /// Uses the same member formula as the cross-sectional check but with CrMember, the member
        /// U1 values and mBeta; the moment resistances remain the cross-sectional ones.
        /// </summary>
        private double? GetAxialCompressionAndbendingMember()
        {
            return GetMember().AxialCompressionAndBendingStrength(mCf!.Value, mCrMember!.Value, mU1rMember!.Value, mMfr!.Value, mMrrCrossSection!.Value,
                mU1tMember!.Value, mMft!.Value, mMrtCrossSection!.Value, IntermediateResultToNullable(mBeta),
                mBendingCapacities.FlexuralCompressionClass.SectionClass);
        }

        /// <summary>
        /// Differs from the member check by using Crt, the LTB U1 values and the LTB moment
        /// resistance about r; the t axis keeps mMrtCrossSection.
        /// </summary>
        private double? GetAxialCompressionAndBendingLTB()
        {
            return GetMember().AxialCompressionAndBendingStrength(mCf!.Value, mCrLTB!.Value, mU1rLTB!.Value, mMfr!.Value, mMrrLTB!.Value,
                mU1tLTB!.Value, mMft!.Value, mMrtCrossSection!.Value, IntermediateResultToNullable(mBeta),
                mBendingCapacities.FlexuralCompressionClass.SectionClass);
        }

        /// <summary>
        /// Uses MrrCriticalCapacity for the r axis and the cross-sectional resistance for t.
        /// </summary>
        private double? GetBiaxialBending()
        {
            return mDesignCode.BiaxialBending(mMfr!.Value, mMrrBiaxial!.Value, mMft!.Value, mMrtCrossSection!.Value);
        }

        private double? GetAxialTensionAndBendingCrossSection()
        {
            return GetMember().GetAxialTensionAndBendingCrossSection(mTf!.Value, mTr!.Value, mMfr!.Value, mMrrCrossSection!.Value, mMft!.Value, mMrtCrossSection!.Value);
        }

        /// <summary>
        /// Only the r moment enters this member check, together with the r-side compression
        /// element, the section class and Ser from the bending capacities. mTr comes from the
        /// cross-section tension step, and mMrrBiaxial from the biaxial step.
        /// </summary>
        private double? GetAxialTensionAndBendingMember()
        {
            return GetMember().GetAxialTensionAndBendingMember(GetElementInCompressionr(), mTf!.Value, mTr!.Value, mMfr!.Value, mMrrBiaxial!.Value, 
                mBendingCapacities.FlexuralCompressionClass.SectionClass, IntermediateResultToNullable(mBendingCapacities.Ser));
        }

        /// <summary>
        /// Combines Mfr against mMrrBiaxial with Vft against Vrt, so the biaxial step must have set
        /// mMrrBiaxial first.
        /// </summary>
        private double? GetShearAndBending()
        {
            return mDesignCode.ShearAndBending(mMfr!.Value, mMrrBiaxial!.Value, mVft!.Value, mVrt!.Value);
        }

        private double? GetBendingAndTorsionNormalStressStength()
        {
            return GetMember().BendingAndTorsionNormalStressStrength();
        }
        /// <summary>
        /// Flange moment from the force's Vr and Ms.
        /// </summary>
        private double? GetMfl()
        {
            return GetMember().FlangeMoment(mForce.Vr, mForce.Ms);
        }
        private double? GetSyFlange()
        {
            return GetMember().FlangeElasticModulus(GetElementInCompressionr());
        }
        private double? Geta()
        {
            return GetMember().ConcentratedTorqueRelativePosition();
        }
        private double? Getu()
        {
            return GetMember().PureTorsionToWarpingTorsionStiffnessRatio();
        }
        /// <summary>
        /// Reads mu, so Getu must be evaluated before this getter.
        /// </summary>
        private double? GetuL()
        {
            return GetMember().StiffnessRationPerLength(mu!.Value);
        }
        /// <summary>
        /// Needs ma and muL from the two preceding steps.
        /// </summary>
        private double? GetTorsionCorrectionFactorBeta()
        {
            return GetMember().BetaCorrectionFactor(ma!.Value, muL!.Value);
        }

        /// <summary>
        /// Combines both factored moments with the flange moment, the flange modulus and the
        /// correction factor, using the compression elements on both axes.
        /// </summary>
        private double? GetBendingAndTorsionNormalStress()
        {
            return GetMember().BendingAndTorsionNormalStresses(GetElementInCompressionr(), GetElementInCompressiont(), 
                mMfr!.Value, mMft!.Value, mMfl!.Value, mSyFlange!.Value, mTorsionCorrectionFactorBeta!.Value);
        }
        private void CalculateDemands()
        {
            mCf = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetCf));
            // Mfr and Mft are taken as already-computed results from the stability object, not
            // recalculated from the force.
            mMfr = mStabilityResults.Mfr;
            mMft = mStabilityResults.Mft;
            mTf = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetTf));
            mVft = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetVft));
        }
        private void CalculateAxialCompressionAndBendingCrossSectionalInteraction()
        {
            mBetaForCrossSectionalStrength = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetBetaForCrossSectionalStrength));
            mBeta = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetBeta));
            // The k ratios must come before omega1, because GetOmega1r and GetOmega1t dereference
            // mkr and mkt when the force supplies no omega1.
            mkr = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetMomentRatiokr));
            mkt = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetMomentRatiokt));
            mOmega1r = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetOmega1r));
            mOmega1t = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetOmega1t));
            mCer = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetCer));
            mCet = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetCet));
            // U1 reads omega1 and Ce from the lines above; moving these calls earlier would
            // dereference null fields.
            mU1rCrossSection = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetU1r));
            mU1tCrossSection = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetU1t));
            // The capacities are copied in before the interaction getter reads them on the next
            // lines.
            mCrCrossSection = mAxialCompressionCapacities.CrCrossSection;
            mMrrCrossSection = mBendingCapacities.MrxCrossSection;
            mMrtCrossSection = mBendingCapacities.MryCrossSection;
            // The interaction getter reads every field set above, plus mCf, mMfr and mMft from
            // CalculateDemands.
            mAxialCompressionAndBendingCrossSectional = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetAxialCompressionAndBendingCrossSectional), 1.0);
        }

        private void CalculateAxialCompressionAndBendingMemberInteraction()
        {
            mU1rMember = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetU1rMember));
            mU1tMember = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetU1tMember));
            // Only CrMember and the member U1 values are new here; everything else is reused from
            // the cross-sectional step.
            mCrMember = mAxialCompressionCapacities.CrMemberStrength;
            mAxialCompressionAndBendingMember = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetAxialCompressionAndbendingMember), 1.0);
        }

        private void CalculateAxialCompressionAndBendingLTB()
        {
            mU1rLTB = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetU1rLTB));
            mU1tLTB = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetU1tLTB));
            mCrLTB = mAxialCompressionCapacities.Crt;
            mMrrLTB = mBendingCapacities.MrLateralTorsionalBuckling;

            // The getter would dereference both resistances, so when either is null the
            // interaction is skipped and its field stays null, while the LTB U1 values are still
            // stored.
            if (mMrrLTB != null && mCrLTB != null)
            {
                mAxialCompressionAndBendingLTB = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetAxialCompressionAndBendingLTB), 1.0);
            }
        }
        private void CalculateBiaxialBendingInteraction()
        {
            // mMrrBiaxial is also read later by the tension-member and shear-bending getters, so
            // this step must run before them.
            mMrrBiaxial = mBendingCapacities.MrrCriticalCapacity;
            mBiaxialBending = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetBiaxialBending), 1.0);
        }

        private void CalculateAxialTensionAndBendingCrossSectionInteraction()
        {
            // mTr is set here and reused by the member tension check that follows.
            mTr = mAxialTensionCapacities.Tr;
            mAxialTensionAndBendingCrossSection = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetAxialTensionAndBendingCrossSection), 1.0);
        }

        private void CalculateAxialTensionAndBendingMemberInteraction()
        {
            mAxialTensionAndBendingMember = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetAxialTensionAndBendingMember), 1.0);
        }

        private void CalculateShearAndBendingInteraction()
        {
            // Vrt is copied only when the check applies, so mVrt stays null otherwise.
            if (GetMember().ShearAndBendingApply())
            {
                mVrt = mShearCapacities.Vrt;
                mShearAndBending = mResultCalculator.CalculateInteractionCapacity(new SteelDesign.DResultFunction(GetShearAndBending), 1.0);
            }
        }

        private void CalculateBendingAndTorsionInteraction()
        {
            if(GetMember().CombinedBendingAndTorsionApply())
            {
                ma = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(Geta));
                mu = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(Getu));
                muL = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetuL));
                mTorsionCorrectionFactorBeta = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetTorsionCorrectionFactorBeta));
                mMfl = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetMfl));
                mSyFlange = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetSyFlange));
                mBendingAndTorsionNormalStress = mResultCalculator.CalculateIntermediateResult(new SteelDesign.DResultFunction(GetBendingAndTorsionNormalStress));
                // Unlike the interaction checks, which pass 1.0, this one uses CalculateCapacity
                // with the computed normal stress as its second argument, so that stress must be
                // evaluated first.
                mBendingAndTorsionNormalStressStength = mResultCalculator.CalculateCapacity(new SteelDesign.DResultFunction(GetBendingAndTorsionNormalStressStength), mBendingAndTorsionNormalStress!.Value);
            }
        }

        /// <summary>
        /// The order matters: the cross-sectional step feeds the member and LTB steps, biaxial
        /// feeds the tension-member and shear-bending steps, and cross-section tension feeds member
        /// tension.
        /// </summary>
        private void CalculateFactoredLoadsCapacities()
        {
            CalculateAxialCompressionAndBendingCrossSectionalInteraction();
            CalculateAxialCompressionAndBendingMemberInteraction();

            // With continuous lateral-torsional restraint, the LTB check and its U1, Cr and Mr
            // intermediates are not computed at all.
            if (!GetMember().ContinuousLateralTorsionalRestraint)
                CalculateAxialCompressionAndBendingLTB();

            CalculateBiaxialBendingInteraction();
            CalculateAxialTensionAndBendingCrossSectionInteraction();
            CalculateAxialTensionAndBendingMemberInteraction();
            CalculateShearAndBendingInteraction();
        }

        private void CalculateServiceLoadsCapacities()
        {
            CalculateBendingAndTorsionInteraction();
        }

        /// <summary>
        /// Only stores the collaborators; no calculation happens until InternalDesign runs. Force
        /// goes to the base constructor and is also kept in mForce for the getters.
        /// </summary>
        public CDesignerCombinedForces09(IDesignCode09 DesignCode, SteelDesign.CResultCalculator ResultCalculator, CMember09 Member, CForce Force, IAxialTensionCapacitiesForCombinedForces09 AxialTensionCapacities,
            IAxialCompressionCapacitiesForCombinedForces09 AxialCompressionCapacities, IBendingCapacitiesForCombinedForces09 BendingCapacities, IShearCapacitiesForCombinedForces09 ShearCapacities,
            IStabilityForCombinedForces09 StabilityResults)
            : base(Member, Force)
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

        /// <summary>
        /// Writes every field into slot Index of the result arrays. Nothing here or in
        /// InternalDesign resets the fields, so a skipped check is written as whatever the field
        /// last held, which is null on a fresh designer.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
        {
            Results.CombinedForcesCapacities.AxialCompressionAndBendingCrossSectional[Index] = mAxialCompressionAndBendingCrossSectional;
            Results.CombinedForcesCapacities.AxialCompressionAndBendingMember[Index] = mAxialCompressionAndBendingMember;
            Results.CombinedForcesCapacities.AxialCompressionAndBendingLTB[Index] = mAxialCompressionAndBendingLTB;
            Results.CombinedForcesCapacities.BiaxialBending[Index] = mBiaxialBending;
            Results.CombinedForcesCapacities.AxialTensionAndBendingCrossSection[Index] = mAxialTensionAndBendingCrossSection;
            Results.CombinedForcesCapacities.AxialTensionAndBendingMember[Index] = mAxialTensionAndBendingMember;
            Results.CombinedForcesCapacities.ShearAndBending[Index] = mShearAndBending;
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
            CalculateDemands();

            // Undefined runs both the factored and the service checks; any unlisted load type
            // falls back to the factored checks alone. For example, a Service force yields only
            // the demands and the torsion results, leaving every interaction capacity null.
            switch (mForce.LoadType)
            {
                case EForceType.Factored:
                    CalculateFactoredLoadsCapacities();
                    break;
                case EForceType.Service:
                    CalculateServiceLoadsCapacities();
                    break;
                case EForceType.Undefined:
                    CalculateFactoredLoadsCapacities();
                    CalculateServiceLoadsCapacities();
                    break;
                default:
                    CalculateFactoredLoadsCapacities();
                    break;
            }
        }
    }
}
