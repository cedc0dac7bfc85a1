// Stand-in for DevExpress XtraReports' labels and page breaks, which are not served.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }

        public string Format { get; set; }
    }

    public class XRPageBreak : XRControl
    {
    }
}
