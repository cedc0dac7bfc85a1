// Stand-in for DevExpress XtraPrinting's bookmark node collections, which are not served.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public interface IBookmarkNodeCollection
    {
        int Count { get; }

        BookmarkNode this[int index] { get; }

        void Add(BookmarkNode node);

        void RemoveAt(int index);

        void Clear();
    }

    public class BookmarkNodeCollection : List<BookmarkNode>, IBookmarkNodeCollection
    {
    }
}
