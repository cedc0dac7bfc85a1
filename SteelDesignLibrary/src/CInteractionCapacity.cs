/*
 * A capacity whose Ratio is inverted to Value / |Limit|: value 0.8 with limit 1.0 gives 0.8.
 */
using System;
namespace SteelDesignLibrary
{
    internal class CInteractionCapacity : CCapacity
    {
        public CInteractionCapacity(double Value, SteelDesignLibrary.References.IReferences References, double Limit) : base(Value, References, Limit)
        {
        }

        public override double Ratio
        {
            get { return Value / System.Math.Abs(Demand); }
        }
    }
}
