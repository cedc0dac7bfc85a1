/*
 * Fixed-size array of intermediate results, one slot per force, with null for an empty slot.
 * ClearReferencesAt drops the references of the result at an index and does nothing for an empty
 * slot. The slot itself stays until the caller sets it to null.
 */
namespace Bentley.Structural.SteelDesign
{
    public class CIntermediateResultList
    {
        readonly CIntermediateResult[] m_results;

        public CIntermediateResultList(int forceCount)
        {
            m_results = new CIntermediateResult[forceCount];
        }

        public int Count
        {
            get { return m_results.Length; }
        }

        public CIntermediateResult this[int index]
        {
            get { return m_results[index]; }
            set { m_results[index] = value; }
        }

        internal void ClearReferencesAt(int index)
        {
            CIntermediateResult result = m_results[index];
            if (result != null)
            {
                result.ClearReferences();
            }
        }
    }
}
