using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Draws a beam in 3D along +X from the support face: moved by its setback (the one in its
    /// data when UseProvidedSetback, else none) and its offset, skewed and sloped as its data
    /// says.
    /// </summary>
    public class TBeam3DDrawingShapeI
    {
        private readonly Id3d m_d3d;
        private readonly RDrawingBeamData m_beam;

        public TBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData beam)
        {
            m_d3d = d3d;
            m_beam = beam;
        }

        public bool UseProvidedSetback { get; set; }

        /// <summary>
        /// Start moves the beam further along X; Flip draws it toward -X.
        /// </summary>
        public void Draw(double Start, bool Flip)
        {
            Section s = m_beam.Section.Section;
            m_d3d.PushMatrix();
            try
            {
                if (Flip)
                {
                    m_d3d.RotateAboutY(180.0);
                }
                m_d3d.Translate(m_beam.Eccentricity.X + Start + (UseProvidedSetback ? m_beam.Setback : 0.0), m_beam.Eccentricity.Y, m_beam.Eccentricity.Z);
                m_d3d.DrawSectionI(s.d, s.bfTop, s.bfBot, s.tw, s.tfTop, s.tfBot, s.k, s.k, m_beam.Length, m_beam.SkewAngle, m_beam.SlopeAngle, 0.0, 0.0, 0.0);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }

    /// <summary>
    /// Draws a column in 3D along Y, centred on the joint; a beam on its flange meets a flange
    /// face (web along X), a beam on its web meets the web (web along Z).
    /// </summary>
    public class TSupport3DDrawing
    {
        private readonly Id3d m_d3d;
        private readonly RDrawingSupportData m_support;
        private readonly JointType m_jointType;

        public TSupport3DDrawing(Id3d d3d, RDrawingSupportData support, JointType jointType)
        {
            m_d3d = d3d;
            m_support = support;
            m_jointType = jointType;
        }

        public void Draw()
        {
            Section s = m_support.Section;
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(m_support.Eccentricity.X, m_support.Eccentricity.Y, m_support.Eccentricity.Z);
                m_d3d.RotateAboutZ(90.0);
                m_d3d.Translate(-m_support.Length / 2.0, 0.0, 0.0);
                if (m_jointType == JointType.BeamToColumnWeb)
                {
                    m_d3d.RotateAboutX(90.0);
                }
                if (s.Shape == SectionShapes.Channel)
                {
                    m_d3d.DrawSectionC(s.d, s.bf, s.tw, s.tf, s.k, m_support.Length, SectionType.Standard);
                }
                else
                {
                    m_d3d.DrawSectionI(s.d, s.bfTop, s.bfBot, s.tw, s.tfTop, s.tfBot, s.k, s.k, m_support.Length);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }

    /// <summary>
    /// Outlines of an I section.
    /// </summary>
    public static class SectionIOutline
    {
        /// <summary>
        /// The cross-section, depth along Y and centred on the origin.
        /// </summary>
        public static xyz[] CrossSection(Section s)
        {
            double h = s.d / 2.0;
            double w = s.tw / 2.0;
            return new[]
            {
                new xyz(-s.bfBot / 2.0, -h), new xyz(s.bfBot / 2.0, -h), new xyz(s.bfBot / 2.0, -h + s.tfBot), new xyz(w, -h + s.tfBot),
                new xyz(w, h - s.tfTop), new xyz(s.bfTop / 2.0, h - s.tfTop), new xyz(s.bfTop / 2.0, h), new xyz(-s.bfTop / 2.0, h),
                new xyz(-s.bfTop / 2.0, h - s.tfTop), new xyz(-w, h - s.tfTop), new xyz(-w, -h + s.tfBot), new xyz(-s.bfBot / 2.0, -h + s.tfBot)
            };
        }

        /// <summary>
        /// The section turned a quarter: depth along X.
        /// </summary>
        public static xyz[] CrossSectionTurned(Section s)
        {
            return MathXYZ.RotateAboutZ(90.0, CrossSection(s));
        }
    }
}

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using SteelFrameConnectionElements.Drawing.Members;

    /// <summary>
    /// Draws a beam on the DXF sheet along +X from the support face (its setback and offset
    /// applied): from above (flange and web lines), from the side (depth and flange lines) or
    /// in cross-section; a continuous beam (a girder) runs its length centred on the joint.
    /// </summary>
    public class SectionIBeamDxfDrawing
    {
        private readonly IDxf m_dxf;
        private readonly RDrawingBeamData m_beam;

        /// <summary>
        /// The member views carry no dimensions, so the variables behind dimensions are not
        /// asked for.
        /// </summary>
        public SectionIBeamDxfDrawing(IDxf dxf, RDrawingBeamData beam, DxfVariableDelegate onVariable)
        {
            m_dxf = dxf;
            m_beam = beam;
        }

        private Section Section => m_beam.Section.Section;

        private double Start => m_beam.Eccentricity.X + m_beam.Setback;

        public void DrawDxfTop(double Offset, bool Flip)
        {
            double sign = Flip ? -1.0 : 1.0;
            DrawTop(sign * (Start + Offset), sign * (Start + Offset + m_beam.Length));
        }

        public void DrawDXFLateral(double Offset)
        {
            DrawLateral(Start + Offset, Start + Offset + m_beam.Length);
        }

        public void DrawDXFFront()
        {
            DxfTools.Polygon(m_dxf, SectionIOutline.CrossSection(Section));
        }

        public void DrawDxfContinuousBeamTopView()
        {
            DrawTop(-m_beam.Length / 2.0, m_beam.Length / 2.0);
        }

        public void DrawDxfContinuousBeamLateralView()
        {
            DrawLateral(-m_beam.Length / 2.0, m_beam.Length / 2.0);
        }

        private void DrawTop(double x1, double x2)
        {
            double y = m_beam.Eccentricity.Z;
            DxfTools.Rectangle(m_dxf, x1, y - Section.bfTop / 2.0, x2, y + Section.bfTop / 2.0);
            DxfTools.Polyline(m_dxf, new xyz(x1, y - Section.tw / 2.0), new xyz(x2, y - Section.tw / 2.0));
            DxfTools.Polyline(m_dxf, new xyz(x1, y + Section.tw / 2.0), new xyz(x2, y + Section.tw / 2.0));
        }

        private void DrawLateral(double x1, double x2)
        {
            double y = m_beam.Eccentricity.Y;
            double h = Section.d / 2.0;
            DxfTools.Rectangle(m_dxf, x1, y - h, x2, y + h);
            DxfTools.Polyline(m_dxf, new xyz(x1, y + h - Section.tfTop), new xyz(x2, y + h - Section.tfTop));
            DxfTools.Polyline(m_dxf, new xyz(x1, y - h + Section.tfBot), new xyz(x2, y - h + Section.tfBot));
        }
    }

    /// <summary>
    /// Draws a column on the DXF sheet from above: its cross-section, turned so a beam on its
    /// flange meets a flange (web along X) and a beam on its web meets the web; with its section
    /// name beside it when SectionMaterialInfoOnTopView.
    /// </summary>
    public class TSupportDxfDrawing
    {
        private readonly IDxf m_dxf;
        private readonly RDrawingSupportData m_support;
        private readonly JointType m_jointType;
        private readonly bool m_flip;

        public TSupportDxfDrawing(IDxf dxf, RDrawingSupportData support, JointType jointType, bool flip, DxfVariableDelegate onVariable)
        {
            m_dxf = dxf;
            m_support = support;
            m_jointType = jointType;
            m_flip = flip;
        }

        public bool SectionMaterialInfoOnTopView { get; set; }

        public void DrawDXFTop()
        {
            Section s = m_support.Section;
            xyz[] outline = m_jointType == JointType.BeamToColumnFlange ? SectionIOutline.CrossSectionTurned(s) : SectionIOutline.CrossSection(s);
            if (m_flip)
            {
                outline = MathXYZ.RotateAboutZ(180.0, outline);
            }
            DxfTools.Polygon(m_dxf, outline);
            if (SectionMaterialInfoOnTopView)
            {
                DxfTools.Text(m_dxf, -s.Width / 2.0, -s.Depth / 2.0 - s.tf, s.Name);
            }
        }
    }
}
