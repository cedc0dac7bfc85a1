/*
 * Carries a section's shape with its area and its I, S and Z values as read-only values set once
 * by the constructor; unlike the dimensions struct, it derives nothing.
 */
using ConnectionDesignFramework.Database;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public struct SectionPropertiesInfo
    {
        /// <summary>
        /// All eight numbers are doubles passed by position, so two swapped arguments compile
        /// without any error.
        /// </summary>
        public SectionPropertiesInfo(SectionShapes shape, double area, double ixx, double sxxTop, double sxxBot, double syyTop, double syyBot, double zxx, double zyy)
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            SyyTop = syyTop;
            SyyBot = syyBot;
            Zxx = zxx;
            Zyy = zyy;
        }

        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
    }
}
