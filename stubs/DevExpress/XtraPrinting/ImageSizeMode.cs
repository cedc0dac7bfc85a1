// Stand-in for DevExpress XtraPrinting's ImageSizeMode, which is not served.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        Normal,
        StretchImage,
        AutoSize,
        CenterImage,
        ZoomImage,
        Squeeze
    }
}
