/*
 * Wraps a result delegate. Value stays null until Calculate runs, then holds whatever the delegate
 * returned, which may itself be null. References are assigned separately by the caller after
 * calculation.
 */
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    public class CResult : IResult
    {
        public CResult(DResultFunction ResultFunction)
        {
            mResultFunction = ResultFunction;
        }

        public void Calculate()
        {
            // Each call reruns the delegate and overwrites the previous value.
            mValue = mResultFunction();
        }

        public double? Value
        {
            get { return mValue; }
        }

        public References.IReferences References
        {
            get { return mReferences; }
            set { mReferences = value; }
        }

        private readonly DResultFunction mResultFunction;
        private double? mValue;
        private References.IReferences mReferences;
    }
}
