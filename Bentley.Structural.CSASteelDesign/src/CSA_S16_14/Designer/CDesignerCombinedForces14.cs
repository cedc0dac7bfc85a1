/*
 * Computes the CSA S16-14 combined-force checks for one member under one force case. These are
 * axial compression with bending (cross-section, member, lateral-torsional buckling), biaxial
 * bending, axial tension with bending, shear with bending, and bending with torsion normal stress.
 * InternalDesign first gathers the demands, then picks a group of checks from the force's load
 * type. Each check stores its intermediate values in fields through CResultCalculator, and later
 * getters read those fields' Value, so the call order inside and between the Calculate methods
 * matters. InternalAssignResults then copies every field into the result arrays at one index,
 * including fields that a skipped check did not set.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    /// <summary>
    /// Combined-force designer that reads resistances already produced by the axial, bending, shear
    /// and stability objects passed in, and does not recompute them.
    /// </summary>
    internal class CDesignerCombinedForces14 : CDesigner<CMember14, IMemberDesignResults14>
    {
        /// <summary>
        /// Injected collaborators, fixed at construction; the capacity and stability interfaces
        /// supply the resistances and moments that the interactions below consume.
        /// </summary>
        private readonly IDesignCode14 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CForce mForce;
        private readonly IAxialTensionCapacitiesForCombinedForces14 mAxialTensionCapacities;
        private readonly IAxialCompressionCapacitiesForCombinedForces14 mAxialCompressionCapacities;
        private readonly IBendingCapacitiesForCombinedForces14 mBendingCapacities;
        private readonly IShearCapacitiesForCombinedForces14 mShearCapacities;
        private readonly IStabilityForCombinedForces14 mStabilityResults;
        /// <summary>
        /// Final interaction or capacity results, one per check; these are the values written to
        /// Results.CombinedForcesCapacities.
        /// </summary>
        private CCapacity mAxialCompressionAndBendingCrossSectional;
        private CCapacity mAxialCompressionAndBendingMember;
        private CCapacity mAxialCompressionAndBendingLTB;
        private CCapacity mBiaxialBending;
        private CCapacity mAxialTensionAndBendingCrossSection;
        private CCapacity mAxialTensionAndBendingMember;
        private CCapacity mShearAndBending;
        private CCapacity mBendingAndTorsionNormalStressStength;
        /// <summary>
        /// Intermediate values kept so the getters can read them in later steps and so they can be
        /// reported per index in InternalAssignResults.
        /// </summary>
        private CIntermediateResult mBetaForCrossSectionalStrength;
        private CIntermediateResult mBeta;
        private CIntermediateResult mCrCrossSection;
        private CIntermediateResult mMrrCrossSection;
        private CIntermediateResult mMrtCrossSection;
        private CIntermediateResult mkr;
        private CIntermediateResult mkt;
        private CIntermediateResult mOmega1r;
        private CIntermediateResult mOmega1t;
        private CIntermediateResult mCer;
        private CIntermediateResult mCet;
        private CIntermediateResult mU1rCrossSection;
        private CIntermediateResult mU1tCrossSection;
        private CIntermediateResult mU1rMember;
        private CIntermediateResult mU1tMember;
        private CIntermediateResult mCrMember;
        private CIntermediateResult mU1rLTB;
        private CIntermediateResult mU1tLTB;
        private CIntermediateResult mCrLTB;
        private CIntermediateResult mMrrLTB;
        private CIntermediateResult mMrrBiaxial;
        private CIntermediateResult mTr;
        private CIntermediateResult mVrt;
        private CIntermediateResult mBendingAndTorsionNormalStress;
        private CIntermediateResult ma;
        private CIntermediateResult mu;
        private CIntermediateResult muL;
        private CIntermediateResult mTorsionCorrectionFactorBeta;
        private CIntermediateResult mMfl;
        private CIntermediateResult mSyFlange;
        private CIntermediateResult mCf;
        private CIntermediateResult mMfr;
        private CIntermediateResult mMft;
        private CIntermediateResult mTf;
        private CIntermediateResult mVft;

        /// <summary>
        /// The compression demand is the force's PsCompression, taken unchanged.
        /// </summary>
        private double? GetCf()
        {
            return mForce.PsCompression;
        }

        /// <summary>
        /// The shear demand used in the shear-and-bending check is the force's Vt.
        /// </summary>
        private double? GetVft()
        {
            return mForce.Vt;
        }

        /// <summary>
        /// The tension demand is PsTension, used only by the two tension-and-bending checks.
        /// </summary>
        private double? GetTf()
        {
            return mForce.PsTension;
        }

        /// <summary>
        /// Same call as GetBeta except for the final true argument; both take Lambday from the
        /// axial compression capacities and the flexural section class.
        /// </summary>
        private double? GetBetaForCrossSectionalStrength()
        {
            return GetMember().Beta(IntermediateResultToNullable(mAxialCompressionCapacities.Lambday), mBendingCapacities.FlexuralCompressionClass.SectionClass, true);
        }

        /// <summary>
        /// Beta for the member and lateral-torsional buckling interactions, passed false where the
        /// cross-sectional variant passes true.
        /// </summary>
        private double? GetBeta()
        {
            return GetMember().Beta(IntermediateResultToNullable(mAxialCompressionCapacities.Lambday), mBendingCapacities.FlexuralCompressionClass.SectionClass, false);
        }

        /// <summary>
        /// The moment ratio comes from the two end moments about the r axis; mkr must be computed
        /// before GetOmega1r reads it.
        /// </summary>
        private double? GetMomentRatiokr()
        {
            return mDesignCode.MomentRatiok(mForce.M1r, mForce.M2r);
        }

        /// <summary>
        /// t-axis counterpart of kr, built from M1t and M2t.
        /// </summary>
        private double? GetMomentRatiokt()
        {
            return mDesignCode.MomentRatiok(mForce.M1t, mForce.M2t);
        }

        /// <summary>
        /// A value already set on the force wins. For example, an omega1r of 0.85 is used as is;
        /// only when it is null does the design code compute Omega1 from the transverse load and
        /// mkr. A null mkr field makes the .Value access throw.
        /// </summary>
        private double? GetOmega1r()
        {
            return mForce.omega1r ?? mDesignCode.Omega1(mForce.TransverseLoadt, mkr.Value);
        }

        /// <summary>
        /// Same precedence rule for the t axis: a supplied omega1t overrides the computed Omega1.
        /// </summary>
        private double? GetOmega1t()
        {
            return mForce.omega1t ?? mDesignCode.Omega1(mForce.TransverseLoadr, mkt.Value);
        }

        /// <summary>
        /// The r-axis elastic buckling value comes from the member; the U1 getters of all three
        /// variants consume it.
        /// </summary>
        private double? GetCer()
        {
            return GetMember().Cer();
        }

        private double? GetCet()
        {
            return GetMember().Cet();
        }

        /// <summary>
        /// Cross-sectional U1 combines Omega1, the compression demand and Ce. It needs mOmega1r and
        /// mCer, so the omega and Ce steps must run first.
        /// </summary>
        private double? GetU1r()
        {
            return mDesignCode.U1CrossSection(mOmega1r.Value, mForce.PsCompression, mCer.Value);
        }

        private double? GetU1t()
        {
            return mDesignCode.U1CrossSection(mOmega1t.Value, mForce.PsCompression, mCet.Value);
        }

        /// <summary>
        /// The member and LTB U1 variants reuse mOmega1r and mCer from the cross-sectional step, so
        /// CalculateAxialCompressionAndBendingCrossSectionalInteraction must run before them.
        /// </summary>
        private double? GetU1rMember()
        {
            return GetMember().U1rMember(mOmega1r.Value, mForce.PsCompression, mCer.Value);
        }

        private double? GetU1tMember()
        {
            return GetMember().U1tMember(mOmega1t.Value, mForce.PsCompression, mCet.Value);
        }

        private double? GetU1rLTB()
        {
            return GetMember().U1rLTB(mOmega1r.Value, mForce.PsCompression, mCer.Value);
        }

        private double? GetU1tLTB()
        {
            return GetMember().U1tLTB(mOmega1t.Value, mForce.PsCompression, mCet.Value);
        }

        private double? GetAxialCompressionAndBendingCrossSectional()
        {
            // The cross-sectional check, like the member and lateral-torsional buckling checks,
            // uses mMft from the stability results for the t-axis moment.
            return GetMember().AxialCompressionAndBendingStrength(mCf.Value, mCrCrossSection.Value, mU1rCrossSection.Value, mMfr.Value, mMrrCrossSection.Value, mU1tCrossSection.Value, mMft.Value, mMrtCrossSection.Value, IntermediateResultToNullable(mBetaForCrossSectionalStrength), mBendingCapacities.FlexuralCompressionClass.SectionClass);
        }

        /// <summary>
        /// Differs from the cross-sectional check only in Cr, the U1 factors and the use of mBeta.
        /// It keeps the cross-sectional moment resistances for both axes.
        /// </summary>
        private double? GetAxialCompressionAndbendingMember()
        {
            return GetMember().AxialCompressionAndBendingStrength(mCf.Value, mCrMember.Value, mU1rMember.Value, mMfr.Value, mMrrCrossSection.Value, mU1tMember.Value, mMft.Value, mMrtCrossSection.Value, IntermediateResultToNullable(mBeta), mBendingCapacities.FlexuralCompressionClass.SectionClass);
        }

        /// <summary>
        /// The LTB variant swaps in the LTB moment resistance for the r axis only; the t axis still
        /// uses mMrtCrossSection.
        /// </summary>
        private double? GetAxialCompressionAndBendingLTB()
        {
            return GetMember().AxialCompressionAndBendingStrength(mCf.Value, mCrLTB.Value, mU1rLTB.Value, mMfr.Value, mMrrLTB.Value, mU1tLTB.Value, mMft.Value, mMrtCrossSection.Value, IntermediateResultToNullable(mBeta), mBendingCapacities.FlexuralCompressionClass.SectionClass);
        }

        /// <summary>
        /// Uses mMrrBiaxial, which CalculateBiaxialBendingInteraction sets just before calling
        /// this.
        /// </summary>
        private double? GetBiaxialBending()
        {
            return mDesignCode.BiaxialBending(mMfr.Value, mMrrBiaxial.Value, mMft.Value, mMrtCrossSection.Value);
        }

        /// <summary>
        /// Needs mTr, assigned in CalculateAxialTensionAndBendingCrossSectionInteraction before the
        /// interaction is computed.
        /// </summary>
        private double? GetAxialTensionAndBendingCrossSection()
        {
            return GetMember().GetAxialTensionAndBendingCrossSection(mTf.Value, mTr.Value, mMfr.Value, mMrrCrossSection.Value, mMft.Value, mMrtCrossSection.Value);
        }

        /// <summary>
        /// Reads mMrrBiaxial, so the biaxial bending step must run first. Only the r-axis moment
        /// and the elastic modulus Ser enter this check.
        /// </summary>
        private double? GetAxialTensionAndBendingMember()
        {
            return GetMember().GetAxialTensionAndBendingMember(GetElementInCompressionr(), mTf.Value, mTr.Value, mMfr.Value, mMrrBiaxial.Value, mBendingCapacities.FlexuralCompressionClass.SectionClass, IntermediateResultToNullable(mBendingCapacities.Ser));
        }

        /// <summary>
        /// Pairs the r-axis moment with its biaxial resistance and the t-direction shear with Vrt.
        /// Both mMrrBiaxial and mVrt must already be set.
        /// </summary>
        private double? GetShearAndBending()
        {
            return mDesignCode.ShearAndBending(mMfr.Value, mMrrBiaxial.Value, mVft.Value, mVrt.Value);
        }

        /// <summary>
        /// The member supplies the resistance side; the demand is the normal stress passed in by
        /// CalculateBendingAndTorsionInteraction.
        /// </summary>
        private double? GetBendingAndTorsionNormalStressStength()
        {
            return GetMember().BendingAndTorsionNormalStressStrength();
        }

        /// <summary>
        /// The flange moment is derived from the force's Vr and Ms.
        /// </summary>
        private double? GetMfl()
        {
            return GetMember().FlangeMoment(mForce.Vr, mForce.Ms);
        }

        private double? GetSyFlange()
        {
            // The flange elastic modulus depends on which r-axis element is in compression.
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
        /// Needs mu, so Getu must be evaluated first.
        /// </summary>
        private double? GetuL()
        {
            return GetMember().StiffnessRationPerLength(mu.Value);
        }

        /// <summary>
        /// The correction factor depends on a and uL, so both must exist before this runs.
        /// </summary>
        private double? GetTorsionCorrectionFactorBeta()
        {
            return GetMember().BetaCorrectionFactor(ma.Value, muL.Value);
        }

        /// <summary>
        /// Combines both axis moments, the flange moment and modulus, and the correction factor.
        /// Every torsion intermediate from the same block must be set first.
        /// </summary>
        private double? GetBendingAndTorsionNormalStress()
        {
            return GetMember().BendingAndTorsionNormalStresses(GetElementInCompressionr(), GetElementInCompressiont(), mMfr.Value, mMft.Value, mMfl.Value, mSyFlange.Value, mTorsionCorrectionFactorBeta.Value);
        }

        /// <summary>
        /// Runs for every load type, because all interactions read these demands. Mfr and Mft are
        /// taken as ready-made results from the stability object rather than being recomputed.
        /// </summary>
        private void CalculateDemands()
        {
            mCf = mResultCalculator.CalculateIntermediateResult(GetCf);
            mMfr = mStabilityResults.Mfr;
            mMft = mStabilityResults.Mft;
            mTf = mResultCalculator.CalculateIntermediateResult(GetTf);
            mVft = mResultCalculator.CalculateIntermediateResult(GetVft);
        }

        private void CalculateAxialCompressionAndBendingCrossSectionalInteraction()
        {
            // The order is required: k before Omega1, then Omega1 and Ce before U1. The resistance
            // fields are copied from the capacity objects before the interaction reads them.
            mBetaForCrossSectionalStrength = mResultCalculator.CalculateIntermediateResult(GetBetaForCrossSectionalStrength);
            mBeta = mResultCalculator.CalculateIntermediateResult(GetBeta);
            mkr = mResultCalculator.CalculateIntermediateResult(GetMomentRatiokr);
            mkt = mResultCalculator.CalculateIntermediateResult(GetMomentRatiokt);
            mOmega1r = mResultCalculator.CalculateIntermediateResult(GetOmega1r);
            mOmega1t = mResultCalculator.CalculateIntermediateResult(GetOmega1t);
            mCer = mResultCalculator.CalculateIntermediateResult(GetCer);
            mCet = mResultCalculator.CalculateIntermediateResult(GetCet);
            mU1rCrossSection = mResultCalculator.CalculateIntermediateResult(GetU1r);
            mU1tCrossSection = mResultCalculator.CalculateIntermediateResult(GetU1t);
            mCrCrossSection = mAxialCompressionCapacities.CrCrossSection;
            mMrrCrossSection = mBendingCapacities.MrxCrossSection;
            mMrtCrossSection = mBendingCapacities.MryCrossSection;
            // Every interaction and capacity in this class is computed with the same 1.0 second
            // argument.
            mAxialCompressionAndBendingCrossSectional = mResultCalculator.CalculateInteractionCapacity(GetAxialCompressionAndBendingCrossSectional, 1.0);
        }

        private void CalculateAxialCompressionAndBendingMemberInteraction()
        {
            // Reads only Omega1 and Ce from the cross-sectional step; Cr switches to the member
            // strength.
            mU1rMember = mResultCalculator.CalculateIntermediateResult(GetU1rMember);
            mU1tMember = mResultCalculator.CalculateIntermediateResult(GetU1tMember);
            mCrMember = mAxialCompressionCapacities.CrMemberStrength;
            mAxialCompressionAndBendingMember = mResultCalculator.CalculateInteractionCapacity(GetAxialCompressionAndbendingMember, 1.0);
        }

        private void CalculateAxialCompressionAndBendingLTB()
        {
            mU1rLTB = mResultCalculator.CalculateIntermediateResult(GetU1rLTB);
            mU1tLTB = mResultCalculator.CalculateIntermediateResult(GetU1tLTB);
            mCrLTB = mAxialCompressionCapacities.Crt;
            mMrrLTB = mBendingCapacities.MrLateralTorsionalBuckling;

            // The check runs only when both the LTB moment resistance and Crt exist. Otherwise
            // mAxialCompressionAndBendingLTB keeps whatever it held, while the U1 LTB values are
            // still computed.
            if ((object)mMrrLTB != null && (object)mCrLTB != null)
            {
                mAxialCompressionAndBendingLTB = mResultCalculator.CalculateInteractionCapacity(GetAxialCompressionAndBendingLTB, 1.0);
            }
        }

        private void CalculateBiaxialBendingInteraction()
        {
            // The critical r-axis resistance stored here is also used by the tension-member and
            // shear checks.
            mMrrBiaxial = mBendingCapacities.MrrCriticalCapacity;
            mBiaxialBending = mResultCalculator.CalculateInteractionCapacity(GetBiaxialBending, 1.0);
        }

        private void CalculateAxialTensionAndBendingCrossSectionInteraction()
        {
            mTr = mAxialTensionCapacities.Tr;
            mAxialTensionAndBendingCrossSection = mResultCalculator.CalculateInteractionCapacity(GetAxialTensionAndBendingCrossSection, 1.0);
        }

        private void CalculateAxialTensionAndBendingMemberInteraction()
        {
            // Must run after CalculateBiaxialBendingInteraction, because
            // GetAxialTensionAndBendingMember reads mMrrBiaxial.
            mAxialTensionAndBendingMember = mResultCalculator.CalculateInteractionCapacity(GetAxialTensionAndBendingMember, 1.0);
        }

        private void CalculateShearAndBendingInteraction()
        {
            // When the member reports that the check does not apply, neither mVrt nor
            // mShearAndBending is assigned.
            if (GetMember().ShearAndBendingApply())
            {
                mVrt = mShearCapacities.Vrt;
                mShearAndBending = mResultCalculator.CalculateInteractionCapacity(GetShearAndBending, 1.0);
            }
        }

        private void CalculateBendingAndTorsionInteraction()
        {
            // Runs only when the member allows combined bending and torsion. The steps follow the
            // dependency chain: a and u, then uL, then beta, then Mfl and Sy, then the stress.
            // Finally the stress is passed as the demand to CalculateCapacity rather than to an
            // interaction.
            if (GetMember().CombinedBendingAndTorsionApply())
            {
                ma = mResultCalculator.CalculateIntermediateResult(Geta);
                mu = mResultCalculator.CalculateIntermediateResult(Getu);
                muL = mResultCalculator.CalculateIntermediateResult(GetuL);
                mTorsionCorrectionFactorBeta = mResultCalculator.CalculateIntermediateResult(GetTorsionCorrectionFactorBeta);
                mMfl = mResultCalculator.CalculateIntermediateResult(GetMfl);
                mSyFlange = mResultCalculator.CalculateIntermediateResult(GetSyFlange);
                mBendingAndTorsionNormalStress = mResultCalculator.CalculateIntermediateResult(GetBendingAndTorsionNormalStress);
                mBendingAndTorsionNormalStressStength = mResultCalculator.CalculateCapacity(GetBendingAndTorsionNormalStressStength, mBendingAndTorsionNormalStress.Value);
            }
        }

        private void CalculateFactoredLoadsCapacities()
        {
            // The order is required. The cross-sectional step sets Omega1 and Ce for the member
            // and LTB steps, and the biaxial step sets mMrrBiaxial for the tension-member and
            // shear steps.
            CalculateAxialCompressionAndBendingCrossSectionalInteraction();
            CalculateAxialCompressionAndBendingMemberInteraction();

            // With continuous lateral-torsional restraint the LTB interaction is skipped entirely,
            // so its U1, Cr and Mrr fields are not set.
            if (!GetMember().ContinuousLateralTorsionalRestraint)
            {
                CalculateAxialCompressionAndBendingLTB();
            }

            CalculateBiaxialBendingInteraction();
            CalculateAxialTensionAndBendingCrossSectionInteraction();
            CalculateAxialTensionAndBendingMemberInteraction();
            CalculateShearAndBendingInteraction();
        }

        /// <summary>
        /// Service loads feed only the bending-and-torsion normal stress check.
        /// </summary>
        private void CalculateServiceLoadsCapacities()
        {
            CalculateBendingAndTorsionInteraction();
        }

        /// <summary>
        /// Member and Force also go to the base class; the force is kept here as mForce so the
        /// getters can read its components directly.
        /// </summary>
        public CDesignerCombinedForces14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator, CMember14 Member, CForce Force, IAxialTensionCapacitiesForCombinedForces14 AxialTensionCapacities, IAxialCompressionCapacitiesForCombinedForces14 AxialCompressionCapacities, IBendingCapacitiesForCombinedForces14 BendingCapacities, IShearCapacitiesForCombinedForces14 ShearCapacities, IStabilityForCombinedForces14 StabilityResults) : base(Member, Force)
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
        /// Index selects the slot in each result array. Every field is written whether or not its
        /// check ran in InternalDesign, so skipped checks pass on whatever the field holds.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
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


        /// <summary>
        /// Demands are computed first because both branches read mCf, mMfr, mMft and the other
        /// demand fields.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateDemands();

            switch (mForce.LoadType)
            {
                case EForceType.Factored:
                    CalculateFactoredLoadsCapacities();
                    break;

                case EForceType.Service:
                    CalculateServiceLoadsCapacities();
                    break;

                // Undefined runs both groups, factored first; any other unlisted load type falls
                // back to the factored checks only.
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
