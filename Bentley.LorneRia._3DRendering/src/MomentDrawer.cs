/*
 * Draws a moment as a curved arrow in the local YZ plane, rotated so local X follows the given
 * normal. The arc points are computed once into m_lines. The cone plus arc are built once into a
 * block, m_moment, so later draws reuse both. DrawSelection reuses the same arc points for picking
 * and mirrors them to match how Draw scales.
 */
using System;

using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class MomentDrawer
    {
        private const double HeadSize = 0.3;
        private const int SegmentCount = 12;

        public MomentDrawer()
        {
        }

        public const double MomentRadius = 0.5;

        /// <summary>
        /// A chord spanning angle 2*asin(0.3) on a circle of radius 0.5 has length 2*0.5*0.3 = 0.3
        /// = HeadSize, so the cone head fits exactly on the arc.
        /// </summary>
        private static double m_alpha = 2 * Math.Asin(HeadSize);
        /// <summary>
        /// The arc runs from m_alpha up to 3π/2. It is split into SegmentCount - 1 = 11 equal
        /// steps, giving 12 points.
        /// </summary>
        private static double m_step  = (3.0 * Math.PI / 2.0 - m_alpha) / (SegmentCount - 1);

        private DPoint3d[] m_lines;
        private IBlock     m_moment;

        private DPoint3d[] GetLines()
        {
            if (m_lines != null)
                return m_lines;

            m_lines = new DPoint3d[SegmentCount];

            for (var i=0; i < SegmentCount; ++i)
            {
                // At angle θ the point is (0, -R cos θ, R sin θ). θ = 0 would give (0, -R, 0), the
                // cone tip.
                m_lines[i] = new DPoint3d(0, -MomentRadius * Math.Cos(m_alpha + m_step * i), MomentRadius * Math.Sin(m_alpha + m_step * i));
            }

            return m_lines;
        }

        private IBlock GetMoment(IDrawingCore gc)
        {
            if (m_moment != null)
                return m_moment;

            // The block is created with the gc of the first call and then returned on every later
            // call, whatever gc is passed.
            m_moment = gc.CreateBlock();

            // The cone tip lies at angle 0 and its base at angle m_alpha, where the arc starts.
            m_moment.AddCone(
                0,
                0.075,
                new DPoint3d(0, -MomentRadius),
                new DPoint3d(0, -MomentRadius * Math.Cos(m_alpha), MomentRadius * Math.Sin(m_alpha)),
                DVector2d.Zero,
                true);

            m_moment.AddLines(GetLines());

            return m_moment;
        }

        public void Draw(IDrawingCore gc, DVector3d normal, double scale, string label = null)
        {
            gc.PushMatrix();

            DrawingTools.Rotate(gc, DVector3d.UnitX, normal);
            // Only Y takes the sign of scale. A negative value mirrors the arc across the XZ plane
            // and reverses the drawn sense of rotation.
            gc.Scale(DPoint3d.FromXYZ(Math.Abs(scale), scale, Math.Abs(scale)));

            gc.DrawBlock(GetMoment(gc));

            if (!string.IsNullOrEmpty(label))
            {
                gc.DrawText(
                    label,
                    new DPoint3d(0, 0, -MomentRadius),
                    HorizontalTextAlignment.Left,
                    VerticalTextAlignment.Bottom);
            }

            gc.PopMatrix();
        }

        public void DrawSelection(IRectangularLocator locator, DVector3d normal, double scale)
        {
            locator.PushMatrix();

            DrawingTools.Rotate(locator, DVector3d.UnitX, normal);
            // A negative scale mirrors only Y, as in Draw.
            locator.Scale(Math.Abs(scale));
            // This reproduces the signed Y scale from Draw on the points themselves, because the
            // locator was scaled only by the magnitude.
            Func<DPoint3d, DPoint3d> mirror = p => scale < 0 ? new DPoint3d(p.X, -p.Y, p.Z) : p;

            locator.AddLines(Array.ConvertAll(GetLines(), p => mirror(p)));

            locator.AddLines(
                new[] {
                    mirror(new DPoint3d(0, -MomentRadius, 0)),
                    mirror(new DPoint3d(0, -MomentRadius * Math.Cos(m_alpha), MomentRadius * Math.Sin(m_alpha)))
                });

            locator.PopMatrix();
        }
    }
}
