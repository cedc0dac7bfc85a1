/*
 * Gathers the conditions an optimization must meet and evaluates them on demand. Capacities,
 * dimension checks, integer checks and boolean checks are stored as delegates, and Passes calls
 * each one every time, so the result reflects the design's current values. Reset empties all four
 * lists.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// The capacities and checks an optimization must satisfy: it passes when every capacity that
    /// applies is within the ratio limit and every check holds.
    /// </summary>
    public class CapacityInfo
    {
        /// <summary>
        /// Each capacity delegate runs again on every Passes call; a null RCapacity means the
        /// capacity does not apply and is skipped.
        /// </summary>
        private readonly List<CapacityFunctionDelegate> mCapacities = new List<CapacityFunctionDelegate>();
        private readonly List<DoubleCheckDelegate> mChecks = new List<DoubleCheckDelegate>();
        private readonly List<IntegerCheckDelegate> mIntegerChecks = new List<IntegerCheckDelegate>();
        private readonly List<GetBooleanDelegate> mBooleanChecks = new List<GetBooleanDelegate>();

        public void Reset()
        {
            mCapacities.Clear();
            mChecks.Clear();
            mIntegerChecks.Clear();
            mBooleanChecks.Clear();
        }

        public void AddCapacity(CapacityFunctionDelegate Capacity)
        {
            mCapacities.Add(Capacity);
        }

        public void AddCheck(DoubleCheckDelegate Check)
        {
            mChecks.Add(Check);
        }

        public void AddCheckInteger(IntegerCheckDelegate Check)
        {
            mIntegerChecks.Add(Check);
        }

        /// <summary>
        /// The check holds when the function returns true.
        /// </summary>
        public void AddCheckBoolean(GetBooleanDelegate Check)
        {
            mBooleanChecks.Add(Check);
        }

        /// <summary>
        /// Capacities are tested first, then dimension, integer and boolean checks. The first
        /// failure returns false without calling the remaining delegates.
        /// </summary>
        public bool Passes(double MaxRatio)
        {
            foreach (CapacityFunctionDelegate capacity in mCapacities)
            {
                RCapacity result = capacity();
                // MathEx.ZERO is added as a tolerance, so a ratio equal to MaxRatio up to rounding
                // still passes.
                if (result != null && result.Ratio > MaxRatio + MathExtensions.MathEx.ZERO)
                {
                    return false;
                }
            }
            foreach (DoubleCheckDelegate check in mChecks)
            {
                if (!check().IsValid)
                {
                    return false;
                }
            }
            foreach (IntegerCheckDelegate check in mIntegerChecks)
            {
                if (!check().IsValid)
                {
                    return false;
                }
            }
            foreach (GetBooleanDelegate check in mBooleanChecks)
            {
                if (!check())
                {
                    return false;
                }
            }
            // With nothing registered, for example right after Reset, every loop is empty and the
            // design passes.
            return true;
        }
    }
}
