/*
 * Produces the design moments about two axes. It starts from the applied moments Mr and Mt and,
 * unless the member's analysis type is second-order elastic, replaces them with moments amplified
 * by braced and sway factors. Each quantity comes from passing a getter to the shared result
 * calculator, and getters read the .Value of fields computed earlier, so InternalDesign must run
 * the Deltab stage, then the Deltas stage, then the amplified moments. Getters add warning code
 * 300 when an amplification factor exceeds 1.4 and warning code 301 for a non-rectangular frame
 * shape, in both cases only while the axis moment is nonzero. Results go into the r and t slots,
 * and Mampx and Mampy expose the final moments.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal class CDesignerMomentAmplification97<M> : CDesigner<M, IMemberDesignResults97>, ICombinedForcesMomentAmplificationIntermediateResults97 where M : CMember97
    {
        #region Fields

        private readonly IDesignCode97 mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// The x quantities use Mr, betam r and transverse load r, but the t-side frame type, frame
        /// shape, sway deflection DeltaSt and shear SumVt; y pairs Mt with the r-side frame data.
        /// </summary>
        private CIntermediateResult mDeltabx;
        private CIntermediateResult mDeltaby;

        private CIntermediateResult mDeltasx;
        private CIntermediateResult mDeltasy;

        private CIntermediateResult mcmx;
        private CIntermediateResult mcmy;

        private CIntermediateResult mBetamx;
        private CIntermediateResult mBetamy;

        private CIntermediateResult mNombx;
        private CIntermediateResult mNomby;

        /// <summary>
        /// These first hold the raw applied moments and are replaced by amplified values unless the
        /// analysis is second-order elastic.
        /// </summary>
        private CIntermediateResult mMampx;
        private CIntermediateResult mMampy;

        #endregion


        #region Private Methods

        private double? GetMx()
        {
            return GetForceMr();
        }

        private double? GetMy()
        {
            return GetForceMt();
        }

        /// <summary>
        /// The flag passed to cm is true only when the force's TransverseLoadr equals
        /// WithTransverseLoad; any other value is treated as no transverse load.
        /// </summary>
        private double? Getcmx()
        {
            return mDesignCode.cm(mBetamx.Value, GetForce().TransverseLoadr == ETransverseLoad.WithTransverseLoad);
        }

        private double? Getcmy()
        {
            return mDesignCode.cm(mBetamy.Value, GetForce().TransverseLoadt == ETransverseLoad.WithTransverseLoad);
        }

        private double? GetNombx()
        {
            return GetMember().Nombx();
        }

        private double? GetNomby()
        {
            return GetMember().Nomby();
        }

        /// <summary>
        /// Combines cm, the compressive force and Nombx, so mcmx and mNombx must be computed before
        /// this runs.
        /// </summary>
        private double? GetDeltabx()
        {
            return mDesignCode.Deltab(mcmx.Value, GetForcePsCompression(), mNombx.Value);
        }

        private double? GetDeltaby()
        {
            return mDesignCode.Deltab(mcmy.Value, GetForcePsCompression(), mNomby.Value);
        }

        /// <summary>
        /// For example, with Deltabx 1.5 and a nonzero Mr, warning 300 is added, and the amplified
        /// moment is still computed and returned. If Mr is zero, no warning is added whatever
        /// Deltabx is.
        /// </summary>
        private double? GetAmplifiedMomentBracedMemberr()
        {
            if (MathEx.IsGreaterThan(mDeltabx.Value, 1.4) && !MathEx.IsZero(GetForceMr()))
            {
                mResultCalculator.AddWarning(300);
            }
            return mDesignCode.AmplifiedMomentBracedMember(mDeltabx.Value, GetForceMr());
        }

        private double? GetAmplifiedMomentBracedMembert()
        {
            if (MathEx.IsGreaterThan(mDeltaby.Value, 1.4) && !MathEx.IsZero(GetForceMt()))
            {
                mResultCalculator.AddWarning(300);
            }
            return mDesignCode.AmplifiedMomentBracedMember(mDeltaby.Value, GetForceMt());
        }

        /// <summary>
        /// A non-rectangular t-side frame with a nonzero Mr only adds warning 301, and the
        /// rectangular-frame formula is still applied using DeltaSt, hs, SumN, SumVt and the
        /// compressive force.
        /// </summary>
        private double? GetDeltasx()
        {
            if (GetMember().FrameShapet == EFrameShape.NonRectangular && !MathEx.IsZero(GetForceMr()))
            {
                mResultCalculator.AddWarning(301);
            }
            return mDesignCode.DeltasRectangularFrames(GetForceDeltaSt(), GetMember().hs, GetForceSumN(),
                GetForceSumVt(), GetForcePsCompression());
        }

        private double? GetDeltasy()
        {
            if (GetMember().FrameShaper == EFrameShape.NonRectangular && !MathEx.IsZero(GetForceMt()))
            {
                mResultCalculator.AddWarning(301);
            }
            return mDesignCode.DeltasRectangularFrames(GetForceDeltaSr(), GetMember().hs, GetForceSumN(),
                GetForceSumVr(), GetForcePsCompression());
        }

        /// <summary>
        /// Warns if either factor exceeds 1.4. For example, Deltabx 1.2 with Deltasx 1.45 and a
        /// nonzero Mr adds warning 300. Both factors are then passed to the sway-member formula.
        /// </summary>
        private double? GetAmplifiedMomentSwayMemberr()
        {
            if (!MathEx.IsZero(GetForceMr()))
            {
                if (MathEx.IsGreaterThan(mDeltabx.Value, 1.4) ||
                    MathEx.IsGreaterThan(mDeltasx.Value, 1.4))
                {
                    mResultCalculator.AddWarning(300);
                }
            }
            return mDesignCode.AmplifiedMomentSwayMember(mDeltabx.Value, mDeltasx.Value, GetForceMr());
        }

        private double? GetAmplifiedMomentSwayMembert()
        {
            if (!MathEx.IsZero(GetForceMt()))
            {
                if (MathEx.IsGreaterThan(mDeltaby.Value, 1.4) ||
                    MathEx.IsGreaterThan(mDeltasy.Value, 1.4))
                {
                    mResultCalculator.AddWarning(300);
                }
            }
            return mDesignCode.AmplifiedMomentSwayMember(mDeltaby.Value, mDeltasy.Value, GetForceMt());
        }

        /// <summary>
        /// Betam must come before cm, and cm and Nomb before Deltab, because each getter reads the
        /// preceding fields.
        /// </summary>
        private void CalculateDeltab()
        {
            mBetamx = mResultCalculator.CalculateIntermediateResult(GetForceBetamForMomentAmplificationr);
            mBetamy = mResultCalculator.CalculateIntermediateResult(GetForceBetamForMomentAmplificationt);
            mcmx = mResultCalculator.CalculateIntermediateResult(Getcmx);
            mcmy = mResultCalculator.CalculateIntermediateResult(Getcmy);
            mNombx = mResultCalculator.CalculateIntermediateResult(GetNombx);
            mNomby = mResultCalculator.CalculateIntermediateResult(GetNomby);
            mDeltabx = mResultCalculator.CalculateIntermediateResult(GetDeltabx);
            mDeltaby = mResultCalculator.CalculateIntermediateResult(GetDeltaby);
        }

        /// <summary>
        /// Deltas is computed only for sway members; otherwise the field keeps whatever it held,
        /// which is null on a fresh instance.
        /// </summary>
        private void CalculateDeltas()
        {
            if (GetMember().FrameTypet == EFrameType.SwayMember)
            {
                mDeltasx = mResultCalculator.CalculateIntermediateResult(GetDeltasx);
            }
            if (GetMember().FrameTyper == EFrameType.SwayMember)
            {
                mDeltasy = mResultCalculator.CalculateIntermediateResult(GetDeltasy);
            }
        }

        /// <summary>
        /// Any frame type other than BracedMember, including the default case, takes the sway path,
        /// which reads both mDeltabx and mDeltasx.
        /// </summary>
        private void CalculateAmplifiedMoments()
        {
            switch (GetMember().FrameTypet)
            {
                case EFrameType.SwayMember:
                    mMampx = mResultCalculator.CalculateIntermediateResult(GetAmplifiedMomentSwayMemberr);
                    break;
                case EFrameType.BracedMember:
                    mMampx = mResultCalculator.CalculateIntermediateResult(GetAmplifiedMomentBracedMemberr);
                    break;
                default:
                    mMampx = mResultCalculator.CalculateIntermediateResult(GetAmplifiedMomentSwayMemberr);
                    break;
            }
            switch (GetMember().FrameTyper)
            {
                case EFrameType.SwayMember:
                    mMampy = mResultCalculator.CalculateIntermediateResult(GetAmplifiedMomentSwayMembert);
                    break;
                case EFrameType.BracedMember:
                    mMampy = mResultCalculator.CalculateIntermediateResult(GetAmplifiedMomentBracedMembert);
                    break;
                default:
                    mMampy = mResultCalculator.CalculateIntermediateResult(GetAmplifiedMomentSwayMembert);
                    break;
            }
        }

        #endregion


        #region Constructor

        public CDesignerMomentAmplification97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, M Member,
            CForce Force) : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        #endregion


        /// <summary>
        /// The raw moments are stored first so that an early return still leaves Mampx and Mampy
        /// set to the applied moments.
        /// </summary>
        protected override void InternalDesign()
        {
            mMampx = mResultCalculator.CalculateIntermediateResult(GetMx);
            mMampy = mResultCalculator.CalculateIntermediateResult(GetMy);

            if (GetMember().AnalysisType == EAnalysisType.SecondOrderElastic)
            {
                //We have a second order analysis and not MAFD, no need to calculate the amplified moments. The users 
                //elastic analysis is used.
                return;
            }

            CalculateDeltab();
            CalculateDeltas();
            CalculateAmplifiedMoments();
        }

        /// <summary>
        /// Every field is written whether or not it was computed, so after a second-order elastic
        /// run the Delta, cm, Nomb and Betam slots receive unset fields. Betam goes to
        /// ForcesResults rather than the moment-amplification results.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            Results.MomentAmplificationIntermediateResults.Deltabr[Index] = mDeltabx;
            Results.MomentAmplificationIntermediateResults.Deltabt[Index] = mDeltaby;
            Results.MomentAmplificationIntermediateResults.Deltasr[Index] = mDeltasx;
            Results.MomentAmplificationIntermediateResults.Deltast[Index] = mDeltasy;
            Results.MomentAmplificationIntermediateResults.cmr[Index] = mcmx;
            Results.MomentAmplificationIntermediateResults.cmt[Index] = mcmy;
            Results.MomentAmplificationIntermediateResults.Nombr[Index] = mNombx;
            Results.MomentAmplificationIntermediateResults.Nombt[Index] = mNomby;
            Results.MomentAmplificationIntermediateResults.Mampr[Index] = mMampx;
            Results.MomentAmplificationIntermediateResults.Mampt[Index] = mMampy;
            Results.ForcesResults.BetamForMomentAmplificationr[Index] = mBetamx;
            Results.ForcesResults.BetamForMomentAmplificationt[Index] = mBetamy;
        }

        /// <summary>
        /// Returns the raw or amplified moment about each axis, depending on the analysis path that
        /// InternalDesign took.
        /// </summary>
        public CIntermediateResult Mampx
        {
            get { return mMampx; }
        }

        public CIntermediateResult Mampy
        {
            get { return mMampy; }
        }
    }
}
