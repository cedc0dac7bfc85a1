/*
 * Builds the result set for one force set and fills its design-criteria block. CreateResults makes
 * the results, points this thread's warning collector at their warning list, copies the member's
 * unbraced lengths, and then has the result calculator work out five factors. Each call starts a
 * fresh warning list for the current thread.
 */
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Creates the result set of one design run and records the lengths and factors the member is
    /// checked with. The run's warnings go to this result set.
    /// </summary>
    internal class CMemberDesignCriteriaResultsFiller
    {
        private readonly IDesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
        private readonly CMember mMember;

        public CMemberDesignCriteriaResultsFiller(IDesignCode DesignCode, IResultCalculator ResultCalculator, CMember Member)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
        }

        /// <summary>
        /// Each getter wraps one member call as a parameterless method, so it can be handed to
        /// CalculateIntermediateResult as a delegate; the member is read only when the calculator
        /// invokes it.
        /// </summary>
        private double? GetKt() { return mMember.ktTension; }
        private double? GetKer() { return mMember.Getkex(); }
        private double? GetKet() { return mMember.Getkey(); }
        private double? GetKtTop() { return mMember.GetktBending(ELocation.Top); }
        private double? GetKtBot() { return mMember.GetktBending(ELocation.Bottom); }

        public IMemberDesignResults CreateResults(IForces Forces)
        {
            var Results = new CMemberDesignResults(Forces);
            // Must come before the factors are calculated. Begin replaces this thread's
            // CWarnings.Current with a collector over Results.Warnings, so from here on every
            // warning added on this thread lands in this result set, each code once.
            CWarnings.Begin(Results.Warnings);

            IMemberDesignCriteriaResults Criteria = Results.MemberDesignCriteriaResults;
            // Lengths are copied straight from the member; only the factors go through the result
            // calculator.
            Criteria.Lz = mMember.GetLz();
            Criteria.UnbracedLengthBendingTop = mMember.GetUnbracedLengthBendingTop();
            Criteria.UnbracedLengthBendingBot = mMember.GetUnbracedLengthBendingBot();
            Criteria.UnbracedLengthCompressionr = mMember.GetUnbracedLengthCompressionr();
            Criteria.UnbracedLengthCompressiont = mMember.GetUnbracedLengthCompressiont();
            Criteria.KtAxialTension = mResultCalculator.CalculateIntermediateResult(GetKt);
            Criteria.ker = mResultCalculator.CalculateIntermediateResult(GetKer);
            Criteria.ket = mResultCalculator.CalculateIntermediateResult(GetKet);
            Criteria.ktBendingTop = mResultCalculator.CalculateIntermediateResult(GetKtTop);
            Criteria.ktBendingBot = mResultCalculator.CalculateIntermediateResult(GetKtBot);
            return Results;
        }
    }
}
