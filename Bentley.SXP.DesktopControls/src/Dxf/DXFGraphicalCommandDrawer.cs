/*
 * Renders one DXF command, held by the base class as m_Command, by turning its vertices and
 * attributes into calls on a shared GfxLibrary. The base DxfCommandDrawer invokes the overridden
 * Draw methods. Each builds fresh pen or text attributes from the command's line style, width,
 * scale, font settings and layer, taking colour from the command's vertex colour or from a
 * vertex's own pen colour. Shape methods emit geometry first and then call the base DrawText, so
 * labels are drawn after the shapes. Leaders become a line strip plus a filled arrowhead aimed at
 * the last vertex.
 */
using Bentley.LorneRia.DesktopControls.Dxf;
using MathExtensions.XYZ;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    public class DXFGraphicalCommandDrawer : DxfCommandDrawer
    {
        readonly GfxLibrary m_GfxLibrary;

        private PenAttributes GetPenAttributes()
        {
            return GetPenAttributes(m_Command.VertexColor);
        }

        /// <summary>
        /// Only the colour varies between calls; style, width, scale, layer group and layer always
        /// come from the current command.
        /// </summary>
        private PenAttributes GetPenAttributes(RGBAColor color)
        {
            return new PenAttributes(m_Command.LineStyle, m_Command.LineWidth, m_Command.LineScale, color, m_Command.LayerGroup, m_Command.Layer);
        }

        /// <summary>
        /// Text that carries an ID is forced to DodgerBlue, overriding its own colour; text without
        /// an ID keeps textData.Color.
        /// </summary>
        private TextAttributes GetTextAttributes(xyz location, TextData textData)
        {
            RGBAColor color = textData.Color;
            if (textData.ID.HasValue) color = RGBAColor.DodgerBlue;
            return new TextAttributes(
                location,
                textData.Text,
                m_Command.TextfontSize,
                textData.ID,
                m_Command.TextFont,
                m_Command.TextFontStyle,
                m_Command.TextFontWeights,
                m_Command.TextFontDecoration,
                textData.HorizontalJustification,
                textData.VerticalJustification,
                color,
                m_Command.LayerGroup,
                m_Command.Layer);
        }

        /// <summary>
        /// Builds a local axis from v1 to v2 in the XY plane, so local x runs along the segment.
        /// The tip sits at local x equal to the segment length, which is v2. The two base corners
        /// sit GetArrowHeadSize back along the segment and GetArrowHeadSizeLateral to either side.
        /// If AxisBuilder.Create yields null, no arrowhead is drawn.
        /// </summary>
        private void DrawLeaderArrowHeadEx(TVertex v1, TVertex v2)
        {
            Axis axis = AxisBuilder.Create(
                v1.Location.x, v1.Location.y,
                v2.Location.x, v2.Location.y);
            if (axis == null) return;
            double localLength = v1.Location.DistanceToPoint(v2.Location);
            xyz linePoint = axis.ToGlobal(new xyz(localLength, 0, 0));

            xyz arrowPoint1 = axis.ToGlobal(new xyz(
                localLength - GetArrowHeadSize(localLength),
                GetArrowHeadSizeLateral(localLength), 0));

            xyz arrowPoint2 = axis.ToGlobal(new xyz(
                localLength - GetArrowHeadSize(localLength),
                -GetArrowHeadSizeLateral(localLength), 0));
            DrawArrowHead(v1, linePoint, arrowPoint1, arrowPoint2);
        }

        public override void DrawTextData(xyz location, TextData textData)
        {
            m_GfxLibrary.gfxTextOut(GetTextAttributes(location, textData));
        }

        /// <summary>
        /// Three vertices give a triangle, four a quad and any other count a general polygon, all
        /// in the command's vertex colour.
        /// </summary>
        protected override void DrawSolid()
        {
            xyz[] locations = m_Command.VertexLocations;

            switch (locations.Length)
            {
                case 3:
                    m_GfxLibrary.gfxTriangle(locations[0], locations[1], locations[2], GetPenAttributes());
                    break;
                case 4:
                    m_GfxLibrary.gfxQuad(locations, GetPenAttributes());
                    break;
                default:
                    m_GfxLibrary.gfxPolygon(locations, GetPenAttributes());
                    break;
            }

            DrawText();
        }

        /// <summary>
        /// Draws outlines only; DrawSolidCircles below draws filled circles from the same
        /// per-vertex centre, radius and pen colour.
        /// </summary>
        protected override void DrawCircles()
        {
            TVertex[] locations = m_Command.Vertexes;

            for (int i = 0; i < locations.Length; i++)
                m_GfxLibrary.gfxCircumference(locations[i].Location, locations[i].Radius, GetPenAttributes(locations[i].PenColor));

            DrawText();
        }

        protected override void DrawSolidCircles()
        {
            TVertex[] locations = m_Command.Vertexes;

            for (int i = 0; i < locations.Length; i++)
                m_GfxLibrary.gfxCircle(locations[i].Location, locations[i].Radius, GetPenAttributes(locations[i].PenColor));

            DrawText();
        }

        /// <summary>
        /// Each vertex yields a circular arc, with the same radius used for both axes; ellipses go
        /// through DrawEllipse instead.
        /// </summary>
        protected override void DrawArcs()
        {
            TVertex[] vertex = m_Command.Vertexes;

            for (int i = 0; i < vertex.Length; i++)
                m_GfxLibrary.gfxArc(vertex[i].StartPoint, vertex[i].EndPoint, vertex[i].Radius, vertex[i].IsLargeArc, GetPenAttributes(vertex[i].PenColor));

            DrawText();
        }

        /// <summary>
        /// Only the vertex's first text entry is drawn, at the given position.
        /// </summary>
        protected override void DrawArrowArcsText(TVertex v, xyz position)
        {
            Texts texts = v.Texts;
            DrawTextData(position, texts[0]);
        }

        /// <summary>
        /// Needs at least two vertices; the arrowhead is built from the last segment, so it points
        /// at the final vertex.
        /// </summary>
        protected override void DrawLeader()
        {
            TVertex[] vertexes = m_Command.Vertexes;
            if (vertexes.Length < 2) return;

            DrawLeaderLines(Element.LineStrip);
            DrawLeaderArrowHeadEx(vertexes[vertexes.Length - 2], vertexes[vertexes.Length - 1]);
        }

        protected override void DrawEllipse(TVertex v)
        {
            m_GfxLibrary.gfxEllipse(v.StartPoint, v.EndPoint, v.Radius, v.Radius2, v.IsLargeArc, v.RotationAngle,
                GetPenAttributes(v.PenColor));
        }

        public DXFGraphicalCommandDrawer(Command command, string[] inActiveLayers, GfxLibrary gfxLibrary, GraphQuadrant graphQuadrant) : base(command, inActiveLayers, graphQuadrant)
        {
            m_GfxLibrary = gfxLibrary;
        }

        public override void DrawPoints(xyz[] locations)
        {
            for (int i = 0; i < locations.Length; i++)
            {
                m_GfxLibrary.gfxPoint(locations[i], GetPenAttributes());
            }
        }

        /// <summary>
        /// Element.Lines pairs consecutive points into separate segments and ignores an unpaired
        /// last point; for example, 5 points give segments 0-1 and 2-3. Element values other than
        /// Lines, LineLoop and LineStrip draw nothing.
        /// </summary>
        public override void DrawLines(xyz[] locations, Element option)
        {
            if (locations.Length < 2) return;

            switch (option)
            {
                case Element.Lines:
                    for (int i = 0; i < locations.Length / 2; i++)
                    {
                        m_GfxLibrary.gfxLine(locations[i*2], locations[i*2+1], GetPenAttributes());
                    }
                    break;
                case Element.LineLoop:
                    m_GfxLibrary.gfxLineLoop(locations, GetPenAttributes());
                    break;
                case Element.LineStrip:
                    m_GfxLibrary.gfxLineStrip(locations, GetPenAttributes());
                    break;
            }
        }

        /// <summary>
        /// The vertex argument is not used here; the head is a filled triangle in the command's
        /// vertex colour.
        /// </summary>
        public override void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3)
        {
            m_GfxLibrary.gfxTriangle(v1, v2, v3, GetPenAttributes());
        }
    }
}
