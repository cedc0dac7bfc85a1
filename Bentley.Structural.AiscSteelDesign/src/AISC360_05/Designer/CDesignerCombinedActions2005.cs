/*
 * Computes the combined-action interaction ratios for one member under one force set, then writes
 * them into a results object at a given index. InternalDesign runs two stages in a fixed order:
 * flexure with axial force, then torsion, shear, flexure and axial force. Each stage takes demands
 * from the stability results and the force, and capacities from the injected capacity objects, and
 * stores both in fields. It then evaluates interaction functions through the result calculator
 * against a limit of 1.0. The private getters are passed as delegates and read fields set earlier
 * in the same stage, so the order of assignments matters. InternalAssignResults copies every
 * field, including any that the branches taken did not set.
 */
using System;


using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

using MathExtensions;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    /// <summary>
    /// Holds the state of one combined-action design. Fields are filled only by the branches that
    /// InternalDesign takes, and the rest keep their earlier values, which are null on a new
    /// instance.
    /// </summary>
    internal class CDesignerCombinedActions2005 : CDesigner<CMember2005, IMemberDesignResults2005>
    {
        /// <summary>
        /// Used only to combine the three shear stress components in Getfv.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;
        /// <summary>
        /// Wraps each getter delegate into an intermediate result or a capacity ratio.
        /// </summary>
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// The capacity inputs below are assigned only in the constructor. They supply the capacity
        /// side (Pc, Mcx, Vcx, Tc and so on) and, through mStabilityResults, the demand axial
        /// forces and moments.
        /// </summary>
        private IFlexureCapacities2005 mFlexureCapacities;
        private ICompressionCapacities2005 mCompressionCapacities;
        private IAxialTensionCapacities2005 mAxialTensionCapacities;
        private IShearCapacities2005 mShearCapacities;
        private ITorsionCapacities2005 mTorsionCapacities;
        private IStabilityResults2005 mStabilityResults;
        /// <summary>
        /// Output ratios, each built by CalculateInteractionCapacity against 1.0 and handed to the
        /// results in InternalAssignResults.
        /// </summary>
        private CCapacity mFlexureAndCompressionInteraction;
        private CCapacity mFlexureAndTensionInteraction;
        private CCapacity mInPlaneFlexureAndCompressionInteraction;
        private CCapacity mOutOfPlaneFlexureAndCompressionInteraction;
        private CCapacity mTorsionShearFlexureAndCompressionInteraction;
        private CCapacity mTorsionShearFlexureAndTensionInteraction;
        private CCapacity mFlexureAndCompressionInteractionLocal;
        private CCapacity mFlexureAndTensionInteractionLocal;
        private CCapacity mDesignCombinedShearStresses;
        /// <summary>
        /// Intermediate values read through .Value by the interaction getters. Each must be
        /// assigned before its getter runs, or the getter dereferences null.
        /// </summary>
        private CIntermediateResult mPrCompression;
        private CIntermediateResult mPcCompression;
        private CIntermediateResult mPrTension;
        private CIntermediateResult mPcTension;
        private CIntermediateResult mMrx;
        private CIntermediateResult mMcx;
        private CIntermediateResult mMry;
        private CIntermediateResult mMcy;
        private CIntermediateResult mMrxLocal;
        private CIntermediateResult mMcxLocal;
        private CIntermediateResult mMryLocal;
        private CIntermediateResult mMcyLocal;
        private CIntermediateResult mfaCompression;
        private CIntermediateResult mFaCompression;
        private CIntermediateResult mfaTension;
        private CIntermediateResult mFaTension;
        private CIntermediateResult mfbw;
        private CIntermediateResult mFbw;
        private CIntermediateResult mfbz;
        private CIntermediateResult mFbz;
        private CIntermediateResult mfbwTension;
        private CIntermediateResult mFbwTension;
        private CIntermediateResult mfbzTension;
        private CIntermediateResult mFbzTension;
        private CIntermediateResult mfvbx;
        private CIntermediateResult mfvby; 
        private CIntermediateResult mFnv;
        private CIntermediateResult mfvt; 
        private CIntermediateResult mfv;
        private CIntermediateResult mPrInPlane;
        private CIntermediateResult mPcInPlane;
        private CIntermediateResult mMrInPlane;
        private CIntermediateResult mMcInPlane;
        private CIntermediateResult mPrOutOfPlane;
        private CIntermediateResult mPco;
        private CIntermediateResult mMrOutOfPlane;
        private CIntermediateResult mMcxOutOfPlane;
        private CIntermediateResult mVrr;
        private CIntermediateResult mVrt;
        private CIntermediateResult mVcr;
        private CIntermediateResult mVct;
        private CIntermediateResult mTr;
        private CIntermediateResult mTc;

        /// <summary>
        /// Only stores the dependencies and performs no calculation. Member and Force go to the
        /// base constructor.
        /// </summary>
        public CDesignerCombinedActions2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CMember2005 Member 
            , CForce Force, IFlexureCapacities2005 FlexureCapacities, ICompressionCapacities2005 CompressionCapacities
            , IAxialTensionCapacities2005 AxialTensionCapacities, IShearCapacities2005 ShearCapacities
            , ITorsionCapacities2005 TorsionCapacities, IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mFlexureCapacities = FlexureCapacities;
            mCompressionCapacities = CompressionCapacities;
            mAxialTensionCapacities = AxialTensionCapacities;
            mShearCapacities = ShearCapacities;
            mTorsionCapacities = TorsionCapacities;
            mStabilityResults = StabilityResults;
            mResultCalculator = ResultCalculator;
        }

        #region Flexure and Axial Interaction eqn H1


        /// <summary>
        /// Demand axial compression, taken as is from the stability results.
        /// </summary>
        private double? GetPrCompression()
        {
            return mStabilityResults.PampCompression;
        }

        private double? GetPrTension()
        {
            return mStabilityResults.PampTension;
        }

        /// <summary>
        /// With the simplified procedure, Mampx is used directly. Otherwise the member adds the
        /// moment from compression eccentricity, using PampCompression as the axial force.
        /// </summary>
        private double? GetMrx()
        {
            if (mCompressionCapacities.SimplifiedProcedureApply)
            {
                return mStabilityResults.Mampx;
            }
            return GetMember().MomentIncludingMomentDueToCompressionEccentricityx(mStabilityResults.Mampx, mStabilityResults.PampCompression);
        }

        /// <summary>
        /// Same choice as GetMrx, for the y axis.
        /// </summary>
        private double? GetMry()
        {
            if (mCompressionCapacities.SimplifiedProcedureApply)
            {
                return mStabilityResults.Mampy;
            }
            return GetMember().MomentIncludingMomentDueToCompressionEccentricityy(mStabilityResults.Mampy, mStabilityResults.PampCompression);
        }

        /// <summary>
        /// Biaxial strength ratio for compression. Moments enter as absolute values so a negative
        /// moment cannot lower the ratio, while Pr is passed signed. It needs all six fields set;
        /// CalculateFlexureAxialInteraction calls it only after confirming that mMcx and mMcy are
        /// present.
        /// </summary>
        private double? GetDoubleAndSingleSymmetricFlexureAndCompressionInteraction()
        {
            return GetMember().FlexureAxialStrengthInteraction(mPrCompression.Value, mPcCompression.Value, Math.Abs(mMrx.Value), mMcx.Value, Math.Abs(mMry.Value), mMcy.Value);
        }

        /// <summary>
        /// Same member function as the compression ratio, fed with tension demand and tension
        /// capacity instead.
        /// </summary>
        private double? GetDoubleAndSingleSymmetricFlexureAndTensionInteraction()
        {
            return GetMember().FlexureAxialStrengthInteraction(mPrTension.Value, mPcTension.Value, Math.Abs(mMrx.Value), mMcx.Value, Math.Abs(mMry.Value), mMcy.Value);
        }

        /// <summary>
        /// Local-axis moments come straight from the stability results, with no eccentricity
        /// adjustment, unlike GetMrx.
        /// </summary>
        private double? GetMrxLocal()
        {
            return mStabilityResults.MampxLocal;
        }

        private double? GetMryLocal()
        {
            return mStabilityResults.MampyLocal;
        }

        /// <summary>
        /// Pairs local-axis moments with the same global axial demand and capacity used by the
        /// global ratio.
        /// </summary>
        private double? GetDoubleAndSingleSymmetricFlexureAndCompressionInteractionLocalAxis()
        {
            return GetMember().FlexureAxialStrengthInteraction(mPrCompression.Value, mPcCompression.Value, Math.Abs(mMrxLocal.Value), mMcxLocal.Value, Math.Abs(mMryLocal.Value), mMcyLocal.Value);
        }

        private double? GetDoubleAndSingleSymmetricFlexureAndTensionInteractionLocalAxis()
        {
            return GetMember().FlexureAxialStrengthInteraction(mPrTension.Value, mPcTension.Value, Math.Abs(mMrxLocal.Value), mMcxLocal.Value, Math.Abs(mMryLocal.Value), mMcyLocal.Value);
        }

        /// <summary>
        /// Axial demand stress from the compression force. GetFaCompression turns the compression
        /// capacity into the matching stress.
        /// </summary>
        private double? GetfaCompression()
        {
            return GetMember().AxialStress(mStabilityResults.PampCompression);
        }

        private double? GetFaCompression()
        {
            return GetMember().AxialStress(mCompressionCapacities.Pc.Value);
        }

        /// <summary>
        /// Tension counterparts of the two compression stress getters above.
        /// </summary>
        private double? GetfaTension()
        {
            return GetMember().AxialStress(mStabilityResults.PampTension);
        }

        private double? GetFaTension()
        {
            return GetMember().AxialStress(mAxialTensionCapacities.Pc.Value);
        }

        /// <summary>
        /// Demand flexural stress about x, from the adjusted moment mMrx, so mMrx must already be
        /// set.
        /// </summary>
        private double? Getfbw()
        {
            return GetMember().FlexureStressx(mMrx.Value);
        }

        /// <summary>
        /// Prefers the global capacity pair, then the local pair, and returns 0.0 when neither
        /// capacity exists. For example, with Mcx null and McxLocal present, it evaluates
        /// FlexureCapacityStressx(MrxLocal, McxLocal).
        /// </summary>
        private double? GetFbw()
        {
            if (mMcx != null)
            {
                return GetMember().FlexureCapacityStressx(mMrx.Value, mMcx.Value);
            }
            if (mMcxLocal != null)
            {
                return GetMember().FlexureCapacityStressx(mMrxLocal.Value, mMcxLocal.Value);
            }
            return 0.0;
        }

        private double? Getfbz()
        {
            return GetMember().FlexureStressy(mMry.Value);
        }

        /// <summary>
        /// Same fallback order as GetFbw, for the y axis.
        /// </summary>
        private double? GetFbz()
        {
            if (mMcy != null)
            {
                return GetMember().FlexureCapacityStressy(mMry.Value, mMcy.Value);
            }
            if (mMcyLocal != null)
            {
                return GetMember().FlexureCapacityStressy(mMryLocal.Value, mMcyLocal.Value);
            }
            return 0.0;
        }

        /// <summary>
        /// Tensile-side flexural demand stress about x, from the same mMrx as the compression-side
        /// value.
        /// </summary>
        private double? GetfbwTension()
        {
            return GetMember().FlexureTensileStressx(mMrx.Value);
        }

        /// <summary>
        /// When neither capacity is present, this does not return 0.0 as GetFbw does. It calls the
        /// member with mMrx and a capacity moment of 0.0, leaving the result to the member.
        /// </summary>
        private double? GetFbwTension()
        {
            if (mMcx != null)
            {
                return GetMember().FlexureCapacityTensileStressx(mMrx.Value, mMcx.Value);
            }
            if (mMcxLocal != null)
            {
                return GetMember().FlexureCapacityTensileStressx(mMrxLocal.Value, mMcxLocal.Value);
            }
            return GetMember().FlexureCapacityTensileStressx(mMrx.Value, 0.0);
        }

        private double? GetfbzTension()
        {
            return GetMember().FlexureTensileStressy(mMry.Value);
        }

        /// <summary>
        /// Same fallback order as GetFbwTension, for the y axis.
        /// </summary>
        private double? GetFbzTension()
        {
            if (mMcy != null)
            {
                return GetMember().FlexureCapacityTensileStressy(mMry.Value, mMcy.Value);
            }
            if (mMcyLocal != null)
            {
                return GetMember().FlexureCapacityTensileStressy(mMryLocal.Value, mMcyLocal.Value);
            }
            return GetMember().FlexureCapacityTensileStressy(mMry.Value, 0.0);
        }

        /// <summary>
        /// Stress-based ratio, used instead of the strength-based one when the double and single
        /// symmetric check fails. It reads the twelve stress fields filled in the else branch of
        /// CalculateFlexureAxialInteraction.
        /// </summary>
        private double? GetUnsymmetricFlexureAndCompressionInteraction()
        {
            return GetMember().FlexureAxialStressInteraction(mfaCompression.Value, mFaCompression.Value, mfbw.Value, mFbw.Value, mfbz.Value, mFbz.Value);
        }

        /// <summary>
        /// Tension version of the stress-based ratio. It uses the tension-side flexural stresses
        /// rather than fbw and fbz.
        /// </summary>
        private double? GetUnsymmetricFlexureAndTensionInteraction()
        {
            return GetMember().FlexureAxialStressInteraction(mfaTension.Value, mFaTension.Value, mfbwTension.Value, mFbwTension.Value, mfbzTension.Value, mFbzTension.Value);
        }

        #endregion

        #region Torsion Shear Flexture and Axial Interaction eqn H3

        /// <summary>
        /// Shear stresses from flexure use the absolute shear force, so their sign does not matter
        /// here.
        /// </summary>
        private double? Getfvbx()
        {
            return GetMember().ShearStressDueToFlexurex(Math.Abs(GetForceVr()));
        }

        private double? Getfvby()
        {
            return GetMember().ShearStressDueToFlexurey(Math.Abs(GetForceVt()));
        }
        
        private double? GetFnv()
        {
            return GetMember().DesignCombinedShearStress();
        }

        /// <summary>
        /// Unlike the flexural shear stresses, this passes the signed Vr, Vt and Ms, so the member
        /// can account for direction when forming the torsion.
        /// </summary>
        private double? GetTorsionDueToEccentricShear()
        {
            return GetMember().TorsionalMomentDueToEccentricShear(GetForceVr(), GetForceVt(), GetForceMs());
        }

        /// <summary>
        /// Returns null when the member yields no torsional moment, so no torsional shear stress is
        /// reported in that case.
        /// </summary>
        private double? Getfvt()
        {
            var Tr = GetTorsionDueToEccentricShear();
            if (Tr != null)
            {
                return GetMember().ShearStressDueToTorsion(Tr.Value);
            }
            return null;
        }

        /// <summary>
        /// Returns null if any component result is absent, instead of combining with a missing
        /// value.
        /// </summary>
        private double? Getfv()
        {
            if (mfvbx == null || mfvby == null || mfvt == null)
            {
                return null;
            }
            return mDesignCode.CombinedShearStress(mfvbx.Value, mfvby.Value, mfvt.Value);
        }

        /// <summary>
        /// Tension is checked first, so when both axial forces are nonzero, the tension stress is
        /// returned. It returns 0.0 when both are zero.
        /// </summary>
        private double? Getfaxial()
        {
            if (!mStabilityResults.PampTension.IsZero())
            {
                return GetMember().AxialStress(mStabilityResults.PampTension);
            }
            if (!mStabilityResults.PampCompression.IsZero())
            {
                return GetMember().AxialStress(mStabilityResults.PampCompression);
            }
            return 0.0;
        }

        /// <summary>
        /// Uses the stability moments directly, without the eccentricity adjustment of GetMrx and
        /// GetMry.
        /// </summary>
        private double? Getfbx()
        {
            return GetMember().FlexureStressx(mStabilityResults.Mampx);
        }

        private double? Getfby()
        {
            return GetMember().FlexureStressy(mStabilityResults.Mampy);
        }

        /// <summary>
        /// GetPr and GetMr serve both the in-plane and the out-of-plane demands. The moment is the
        /// x-axis Mampx only, with no eccentricity adjustment.
        /// </summary>
        private double? GetPr()
        {
            return mStabilityResults.PampCompression;
        }

        private double? GetMr()
        {
            return mStabilityResults.Mampx;
        }

        #endregion

        #region Flexure & Compression per CG1

        /// <summary>
        /// Returns null when mPcInPlane or mMcInPlane is absent, which includes any time before
        /// CalculateSingleAxisIntermediateResults has run.
        /// </summary>
        private double? GetInPlaneFlexureAndCompressionInteraction()
        {
            if (mPcInPlane == null || mMcInPlane == null)
            {
                return null;
            }
            // The moment is taken as an absolute value, while Pr is passed signed.
            return GetMember().InPlaneFlexureCompressionInteraction(mPrInPlane.Value, mPcInPlane.Value, Math.Abs(mMrInPlane.Value), mMcInPlane.Value);
        }

        /// <summary>
        /// Reads McxOutOfPlane.Value, so it needs that capacity to be present.
        /// </summary>
        private double? GetMcxOutOfPlane()
        {
            return mFlexureCapacities.McxOutOfPlane.Value;
        }

        /// <summary>
        /// Returns null when mPco or mMcxOutOfPlane is absent. The out-of-plane ratio also
        /// takes Cb from the flexure capacities.
        /// </summary>
        private double? GetOutOfPlaneFlexureAndCompressionInteraction()
        {
            if (mPco == null || mMcxOutOfPlane == null)
            {
                return null;
            }
            // Cb.Value is read without a null check, so Cb must be present whenever mPco and
            // mMcxOutOfPlane are.
            return GetMember().OutOfPlaneFlexureCompressionInteraction(mPrOutOfPlane.Value, mPco.Value, Math.Abs(mMrOutOfPlane.Value), mMcxOutOfPlane.Value, mFlexureCapacities.Cb.Value);
        }

        #endregion

        #region Flexure, Shear, Axial and Torsion Capacity per CG1

        /// <summary>
        /// Demands for the torsion interaction are kept signed here. The interaction takes their
        /// absolute values.
        /// </summary>
        private double? GetVrr()
        {
            return GetForceVr();
        }

        private double? GetVrt()
        {
            return GetForceVt();
        }

        /// <summary>
        /// The torsion demand is the force component Ms.
        /// </summary>
        private double? GetTr()
        {
            return GetForceMs();
        }

        /// <summary>
        /// The argument order differs from FlexureAxialStrengthInteraction. Here both demand
        /// moments come first, then both capacity moments, then shears and torsion as demand and
        /// capacity pairs. It reads mMrx, mMcx, mMry and mMcy, which only the flexure stage sets.
        /// </summary>
        private double? GetTorsionShearFlexureCompressionInteraction()
        {
            return GetMember().TorsionShearFlexureAndAxialInteraction(mPrCompression.Value, mPcCompression.Value, Math.Abs(mMrx.Value), Math.Abs(mMry.Value), mMcx.Value, mMcy.Value, Math.Abs(mVrr.Value), Math.Abs(mVrt.Value), mVcr.Value, mVct.Value, Math.Abs(mTr.Value), mTc.Value);
        }

        /// <summary>
        /// Same twelve-argument call with tension demand and tension capacity in the axial slots.
        /// </summary>
        private double? GetTorsionShearFlexureTensionInteraction()
        {
            return GetMember().TorsionShearFlexureAndAxialInteraction(mPrTension.Value, mPcTension.Value, Math.Abs(mMrx.Value), Math.Abs(mMry.Value), mMcx.Value, mMcy.Value, Math.Abs(mVrr.Value), Math.Abs(mVrt.Value), mVcr.Value, mVct.Value, Math.Abs(mTr.Value), mTc.Value);
        }

        #endregion

        /// <summary>
        /// Moments and their capacities are set first because both branches read them. Getfbw and
        /// GetFbw use mMrx and mMcx, and the single-axis check uses mMcx and mMcy. The member check
        /// then picks either the strength-based ratios or the stress-based ratios.
        /// </summary>
        private void CalculateFlexureAxialInteraction()
        {
            mMrx = mResultCalculator.CalculateIntermediateResult(GetMrx);
            mMry = mResultCalculator.CalculateIntermediateResult(GetMry);
            mMcx = mFlexureCapacities.Mcx;
            mMcy = mFlexureCapacities.Mcy;
            mMrxLocal = mResultCalculator.CalculateIntermediateResult(GetMrxLocal);
            mMcxLocal = mFlexureCapacities.McxLocal;
            mMryLocal = mResultCalculator.CalculateIntermediateResult(GetMryLocal);
            mMcyLocal = mFlexureCapacities.McyLocal;
            // The check receives GetPositiveMomentr from the base class. If it fails, only the
            // stress-based ratios in the else branch are produced.
            if (GetMember().DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(GetPositiveMomentr()))
            {
                mPrTension = mResultCalculator.CalculateIntermediateResult(GetPrTension);
                mPcTension = mAxialTensionCapacities.Pc;
                mPrCompression = mResultCalculator.CalculateIntermediateResult(GetPrCompression);
                mPcCompression = mCompressionCapacities.Pc;
                // The global ratios need both capacity moments. Without them, none of the global
                // flexure ratios in this branch is set, and only the local-axis ratios below can
                // be.
                if ((mMcx != null) && (mMcy != null))
                {
                    // The tension ratio is always biaxial. Only the compression ratio depends on
                    // CombinedForceMethod.
                    mFlexureAndTensionInteraction = mResultCalculator.CalculateInteractionCapacity(GetDoubleAndSingleSymmetricFlexureAndTensionInteraction, 1.0);
                    switch (GetMember().CombinedForceMethod)
                    {
                        // This picks the smaller governing result. For example, with a biaxial
                        // ratio of 0.9, in-plane 0.7 and out-of-plane 0.8, 0.9 exceeds 0.8, so the
                        // single-axis ratios are stored. On a tie, the biaxial ratio is stored. An
                        // absent single-axis ratio counts as 0 through GetValueOrDefault.
                        case CombinedForcesMethod.CriticalInteraction:
                            if (SingleAxisInteractionApply())
                            {
                                // This must run before the comparison because both single-axis
                                // getters read the fields it sets, and they return null (treated
                                // as 0) without them.
                                CalculateSingleAxisIntermediateResults();
                                if (GetDoubleAndSingleSymmetricFlexureAndCompressionInteraction() > Math.Max(GetInPlaneFlexureAndCompressionInteraction().GetValueOrDefault(), GetOutOfPlaneFlexureAndCompressionInteraction().GetValueOrDefault()))
                                {
                                    CalculateSingleAxisInteractions();
                                }
                                else
                                {
                                    CalculateBiaxialInteraction();
                                }
                            }
                            else
                            {
                                CalculateBiaxialInteraction();
                            }
                            break;
                        // Opposite comparison: the larger result is kept. With biaxial 0.9 against
                        // a maximum of 0.8, the biaxial ratio is stored. A tie again keeps the
                        // biaxial ratio.
                        case CombinedForcesMethod.CriticalConservativeInteraction:
                            if (SingleAxisInteractionApply())
                            {
                                CalculateSingleAxisIntermediateResults();
                                if (GetDoubleAndSingleSymmetricFlexureAndCompressionInteraction() < Math.Max(GetInPlaneFlexureAndCompressionInteraction().GetValueOrDefault(), GetOutOfPlaneFlexureAndCompressionInteraction().GetValueOrDefault()))
                                {
                                    CalculateSingleAxisInteractions();
                                }
                                else
                                {
                                    CalculateBiaxialInteraction();
                                }
                            }
                            else
                            {
                                CalculateBiaxialInteraction();
                            }
                            break;
                        case CombinedForcesMethod.BiaxialInteraction:
                            CalculateBiaxialInteraction();
                            break;
                        // Falls back to the biaxial ratio whenever the single-axis conditions
                        // fail, so a compression ratio is still produced.
                        case CombinedForcesMethod.SingleAxisInteraction:
                            if (SingleAxisInteractionApply())
                            {
                                CalculateSingleAxisIntermediateResults();
                                CalculateSingleAxisInteractions();
                            }
                            else
                            {
                                CalculateBiaxialInteraction();
                            }
                            break;
                    }
                }
                // Local-axis ratios are computed whenever both local capacities exist, whatever
                // CombinedForceMethod is chosen.
                if ((mMcxLocal != null) && (mMcyLocal != null))
                {
                    mFlexureAndTensionInteractionLocal = mResultCalculator.CalculateInteractionCapacity(GetDoubleAndSingleSymmetricFlexureAndTensionInteractionLocalAxis, 1.0);
                    mFlexureAndCompressionInteractionLocal = mResultCalculator.CalculateInteractionCapacity(GetDoubleAndSingleSymmetricFlexureAndCompressionInteractionLocalAxis, 1.0);
                }
            }
            else
            {
                // Each demand stress is followed by its capacity stress. The two capacity getters
                // for each axis read mMcx or mMcxLocal and mMcy or mMcyLocal, which are assigned
                // above.
                mfaTension = mResultCalculator.CalculateIntermediateResult(GetfaTension);
                mFaTension = mResultCalculator.CalculateIntermediateResult(GetFaTension);
                mfaCompression = mResultCalculator.CalculateIntermediateResult(GetfaCompression);
                mFaCompression = mResultCalculator.CalculateIntermediateResult(GetFaCompression);
                mfbw = mResultCalculator.CalculateIntermediateResult(Getfbw);
                mFbw = mResultCalculator.CalculateIntermediateResult(GetFbw);
                mfbz = mResultCalculator.CalculateIntermediateResult(Getfbz);
                mFbz = mResultCalculator.CalculateIntermediateResult(GetFbz);
                mfbwTension = mResultCalculator.CalculateIntermediateResult(GetfbwTension);
                mFbwTension = mResultCalculator.CalculateIntermediateResult(GetFbwTension);
                mfbzTension = mResultCalculator.CalculateIntermediateResult(GetfbzTension);
                mFbzTension = mResultCalculator.CalculateIntermediateResult(GetFbzTension);
                mFlexureAndTensionInteraction = mResultCalculator.CalculateInteractionCapacity(GetUnsymmetricFlexureAndTensionInteraction, 1.0);
                mFlexureAndCompressionInteraction = mResultCalculator.CalculateInteractionCapacity(GetUnsymmetricFlexureAndCompressionInteraction, 1.0);
            }
        }

        /// <summary>
        /// Requires positive compression demand first, so mPrCompression must already be set. The
        /// member check then compares the maximum moments from the base class with the capacities
        /// and the relative effective lengths.
        /// </summary>
        private bool SingleAxisInteractionApply()
        {
            return mPrCompression.Value.IsGreaterThan(MathEx.ZERO)
                && GetMember().DoublySymmetricMembersInSingleAxisFlexureCompressionApply(GetMMaxr(), mMcx.Value, GetMMaxt(), mMcy.Value, mCompressionCapacities.IsMajorKLLessThanMinorKL);
        }

        /// <summary>
        /// Only the compression ratio is set here. The tension ratio was already set before the
        /// switch.
        /// </summary>
        private void CalculateBiaxialInteraction()
        {
            mFlexureAndCompressionInteraction = mResultCalculator.CalculateInteractionCapacity(GetDoubleAndSingleSymmetricFlexureAndCompressionInteraction, 1.0);
        }

        /// <summary>
        /// Both the in-plane and the out-of-plane ratios are stored together, and either may come
        /// out null if its capacity is absent.
        /// </summary>
        private void CalculateSingleAxisInteractions()
        {
            mInPlaneFlexureAndCompressionInteraction = mResultCalculator.CalculateInteractionCapacity(GetInPlaneFlexureAndCompressionInteraction, 1.0);
            mOutOfPlaneFlexureAndCompressionInteraction = mResultCalculator.CalculateInteractionCapacity(GetOutOfPlaneFlexureAndCompressionInteraction, 1.0);
        }

        /// <summary>
        /// In-plane and out-of-plane demands come from the same getters, but each is stored in its
        /// own result. The in-plane capacity moment is the global Mcx, and the out-of-plane one is
        /// McxOutOfPlane.
        /// </summary>
        private void CalculateSingleAxisIntermediateResults()
        {
            mPrOutOfPlane = mResultCalculator.CalculateIntermediateResult(GetPr);
            mPco = mCompressionCapacities.PcOutOfPlane;
            mMrOutOfPlane = mResultCalculator.CalculateIntermediateResult(GetMr);
            mMcxOutOfPlane = mFlexureCapacities.McxOutOfPlane;
            mPrInPlane = mResultCalculator.CalculateIntermediateResult(GetPr);
            mPcInPlane = mCompressionCapacities.PcInPlane;
            mMrInPlane = mResultCalculator.CalculateIntermediateResult(GetMr);
            mMcInPlane = mFlexureCapacities.Mcx;
        }

        /// <summary>
        /// The two checks are independent, so either, both or neither set of results may be
        /// produced.
        /// </summary>
        private void CalculateTorsionShearFlexureAndAxialInteraction()
        {
            if (GetMember().IsCombinedTorsionShearFlexureAndAxialForceApplicable())
            {
                // Reassigns the axial demand and capacity fields from the same sources the flexure
                // stage used. This lets the torsion ratios work even when the flexure stage took
                // its stress-based branch.
                mPrTension = mResultCalculator.CalculateIntermediateResult(GetPrTension);
                mPcTension = mAxialTensionCapacities.Pc;
                mPrCompression = mResultCalculator.CalculateIntermediateResult(GetPrCompression);
                mPcCompression = mCompressionCapacities.Pc;
                // The r shear direction maps to the x capacity, and t maps to y.
                // InternalAssignResults uses the same mapping.
                mVcr = mShearCapacities.Vcx;
                mVct = mShearCapacities.Vcy;
                mVrr = mResultCalculator.CalculateIntermediateResult(GetVrr);
                mVrt = mResultCalculator.CalculateIntermediateResult(GetVrt);
                mTc = mTorsionCapacities.Tc;
                mTr = mResultCalculator.CalculateIntermediateResult(GetTr);
                mTorsionShearFlexureAndCompressionInteraction = mResultCalculator.CalculateInteractionCapacity(GetTorsionShearFlexureCompressionInteraction, 1.0);
                mTorsionShearFlexureAndTensionInteraction = mResultCalculator.CalculateInteractionCapacity(GetTorsionShearFlexureTensionInteraction, 1.0);
            }
            if (GetMember().IsCombinedShearAndTorsionStressInteractionApplicable())
            {
                mfvbx = mResultCalculator.CalculateIntermediateResult(Getfvbx);
                mfvby = mResultCalculator.CalculateIntermediateResult(Getfvby);
                mfvt = mResultCalculator.CalculateIntermediateResult(Getfvt);
                // fv is formed after its three components because Getfv reads them.
                mfv = mResultCalculator.CalculateIntermediateResult(Getfv);
                mFnv = mResultCalculator.CalculateIntermediateResult(GetFnv);
                // The capacity is Fnv against demand fv. An absent fv becomes a demand of 0.
                mDesignCombinedShearStresses = mResultCalculator.CalculateCapacity(GetFnv, (mfv == null) ? 0 : mfv.Value);
            }
        }

        /// <summary>
        /// The flexure stage must run first, because the torsion interaction getters read mMrx,
        /// mMcx, mMry and mMcy from it.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateFlexureAxialInteraction();
            CalculateTorsionShearFlexureAndAxialInteraction();
        }

        /// <summary>
        /// Copies every field into slot Index of the result arrays. Fields that no branch computed
        /// are passed on as they stand.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            Results.CombinedActionCapacities.FlexureAndCompressionInteraction[Index] = mFlexureAndCompressionInteraction;
            Results.CombinedActionCapacities.FlexureAndTensionInteraction[Index] = mFlexureAndTensionInteraction;
            Results.CombinedActionCapacities.SingleAxisInPlaneFlexureAndCompressionInteraction[Index] = mInPlaneFlexureAndCompressionInteraction;
            Results.CombinedActionCapacities.SingleAxisOutOfPlaneFlexureAndCompressionInteraction[Index] = mOutOfPlaneFlexureAndCompressionInteraction;
            Results.CombinedActionCapacitiesLocal.FlexureAndCompressionInteraction[Index] = mFlexureAndCompressionInteractionLocal;
            Results.CombinedActionCapacitiesLocal.FlexureAndTensionInteraction[Index] = mFlexureAndTensionInteractionLocal;

            Results.CombinedActionIntermediateResults.PcCompression[Index] = mPcCompression;
            Results.CombinedActionIntermediateResults.PrCompression[Index] = mPrCompression;
            Results.CombinedActionIntermediateResults.PcTension[Index] = mPcTension;
            Results.CombinedActionIntermediateResults.PrTension[Index] = mPrTension;
            Results.CombinedActionIntermediateResults.Mrx[Index] = mMrx;
            Results.CombinedActionIntermediateResults.Mcx[Index] = mMcx;
            Results.CombinedActionIntermediateResults.Mry[Index] = mMry;
            Results.CombinedActionIntermediateResults.Mcy[Index] = mMcy;
            Results.CombinedActionIntermediateResultsLocal.Mrx[Index] = mMrxLocal;
            Results.CombinedActionIntermediateResultsLocal.Mcx[Index] = mMcxLocal;
            Results.CombinedActionIntermediateResultsLocal.Mry[Index] = mMryLocal;
            Results.CombinedActionIntermediateResultsLocal.Mcy[Index] = mMcyLocal;

            Results.CombinedActionIntermediateResults.faCompression[Index] = mfaCompression;
            Results.CombinedActionIntermediateResults.FaCompression[Index] = mFaCompression;
            Results.CombinedActionIntermediateResults.faTension[Index] = mfaTension;
            Results.CombinedActionIntermediateResults.FaTension[Index] = mFaTension;
            Results.CombinedActionIntermediateResults.fbw[Index] = mfbw;
            Results.CombinedActionIntermediateResults.Fbw[Index] = mFbw;
            Results.CombinedActionIntermediateResults.fbz[Index] = mfbz;
            Results.CombinedActionIntermediateResults.Fbz[Index] = mFbz;
            Results.CombinedActionIntermediateResults.fbwTension[Index] = mfbwTension;
            Results.CombinedActionIntermediateResults.FbwTension[Index] = mFbwTension;
            Results.CombinedActionIntermediateResults.fbzTension[Index] = mfbzTension;
            Results.CombinedActionIntermediateResults.FbzTension[Index] = mFbzTension;

            Results.CombinedActionIntermediateResults.PcInPlaneFlexureCompression[Index] = mPcInPlane;
            Results.CombinedActionIntermediateResults.PrInPlaneFlexureCompression[Index] = mPrInPlane;
            Results.CombinedActionIntermediateResults.MrInPlaneFlexureCompression[Index] = mMrInPlane;
            Results.CombinedActionIntermediateResults.McInPlaneFlexureCompression[Index] = mMcInPlane;
            Results.CombinedActionIntermediateResults.PcoOutOfFlexureCompression[Index] = mPco;
            Results.CombinedActionIntermediateResults.PrOutOfPlaneFlexureCompression[Index] = mPrOutOfPlane;
            Results.CombinedActionIntermediateResults.MrOutOfPlaneFlexureCompression[Index] = mMrOutOfPlane;
            Results.CombinedActionIntermediateResults.McxOutOfPlaneFlexureCompression[Index] = mMcxOutOfPlane;

            // Internal r and t names map to the x and y result slots here.
            Results.CombinedActionIntermediateResults.Vcy[Index] = mVct;
            Results.CombinedActionIntermediateResults.Vry[Index] = mVrt;
            Results.CombinedActionIntermediateResults.Vcx[Index] = mVcr;
            Results.CombinedActionIntermediateResults.Vrx[Index] = mVrr;
            Results.CombinedActionIntermediateResults.Tc[Index] = mTc;
            Results.CombinedActionIntermediateResults.Tr[Index] = mTr;

            // The flexural shear stresses computed from Vr and Vt are stored under the r and t
            // result names.
            Results.CombinedActionIntermediateResults.fvbr[Index] = mfvbx;
            Results.CombinedActionIntermediateResults.fvbt[Index] = mfvby;
            Results.CombinedActionIntermediateResults.fvt[Index] = mfvt;
            Results.CombinedActionIntermediateResults.fv[Index] = mfv;
            Results.CombinedActionIntermediateResults.Fnv[Index] = mFnv;
            Results.CombinedActionCapacities.DesignStressInteractionShearYielding[Index] = mDesignCombinedShearStresses;
            Results.CombinedActionCapacities.TorsionShearFlexureAndCompressionInteraction[Index] = mTorsionShearFlexureAndCompressionInteraction;
            Results.CombinedActionCapacities.TorsionShearFlexureAndTensionInteraction[Index] = mTorsionShearFlexureAndTensionInteraction;
        }
    }
}
