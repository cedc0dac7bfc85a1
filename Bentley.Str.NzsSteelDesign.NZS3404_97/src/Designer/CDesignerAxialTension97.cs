/*
 * Computes the design axial tension capacity PhiNt of one member. Net area, yield stress and
 * ultimate stress are computed first as intermediate results. The member combines them into Nt,
 * and the design code turns Nt into PhiNt, which is checked against the tensile part of the axial
 * force. InternalDesign must run before InternalAssignResults or the PhiNt property is read, since
 * both read fields that only InternalDesign fills.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    using Bentley.Structural.SteelDesign;

    /// <summary>
    /// Designs the capacity of the member with only axial tension applied to NZS3404-97
    /// </summary>
    internal class CDesignerAxialTension97<M> : CDesigner<M, IMemberDesignResults97>, ICombinedForcesAxialTensionCapacities97 where M : Member.CMember97
    {
        private readonly DesignCode.IDesignCode97 mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// Stays null until InternalDesign runs; it is read through the PhiNt property by the
        /// combined-actions designer.
        /// </summary>
        private CCapacity mPhiNt;

        private CIntermediateResult mNt;
        private CIntermediateResult mFyTension;
        private CIntermediateResult mFuTension;
        private CIntermediateResult mNetAreaForTension;

        #region Result Function

        private double? GetFy()
        {
            return GetMember().GetFyBending();
        }

        private double? GetFu()
        {
            return GetMember().GetFuCompression();
        }

        private double? GetNt()
        {
            // Reads .Value of three earlier intermediate results, so it works only after
            // InternalDesign has set those fields.
            return GetMember().Nt(mFyTension.Value, mFuTension.Value, mNetAreaForTension.Value);
        }

        private double? GetPhiNt()
        {
            // Depends on mNt having been computed just before it.
            return mDesignCode.PhiNt(mNt.Value);
        }
        #endregion

        #region Ctor

        public CDesignerAxialTension97(DesignCode.IDesignCode97 DesignCode, CResultCalculator ResultCalculator,
            M Member, CForce Force)
            : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }
        #endregion
        protected override void InternalDesign()
        {
            // Net area, Fy and Fu have to come first because GetNt reads all three of them.
            mNetAreaForTension = mResultCalculator.CalculateIntermediateResult(
                GetMember().NetAreaForTension);
            mFyTension = mResultCalculator.CalculateIntermediateResult(GetFy);
            mFuTension = mResultCalculator.CalculateIntermediateResult(GetFu);
            mNt = mResultCalculator.CalculateIntermediateResult(GetNt);

            // The capacity is paired with PsTension, the tensile demand it is checked against.
            mPhiNt = mResultCalculator.CalculateCapacity(GetPhiNt, GetForcePsTension());
        }

        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            // Each result lands at Index in its collection, so one designer fills one position.
            Results.AxialTensionCapacities.PhiNt[Index] = mPhiNt;

            Results.AxialTensionIntermediateResults.FyTension[Index] = mFyTension;
            Results.AxialTensionIntermediateResults.NetAreaForTension[Index] = mNetAreaForTension;
            Results.AxialTensionIntermediateResults.Nt[Index] = mNt;
            Results.AxialTensionIntermediateResults.FuTension[Index] = mFuTension;
        }
        /// <summary>
        /// Exposed through ICombinedForcesAxialTensionCapacities97, so GetPhiMoxTension and
        /// GetAxialCapacity in the combined-actions designer can use it.
        /// </summary>
        public CCapacity PhiNt
        {
            get { return mPhiNt; }
        }
    }
}
