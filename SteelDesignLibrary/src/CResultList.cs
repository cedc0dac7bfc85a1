/*
 * A fixed-size array of results indexed by force. Slots hold default (null for reference types)
 * until assigned. An index outside 0 to ForceCount-1 throws IndexOutOfRangeException.
 */
namespace SteelDesignLibrary
{
    public class CResultList<IR> : IResultList<IR> where IR : IIntermediateResult
    {
        public CResultList(int ForceCount)
        {
            mResultList = new IR[ForceCount];
        }

        public IR this[int ForceIndex]
        {
            get { return mResultList[ForceIndex]; }
            set { mResultList[ForceIndex] = value; }
        }

        private readonly IR[] mResultList;
    }
}
