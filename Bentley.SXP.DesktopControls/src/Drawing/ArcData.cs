using System.Windows;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// Immutable description of one arc segment. It records its end points, size and rotation,
    /// whether it is the large arc, and whether it is closed and filled.
    /// </summary>
    internal struct ArcData
    {
        Point m_StartPoint;
        Point m_FinalPoint;
        Size m_Size;
        bool m_IsLargeArc;
        bool m_Closed;
        bool m_Filled;
        double m_Rotation;

        /// <summary>
        /// All values are fixed here, because the struct exposes only getters.
        /// </summary>
        public ArcData(Point startPoint, Point finalPoint, Size size, double rotation, bool isLargeArc, bool closed, bool filled)
        {
            m_StartPoint = startPoint;
            m_FinalPoint = finalPoint;
            m_Size = size;
            m_IsLargeArc = isLargeArc;
            m_Closed = closed;
            m_Filled = filled;
            m_Rotation = rotation;
        }

        public Point StartPoint { get { return m_StartPoint; } }
        public Point FinalPoint { get { return m_FinalPoint; } }
        public Size Size { get { return m_Size; } }
        public bool IsLargeArc { get { return m_IsLargeArc; } }
        public bool Closed { get { return m_Closed; } }
        public bool Filled { get { return m_Filled; } }
        public double Rotation { get { return m_Rotation; } }
    }
}
