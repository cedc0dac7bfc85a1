// Stand-in for DevExpress XtraPrinting's GraphicsDpi, which is not served: resolutions in dots per inch.
namespace DevExpress.XtraPrinting
{
    public static class GraphicsDpi
    {
        public const float Pixel = 96f;

        public const float HundredthsOfAnInch = 100f;
    }
}
