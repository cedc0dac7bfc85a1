// Stand-in for DevExpress XtraPrinting's Document, which is not served: the document a report creates, its pages
// and document map.
namespace DevExpress.XtraPrinting
{
    public class Document
    {
        public IBookmarkNodeCollection BookmarkNodes { get; } = new BookmarkNodeCollection();

        public int PageCount { get; set; }
    }
}
