// Stand-in for DevExpress XtraReports' styles, which are not served: named styles of a report's style sheet.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle
    {
        public string Name { get; set; }

        public Font Font { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public BorderSide Borders { get; set; }

        public float BorderWidth { get; set; }

        public Color BorderColor { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public XRControlStyle this[string name]
        {
            get { return this.FirstOrDefault(style => style.Name == name); }
        }

        public void AddRange(XRControlStyle[] styles)
        {
            foreach (var style in styles)
            {
                Add(style);
            }
        }
    }
}
