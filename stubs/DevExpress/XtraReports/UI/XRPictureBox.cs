// Stand-in for DevExpress XtraReports' XRPictureBox, which is not served: an image in a report.
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSizeMode Sizing { get; set; }
    }
}
