// Stand-in for DevExpress XtraPrinting's PrintControl (a Windows Forms document viewer), which is not served: it
// keeps the printing system it shows, the selected page and whether the document map is visible.
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : UserControl
    {
        public PrintingSystemBase PrintingSystem { get; set; }

        public int SelectedPageIndex { get; private set; }

        public bool DocumentMapVisible { get; private set; }

        public void SetDocumentMapVisibility(bool visible)
        {
            DocumentMapVisible = visible;
        }

        public void ShowBrick(Brick brick, Page page)
        {
            SelectedPageIndex = page.Index;
        }

        public void SelectFirstPage()
        {
            SelectedPageIndex = 0;
        }

        public void SelectLastPage()
        {
            SelectedPageIndex = PrintingSystem == null ? 0 : System.Math.Max(PrintingSystem.Document.PageCount - 1, 0);
        }
    }
}
