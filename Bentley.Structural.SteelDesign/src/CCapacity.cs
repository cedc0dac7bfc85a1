/*
 * Pairs a computed capacity value with the demand it must carry and derives a utilization ratio
 * from them. Compare orders two capacities by that ratio, and on equal ratios by the smaller
 * capacity. IsMoreCriticalThan and the critical-capacity helpers all build on Compare.
 */
using System;
using MathExtensions;

namespace Bentley.Structural.SteelDesign
{
    public class CCapacity : CIntermediateResult
    {
        double mDemand;

        public CCapacity(double Value, CReferences References, double Demand)
            : base(Value, References)
        {
            mDemand = Demand;
        }

        public double Demand
        {
            get { return mDemand; }
        }

        public double Capacity
        {
            get { return Value; }
        }

        public virtual double Ratio
        {
            // The demand's sign is ignored: demand -40 with capacity 50 gives 0.8. A zero capacity
            // gives infinity under double division, or NaN when the demand is also zero.
            get { return Math.Abs(mDemand) / Capacity; }
        }

        public bool IsMoreCriticalThan(CCapacity otherCapacity)
        {
            return Compare(this, otherCapacity) > 0;
        }

        /// <summary>
        /// Positive when X is more critical. On equal ratios the smaller capacity counts as more
        /// critical: both at 0.8 with capacities 100 and 50 makes Compare(first, second) return -1.
        /// </summary>
        public static int Compare(CCapacity CapacityX, CCapacity CapacityY)
        {
            double RatioX = CapacityX.Ratio;
            double RatioY = CapacityY.Ratio;
            if (RatioX > RatioY)
            {
                return 1;
            }
            else if (RatioY > RatioX)
            {
                return -1;
            }
            else
            {
                double CapacityCX = CapacityX.Capacity;
                double CapacityCY = CapacityY.Capacity;
                if (CapacityCX > CapacityCY)
                {
                    return -1;
                }
                else if (CapacityCY > CapacityCX)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
