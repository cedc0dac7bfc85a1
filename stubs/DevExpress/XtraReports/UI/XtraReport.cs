// Stand-in for DevExpress XtraReports' XtraReport, which is not served: a report of bands with its page settings and
// style sheet. CreateDocument lays no pages out (no report engine here): it prints every control on one page, raising
// BeforePrint and PrintOnPage, and builds the document map from the controls' bookmarks (each under its bookmark
// parent's entry), each entry leading to a label brick with the control's text.
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Band
    {
        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }

        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystem();

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        public string PaperName { get; set; }

        public bool Landscape { get; set; }

        public ReportUnit ReportUnit { get; set; } = ReportUnit.HundredthsOfAnInch;

        public int PageWidth
        {
            get { return Landscape ? PrintingSystem.PageBounds.Height : PrintingSystem.PageBounds.Width; }
        }

        public int PageHeight
        {
            get { return Landscape ? PrintingSystem.PageBounds.Width : PrintingSystem.PageBounds.Height; }
        }

        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        public override XtraReport Report
        {
            get { return this; }
        }

        public void CreateDocument()
        {
            PrintingSystem.ClearContent();
            Document document = PrintingSystem.Document;
            document.PageCount = 1;
            var page = new Page(0);
            var nodes = new Dictionary<XRControl, BookmarkNode>();
            foreach (var band in Bands)
            {
                Print(band, page, document, nodes);
            }
        }

        private static void Print(XRControl control, Page page, Document document, Dictionary<XRControl, BookmarkNode> nodes)
        {
            control.RaiseBeforePrint();
            control.RaisePrintOnPage(page.Index, 1);
            if (!string.IsNullOrEmpty(control.Bookmark))
            {
                var node = new BookmarkNode(control.Bookmark, new LabelBrick { Text = control.Text }, page);
                BookmarkNode parent;
                if (control.BookmarkParent != null && nodes.TryGetValue(control.BookmarkParent, out parent))
                {
                    parent.Nodes.Add(node);
                }
                else
                {
                    document.BookmarkNodes.Add(node);
                }
                nodes[control] = node;
            }
            foreach (var child in control.Controls)
            {
                Print(child, page, document, nodes);
            }
            var detailReport = control as DetailReportBand;
            if (detailReport != null)
            {
                foreach (var band in detailReport.Bands)
                {
                    Print(band, page, document, nodes);
                }
            }
        }
    }
}
