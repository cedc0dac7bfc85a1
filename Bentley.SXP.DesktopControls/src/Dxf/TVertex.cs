using System;
using System.Windows;
using System.Windows.Media;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// A vertex of a recorded command: Position is the point as given (y negated for
    /// QuadrantIV), Location the point through the transformations current at the time, with the
    /// texts and attributes (colour, radii, angles, matrices) current then. Radii are already
    /// scaled by the transformations; angles are in degrees.
    /// </summary>
    public class TVertex
    {
        private xyz m_Position;
        private xyz m_Location;
        private readonly Texts m_Texts;
        private readonly VertexAttributes m_Attributes;

        public TVertex(xyz position, xyz location, Texts texts, VertexAttributes attributes)
        {
            m_Position = position;
            m_Location = location;
            m_Texts = texts;
            m_Attributes = attributes;
        }

        public xyz Position { get { return m_Position; } }

        public xyz Location { get { return m_Location; } }

        public Texts Texts { get { return m_Texts; } }

        public VertexAttributes Attributes { get { return m_Attributes; } }

        /// <summary>
        /// The dimension line's offset from this vertex (dimensions).
        /// </summary>
        public double DimOffset { get { return m_Attributes.DimentionOffset; } }

        public RGBAColor PenColor { get { return m_Attributes.VertexColor; } }

        public double Radius { get { return m_Attributes.Radius; } }

        /// <summary>
        /// The second (vertical) radius of an ellipse; a circle's when none was given.
        /// </summary>
        public double Radius2 { get { return m_Attributes.Radius2 == 0 ? m_Attributes.Radius : m_Attributes.Radius2; } }

        public double StartAngle { get { return m_Attributes.StartAngle; } }

        public double EndAngle { get { return m_Attributes.EndAngle; } }

        public ArrowPosition ArrowDirection { get { return m_Attributes.ArrowDirection; } }

        public Matrix RotationMat { get { return m_Attributes.RotationMatrix; } }

        /// <summary>
        /// The rotation of the current matrix, in degrees.
        /// </summary>
        public double RotationAngle
        {
            get { return Math.Atan2(m_Attributes.RotationMatrix.M12, m_Attributes.RotationMatrix.M11) * 180 / Math.PI; }
        }

        /// <summary>
        /// The point at StartAngle on the arc (or ellipse) round Location.
        /// </summary>
        public xyz StartPoint { get { return PointAt(StartAngle); } }

        /// <summary>
        /// The point at EndAngle on the arc (or ellipse) round Location.
        /// </summary>
        public xyz EndPoint { get { return PointAt(EndAngle); } }

        /// <summary>
        /// Whether the arc from StartAngle to EndAngle (counter-clockwise) spans more than 180°.
        /// </summary>
        public bool IsLargeArc
        {
            get { return Sweep > 180; }
        }

        public double Sweep
        {
            get
            {
                double sweep = (EndAngle - StartAngle) % 360;
                return sweep < 0 ? sweep + 360 : sweep;
            }
        }

        public int MaxTextLengthAlignedAtLeft { get { return m_Texts.MaxTextLengthAlignedAtLeft; } }

        public int MaxTextLengthAlignedAtRight { get { return m_Texts.MaxTextLengthAlignedAtRight; } }

        /// <summary>
        /// Moves the vertex (as given and as transformed) by x and y.
        /// </summary>
        public void Offset(double x, double y)
        {
            m_Position = new xyz(m_Position.x + x, m_Position.y + y, m_Position.z);
            m_Location = new xyz(m_Location.x + x, m_Location.y + y, m_Location.z);
        }

        private xyz PointAt(double angle)
        {
            double radians = (angle + RotationAngle) * Math.PI / 180;
            return new xyz(m_Location.x + Math.Abs(Radius) * Math.Cos(radians), m_Location.y + Math.Abs(Radius2) * Math.Sin(radians), m_Location.z);
        }
    }
}
