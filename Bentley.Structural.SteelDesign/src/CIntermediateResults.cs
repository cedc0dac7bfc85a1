/*
 * Grid of intermediate results laid out like CCapacities: one list per result and one slot per
 * force in each. A CCapacities instance linked to it can therefore clear the same force index
 * across all lists.
 */
namespace Bentley.Structural.SteelDesign
{
    public class CIntermediateResults
    {
        readonly CIntermediateResultList[] m_resultLists;

        public CIntermediateResults(int ForceCount, int ResultCount)
        {
            m_resultLists = new CIntermediateResultList[ResultCount];
            for (int i = 0; i < ResultCount; i++)
            {
                m_resultLists[i] = new CIntermediateResultList(ForceCount);
            }
        }

        public int Count
        {
            get { return m_resultLists.Length; }
        }

        public CIntermediateResultList this[int Index]
        {
            get { return m_resultLists[Index]; }
        }
    }
}
