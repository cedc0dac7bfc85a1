using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// CustomSectionSegment is the simple class to hold a segment information of a
    /// CustomSection using both GeometryNET library and SXP library together.
    /// </summary>
    public struct CustomSectionSegment
    {
        private readonly DPoint2d m_startPoint;
        private readonly DPoint2d m_endPoint;
        private readonly double m_thickness;

        /// <summary>
        /// All fields are readonly, so a segment cannot change after construction. The thickness is
        /// stored as given, without any check.
        /// </summary>
        public CustomSectionSegment(DPoint2d startPoint, DPoint2d endPoint, double thickness)
        {
            m_startPoint = startPoint;
            m_endPoint = endPoint;
            m_thickness = thickness;
        }

        public DPoint2d StartPoint
        {
            get { return m_startPoint; }            
        }

        public DPoint2d EndPoint
        {
            get { return m_endPoint; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }
    }
}
