using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    /// <summary>
    /// The plan quarter a horizontal brace runs into: between the right (+X) and front (+Z)
    /// axes for FrontRight, and so on round.
    /// </summary>
    public enum HorizontalBraceQuadrants
    {
        FrontRight,
        FrontLeft,
        BackLeft,
        BackRight
    }

    /// <summary>
    /// A horizontal brace's line in plan: it leaves the joint in its quadrant at its skew angle
    /// from the front axis, starts at its setback and is drawn to the given length, its axis at
    /// the given height.
    /// </summary>
    public class GeometryHorizontalBrace
    {
        private double m_setback;

        public GeometryHorizontalBrace(HorizontalGussetBraceData brace, double length, double verticalEccentricity, HorizontalBraceQuadrants quadrant)
        {
            Brace = brace;
            Length = length;
            VerticalEccentricity = verticalEccentricity;
            Quadrant = quadrant;
            m_setback = brace.Setback;
        }

        public HorizontalGussetBraceData Brace { get; private set; }

        public double Length { get; private set; }

        /// <summary>
        /// The brace's axis above the joint's plane.
        /// </summary>
        public double VerticalEccentricity { get; private set; }

        public double SkewAngle => Brace.SkewAngle;

        public HorizontalBraceQuadrants Quadrant { get; private set; }

        public double Setback => m_setback;

        public void OverrideSetback(double setback)
        {
            m_setback = setback;
        }

        /// <summary>
        /// The brace's direction in plan: X to the right, Y to the front.
        /// </summary>
        public xyz Direction
        {
            get
            {
                double x = MathEx.SinDeg(Brace.SkewAngle);
                double y = MathEx.CosDeg(Brace.SkewAngle);
                switch (Quadrant)
                {
                    case HorizontalBraceQuadrants.FrontLeft:
                        return new xyz(-x, y);
                    case HorizontalBraceQuadrants.BackLeft:
                        return new xyz(-x, -y);
                    case HorizontalBraceQuadrants.BackRight:
                        return new xyz(x, -y);
                    default:
                        return new xyz(x, y);
                }
            }
        }

        /// <summary>
        /// The direction's angle from +X, in degrees.
        /// </summary>
        public double AngleDeg => System.Math.Atan2(Direction.y, Direction.x) * 180.0 / System.Math.PI;
    }

    /// <summary>
    /// Draws horizontal braces in 3D (front is +Z, up is +Y): each section along its plan line
    /// from its setback to its length, an inverted brace turned over about its axis.
    /// </summary>
    public class HorizontalBracesDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly List<KeyValuePair<GeometryHorizontalBrace, bool>> m_braces = new List<KeyValuePair<GeometryHorizontalBrace, bool>>();

        public HorizontalBracesDraw3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        public void AddBrace(GeometryHorizontalBrace brace, bool invert)
        {
            m_braces.Add(new KeyValuePair<GeometryHorizontalBrace, bool>(brace, invert));
        }

        public void Draw3D()
        {
            foreach (var item in m_braces)
            {
                GeometryHorizontalBrace brace = item.Key;
                Section s = brace.Brace.Section;
                double length = brace.Length - brace.Setback;
                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(0.0, brace.VerticalEccentricity, 0.0);
                    m_d3d.RotateAboutY(-brace.AngleDeg);
                    m_d3d.Translate(brace.Setback, 0.0, 0.0);
                    if (item.Value)
                    {
                        m_d3d.RotateAboutX(180.0);
                    }
                    switch (s.Shape)
                    {
                        case SectionShapes.Angle:
                            m_d3d.DrawAngle(s.a, s.b, s.T, s.k, length, AngleType.Single);
                            break;
                        case SectionShapes.Tee:
                            m_d3d.DrawSectionT(s.d, s.bf, s.tw, s.tf, s.k, length, SectionType.Standard);
                            break;
                        case SectionShapes.Channel:
                            m_d3d.DrawSectionC(s.d, s.bf, s.tw, s.tf, s.k, length, SectionType.Standard);
                            break;
                        default:
                            m_d3d.DrawSectionI(s.d, s.bfTop, s.bfBot, s.tw, s.tfTop, s.tfBot, s.k, s.k, length);
                            break;
                    }
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }
    }
}

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using SteelFrameConnectionElements.Drawing.Geometry;

    /// <summary>
    /// Draws horizontal braces on the plan view: each as the band of its connected width along
    /// its line from its setback to its length, with its axis; an inverted brace lies on the
    /// other side of its axis line.
    /// </summary>
    public class DxfHorizontalBraces
    {
        private readonly IDxf m_dxf;
        private readonly List<GeometryHorizontalBrace> m_braces = new List<GeometryHorizontalBrace>();
        private readonly List<bool> m_inverted = new List<bool>();

        public DxfHorizontalBraces(IDxf dxf, DxfVariableDelegate onVariable)
        {
            m_dxf = dxf;
        }

        /// <summary>
        /// Flip mirrors the brace about the front axis.
        /// </summary>
        public void AddBrace(GeometryHorizontalBrace brace, bool flip, bool invert)
        {
            m_braces.Add(brace);
            m_inverted.Add(invert ^ flip);
        }

        public void DrawDXF()
        {
            for (int i = 0; i < m_braces.Count; i++)
            {
                GeometryHorizontalBrace brace = m_braces[i];
                double width = brace.Brace.ConnectedWidth;
                double y1 = m_inverted[i] ? -width : 0.0;
                double y2 = m_inverted[i] ? 0.0 : width;
                m_dxf.PushAll();
                try
                {
                    m_dxf.Rotate(brace.AngleDeg);
                    DxfTools.Rectangle(m_dxf, brace.Setback, y1, brace.Length, y2);
                    DxfTools.Polyline(m_dxf, new xyz(0.0, 0.0), new xyz(brace.Length, 0.0));
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }
        }
    }
}
