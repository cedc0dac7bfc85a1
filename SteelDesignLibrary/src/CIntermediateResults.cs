/*
 * A result set whose factory fills each of ResultCount slots with a new per-force
 * CIntermediateResultList.
 */
namespace SteelDesignLibrary
{
    public class CIntermediateResults : CResultSet<IIntermediateResultList, IIntermediateResult>
    {
        protected override IIntermediateResultList CreateResultList(int ForceCount)
        {
            return new CIntermediateResultList(ForceCount);
        }

        public CIntermediateResults(int ForceCount, int ResultCount) : base(ForceCount, ResultCount)
        {
        }
    }
}
