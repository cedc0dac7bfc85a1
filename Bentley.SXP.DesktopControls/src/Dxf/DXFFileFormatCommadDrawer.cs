/*
 * Turns one recorded command into DXF entity records and appends them to a shared
 * DXFFileFormatWriter. The base DxfCommandDrawer picks which Draw override runs. Each override
 * writes through WriteLine, WritePolyline, WriteSolid, WriteCircle or DrawTextData, and every
 * entity starts with BeginEntity's common header before its geometry. Entities land in the file in
 * call order, each with a fresh handle from DXFGetHandle.
 */
using System;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Writes a recorded command as DXF entities through a DXFFileFormatWriter: points as POINT,
    /// lines as LINE, strips and loops as LWPOLYLINE (open or closed), solids and arrow heads as
    /// SOLID (more than four corners: a closed LWPOLYLINE), circles (outlined or solid) as CIRCLE,
    /// arcs as ARC, arrow arcs as ELLIPSE and texts as TEXT. Each entity goes on its command's
    /// layer under the name the layer table gives it (group and name; layer 0 without a layer),
    /// with the command's line type and the colour of its vertex.
    /// </summary>
    public class DXFFileFormatCommadDrawer : DxfCommandDrawer
    {
        private readonly DXFFileFormatWriter m_Writer;

        public DXFFileFormatCommadDrawer(Command command, string[] inActiveLayers, DXFFileFormatWriter writer, GraphQuadrant graphQuadrant)
            : base(command, inActiveLayers, graphQuadrant)
        {
            m_Writer = writer;
        }

        /// <summary>
        /// Writes the header every entity needs: type (0), handle (5), the AcDbEntity marker (100),
        /// layer (8), line type (6) and colour (62), then the entity's own subclass marker. The
        /// caller's geometry codes follow it. A null or empty Layer puts the entity on layer "0";
        /// otherwise the name is built from LayerID, not from Layer.
        /// </summary>
        private void BeginEntity(string entityType, string subclass, RGBAColor color)
        {
            string layer = string.IsNullOrEmpty(m_Command.Layer) ? "0" : m_Writer.LayerNameAsDxfValidName(m_Command.LayerID);
            m_Writer.DXFwrite(0, entityType);
            m_Writer.DXFwrite(5, m_Writer.DXFGetHandle());
            m_Writer.DXFwrite(100, "AcDbEntity");
            m_Writer.DXFwrite(8, layer);
            m_Writer.DXFwrite(6, m_Command.LineStyle);
            m_Writer.DXFwrite(62, color);
            m_Writer.DXFwrite(100, subclass);
        }

        /// <summary>
        /// DXF puts x under the tag and y and z under tag plus 10 and plus 20, so tag 10 writes
        /// codes 10, 20, 30 and tag 11 writes 11, 21, 31.
        /// </summary>
        private void WritePoint(int tag, xyz point)
        {
            m_Writer.DXFwrite(tag, point.x);
            m_Writer.DXFwrite(tag + 10, point.y);
            m_Writer.DXFwrite(tag + 20, point.z);
        }

        private void WriteLine(xyz point1, xyz point2, RGBAColor color)
        {
            BeginEntity("LINE", "AcDbLine", color);
            WritePoint(10, point1);
            WritePoint(11, point2);
        }

        private void WritePolyline(xyz[] points, bool closed, RGBAColor color)
        {
            BeginEntity("LWPOLYLINE", "AcDbPolyline", color);
            // Code 90 is the vertex count, and code 70 set to 1 marks the polyline closed. Only x
            // (10) and y (20) of each point are written, so z is dropped.
            m_Writer.DXFwrite(90, points.Length);
            m_Writer.DXFwrite(70, closed ? 1 : 0);
            foreach (xyz point in points)
            {
                m_Writer.DXFwrite(10, point.x);
                m_Writer.DXFwrite(20, point.y);
            }
        }

        /// <summary>
        /// A SOLID takes its corners in the order 1, 2, 4, 3 (a triangle repeats its third corner).
        /// </summary>
        private void WriteSolid(xyz[] points, RGBAColor color)
        {
            // Fewer than three or more than four points go out as a closed LWPOLYLINE instead.
            if (points.Length < 3 || points.Length > 4)
            {
                WritePolyline(points, true, color);
                return;
            }
            BeginEntity("SOLID", "AcDbTrace", color);
            WritePoint(10, points[0]);
            WritePoint(11, points[1]);
            // Traced: the triangle a, b, c writes a, b, c, c, and the quad a, b, c, d writes a, b,
            // d, c.
            WritePoint(12, points.Length == 4 ? points[3] : points[2]);
            WritePoint(13, points[2]);
        }

        private void WriteCircle(TVertex vertex)
        {
            BeginEntity("CIRCLE", "AcDbCircle", vertex.PenColor);
            WritePoint(10, vertex.Location);
            // The radius is written as its absolute value, so a negative radius still gives a
            // positive DXF radius.
            m_Writer.DXFwrite(40, Math.Abs(vertex.Radius));
        }

        protected override void DrawSolid()
        {
            WriteSolid(m_Command.VertexLocations, m_Command.VertexColor);
            DrawText();
        }

        protected override void DrawCircles()
        {
            foreach (TVertex vertex in m_Command.Vertexes)
            {
                WriteCircle(vertex);
            }
            DrawText();
        }

        /// <summary>
        /// Writes the same CIRCLE entities as DrawCircles, with no fill.
        /// </summary>
        protected override void DrawSolidCircles()
        {
            DrawCircles();
        }

        protected override void DrawArcs()
        {
            foreach (TVertex vertex in m_Command.Vertexes)
            {
                BeginEntity("ARC", "AcDbCircle", vertex.PenColor);
                WritePoint(10, vertex.Location);
                m_Writer.DXFwrite(40, Math.Abs(vertex.Radius));
                // The AcDbArc marker follows the radius. Angles 50 and 51 stay in degrees and are
                // shifted by RotationAngle, so 0 to 90 with a rotation of 30 becomes 30 to 120.
                m_Writer.DXFwrite(100, "AcDbArc");
                m_Writer.DXFwrite(50, vertex.StartAngle + vertex.RotationAngle);
                m_Writer.DXFwrite(51, vertex.EndAngle + vertex.RotationAngle);
            }
            DrawText();
        }

        protected override void DrawLeader()
        {
            TVertex[] vertexes = m_Command.Vertexes;
            // The arrow points from the second-last vertex to the last, so at least two vertexes
            // are needed.
            if (vertexes.Length < 2) return;
            DrawLeaderLines(Element.LineStrip);
            xyz tip = vertexes[vertexes.Length - 1].Location;
            xyz from = vertexes[vertexes.Length - 2].Location;
            double length = from.DistanceToPoint(tip);
            // A zero length would divide by zero in the unit vector, so no arrow head is drawn.
            if (length <= 0) return;
            double ux = (tip.x - from.x) / length;
            double uy = (tip.y - from.y) / length;
            double back = GetArrowHeadSize(length);
            double side = GetArrowHeadSizeLateral(length);
            // The base point lies back along the unit vector, and the corners sit at side distance
            // on its perpendicular (-uy, ux). For a tip at (10,0) reached from (0,0), with back 2
            // and side 1, the base is (8,0) and the corners are (8,1) and (8,-1).
            xyz basePoint = new xyz(tip.x - ux * back, tip.y - uy * back, 0);
            DrawArrowHead(vertexes[vertexes.Length - 1], tip,
                          new xyz(basePoint.x - uy * side, basePoint.y + ux * side, 0),
                          new xyz(basePoint.x + uy * side, basePoint.y - ux * side, 0));
        }

        /// <summary>
        /// An elliptic arc: the major axis is the larger radius, turned by the vertex's rotation;
        /// the start and end parameters are the arc's angles measured from it.
        /// </summary>
        protected override void DrawEllipse(TVertex v)
        {
            double radiusX = Math.Abs(v.Radius);
            double radiusY = Math.Abs(v.Radius2);
            // For radii 2 and 5, the major axis is 5 along the rotation plus 90 degrees and the
            // ratio is 0.4. Start and end are shifted back by 90, since ELLIPSE parameters count
            // from the major axis.
            bool majorIsX = radiusX >= radiusY;
            double major = majorIsX ? radiusX : radiusY;
            double axisAngle = (v.RotationAngle + (majorIsX ? 0 : 90)) * Math.PI / 180;
            double offset = majorIsX ? 0 : 90;
            BeginEntity("ELLIPSE", "AcDbEllipse", v.PenColor);
            WritePoint(10, v.Location);
            // Code 11 is the end of the major axis relative to the centre. Codes 41 and 42 are in
            // radians, unlike the ARC angles.
            WritePoint(11, new xyz(major * Math.Cos(axisAngle), major * Math.Sin(axisAngle), 0));
            // When both radii are zero, major is 0, and the ratio falls back to 1 rather than
            // dividing by zero.
            m_Writer.DXFwrite(40, major > 0 ? Math.Min(radiusX, radiusY) / major : 1.0);
            m_Writer.DXFwrite(41, (v.StartAngle - offset) * Math.PI / 180);
            m_Writer.DXFwrite(42, (v.EndAngle - offset) * Math.PI / 180);
        }

        protected override void DrawArrowArcsText(TVertex v, xyz p)
        {
            DrawTextData(p, v.Texts[0]);
        }

        public override void DrawTextData(xyz location, TextData textData)
        {
            BeginEntity("TEXT", "AcDbText", textData.Color);
            WritePoint(10, location);
            // The same location fills both the first (10) and second (11) alignment points. Code
            // 73 must come after the second AcDbText marker.
            m_Writer.DXFwrite(40, GetTextHeight());
            m_Writer.DXFwrite(1, textData.Text);
            m_Writer.DXFwrite(72, textData.HorizontalJustification);
            WritePoint(11, location);
            m_Writer.DXFwrite(100, "AcDbText");
            m_Writer.DXFwrite(73, textData.VerticalJustification);
        }

        public override void DrawPoints(xyz[] locations)
        {
            foreach (xyz location in locations)
            {
                BeginEntity("POINT", "AcDbPoint", m_Command.VertexColor);
                WritePoint(10, location);
            }
        }

        public override void DrawLines(xyz[] locations, Element option)
        {
            // Fewer than two points write nothing, and so does any option other than the three
            // below. Lines pairs the points into segments, so a fifth point is left out and five
            // points give two LINEs.
            if (locations.Length < 2) return;
            switch (option)
            {
                case Element.Lines:
                    for (int i = 0; i < locations.Length / 2; i++)
                    {
                        WriteLine(locations[i * 2], locations[i * 2 + 1], m_Command.VertexColor);
                    }
                    break;
                case Element.LineLoop:
                    WritePolyline(locations, true, m_Command.VertexColor);
                    break;
                case Element.LineStrip:
                    WritePolyline(locations, false, m_Command.VertexColor);
                    break;
            }
        }

        public override void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3)
        {
            // The three corners become a filled triangle SOLID.
            WriteSolid(new[] { v1, v2, v3 }, m_Command.VertexColor);
        }
    }
}
