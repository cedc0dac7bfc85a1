// Stand-in for DevExpress XtraReports' XRControl, which is not served: a control of a report (position, size, text,
// style, bookmark, child controls, data bindings) and the events raised while its document is created.
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : System.IDisposable
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public virtual string Text { get; set; }

        public Point Location
        {
            get { return Point.Round(LocationF); }
            set { LocationF = value; }
        }

        public PointF LocationF { get; set; }

        public Size Size
        {
            get { return Size.Round(SizeF); }
            set { SizeF = value; }
        }

        public SizeF SizeF { get; set; }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public int Width
        {
            get { return Size.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public int Height
        {
            get { return Size.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public int Left
        {
            get { return Location.X; }
            set { LocationF = new PointF(value, LocationF.Y); }
        }

        public int Top
        {
            get { return Location.Y; }
            set { LocationF = new PointF(LocationF.X, value); }
        }

        public int Bottom
        {
            get { return Top + Height; }
        }

        public int Right
        {
            get { return Left + Width; }
        }

        public Font Font { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public BorderSide Borders { get; set; }

        public float BorderWidth { get; set; }

        public Color BorderColor { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public string StyleName { get; set; }

        public StylePriority StylePriority { get; set; } = new StylePriority();

        public StyleUsing ParentStyleUsing { get; set; } = new StyleUsing();

        public bool CanGrow { get; set; }

        public bool CanShrink { get; set; }

        public bool Multiline { get; set; }

        public bool WordWrap { get; set; }

        public bool KeepTogether { get; set; }

        public string Bookmark { get; set; }

        public XRControl BookmarkParent { get; set; }

        public XRControl Parent { get; internal set; }

        public XRControlCollection Controls { get; private set; }

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        /// <summary>
        /// The position in the parent's controls (-1 without a parent).
        /// </summary>
        public int Index
        {
            get { return Parent == null ? -1 : Parent.Controls.IndexOf(this); }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout()
        {
        }

        public virtual XtraReport Report
        {
            get { return Parent == null ? null : Parent.Report; }
        }

        public event PrintEventHandler BeforePrint;

        public event PrintOnPageEventHandler PrintOnPage;

        internal void RaiseBeforePrint()
        {
            BeforePrint?.Invoke(this, new PrintEventArgs());
        }

        internal void RaisePrintOnPage(int pageIndex, int pageCount)
        {
            PrintOnPage?.Invoke(this, new PrintOnPageEventArgs(pageIndex, pageCount));
        }

        public virtual void Dispose()
        {
        }
    }
}
