/*
 * Holds a capacity with its demand; Ratio is |demand| divided by capacity, so demand -50 against
 * capacity 200 gives 0.25.
 */
using System;
namespace SteelDesignLibrary
{
    internal class CCapacity : CIntermediateResult, ICapacity
    {
        private double mDemand;

        public CCapacity(double Value, SteelDesignLibrary.References.IReferences References, double Demand) : base(Value, References)
        {
            mDemand = Demand;
        }

        public double Demand { get { return mDemand; } }

        public virtual double Ratio
        {
            get { return System.Math.Abs(mDemand) / Value; }
        }
    }
}
