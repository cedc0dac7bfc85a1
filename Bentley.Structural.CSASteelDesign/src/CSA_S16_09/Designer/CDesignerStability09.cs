/*
 * Derives the design moments Mfr and Mft of one member for one force case, amplifying them when
 * the member says amplification applies, and warns when a U2 factor is too large. When
 * amplification applies, the story height and the U2 factor for each axis are calculated first,
 * because the moment getters read them. Otherwise the force's own moments Mr and Mt are used
 * unchanged. The resulting moments are exposed to the combined-forces check.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    internal class CDesignerStability09 : CDesigner<CMember09, IMemberDesignResults09>, IStabilityForCombinedForces09
    {
        #region Private fields

        private readonly IDesignCode09 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CForce mForce;
        private CIntermediateResult mU2r;
        private CIntermediateResult mU2t;
        private CIntermediateResult mMfr;
        private CIntermediateResult mMft;
        private CIntermediateResult mStoryHeigth;

        #endregion Private fields

        #region Private Methods

        // Returns the storey height.
        private double? GetStoryHeigth()
        {
            return GetMember().StoryHeight;
        }

        // Returns the U2r.
        private double? GetU2r()
        {
            // Both axes use the same SumCf, but each axis uses its own shear sum and drift: SumVfr
            // and Deltafr here, SumVft and Deltaft for U2t.
            return GetMember().U2(mForce.SumCf, mForce.SumVfr, mForce.Deltafr);
        }

        // Returns the U2t.
        private double? GetU2t()
        {
            return GetMember().U2(mForce.SumCf, mForce.SumVft, mForce.Deltaft);
        }

        // Returns the Mfr.
        private double? GetMfr()
        {
           
            // The same AmplificationApply test decides whether mU2r was calculated, so mU2r.Value
            // is read only in the case where it was set in this run.
            if (GetMember().AmplificationApply())
            {
                return mDesignCode.AmplifiedDesignMoment(mForce.Mfgr, mForce.Mftr, mU2r.Value);
            }
            else
            {
                return mForce.Mr;
            }
            
        }

        // Returns the Mft.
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

        // Calculates the amplified design moments.
        private void CalculateAmplifiedDesignMoments()
        {
            if (GetMember().AmplificationApply())
            {
                // The story height is stored only as a reported result; no getter here reads it.
                mStoryHeigth = mResultCalculator.CalculateIntermediateResult(GetStoryHeigth);
                mU2r = mResultCalculator.CalculateIntermediateResult(GetU2r);
                mU2t = mResultCalculator.CalculateIntermediateResult(GetU2t);
            }

            // Mfr and Mft are calculated on every run, after the U2 factors they may depend on.
            mMfr = mResultCalculator.CalculateIntermediateResult(GetMfr);
            mMft = mResultCalculator.CalculateIntermediateResult(GetMft);

        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Keeps references to the shared design code, result calculator and force; nothing is
        /// calculated until InternalDesign runs.
        /// </summary>
        public CDesignerStability09(IDesignCode09 DesignCode, CResultCalculator ResultCalculator, CMember09 Member, CForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
            
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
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

        #endregion Protected Methods

        #region Private Methods

        // Calculates the stability warnings.
        private void CalculateStabilityWarnings()
        {
            // U2WarningApply receives the nullable form of each factor, and a single warning is
            // added if either axis triggers it.
            if ((GetMember().U2WarningApply(IntermediateResultToNullable(mU2r)) ||
                (GetMember().U2WarningApply(IntermediateResultToNullable(mU2t)))))
            {
                mResultCalculator.AddWarning(WarningsConstants09.WNG_U2_EXCEED_MAXIMUM_VALUE);
            }
        }

        #endregion private methods

        #region IStabilityForCombinedForces09 Members

        /// <summary>
        /// Returns the moment from the last InternalDesign call, so read it only after design has
        /// run.
        /// </summary>
        public CIntermediateResult Mfr
        {
            get { return mMfr; }
        }

        public CIntermediateResult Mft
        {
            get { return mMft; }
        }

        #endregion
    }
}
