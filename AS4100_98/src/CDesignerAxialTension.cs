/*
 * Computes a member's axial tension capacity in one pass. Design gets the net area and two stress
 * values from the member and passes them to the member's Nt formula. The design code then turns Nt
 * into φNt, paired with the tension design force. The result calculator wraps each step, and later
 * getters read the fields that earlier steps stored. AssignResults copies the capacity and its
 * intermediates into the results at a given index.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    internal class CDesignerAxialTension<M> : CDesigner<M> where M : CMember
    {
        #region Fields

        readonly IDesignCode mDesignCode;
        readonly IResultCalculator mResultCalculator;
        ICapacity mPhiNt;
        IIntermediateResult mNt;
        IIntermediateResult mFyTension;
        IIntermediateResult mFuTension;
        IIntermediateResult mNetAreaForTension;
        #endregion

        #region Private Methods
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
            // Reads all three earlier fields, so it must follow them in Design.
            return GetMember().Nt(mFyTension.Value, mFuTension.Value, mNetAreaForTension.Value);
        }

        private double? GetPhiNt()
        {
            return mDesignCode.PhiNt(mNt.Value);
        }
        #endregion

        #region Public Methods
        public CDesignerAxialTension(IDesignCode DesignCode, IResultCalculator ResultCalculator, M Member, IForce Force)
            : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        public override void Design()
        {
            // Order matters: GetNt reads the net area and both stresses, and GetPhiNt reads mNt.
            // The net area is taken from the member's method directly rather than through a
            // private getter.
            mNetAreaForTension = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMember().NetAreaForTension));
            mFyTension = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFy));
            mFuTension = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFu));
            mNt = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetNt));
            mPhiNt = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiNt), GetForcePsTension());
        }

        public override void AssignResults(IMemberDesignResults Results, int Index)
        {
            Results.AxialTensionCapacities.PhiNt[Index] = mPhiNt;
            Results.AxialTensionIntermediateResults.FyTension[Index] = mFyTension;
            Results.AxialTensionIntermediateResults.NetAreaForTension[Index] = mNetAreaForTension;
            Results.AxialTensionIntermediateResults.Nt[Index] = mNt;
            Results.AxialTensionIntermediateResults.FuTension[Index] = mFuTension;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until Design has run.
        /// </summary>
        public ICapacity PhiNt => mPhiNt;
        #endregion 
    }
}
