/*
 * Collects the design tensile strengths of a member for one force and stores them in a shared
 * results object. InternalDesign runs CalculatePnt, which evaluates the gross-section yielding
 * path (mPnt, then mPhiPnt) and the net-section rupture path (mAe, then mPntTensileRupture, then
 * mPhiPntTensileRupture) through mResultCalculator. It then raises a slenderness warning if the
 * member check says so. InternalAssignResults writes those values into slot Index of the results.
 * Pc is read after design and reports the critical capacity of the two paths.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    class CDesignerAxialTension2005 : CDesigner<CMember2005, IMemberDesignResults2005>, IAxialTensionCapacities2005
    {
        #region Fields

        /// <summary>
        /// Injected through the constructor and never reassigned; the design code turns nominal
        /// strengths into design strengths.
        /// </summary>
        private readonly AISC360_05.DesignCode.IDesignCode2005 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly IStabilityResults2005 mStabilityResults;

        private CCapacity mPhiPnt;
        private CCapacity mPhiPntTensileRupture;
        private CCapacity mPhiPntForCA;
        /// <summary>
        /// Separate capacities, made by their own CalculateCapacity calls with the same delegate
        /// and the same PampTension. Only Pc reads them, and InternalAssignResults never stores
        /// them.
        /// </summary>
        private CCapacity mPhiPntTensileRuptureForCA;

        private CIntermediateResult mAe;
        private CIntermediateResult mPnt;
        private CIntermediateResult mPntTensileRupture;

        #endregion

        #region Construction


        public CDesignerAxialTension2005(AISC360_05.DesignCode.IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CMember2005 Member, CForce Force, IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mStabilityResults = StabilityResults;
        }


        #endregion

      
        #region Results calculation

        /// <summary>
        /// Feeds both ForCA capacities to CCriticalCapacity and returns the one it selects. It has
        /// nothing to read until CalculatePnt has run.
        /// </summary>
        public CCapacity Pc
        {
            get
            {
                CCriticalCapacity lCriticalPhiPn = new CCriticalCapacity();
                
                lCriticalPhiPn.Add(mPhiPntForCA);
                lCriticalPhiPn.Add(mPhiPntTensileRuptureForCA);

                return lCriticalPhiPn.CriticalCapacity;
            }
        }

        private double? GetPnt()
        {
            return GetMember().TensileYieldingInGrossSection();
        }

        /// <summary>
        /// Reads mPnt.Value, so mPnt must already be assigned when this delegate runs.
        /// </summary>
        private double? GetPhiPnt()
        {
            return mDesignCode.DesignTensileYieldingStrength(mPnt.Value);
        }

        private double? GetAe()
        {
            return GetMember().GetAe();
        }

        /// <summary>
        /// Depends on mAe in the same way that GetPhiPnt depends on mPnt.
        /// </summary>
        private double? GetPntTensileRupture()
        {
            return GetMember().TensileRuptureInNetSection(mAe.Value);
        }
        
        private double? GetPhiPntTensileRupture()
        {
            return mDesignCode.DesignTensileRuptureStrength(mPntTensileRupture.Value);
        }

        /// <summary>
        /// The order is fixed: each intermediate result is assigned before the delegate that reads
        /// its Value is passed on. Moving mAe below mPntTensileRupture, or mPnt below the
        /// capacities, would leave those delegates reading a null field.
        /// </summary>
        private void CalculatePnt()
        {
            mPnt = mResultCalculator.CalculateIntermediateResult(GetPnt);
            mPhiPnt = mResultCalculator.CalculateCapacity(GetPhiPnt, mStabilityResults.PampTension);
            mPhiPntForCA = mResultCalculator.CalculateCapacity(GetPhiPnt, mStabilityResults.PampTension);

            mAe = mResultCalculator.CalculateIntermediateResult(GetAe);
            mPntTensileRupture = mResultCalculator.CalculateIntermediateResult(GetPntTensileRupture);
            mPhiPntTensileRupture = mResultCalculator.CalculateCapacity(GetPhiPntTensileRupture, mStabilityResults.PampTension);
            mPhiPntTensileRuptureForCA = mResultCalculator.CalculateCapacity(GetPhiPntTensileRupture, mStabilityResults.PampTension);
        }

     

        #endregion

        
        
        #region IAxialTensionCapacities2005 Members

        protected override void InternalDesign()
        {
            CalculatePnt();

            // Adds a warning only; the capacities above are kept whatever the result of the check.
            if (GetMember().TensionSlendernessLimitIsChecked(GetForcePsTension()))
            {
                mResultCalculator.AddWarning(WarningsConstants2005.WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
            }
        }

        /// <summary>
        /// Each result array is indexed by Index, so several force cases can share one results
        /// object, one slot per case.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            Results.AxialTensionCapacities.PhiPnt[Index] = mPhiPnt;
            Results.AxialTensionIntermediateResults.Pnt[Index] = mPnt;
            Results.AxialTensionCapacities.PhiPntTensileRupture[Index] = mPhiPntTensileRupture;
            Results.AxialTensionIntermediateResults.Ae[Index] = mAe;
            Results.AxialTensionIntermediateResults.PntTensileRupture[Index] = mPntTensileRupture;
        }
        #endregion
    }
}
