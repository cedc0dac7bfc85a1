/*
 * Renders one recorded drawing command by turning its mode into calls on abstract primitives that
 * a subclass implements for a concrete output. Draw is the entry point. It drops a command that is
 * null, has no vertexes or sits on an inactive layer, and otherwise CommandRun picks a routine
 * from the command's Mode. Composite routines here (stacked text, dimensions, ellipse arrows and
 * ellipse text) work out positions and pass the pieces to DrawTextData, DrawLines, DrawPoints,
 * DrawArrowHead, DrawEllipse and DrawArrowArcsText. The only state is the command, the inactive
 * layer list and the quadrant, all set in the constructor.
 */
using System;
using System.Linq;
using General.Core.Drawing;
using Bentley.LorneRia.Data;
using System.Windows;
using MathExtensions;
using MathExtensions.XYZ;
using System.Windows.Media; 

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Subclasses supply the primitive drawing calls. Because the command is fixed in the
    /// constructor, one instance draws one command.
    /// </summary>
    public abstract class DxfCommandDrawer
    {
        /// <summary>
        /// Line spacing for stacked texts, as a multiple of the command's text height, before the
        /// text zoom factor is applied.
        /// </summary>
        private const double TEXT_HEIGHT_BASE_FACTOR = 1.1;

        /// <summary>
        /// Protected so subclasses can read the vertexes and attributes of the command being drawn.
        /// </summary>
        protected Command m_Command;
        /// <summary>
        /// Layer IDs whose commands Draw skips; Contains compares them with the command's LayerID.
        /// </summary>
        private string[] m_InactiveLayers;
        /// <summary>
        /// Used only to build TDrawDimension in DrawDimension.
        /// </summary>
        private GraphQuadrant m_GraphQadrant; 

        public DxfCommandDrawer(Command command, string[] inActiveLayers, GraphQuadrant graphQuadrant)
        {
            m_Command = command;
            m_InactiveLayers = inActiveLayers;
            m_GraphQadrant = graphQuadrant;
        }

        #region Virtual Methods

        /// <summary>
        /// Draws the texts attached to each vertex at that vertex's location: one text directly,
        /// two or more as a stack. Vertexes without texts are skipped. The point and line modes
        /// also call this after drawing their geometry.
        /// </summary>
        protected virtual void DrawText()
        {
            foreach (TVertex vertex in m_Command.Vertexes)
            {
                Texts vertexTexts = vertex.Texts;

                if (vertexTexts.Count == 0)
                {
                    continue;
                }

                if (vertexTexts.Count == 1)
                {
                    DrawTextData(vertex.Location, vertexTexts[0]);
                }
                else
                {
                    DrawStakedTexts(vertex.Location, vertexTexts);
                }
            }
        }

        /// <summary>
        /// Places several texts at one anchor by shifting each along y by a multiple of the line
        /// height, while x stays at the anchor. Example: text height 2 and zoom 1 give 2 × 1.1 × 1
        /// = 2.2, so with TopDown three texts land at y, y + 2.2 and y + 4.4.
        /// </summary>
        private void DrawStakedTexts(xyz location, Texts vertexTexts)
        {
            TextData[] textDataArray = vertexTexts.Items;
            xyz textLocation;
            int factorY;
            double defaultHeight = m_Command.GetTextHeight() * (TEXT_HEIGHT_BASE_FACTOR * m_Command.TextZoomFactor);
            StackedTextDirection direction = vertexTexts.StackedTextDirection;

            switch (direction)
            {
                case StackedTextDirection.BottomUp:
                    // BottomUp reverses the order and steps in negative y, so the last text sits
                    // at the anchor and each earlier one is one line height further away.
                    Array.Reverse(textDataArray);
                    factorY = -1;
                    break;
                case StackedTextDirection.Center:
                    // A zero step draws every text at the anchor itself.
                    factorY = 0;
                    break;
                case StackedTextDirection.TopDown:
                    factorY = 1;
                    break;
                // Any other direction is handled like TopDown.
                default:
                    factorY = 1;
                    break;
            }

            for (int i = 0; i < textDataArray.Length; i++)
            {
                textLocation = new xyz(location.x, location.y + defaultHeight * factorY * i);
                DrawTextData(textLocation, textDataArray[i]);
            }
        }

        /// <summary>
        /// TDrawDimension computes the dimension geometry, and its line, point, text and arrow
        /// callbacks are routed to this drawer's abstract primitives. The handlers are attached
        /// before Draw runs so that all of its output reaches them.
        /// </summary>
        protected virtual void DrawDimension(TVertex v1, TVertex v2)
        {
            TDrawDimension td = new TDrawDimension(m_Command, v1, v2, m_GraphQadrant);
            td.DrawLinesEvent += DrawLines;
            td.DrawPointsEvent += DrawPoints;
            td.DrawDimTextEvent += DrawTextData;
            td.DrawArrowHeadEvent += DrawArrowHead;
            td.Draw();
            
        }
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Receives the ellipse vertex and a position whose y has already been moved for the first
        /// text's vertical justification.
        /// </summary>
        protected abstract void DrawArrowArcsText(TVertex v, xyz p);

        protected abstract void DrawSolid();

        protected abstract void DrawCircles();

        protected abstract void DrawSolidCircles();

        protected abstract void DrawArcs();

        protected abstract void DrawLeader();

        protected abstract void DrawEllipse(TVertex v);

        /// <summary>
        /// These four are public so that DrawDimension can attach them as TDrawDimension event
        /// handlers.
        /// </summary>
        public abstract void DrawTextData(xyz location, TextData textData);

        public abstract void DrawPoints(xyz[] locations);

        public abstract void DrawLines(xyz[] locations, General.Core.Drawing.Element option);

        public abstract void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3);

        #endregion

        #region Private Methods

        /// <summary>
        /// Moves the text anchor by the second radius: EdgeTop subtracts it, EdgeBottom adds it,
        /// and any other alignment keeps the centre y. Example: centre y 10 and Radius2 3 give 7
        /// for EdgeTop.
        /// </summary>
        private double GetPointYForEllipseText(VerticalTextAlignment jv, TVertex v)
        {
            switch (jv)
            {
                case VerticalTextAlignment.EdgeTop:
                    return v.Location.y - v.Radius2;
                case VerticalTextAlignment.EdgeBottom:
                    return v.Location.y + v.Radius2;
                default:
                    return v.Location.y;
            }
        }

        /// <summary>
        /// Same rule for x using the first radius: EdgeLeft adds it and EdgeRight subtracts it.
        /// </summary>
        private double GetPointXForEllipseText(HorizontalTextAlignment jh, TVertex v)
        {
            switch (jh)
            {
                case HorizontalTextAlignment.EdgeLeft:
                    return v.Location.x + v.Radius;
                case HorizontalTextAlignment.EdgeRight:
                    return v.Location.x - v.Radius;
                default:
                    return v.Location.x;
            }
        }

        /// <summary>
        /// The C# remainder keeps the sign of the dividend, so the result lies in (-360, 360). For
        /// example, 450 gives 90 and -450 gives -90.
        /// </summary>
        private double ClampAngleTo360(double angleDeg)
        {
            return angleDeg % 360.0;
        }

        /// <summary>
        /// Each vertex is drawn in this order: outline, then arrow heads, then text.
        /// </summary>
        private void DrawAbstractArrowArcs(TVertex v)
        {
            DrawEllipse(v);
            DrawArrowHeadForEllipse(v);
            DrawEllipseText(v);
        }

        /// <summary>
        /// For each requested end, steps along the ellipse in 1° increments, forward from the start
        /// angle or backward from the end angle. It stops when the chord from that end reaches the
        /// arrow head length and draws the head on that chord. After 360 steps the last point is
        /// used even if the length was never reached.
        /// </summary>
        private void DrawArrowHeadForEllipse(TVertex v)
        {
            if (v.ArrowDirection == ArrowPosition.None) return; 

            xyz p1 = xyz.ZERO, p2 = xyz.ZERO;

            if(v.ArrowDirection == ArrowPosition.InStart || v.ArrowDirection == ArrowPosition.InBoth)
            {
                p1 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle), v);

                for (int i = 1; i <= 360; i++)
                {
                    p2 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle + i), v);
                    if (p1.DistanceToPoint(p2) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v))) break;
                }
                DrawArrowHeadForEllipseEx(p1, p2, v); 
            }

            if(v.ArrowDirection == ArrowPosition.InEnd || v.ArrowDirection == ArrowPosition.InBoth)
            {
                p1 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle), v);

                for (int i = 1; i <= 360; i++)
                {
                    p2 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle - i), v);
                    if (p1.DistanceToPoint(p2) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v))) break;
                }
                DrawArrowHeadForEllipseEx(p1, p2, v); 
            }
        }

        protected double GetArrowHeadSize(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght);
        }

        /// <summary>
        /// The head's half-width: head length divided by the command's lateral factor. It becomes
        /// the ± y offsets of the two back corners in DrawArrowHeadForEllipseEx.
        /// </summary>
        protected double GetArrowHeadSizeLateral(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor; 
        }


        /// <summary>
        /// Pairs vertexes in order: (0,1), (2,3) and so on. Integer division drops a trailing odd
        /// vertex, so five vertexes give two dimensions.
        /// </summary>
        private void DrawVertexesDimimensions()
        {
            for (int i = 0; i < m_Command.Vertexes.Length / 2; i++)
            {
                DrawDimension(m_Command.Vertexes[i * 2], m_Command.Vertexes[i * 2 + 1]);
            }
        }

        /// <summary>
        /// Every vertex is drawn as its own ellipse, with its own arrows and text.
        /// </summary>
        private void DrawVertexesArrowArcs()
        {
            for (int i = 0; i < m_Command.Vertexes.Length; i++)
            {
                DrawAbstractArrowArcs(m_Command.Vertexes[i]);
            }
        }

        /// <summary>
        /// Points are drawn first, then the vertex texts.
        /// </summary>
        private void DrawVertexesPoints()
        {
            DrawPoints(m_Command.VertexLocations);
            DrawText();
        }

        /// <summary>
        /// Converts an angle measured at the centre into the ellipse parameter t, so that the point
        /// (r1 cos t, r2 sin t) lies on the ray at that angle. Example: r1 2, r2 1 and angle 45
        /// give atan2(1.414, 0.707) ≈ 63.43°, which yields (0.894, 0.894), a point at 45°. Radii
        /// that are nearly equal (a circle) leave the angle unchanged.
        /// </summary>
        private double TransformAngleForDrawArrowHead(double r1, double r2, double angle)
        {
            r1 = Math.Abs(r1);
            r2 = Math.Abs(r2);
            double angleReturn; 

            if (Math.Abs(r1 - r2) > MathEx.ZERO)
            {
                // Atan2 keeps the correct quadrant; the result is converted from radians to
                // degrees.
                angleReturn = Math.Atan2(r1 * MathEx.SinDeg(angle), r2 * MathEx.CosDeg(angle)) * 180.0 / Math.PI;
            }
            else
            {
                angleReturn = angle;
            }

            return ClampAngleTo360(angleReturn); 
        }

        /// <summary>
        /// Point on the unrotated ellipse at the given parameter, keeping the centre's z. Only the
        /// arrow head is rotated later, in DrawArrowHeadForEllipseEx.
        /// </summary>
        private xyz GetDrawingPointForArrowHead(double angle, TVertex v)
        {
            return new xyz(
                v.Location.x + Math.Abs(v.Radius) * MathEx.CosDeg(angle),
                v.Location.y + Math.Abs(v.Radius2) * MathEx.SinDeg(angle),
                v.Location.z); 
        }

        /// <summary>
        /// Mean of the absolute radii; for example, radii 4 and -2 give 3. This is the length
        /// passed to every head size call for that ellipse.
        /// </summary>
        private double GetMaxLengthOfEllipseArrowHead(TVertex v)
        {
            return ((Math.Abs(v.Radius) + Math.Abs(v.Radius2)) * 0.5);
        }

        private void TranslateEllipseArrowHeadPoints(xyz location, ref xyz v1, ref xyz v2, ref xyz v3)
        {
            v1 = v1 + location;
            v2 = v2 + location;
            v3 = v3 + location;
        }

        /// <summary>
        /// Applies the WPF matrix to x and y only; z is carried over unchanged.
        /// </summary>
        private void RotateEllipseArrowHeadPoints(System.Windows.Media.Matrix mat, ref xyz p1, ref xyz p2, ref xyz p3)
        {
            Point q1 = mat.Transform(new Point(p1.x, p1.y));
            Point q2 = mat.Transform(new Point(p2.x, p2.y));
            Point q3 = mat.Transform(new Point(p3.x, p3.y));
            p1 = new xyz(q1.X,q1.Y,p1.z);
            p2 = new xyz(q2.X,q2.Y,p2.z);
            p3 = new xyz(q3.X, q3.Y, p3.z);
        }

        /// <summary>
        /// Builds the head in a frame along the chord from p2 to p1. The tip is at the chord's
        /// length, and the two back corners are one head length behind it and one lateral size to
        /// either side. The points are then shifted by p2 minus the centre, rotated by the vertex's
        /// rotation matrix, and shifted back by the centre. This order makes the rotation pivot on
        /// the ellipse centre.
        /// </summary>
        private void DrawArrowHeadForEllipseEx(xyz p1, xyz p2, TVertex v)
        {
            double distance = p1.DistanceToPoint(p2);
            MathExtensions.XYZ.Axis axis = MathExtensions.XYZ.AxisBuilder.Create(p2.x, p2.y, p1.x, p1.y);

            // When AxisBuilder returns null, no head is drawn for this end.
            if (axis == null) return; 

            xyz v1 = axis.ToGlobal(new xyz(distance, 0, 0), false);
            xyz v2 = axis.ToGlobal(new xyz(distance - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            xyz v3 = axis.ToGlobal(new xyz(distance - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), -1 * GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);

            TranslateEllipseArrowHeadPoints(p2 - v.Location, ref v1, ref v2, ref v3);
            RotateEllipseArrowHeadPoints(v.RotationMat, ref v1, ref v2, ref v3);
            TranslateEllipseArrowHeadPoints(v.Location, ref v1, ref v2, ref v3);
            DrawArrowHead(v, v1, v2, v3);
        }

        /// <summary>
        /// Only the first text's vertical justification is used; x is the centre x and z is zero.
        /// Vertexes without texts produce no text call.
        /// </summary>
        private void DrawEllipseText(TVertex v)
        {
            Texts texts = v.Texts;

            if (texts.Count <= 0) return;

            xyz textPosition = new xyz(v.Location.x, GetPointYForEllipseText(texts[0].VerticalJustification, v), 0);
            DrawArrowArcsText(v, textPosition);
        }

        /// <summary>
        /// Modes without a case draw nothing. The three line modes share one routine, which passes
        /// the mode through to DrawLines.
        /// </summary>
        private void CommandRun()
        {
            switch (m_Command.Mode)
            {
                case General.Core.Drawing.Element.ArrowArcs:
                    DrawVertexesArrowArcs();
                    break;

                case General.Core.Drawing.Element.Dim:
                    
                    DrawVertexesDimimensions();
                    break;

                case General.Core.Drawing.Element.Solid:
                    DrawSolid();
                    break;

                case General.Core.Drawing.Element.Circles:
                    DrawCircles();
                    break;

                case General.Core.Drawing.Element.Arcs:
                    DrawArcs();
                    break;

                case General.Core.Drawing.Element.Arrow:
                    DrawLeader();
                    break;

                case General.Core.Drawing.Element.Text:
                    DrawText();
                    break;

                case General.Core.Drawing.Element.Points:
                    DrawVertexesPoints();
                    break;

                case General.Core.Drawing.Element.Lines:
                case General.Core.Drawing.Element.LineStrip:
                case General.Core.Drawing.Element.LineLoop:

                    DrawLeaderLines(m_Command.Mode);
                    break;

                case General.Core.Drawing.Element.SolidCircles:
                    DrawSolidCircles();
                    break;
            }
        }

        private Boolean IsInactiveLayer()
        {
            return m_InactiveLayers.Contains(m_Command.LayerID);
        }

        /// <summary>
        /// The null check has to come first, because the vertex and layer checks both read the
        /// command.
        /// </summary>
        private Boolean IsValidCommand()
        {
            bool isValid = false;

            if (m_Command == null)
            {
                return isValid;
            }

            if (m_Command.Vertexes.Length == 0)
            {
                return isValid;
            }
            if (IsInactiveLayer())
            {
                return isValid;
            }

            return true;
        }
        #endregion

        #region Protected   Methods

        /// <summary>
        /// Draws lines through all vertex locations using the given mode, then draws the vertex
        /// texts.
        /// </summary>
        protected void DrawLeaderLines(General.Core.Drawing.Element option)
        {
            DrawLines(m_Command.VertexLocations, option);
            DrawText();
        }
        #endregion

        #region Public methods

        public void Draw()
        {
            if (!IsValidCommand())
            {
                return;
            }

            CommandRun();
        }

        /// <summary>
        /// Both methods forward to the command being drawn.
        /// </summary>
        public double GetTextHeight()
        {
            return m_Command.GetTextHeight();
        }

        public double GetTextWidth(string text)
        {
            return m_Command.GetTextWidth(text);
        }
        #endregion
    }
}
