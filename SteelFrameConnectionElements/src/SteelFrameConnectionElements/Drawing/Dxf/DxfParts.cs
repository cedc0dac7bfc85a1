using System;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Where the views of a six-view sheet go: two rows of three, the left column LeftWidth
    /// wide, the centre one CenterWidth wide, the bottom row Height below the top one.
    /// </summary>
    public class SixViewDXFPositions
    {
        public SixViewDXFPositions(double LeftWidth, double CenterWidth, double Height)
        {
            TopLeftInsertionPoint = xyz.ZERO;
            TopCenterInsertionPoint = new xyz(LeftWidth, 0.0);
            BottomLeftInsertionPoint = new xyz(0.0, -Height);
            BottomCenterInsertionPoint = new xyz(LeftWidth, -Height);
        }

        public xyz TopLeftInsertionPoint { get; private set; }
        public xyz TopCenterInsertionPoint { get; private set; }
        public xyz BottomLeftInsertionPoint { get; private set; }
        public xyz BottomCenterInsertionPoint { get; private set; }
    }

    /// <summary>
    /// Where a connector's views go on the sheet: the X of its front, lateral and top views, the
    /// Y of the views and the gap kept between them.
    /// </summary>
    public struct RViewPositionsDXF
    {
        public RViewPositionsDXF(double FrontX, double LateralX, double TopX, double Y, double Gap)
        {
            this.FrontX = FrontX;
            this.LateralX = LateralX;
            this.TopX = TopX;
            this.Y = Y;
            this.Gap = Gap;
        }

        public double FrontX { get; private set; }
        public double LateralX { get; private set; }
        public double TopX { get; private set; }
        public double Y { get; private set; }
        public double Gap { get; private set; }
    }

    /// <summary>
    /// Draws bolt holes as circles: a grid from the origin, rows down at SpaV, columns right at
    /// SpaH.
    /// </summary>
    public class TDxfBolted
    {
        private readonly IDxf m_dxf;

        public TDxfBolted(IDxf dxf)
        {
            m_dxf = dxf;
        }

        public void dxfCircularBolts(int Nrows, int Ncols, double SpaV, double SpaH, double Diameter)
        {
            for (int row = 0; row < Nrows; row++)
            {
                for (int column = 0; column < Ncols; column++)
                {
                    m_dxf.Circle(column * SpaH, -row * SpaV, Diameter / 2.0);
                }
            }
        }
    }

    /// <summary>
    /// Dimensions of a directly bolted group in plan: the row spacing along the connector and
    /// the column spacing across it, from the group's first bolt. Each dimension names its
    /// variable (6: rows, 7: columns), its command being that number plus the location.
    /// </summary>
    public class HorizontalBraceDBDimensionsDXF
    {
        private const int SpaVDimension = 6;
        private const int SpaHDimension = 7;
        private readonly IDxf m_dxf;
        private readonly DxfVariableDelegate m_onVariable;

        public HorizontalBraceDBDimensionsDXF(IDxf dxf, DxfVariableDelegate onVariable)
        {
            m_dxf = dxf;
            m_onVariable = onVariable;
        }

        public void DrawDimensions(xyz Origin, HorizontalGussetBraceDBData DB, int Location)
        {
            xyz first = Origin + new xyz(-DB.CalculatedLength / 2.0 + DB.GussetLeV, 0.0);
            if (DB.Nrows > 1)
            {
                m_dxf.dxfConnectionDim(m_onVariable, SpaVDimension + Location, Location, SpaVDimension, first, first + new xyz(DB.SpaV, 0.0), DB.SpaH);
            }
            if (DB.Ncols > 1)
            {
                m_dxf.dxfConnectionDim(m_onVariable, SpaHDimension + Location, Location, SpaHDimension, first, first + new xyz(0.0, -DB.SpaH), DB.SpaV);
            }
        }
    }

    /// <summary>
    /// Dimensions of a clip angle's bolts on one leg: the edge distance from the angle's end to
    /// the first row and the row spacing, drawn Offset from the leg. Variables: 13 and 14 on the
    /// support leg, 15 and 16 on the beam leg; commands add the location.
    /// </summary>
    public class HorizontalBraceCADimensionsDXF
    {
        private readonly IDxf m_dxf;
        private readonly DxfVariableDelegate m_onVariable;
        private readonly HorizontalGussetBeamCAData m_angle;
        private readonly int m_location;
        private readonly double m_offset;

        public HorizontalBraceCADimensionsDXF(IDxf dxf, DxfVariableDelegate onVariable, HorizontalGussetBeamCAData angle, int location, double offset)
        {
            m_dxf = dxf;
            m_onVariable = onVariable;
            m_angle = angle;
            m_location = location;
            m_offset = offset;
        }

        public void DrawSupportSide()
        {
            Draw(13, m_angle.SupportSideBoltsAngleLeV, m_angle.SupportSideBoltNrows, m_angle.SupportSideBoltsSpaV);
        }

        public void DrawBeamSide()
        {
            Draw(15, m_angle.BeamSideBoltsAngleLeV, m_angle.BeamSideBoltNrows, m_angle.BeamSideBoltsSpaV);
        }

        private void Draw(int dimension, double leV, int nrows, double spaV)
        {
            var end = new xyz(m_offset, m_angle.CalculatedLength / 2.0);
            var firstRow = end - new xyz(0.0, leV);
            m_dxf.dxfConnectionDim(m_onVariable, dimension + m_location, m_location, dimension, end, firstRow, m_offset);
            if (nrows > 1)
            {
                m_dxf.dxfConnectionDim(m_onVariable, dimension + 1 + m_location, m_location, dimension + 1, firstRow, firstRow - new xyz(0.0, spaV), m_offset);
            }
        }
    }

    /// <summary>
    /// Draws clip angles on the DXF sheet: the front view (along the beam: the angles' L
    /// sections either side of what they straddle) and the lateral view (the beam leg with its
    /// bolt holes and, unless hidden, the dimensions of their edge distance and spacing).
    /// </summary>
    public class DoubleAnglesConnectorDXF
    {
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_positions;
        private readonly ClipAngleMembersDrawingInfo m_members;
        private readonly ClipAngleDrawingInfo m_angle;
        private readonly ClipAngleBoltDrawingInfo m_bolts;
        private readonly double m_rotation;
        private readonly bool m_flip;
        private double m_separation;

        public DoubleAnglesConnectorDXF(IDxf dxf, RViewPositionsDXF positions, ClipAngleMembersDrawingInfo members, ClipAngleDrawingInfo angle,
            ClipAngleBoltDrawingInfo bolts, ClipAngleWeldDrawingInfo welds, double rotation, bool flip)
        {
            m_dxf = dxf;
            m_positions = positions;
            m_members = members;
            m_angle = angle;
            m_bolts = bolts;
            m_rotation = rotation;
            m_flip = flip;
            m_separation = members.BeamWebThickness;
        }

        public void OverrideDoubleAngleSeparation(double separation)
        {
            m_separation = separation;
        }

        /// <summary>
        /// The variables behind the lateral view's bolt dimensions.
        /// </summary>
        public DxfVariableDelegate OnDxfVariable { get; set; }

        /// <summary>
        /// Leaves the lateral view's bolt dimensions out.
        /// </summary>
        public bool HideDimensions { get; set; }

        public void DrawFrontView()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(m_positions.FrontX, m_positions.Y);
                m_dxf.Rotate(m_rotation);
                if (m_flip)
                {
                    m_dxf.FlipHorizontal();
                }
                DrawL(1.0);
                if (m_members.IsDoubleAngle)
                {
                    DrawL(-1.0);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        public void DrawLateralView()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(m_positions.LateralX, m_positions.Y);
                m_dxf.Rotate(m_rotation);
                double y = m_angle.Length / 2.0;
                DxfTools.Rectangle(m_dxf, 0.0, -y, m_angle.LegOnBeam, y);
                if (m_members.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    if (!HideDimensions)
                    {
                        var end = new xyz(m_angle.LegOnBeam, y);
                        var firstRow = end - new xyz(0.0, m_angle.BeamLeV);
                        m_dxf.dxfConnectionDim(OnDxfVariable, 15, 0, 15, end, firstRow, m_angle.BeamLeH);
                        if (m_bolts.BeamNrows > 1)
                        {
                            m_dxf.dxfConnectionDim(OnDxfVariable, 16, 0, 16, firstRow, firstRow - new xyz(0.0, m_bolts.BeamSpaV), m_angle.BeamLeH);
                        }
                    }
                    m_dxf.Translate(m_angle.LegOnBeam - m_angle.BeamLeH, y - m_angle.BeamLeV);
                    new TDxfBolted(m_dxf).dxfCircularBolts(m_bolts.BeamNrows, m_bolts.BeamNcols, m_bolts.BeamSpaV, -m_bolts.BeamSpaH, m_bolts.BeamDiameter);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// An angle's section: the support leg along Y, the beam leg along X, on one side of the
        /// gap.
        /// </summary>
        private void DrawL(double side)
        {
            double t = m_angle.Thickness;
            double y0 = side * m_separation / 2.0;
            double legY = side * m_angle.LegOnSupport;
            double ty = side * t;
            DxfTools.Polygon(m_dxf, new[]
            {
                new xyz(0.0, y0), new xyz(m_angle.LegOnBeam, y0), new xyz(m_angle.LegOnBeam, y0 + ty), new xyz(t, y0 + ty),
                new xyz(t, y0 + legY), new xyz(0.0, y0 + legY)
            });
        }
    }
}
