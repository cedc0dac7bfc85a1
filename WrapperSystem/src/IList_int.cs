/*
 * Wraps a generic integer list behind a COM-facing interface so COM clients can read, edit and
 * search it, while managed code reaches the underlying list through GetInterface. Every member of
 * CIList_int_ forwards straight to the held list, so bounds checks, exceptions and read-only
 * behaviour come from whichever list was supplied.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace WrapperSystem
{
    [Guid("0B5A1072-1272-4093-89EF-D194F3A8E75A")]
    public interface IList_int_
    {
        int this[int Index]
        { get; set; }
        int Count
        { get; }
        bool IsReadOnly
        { get; }
        int IndexOf(int Item);
        void Insert(int Index, int Item);
        void RemoveAt(int Index);
        void Add(int Item);
        void Clear();
        bool Contains(int Item);
        bool Remove(int Item);
        /// <summary>
        /// Hidden from COM because generic types such as IList&lt;int&gt; cannot be exposed to COM
        /// clients, so only managed callers use it.
        /// </summary>
        [ComVisible(false)]
        IList<int> GetInterface();
    }

    [ComVisible(false)]
    public class CIList_int_ : IList_int_
    {
        private readonly IList<int> mAnyIListItem;
        public CIList_int_()
        {
            mAnyIListItem = new List<int>();
        }
        /// <summary>
        /// Keeps the given list by reference, so changes made through either side are seen by both,
        /// and a null list makes every later member throw.
        /// </summary>
        public CIList_int_(IList<int> AnyIListItem)
        {
            mAnyIListItem = AnyIListItem;
        }
        public IList<int> GetInterface()
        {
            return mAnyIListItem;
        }
        public int this[int Index]
        {
            get
            {
                return mAnyIListItem[Index];
            }
            set
            {
                mAnyIListItem[Index] = value;
            }
        }
        public void Insert(int Index, int Item)
        {
            mAnyIListItem.Insert(Index, Item);
        }
        public int IndexOf(int Item)
        {
            return mAnyIListItem.IndexOf(Item);
        }
        public void RemoveAt(int Index)
        {
            mAnyIListItem.RemoveAt(Index);
        }
        public int Count { get { return mAnyIListItem.Count; } }
        public bool IsReadOnly { get { return mAnyIListItem.IsReadOnly; } }
        public void Add(int Item)
        {
            mAnyIListItem.Add(Item);
        }
        public void Clear()
        {
            mAnyIListItem.Clear();
        }
        public bool Contains(int Item)
        {
            return mAnyIListItem.Contains(Item);
        }
        public bool Remove(int Item)
        {
            // Removes only the first matching value and returns false when none is found. For
            // example, Remove(3) on [3, 5, 3] leaves [5, 3].
            return mAnyIListItem.Remove(Item);
        }
    }
}
