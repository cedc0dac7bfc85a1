// Stand-in for DevExpress XtraPrinting's GraphicsUnitConverter, which is not served: converts a length between
// resolutions (dots per inch).
namespace DevExpress.XtraPrinting
{
    public static class GraphicsUnitConverter
    {
        public static float Convert(float value, float fromDpi, float toDpi)
        {
            return value * toDpi / fromDpi;
        }
    }
}
