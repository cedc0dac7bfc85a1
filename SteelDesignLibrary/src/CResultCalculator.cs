/*
 * Runs a result delegate while the reference retriever records, then packages the value and
 * references as an intermediate result, a capacity or an interaction capacity. Whenever the
 * delegate yields null, the public methods return null instead of a result object.
 */
using SteelDesignLibrary.References;
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace SteelDesignLibrary
{
    public class CResultCalculator : IResultCalculator
    {
        public CResultCalculator(IReferenceRetriever ReferenceRetriever)
        {
            mReferenceRetriever = ReferenceRetriever;
        }

        public IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction)
        {
            var Result = ExecuteCalculateFunction(ResultFunction);
            if (Result.Value == null)
                return null;

            return new CIntermediateResult(Result.Value.Value, Result.References);
        }

        public IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction, bool AllowDuplicateReferences)
        {
            var Result = ExecuteCalculateFunction(ResultFunction, AllowDuplicateReferences);
            if (Result.Value == null)
                return null;

            return new CIntermediateResult(Result.Value.Value, Result.References);
        }

        public ICapacity CalculateCapacity(DResultFunction ResultFunction, double Demand)
        {
            var Result = ExecuteCalculateFunction(ResultFunction);
            if (Result.Value == null)
                return null;

            return new CCapacity(Result.Value.Value, Result.References, Demand);
        }

        /// <summary>
        /// Limit is stored as the demand, so the resulting Ratio is value / |Limit|.
        /// </summary>
        public ICapacity CalculateInteractionCapacity(DResultFunction ResultFunction, double Limit)
        {
            var Result = ExecuteCalculateFunction(ResultFunction);
            if (Result.Value == null)
                return null;

            return new CInteractionCapacity(Result.Value.Value, Result.References, Limit);
        }

        private CResult ExecuteCalculateFunction(DResultFunction ResultFunction) {
            return ExecuteCalculateFunction(ResultFunction, false);
        }
        private CResult ExecuteCalculateFunction(DResultFunction ResultFunction, bool AllowDuplicateReferences)
        {
            // Reset comes first, so references from an earlier calculation do not leak into this
            // one.
            mReferenceRetriever.Reset();

            var Result = new CResult(ResultFunction);

            mReferenceRetriever.Enable();
            try
            {
                // The duplicate-reference allowance is switched on after Enable and before the
                // delegate runs.
                if (AllowDuplicateReferences)
                    mReferenceRetriever.AllowDuplicateReferences();

                Result.Calculate();
            }
            finally
            {
                // Disable runs in finally, so recording stops even when the delegate throws. The
                // exception still propagates.
                mReferenceRetriever.Disable();
            }

            // References are read only after Disable, so they cover exactly this delegate run.
            Result.References = mReferenceRetriever.References;

            return Result;
        }

        private readonly IReferenceRetriever mReferenceRetriever;
    }
}
