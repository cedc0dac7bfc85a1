/*
 * Holds a computed value together with the references gathered while computing it. The value never
 * changes, but ClearReferences can drop the references, after which References returns null.
 */
namespace Bentley.Structural.SteelDesign
{
    public class CIntermediateResult
    {
        readonly double mValue;
        CReferences mReferences;

        public CIntermediateResult(double Value, CReferences References)
        {
            mValue = Value;
            mReferences = References;
        }

        public double Value
        {
            get { return mValue; }
        }

        public CReferences References
        {
            get { return mReferences; }
        }

        internal void ClearReferences()
        {
            mReferences = null;
        }
    }
}
