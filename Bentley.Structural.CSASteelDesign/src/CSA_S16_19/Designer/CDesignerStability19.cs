/*
 * Derives the design moments Mfr and Mft about the r and t axes for one force, and raises the
 * stability warning. When the member's AmplificationApply holds, story height and U2 for each axis
 * are computed from SumCf and that axis's SumVf and Deltaf. The design code then amplifies the
 * moment from that axis's Mfg and Mft parts with U2. Otherwise the force's plain Mr and Mt are
 * taken. U2 has to exist before the moments, and the moments before the warning check;
 * InternalDesign keeps that order.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    internal class CDesignerStability19 : CDesigner<CMember19, IMemberDesignResults19>, IStabilityForCombinedForces19
    {
        private readonly IDesignCode19 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CForce mForce;

        //Intrmediate properties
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
            // Both axes share SumCf; only the shear sum and Deltaf change by axis.
            return GetMember().U2(mForce.SumCf, mForce.SumVfr, mForce.Deltafr);
        }

        private double? GetU2t()
        {
            return GetMember().U2(mForce.SumCf, mForce.SumVft, mForce.Deltaft);
        }

        private double? GetMfr()
        {
            if (GetMember().AmplificationApply())
            {
                // Casts mU2r, so it relies on CalculateAmplifiedDesignMoments having set U2 under
                // the same AmplificationApply condition.
                return mDesignCode.AmplifiedDesignMoment(mForce.Mfgr, mForce.Mftr, (double)mU2r.Value);
            }
            // Without amplification, the force's own r-axis moment is used unchanged.
            return mForce.Mr;
        }

        private double? GetMft()
        {
            if (GetMember().AmplificationApply())
            {
                return mDesignCode.AmplifiedDesignMoment(mForce.Mfgt, mForce.Mftt, (double)mU2t.Value);
            }
            return mForce.Mt;
        }

        private void CalculateAmplifiedDesignMoments()
        {
            if (GetMember().AmplificationApply())
            {
                mStoryHeigth = mResultCalculator.CalculateIntermediateResult(GetStoryHeigth);
                mU2r = mResultCalculator.CalculateIntermediateResult(GetU2r);
                mU2t = mResultCalculator.CalculateIntermediateResult(GetU2t);
            }

            // The moments are computed on both branches; only story height and U2 are skipped when
            // amplification does not apply.
            mMfr = mResultCalculator.CalculateIntermediateResult(GetMfr);
            mMft = mResultCalculator.CalculateIntermediateResult(GetMft);
        }

        public CDesignerStability19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator,
            CMember19 Member, CForce Force) :
            base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }

        protected override void InternalAssignResults(IMemberDesignResults19 Results, int Index)
        {
            Results.StabilityIntermediateResults.Mfr[Index] = mMfr;
            Results.StabilityIntermediateResults.Mft[Index] = mMft;
            Results.StabilityIntermediateResults.U2r[Index] = mU2r;
            Results.StabilityIntermediateResults.U2t[Index] = mU2t;
            Results.StabilityIntermediateResults.StoryHeigth[Index] = mStoryHeigth;
        }

        protected override void InternalDesign()
        {
            CalculateAmplifiedDesignMoments();
            CalculateStabilityWarnings();
        }

        private void CalculateStabilityWarnings()
        {
            // Warning 208 is added once if either axis triggers the U2 check.
            if (GetMember().U2WarningApply(IntermediateResultToNullable(mU2r)) ||
                GetMember().U2WarningApply(IntermediateResultToNullable(mU2t)))
            {
                mResultCalculator.AddWarning(208);
            }
        }

        /// <summary>
        /// Read by combined-force checks once InternalDesign has run; Mft works the same way.
        /// </summary>
        public CIntermediateResult Mfr
        {
            get
            {
                return mMfr;
            }
        }

        public CIntermediateResult Mft
        {
            get
            {
                return mMft;
            }
        }
    }
}
