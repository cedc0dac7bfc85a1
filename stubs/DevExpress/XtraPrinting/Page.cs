// Stand-in for DevExpress XtraPrinting's Page, which is not served: a page of a document, by its index.
namespace DevExpress.XtraPrinting
{
    public class Page
    {
        public Page(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }
}
