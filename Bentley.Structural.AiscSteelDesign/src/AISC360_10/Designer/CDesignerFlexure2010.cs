/*
 * Checks flexure for a 2010 member by running the AISC 360-05 flexure designer and then adding
 * tee-stem local buckling capacities for each axis. For each axis, Design computes three values in
 * turn through the shared CResultCalculator: a critical stress, a nominal moment from that stress,
 * and a design moment from that nominal moment. The x chain runs only when GetPositiveMomentr() is
 * false, and the y chain only when GetPositiveMomentt() is true. Mcx and Mcy report the critical
 * one of the 2005 capacity and the stem buckling capacity; the other capacity members pass the
 * 2005 values through.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Flexure Designer

    internal class CDesignerFlexure2010
        : CDesigner<CMember2010, IMemberDesignResults2010>,
        IFlexureCapacities2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CDesignerFlexure2005 mDesigner2005;
        private readonly IStabilityResults2005 mStabilityResults;
        /// <summary>
        /// Stem buckling results for each axis are filled by
        /// CalculateAdditionalTeeStemLocalBuckling and copied out by InternalAssignResults; when an
        /// axis is skipped, its three fields are left unchanged.
        /// </summary>
        private CCapacity mPhiMnStemLocalBucklingx;
        private CCapacity mPhiMnStemLocalBucklingy;
        private CIntermediateResult mMnStemLocalBucklingx;
        private CIntermediateResult mMnStemLocalBucklingy;
        private CIntermediateResult mFcrStemLocalBucklingx;
        private CIntermediateResult mFcrStemLocalBucklingy;

        #region Internal Calculation Method - Tee Section

        private double? GetStemLocalBucklingFcrx()
        {
            // The member is asked for the x critical stress with GetPositiveMomentr() as the
            // argument; the y version below passes GetPositiveMomentt() instead.
            return GetMember().StemLocalBucklingFcrx(GetPositiveMomentr());
        }

        private double? GetStemLocalBucklingFcry()
        {
            return GetMember().StemLocalBucklingFcry(GetPositiveMomentt());
        }

        private double? GetMnStemLocalBucklingx()
        {
            // This reads the critical stress already stored in mFcrStemLocalBucklingx, passed
            // through IntermediateResultToNullable, so it must run after that field has been
            // assigned.
            return GetMember().NominalStemLocalBucklingx(IntermediateResultToNullable(mFcrStemLocalBucklingx));
        }

        private double? GetMnStemLocalBucklingy()
        {
            return GetMember().NominalStemLocalBucklingy(IntermediateResultToNullable(mFcrStemLocalBucklingy));
        }

        private double? GetPhiMnStemLocalBucklingx()
        {
            // If no nominal moment is stored, the design moment is null too; otherwise the code's
            // DesignMomentStrength turns the nominal Value into the design value.
            if (null != mMnStemLocalBucklingx)
            {
                return (mDesignCode as IDesignCode2005).DesignMomentStrength(mMnStemLocalBucklingx.Value);
            }

            return null;
        }

        private double? GetPhiMnStemLocalBucklingy()
        {
            if (null != mMnStemLocalBucklingy)
            {
                return (mDesignCode as IDesignCode2005).DesignMomentStrength(mMnStemLocalBucklingy.Value);
            }

            return null;
        }

        private void CalculateAdditionalTeeStemLocalBuckling()
        {
            // The order within each axis is fixed: Fcr, then Mn from Fcr, then phiMn from Mn,
            // because each getter reads the field that the step before it assigned.
            if (!GetPositiveMomentr())
            {
                mFcrStemLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetStemLocalBucklingFcrx);
                mMnStemLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetMnStemLocalBucklingx);
                // The design capacity is calculated with the stability designer's Mampx passed
                // alongside the getter; the y axis uses Mampy.
                mPhiMnStemLocalBucklingx = mResultCalculator.CalculateCapacity(GetPhiMnStemLocalBucklingx, mStabilityResults.Mampx);
            }

            // The y chain runs when GetPositiveMomentt() is true, whereas the x chain above runs
            // when GetPositiveMomentr() is false.
            if (GetPositiveMomentt())
            {
                mFcrStemLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetStemLocalBucklingFcry);
                mMnStemLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetMnStemLocalBucklingy);
                mPhiMnStemLocalBucklingy = mResultCalculator.CalculateCapacity(GetPhiMnStemLocalBucklingy, mStabilityResults.Mampy);
            }
        }

        #endregion

        #region Constructors

        public CDesignerFlexure2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CMember2010 Member, CForce Force,
            IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mDesigner2005 = new CDesignerFlexure2005(mDesignCode as IDesignCode2005, ResultCalculator,
                Member, Force, StabilityResults);
            mResultCalculator = ResultCalculator;
            mStabilityResults = StabilityResults;
        }

        #endregion

        #region Design Method

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
            // Stem buckling is computed after the 2005 pass within the same Design step, so both
            // sets of values are ready before InternalAssignResults copies them out.
            CalculateAdditionalTeeStemLocalBuckling();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
            // The x-axis stem results go into the slots ending in r and the y-axis results into
            // those ending in t; the fields of a skipped axis are written as they currently stand.
            Results.FlexureCapacities.PhiMnTeeStemFlangeLocalBucklingr[Index] = mPhiMnStemLocalBucklingx;
            Results.FlexureIntermediateResults.MnTeeStemLocalBucklingr[Index] = mMnStemLocalBucklingx;
            Results.FlexureIntermediateResults.FcrTeeStemLocalBucklingr[Index] = mFcrStemLocalBucklingx;
            Results.FlexureCapacities.PhiMnTeeStemFlangeLocalBucklingt[Index] = mPhiMnStemLocalBucklingy;
            Results.FlexureIntermediateResults.MnTeeStemLocalBucklingt[Index] = mMnStemLocalBucklingy;
            Results.FlexureIntermediateResults.FcrTeeStemLocalBucklingt[Index] = mFcrStemLocalBucklingy;
        }

        #endregion

        #region IFlexureCapacities2005 Members

        public CCapacity Mcx
        {
            get
            {
                // A new CCriticalCapacity is built on every read; it collects the 2005 capacity
                // and the x stem buckling capacity and returns the one it reports as critical.
                CCriticalCapacity capacity = new CCriticalCapacity();
                capacity.Add(mDesigner2005.Mcx);
                capacity.Add(mPhiMnStemLocalBucklingx);
                return capacity.CriticalCapacity;
            }
        }

        public CCapacity Mcy
        {
            get
            {
                CCriticalCapacity capacity = new CCriticalCapacity();
                capacity.Add(mDesigner2005.Mcy);
                capacity.Add(mPhiMnStemLocalBucklingy);
                return capacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// The local and out-of-plane capacities and Cb come straight from the 2005 designer, with
        /// no stem buckling entry combined in.
        /// </summary>
        public CCapacity McxLocal
        {
            get { return mDesigner2005.McxLocal; }
        }

        public CCapacity McyLocal
        {
            get { return mDesigner2005.McyLocal; }
        }

        public CCapacity McxOutOfPlane
        {
            get { return mDesigner2005.McxOutOfPlane; }
        }

        public CIntermediateResult Cb
        {
            get { return mDesigner2005.Cb; }
        }

        #endregion
    }

    #endregion
}
