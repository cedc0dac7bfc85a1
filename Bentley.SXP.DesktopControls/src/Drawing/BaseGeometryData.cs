/*
 * Stores the points, pen and geometry type that every primitive in this set shares, and computes
 * their bounds. Derived classes add their own values and override GetBounds to widen the box.
 */
using System.Windows;
using System.Windows.Media;
using Bentley.LorneRia.DesktopControls.Dxf;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public class BaseGeometryData
    {
        protected Point [] m_Points;
        protected readonly GeometryType m_GeometryType;
        protected readonly Pen m_Pen;

        /// <summary>
        /// Feeds each stored point to a fresh RLimits. An empty array returns it with no updates,
        /// and a null array throws when it is enumerated.
        /// </summary>
        protected virtual RLimits GetBounds()
        {
            var retVal = new RLimits();

            foreach (var geom in m_Points)
            {
                retVal.Update(new xyz(geom.X, geom.Y));
            }

            return retVal;
        }

        public BaseGeometryData(Point[] points, Pen pen, GeometryType geometryType)
        {

            // The array is kept by reference, so later changes to the caller's array or to Points
            // show up in Bounds.
            this.m_Points = points;
            this.m_GeometryType = geometryType;
            this.m_Pen = pen;
        }

        public Point[] Points { get { return this.m_Points; } }
        public GeometryType GeometryType { get { return this.m_GeometryType; } }
        public Pen PenGeometry { get { return this.m_Pen; } }

        /// <summary>
        /// Calls the virtual GetBounds on every read, so derived overrides apply and nothing is
        /// cached.
        /// </summary>
        public RLimits Bounds { get { return GetBounds(); } }
    }
}
