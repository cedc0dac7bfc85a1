/*
 * An abstract set of ResultQuantity result lists, each built through the derived CreateResultList.
 * That call happens inside this base constructor, before the derived constructor body runs.
 */
namespace SteelDesignLibrary
{
    public abstract class CResultSet<T, IR> where T : IResultList<IR>
    {
        public CResultSet(int ForceCount, int ResultQuantity)
        {
            mResults = new T[ResultQuantity];

            for (int Index = 0; Index < ResultQuantity; Index++)
            {
                mResults[Index] = CreateResultList(ForceCount);
            }
        }

        public T this [int Index]
        {
            get { return mResults[Index]; }
        }

        protected abstract T CreateResultList(int ForceCount);

        private readonly T[] mResults;
    }
}
