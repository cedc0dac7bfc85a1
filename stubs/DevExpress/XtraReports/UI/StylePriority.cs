// Stand-in for DevExpress XtraReports' style priority and style-using flags, which are not served: whether a
// control takes a value from its style (or its parent's).
namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseBorders { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;

        public bool UseFont { get; set; } = true;

        public bool UsePadding { get; set; } = true;
    }

    public class StyleUsing
    {
        public bool UseBorders { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;

        public bool UseFont { get; set; } = true;

        public bool UseBackColor { get; set; } = true;
    }
}
