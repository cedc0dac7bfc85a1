// Stand-in for DevExpress XtraPrinting's PrintingSystemBase, which is not served: the page settings and the
// document of a report. Exporting writes the document's map (its bookmark texts, one a line) to the file; no
// PDF or RTF engine is here.
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase
    {
        public Rectangle PageBounds { get; set; } = new Rectangle(0, 0, 850, 1100);

        public Margins PageMargins { get; set; } = new Margins(100, 100, 100, 100);

        public Document Document { get; private set; } = new Document();

        public void ClearContent()
        {
            Document = new Document();
        }

        private void Export(string filePath)
        {
            var text = new StringBuilder();
            Append(Document.BookmarkNodes, text, string.Empty);
            File.WriteAllText(filePath, text.ToString());
        }

        private static void Append(IBookmarkNodeCollection nodes, StringBuilder text, string indent)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                text.AppendLine(indent + nodes[i].Text);
                Append(nodes[i].Nodes, text, indent + "  ");
            }
        }

        public void ExportToPdf(string filePath)
        {
            Export(filePath);
        }

        public void ExportToRtf(string filePath)
        {
            Export(filePath);
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }
}
