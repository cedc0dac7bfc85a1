/*
 * Computes the design bending moments about two axes for one member and force case, amplifying the
 * input moments Mr and Mt unless the member's analysis is second-order elastic. Design first
 * stores the unamplified moments. It then builds a chain of intermediate results in a fixed order:
 * betam, then cm and Nomb, then the braced factor Deltab, then Deltas for sway members, and last
 * the amplified moments, which overwrite the stored ones. Each step reads the .Value of results
 * stored by an earlier step, so the order in Design cannot be changed. AssignResults copies every
 * stored result into the shared results object at a given index.
 */
using ASSteelDesignLibrary;
using MathExtensions;
using SteelDesignLibrary;

namespace AS4100_98
{
    using System;

    internal class CDesignerMomentAmplification<M> : CDesigner<M> where M : CMember
    {
        private readonly IDesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
        /// <summary>
        /// Each result field is produced by passing one of the Get methods below as a delegate to
        /// mResultCalculator. A field is null until the step of Design that sets it has run.
        /// </summary>
        private IIntermediateResult mDeltabx;
        private IIntermediateResult mDeltaby;
        private IIntermediateResult mDeltasx;
        private IIntermediateResult mDeltasy;
        private IIntermediateResult mcmx;
        private IIntermediateResult mcmy;
        private IIntermediateResult mBetamx;
        private IIntermediateResult mBetamy;
        private IIntermediateResult mNombx;
        private IIntermediateResult mNomby;
        private IIntermediateResult mMampx;
        private IIntermediateResult mMampy;
        /// <summary>
        /// Unamplified moment about x, taken from the force's Mr. Design stores it first so that
        /// Mampx holds a usable moment even when amplification is skipped.
        /// </summary>
        private double? GetMx()
        {
            return GetForceMr();
        }

        private double? GetMy()
        {
            return GetForceMt();
        }

        /// <summary>
        /// Reads mBetamx, so CalculateDeltab must store betam before cm.
        /// </summary>
        private double? Getcmx()
        {
            return mDesignCode.cm(mBetamx.Value);
        }

        private double? Getcmy()
        {
            return mDesignCode.cm(mBetamy.Value);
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
        /// Combines cmx, the compressive force and Nombx, so mcmx and mNombx must both be computed
        /// before this runs.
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
        /// Adds a warning, but still returns an amplified value, when Deltabx exceeds 1.4 and Mr is
        /// non-zero. For example, Deltabx 1.5 with Mr 80 warns, while Deltabx 1.5 with Mr 0 does
        /// not.
        /// </summary>
        private double? GetAmplifiedMomentBracedMemberr()
        {
            if (mDeltabx.Value.IsGreaterThan(1.4) && !GetForceMr().IsZero())
            {
                Warnings.Add((int) EWarnings.EndMomentRatioNegativeAndCurvatureSingle);
            }

            return mDesignCode.AmplifiedMomentBracedMember(mDeltabx.Value, GetForceMr());
        }

        private double? GetAmplifiedMomentBracedMembert()
        {
            if (mDeltaby.Value.IsGreaterThan(1.4) && !GetForceMt().IsZero())
            {
                Warnings.Add((int) EWarnings.EndMomentRatioNegativeAndCurvatureSingle);
            }

            return mDesignCode.AmplifiedMomentBracedMember(mDeltaby.Value, GetForceMt());
        }

        /// <summary>
        /// The x sway factor uses the t-side frame data (FrameShapet, DeltaSt, SumVt) together with
        /// hs, SumN and the compressive force, while its warning test reads Mr. The y version below
        /// mirrors this with the r-side data.
        /// </summary>
        private double? GetDeltasx()
        {
            if (GetMember().FrameShapet == EFrameShape.NonRectangular && !GetForceMr().IsZero())
            {
                Warnings.Add((int) EWarnings.FrameNonRectangularAndHasSubstantialLateralLoads);
            }

            return mDesignCode.DeltasRectangularFrames(
                GetForceDeltaSt(),
                GetMember().hs,
                GetForceSumN(),
                GetForceSumVt(),
                GetForcePsCompression());
        }

        private double? GetDeltasy()
        {
            if (GetMember().FrameShaper == EFrameShape.NonRectangular && !GetForceMt().IsZero())
            {
                Warnings.Add((int) EWarnings.FrameNonRectangularAndHasSubstantialLateralLoads);
            }

            return mDesignCode.DeltasRectangularFrames(
                GetForceDeltaSr(),
                GetMember().hs,
                GetForceSumN(),
                GetForceSumVr(),
                GetForcePsCompression());
        }

        /// <summary>
        /// For sway members the warning fires when Mr is non-zero and either factor exceeds 1.4.
        /// Deltabx 1.2 with Deltasx 1.6 warns; 1.2 with 1.3 does not. Both factors are then passed
        /// to the design code.
        /// </summary>
        private double? GetAmplifiedMomentSwayMemberr()
        {
            if (!GetForceMr().IsZero())
            {
                if (mDeltabx.Value.IsGreaterThan(1.4) || mDeltasx.Value.IsGreaterThan(1.4))
                {
                    Warnings.Add((int) EWarnings.EndMomentRatioNegativeAndCurvatureSingle);
                }
            }

            return mDesignCode.AmplifiedMomentSwayMember(mDeltabx.Value, mDeltasx.Value, GetForceMr());
        }

        private double? GetAmplifiedMomentSwayMembert()
        {
            if (!GetForceMt().IsZero())
            {
                if (mDeltaby.Value.IsGreaterThan(1.4) || mDeltasy.Value.IsGreaterThan(1.4))
                {
                    Warnings.Add((int) EWarnings.EndMomentRatioNegativeAndCurvatureSingle);
                }
            }

            return mDesignCode.AmplifiedMomentSwayMember(mDeltaby.Value, mDeltasy.Value, GetForceMt());
        }

        /// <summary>
        /// Order matters here: cm reads betam, and Deltab reads cm and Nomb, so each pair must be
        /// stored before the next pair is computed.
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
        /// Deltas is computed only when the frame type is SwayMember. For other frame types the
        /// field keeps its earlier value, which is null on a first run.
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
        /// Overwrites the raw moments that Design stored in mMampx and mMampy. Braced members use
        /// Deltab only. Sway members, and any other frame type, use the sway formula, which reads
        /// both Deltab and Deltas.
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

        public CDesignerMomentAmplification(IDesignCode DesignCode, IResultCalculator ResultCalculator, M Member, IForce Force)
            : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        /// <summary>
        /// With second-order elastic analysis, Design returns right after storing the raw moments.
        /// Mampx and Mampy then equal Mr and Mt, and the other intermediate fields are not
        /// recalculated.
        /// </summary>
        public override void Design()
        {
            mMampx = mResultCalculator.CalculateIntermediateResult(GetMx);
            mMampy = mResultCalculator.CalculateIntermediateResult(GetMy);

            if (GetMember().AnalysisType == EAnalysisType.SecondOrderElastic)
            {
                return;
            }

            CalculateDeltab();
            CalculateDeltas();
            CalculateAmplifiedMoments();
        }

        /// <summary>
        /// Writes the current results into slot Index of each list. Call this after Design; fields
        /// that Design skipped are written as they stand, for example null after a first run with
        /// second-order analysis.
        /// </summary>
        public override void AssignResults(IMemberDesignResults Results, int Index)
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
        /// Holds the amplified moment about x after Design; for second-order analysis it holds the
        /// raw Mr instead.
        /// </summary>
        public IIntermediateResult Mampx
        {
            get { return mMampx; }
        }

        public IIntermediateResult Mampy
        {
            get { return mMampy; }
        }
    }
}
