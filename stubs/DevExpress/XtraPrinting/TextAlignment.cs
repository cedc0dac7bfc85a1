// Stand-in for DevExpress XtraPrinting's TextAlignment, which is not served.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        TopJustify,
        MiddleJustify,
        BottomJustify
    }
}
