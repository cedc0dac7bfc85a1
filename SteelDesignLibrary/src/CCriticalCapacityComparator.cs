/*
 * Tracks the governing force while capacities are fed in one by one. The constructor seeds it with
 * the first candidate. CompareCapacities replaces the held force only when the candidate differs
 * in demand or capacity and has a greater ratio.
 */
using MathExtensions;

namespace SteelDesignLibrary
{
    internal class CCriticalCapacityComparator
    {
        /// <summary>
        /// Used to determine if we are comparing the same capacity
        /// </summary>
        private bool AreEqualValues(double Demand, double Capacity)
        {
            // Demand is compared by magnitude within 0.001, so -10 and 10 match. Capacity is
            // compared as signed, also within 0.001.
            return MathEx.IsEqual(System.Math.Abs(Demand), System.Math.Abs(mCriticalDemand), 0.001) &&
                   MathEx.IsEqual(Capacity, mCriticalCapacity, 0.001);
        }

        private int mCriticalForce;
        private double mCriticalCapacity;
        private double mCriticalDemand;
        private double mCriticalRatio;

        public CCriticalCapacityComparator(int Force, double Demand, double Capacity, double Ratio)
        {
            mCriticalForce = Force;
            mCriticalCapacity = Capacity;
            mCriticalDemand = Demand;
            mCriticalRatio = Ratio;
        }

        public void CompareCapacities(int force, double Capacity, double Demand, double Ratio)
        {
            // A candidate matching the held demand and capacity is dropped whatever its ratio.
            if (AreEqualValues(Demand, Capacity)) return;
            // Only a greater ratio, as judged by MathEx.IsGreaterThan, replaces the held one, so
            // ties keep the earlier force index.
            if (!MathEx.IsGreaterThan(Ratio, mCriticalRatio)) return;

            mCriticalForce = force;
            mCriticalDemand = Demand;
            mCriticalCapacity = Capacity;
            mCriticalRatio = Ratio;
        }

        public int CriticalForce { get { return mCriticalForce; } }
    }
}
