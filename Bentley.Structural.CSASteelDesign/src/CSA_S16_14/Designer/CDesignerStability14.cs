/*
 * Works out the design moments Mfr and Mft for a member. When the member says amplification
 * applies, story height and both U2 values are computed from SumCf, the matching summed shear and
 * the matching Deltaf, and the design code amplifies the force's Mfg and Mft parts by U2.
 * Otherwise the force's Mr and Mt pass through unchanged. A warning is then raised when either U2
 * is over its limit. Mfr and Mft are exposed through IStabilityForCombinedForces14 and hold values
 * only after InternalDesign has run.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal class CDesignerStability14 : CDesigner<CMember14, IMemberDesignResults14>, IStabilityForCombinedForces14
    {
        private readonly IDesignCode14 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CForce mForce;

        private CIntermediateResult mU2r;
        private CIntermediateResult mU2t;
        private CIntermediateResult mMfr;
        private CIntermediateResult mMft;
        private CIntermediateResult mStoryHeigth;

        private double? GetStoryHeigth()
        {
            return GetMember().StoryHeight;
        }

        private double? GetU2r()
        {
            // The r and t U2 values share SumCf but use their own summed shear and Deltaf.
            return GetMember().U2(mForce.SumCf, mForce.SumVfr, mForce.Deltafr);
        }

        private double? GetU2t()
        {
            return GetMember().U2(mForce.SumCf, mForce.SumVft, mForce.Deltaft);
        }

        private double? GetMfr()
        {
            // Rechecks AmplificationApply so mU2r.Value is read only on the path where
            // CalculateAmplifiedDesignMoments computed it.
            if (GetMember().AmplificationApply())
            {
                return mDesignCode.AmplifiedDesignMoment(mForce.Mfgr, mForce.Mftr, mU2r.Value);
            }
            else
            {
                return mForce.Mr;
            }
        }

        private double? GetMft()
        {
            if (GetMember().AmplificationApply())
            {
                return mDesignCode.AmplifiedDesignMoment(mForce.Mfgt, mForce.Mftt, mU2t.Value);
            }
            else
            {
                return mForce.Mt;
            }
        }

        private void CalculateAmplifiedDesignMoments()
        {
            // Story height and both U2 values are computed only when amplification applies;
            // otherwise they keep their previous values and are still written to the results.
            if (GetMember().AmplificationApply())
            {
                mStoryHeigth = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetStoryHeigth));
                mU2r = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU2r));
                mU2t = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetU2t));
            }
            // Must follow the U2 calculations, since the amplified branch of GetMfr and GetMft
            // reads them.
            mMfr = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMfr));
            mMft = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMft));
        }

        public CDesignerStability14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator, CMember14 Member, CForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }

        protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
        {
            Results.StabilityIntermediateResults.Mfr[Index] = mMfr;
            Results.StabilityIntermediateResults.Mft[Index] = mMft;

            Results.StabilityIntermediateResults.U2r[Index] = mU2r;
            Results.StabilityIntermediateResults.U2t[Index] = mU2t;
            Results.StabilityIntermediateResults.StoryHeigth[Index] = mStoryHeigth;
        }

        protected override void InternalDesign()
        {
            // Warnings run after the moments because they read the U2 fields set there.
            CalculateAmplifiedDesignMoments();
            CalculateStabilityWarnings();
        }

        private void CalculateStabilityWarnings()
        {
            // U2 values go through IntermediateResultToNullable because they are unset when
            // amplification does not apply; the warning is added once even if both U2 values
            // exceed the limit.
            if (GetMember().U2WarningApply(IntermediateResultToNullable(mU2r)) || GetMember().U2WarningApply(IntermediateResultToNullable(mU2t)))
            {
                mResultCalculator.AddWarning(WarningsConstants14.WNG_U2_EXCEED_MAXIMUM_VALUE);
            }
        }

        public CIntermediateResult Mfr {
            get { return mMfr; }
        }

        public CIntermediateResult Mft {
            get { return mMft; }
        }
    }
}
