using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The members a clip angle joins: how each leg is joined, the thickness of the support
    /// part and of the beam web it lies on, both sections, the beam's copes, offsets (horizontal
    /// and vertical eccentricity, skew and slope), the beam's setback, whether there are two
    /// angles, the joint kind and whether the drawing is flipped.
    /// </summary>
    public class ClipAngleMembersDrawingInfo
    {
        public ClipAngleMembersDrawingInfo(ConnectionTypes SupportSideConnectionType, ConnectionTypes BeamSideConnectionType, double SupportThickness, double BeamWebThickness,
            Section SupportSection, Section BeamSection, RCopedData Cope, double HorizontalEccentricity, double VerticalEccentricity, double SkewAngle, double SlopeAngle,
            double Setback, bool IsDoubleAngle, JointType JointType, bool Flip)
        {
            this.SupportSideConnectionType = SupportSideConnectionType;
            this.BeamSideConnectionType = BeamSideConnectionType;
            this.SupportThickness = SupportThickness;
            this.BeamWebThickness = BeamWebThickness;
            this.SupportSection = SupportSection;
            this.BeamSection = BeamSection;
            this.Cope = Cope;
            this.HorizontalEccentricity = HorizontalEccentricity;
            this.VerticalEccentricity = VerticalEccentricity;
            this.SkewAngle = SkewAngle;
            this.SlopeAngle = SlopeAngle;
            this.Setback = Setback;
            this.IsDoubleAngle = IsDoubleAngle;
            this.JointType = JointType;
            this.Flip = Flip;
        }

        public ConnectionTypes SupportSideConnectionType { get; private set; }
        public ConnectionTypes BeamSideConnectionType { get; private set; }
        public double SupportThickness { get; private set; }
        public double BeamWebThickness { get; private set; }
        public Section SupportSection { get; private set; }
        public Section BeamSection { get; private set; }
        public RCopedData Cope { get; private set; }
        public double HorizontalEccentricity { get; private set; }
        public double VerticalEccentricity { get; private set; }
        public double SkewAngle { get; private set; }
        public double SlopeAngle { get; private set; }
        public double Setback { get; private set; }
        public bool IsDoubleAngle { get; private set; }
        public JointType JointType { get; private set; }
        public bool Flip { get; private set; }
    }

    /// <summary>
    /// The clip angle: which leg is on the beam, thickness, length, legs a and b, fillet k,
    /// the edge distances of the bolts on each leg, and its place on the beam.
    /// </summary>
    public class ClipAngleDrawingInfo
    {
        public ClipAngleDrawingInfo(bool ShortLegOnBeam, double Thickness, double Length, double a, double b, double k, double SupportLeH, double SupportLeV,
            double BeamLeH, double BeamLeV, ConnectionPosition Position, double VerticalOffset, double HorizontalOffset)
        {
            this.ShortLegOnBeam = ShortLegOnBeam;
            this.Thickness = Thickness;
            this.Length = Length;
            this.a = a;
            this.b = b;
            this.k = k;
            this.SupportLeH = SupportLeH;
            this.SupportLeV = SupportLeV;
            this.BeamLeH = BeamLeH;
            this.BeamLeV = BeamLeV;
            this.Position = Position;
            this.VerticalOffset = VerticalOffset;
            this.HorizontalOffset = HorizontalOffset;
        }

        public bool ShortLegOnBeam { get; private set; }
        public double Thickness { get; private set; }
        public double Length { get; private set; }
        public double a { get; private set; }
        public double b { get; private set; }
        public double k { get; private set; }
        public double SupportLeH { get; private set; }
        public double SupportLeV { get; private set; }
        public double BeamLeH { get; private set; }
        public double BeamLeV { get; private set; }
        public ConnectionPosition Position { get; private set; }
        public double VerticalOffset { get; private set; }
        public double HorizontalOffset { get; private set; }

        public double LegOnBeam => ShortLegOnBeam ? Math.Min(a, b) : Math.Max(a, b);

        public double LegOnSupport => ShortLegOnBeam ? Math.Max(a, b) : Math.Min(a, b);
    }

    /// <summary>
    /// The bolts of each leg: rows, columns, diameter and spacings, support leg first.
    /// </summary>
    public class ClipAngleBoltDrawingInfo
    {
        public ClipAngleBoltDrawingInfo(int SupportNrows, int BeamNrows, int SupportNcols, int BeamNcols, double SupportDiameter, double BeamDiameter,
            double SupportSpaV, double BeamSpaV, double SupportSpaH, double BeamSpaH)
        {
            this.SupportNrows = SupportNrows;
            this.BeamNrows = BeamNrows;
            this.SupportNcols = SupportNcols;
            this.BeamNcols = BeamNcols;
            this.SupportDiameter = SupportDiameter;
            this.BeamDiameter = BeamDiameter;
            this.SupportSpaV = SupportSpaV;
            this.BeamSpaV = BeamSpaV;
            this.SupportSpaH = SupportSpaH;
            this.BeamSpaH = BeamSpaH;
        }

        public int SupportNrows { get; private set; }
        public int BeamNrows { get; private set; }
        public int SupportNcols { get; private set; }
        public int BeamNcols { get; private set; }
        public double SupportDiameter { get; private set; }
        public double BeamDiameter { get; private set; }
        public double SupportSpaV { get; private set; }
        public double BeamSpaV { get; private set; }
        public double SupportSpaH { get; private set; }
        public double BeamSpaH { get; private set; }
    }

    /// <summary>
    /// The welds of each leg: electrode and size, support leg first.
    /// </summary>
    public class ClipAngleWeldDrawingInfo
    {
        public ClipAngleWeldDrawingInfo(Weld SupportWeld, Weld BeamWeld, double SupportWeldSize, double BeamWeldSize)
        {
            this.SupportWeld = SupportWeld;
            this.BeamWeld = BeamWeld;
            this.SupportWeldSize = SupportWeldSize;
            this.BeamWeldSize = BeamWeldSize;
        }

        public Weld SupportWeld { get; private set; }
        public Weld BeamWeld { get; private set; }
        public double SupportWeldSize { get; private set; }
        public double BeamWeldSize { get; private set; }
    }

    /// <summary>
    /// Draws clip angles in 3D in the joint's frame (X along the beam from the support face, Y
    /// up, Z across): one angle on each side of the beam web (one only for a single angle), the
    /// support leg against the support face, the beam leg against the web, and the bolts or
    /// welds of each leg.
    /// </summary>
    public class ClipAngleConnectorDraw3D
    {
        private readonly ClipAngleMembersDrawingInfo m_members;
        private readonly ClipAngleDrawingInfo m_angle;
        private readonly ClipAngleBoltDrawingInfo m_bolts;
        private readonly ClipAngleWeldDrawingInfo m_welds;
        private double m_separation;

        public ClipAngleConnectorDraw3D(ClipAngleMembersDrawingInfo members, ClipAngleDrawingInfo angle, ClipAngleBoltDrawingInfo bolts, ClipAngleWeldDrawingInfo welds)
        {
            m_members = members;
            m_angle = angle;
            m_bolts = bolts;
            m_welds = welds;
            m_separation = members.BeamWebThickness;
        }

        /// <summary>
        /// The gap between the two angles, when they straddle something other than the web.
        /// </summary>
        public void OverrideDoubleAngleSeparation(double separation)
        {
            m_separation = separation;
        }

        /// <summary>
        /// Draws the angles with their fasteners, seen from the support's side.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d)
        {
            DrawSide(d3d, 1.0);
            if (m_members.IsDoubleAngle)
            {
                DrawSide(d3d, -1.0);
            }
        }

        private void DrawSide(Id3d d3d, double side)
        {
            double t = m_angle.Thickness;
            double z0 = side * m_separation / 2.0;
            double z1 = z0 + side * m_angle.LegOnSupport;
            double y1 = -m_angle.Length / 2.0;
            double y2 = m_angle.Length / 2.0;
            d3d.DrawPlate(t, new[] { new xyz(0, y1, z0), new xyz(0, y2, z0), new xyz(0, y2, z1), new xyz(0, y1, z1) }, PlateTypes.Plate);
            d3d.DrawPlate(t, new[] { new xyz(0, y1, z0), new xyz(m_angle.LegOnBeam, y1, z0), new xyz(m_angle.LegOnBeam, y2, z0), new xyz(0, y2, z0) }, PlateTypes.Plate);
            if (m_members.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(0, y2 - m_angle.SupportLeV, z1 - side * m_angle.SupportLeH), 1, m_bolts.SupportNrows, m_bolts.SupportDiameter, 0.0, -m_bolts.SupportSpaV, t + m_members.SupportThickness));
            }
            else
            {
                d3d.DrawWeld(new xyz(0, y1, z1), new xyz(0, y2, z1), m_welds.SupportWeldSize, WeldTypeDraw.Fillet);
            }
            if (m_members.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(m_angle.LegOnBeam - m_angle.BeamLeH, y2 - m_angle.BeamLeV, z0), 1, m_bolts.BeamNrows, m_bolts.BeamDiameter, 0.0, -m_bolts.BeamSpaV, t + m_members.BeamWebThickness));
            }
            else
            {
                d3d.DrawWeld(new xyz(m_angle.LegOnBeam, y1, z0), new xyz(m_angle.LegOnBeam, y2, z0), m_welds.BeamWeldSize, WeldTypeDraw.Fillet);
            }
        }
    }
}
