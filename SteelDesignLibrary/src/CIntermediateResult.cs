/*
 * An immutable pair of a computed value and the references recorded while computing it. It is the
 * base for the capacity types.
 */
using SteelDesignLibrary.References;

namespace SteelDesignLibrary
{
    internal class CIntermediateResult : IIntermediateResult
    {
        private readonly double mValue;
        private readonly IReferences mReferences;

        public CIntermediateResult(double Value, IReferences References)
        {
            mValue = Value;
            mReferences = References;
        }

        public double Value
        {
            get { return mValue; }
        }

        public IReferences References
        {
            get { return mReferences; }
        }
    }
}
