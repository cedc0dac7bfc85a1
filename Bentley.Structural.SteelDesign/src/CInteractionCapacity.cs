/*
 * The ratio is the computed value divided by the absolute limit stored as demand: value 0.9
 * against limit 1.0 gives 0.9.
 */
using System;

namespace Bentley.Structural.SteelDesign
{
    internal class CInteractionCapacity : CCapacity
    {
        public CInteractionCapacity(double Value, CReferences References, double Limit)
            : base(Value, References, Limit)
        {
        }

        public override double Ratio
        {
            get { return Capacity / Math.Abs(Demand); }
        }
    }
}
