/*
 * A per-force slot array of intermediate results, sized by ForceCount.
 */
namespace SteelDesignLibrary
{
    internal class CIntermediateResultList : CResultList<IIntermediateResult>, IIntermediateResultList
    {
        public CIntermediateResultList(int ForceCount) : base(ForceCount)
        {
        }
    }
}
