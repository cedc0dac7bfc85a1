// Stand-in for DevExpress XtraPrinting's BookmarkNode, which is not served: an entry of a document map, the brick
// and page it leads to, with its sub-entries.
namespace DevExpress.XtraPrinting
{
    public class BookmarkNode
    {
        public BookmarkNode(string text, Brick brick, Page page)
        {
            Text = text;
            Brick = brick;
            Page = page;
        }

        public string Text { get; set; }

        public Brick Brick { get; private set; }

        public Page Page { get; private set; }

        public IBookmarkNodeCollection Nodes { get; } = new BookmarkNodeCollection();
    }
}
