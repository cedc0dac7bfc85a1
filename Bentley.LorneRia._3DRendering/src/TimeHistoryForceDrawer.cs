/*
 * Builds and draws the arrow symbol shared by nodal time history loads and moments. GetForces
 * creates one block on first use, fills it through DrawForce with two mirrored copies of a cone
 * head, a shaft and a wave polyline, and caches it in m_force. Draw rotates X onto the requested
 * direction, scales, and draws that block. DrawSelection gives a locator only a unit line for
 * picking.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class TimeHistoryForceDrawer
    {
        private const double HEAD_SIZE = 0.3;
        private IBlock m_force;

        private void DrawForce(IDrawingCore gc, bool doubleConeHead, bool revert)
        {
            // revert flips every X coordinate, so the second DrawForce call builds the mirror
            // image on the negative X side. With HEAD_SIZE 0.3, cp is at x = 1.3 and bp at x =
            // 1.0, or -1.3 and -1.0 when reverted.
            double x = revert ? -1 : 1;

            var cp = x * DPoint3d.UnitX + new DPoint3d(x * HEAD_SIZE, 0.0);
            var bp = x * DPoint3d.UnitX;
            m_force.AddCone(0.0, 0.075, cp, bp, DVector2d.Zero, true);
            if(doubleConeHead)
            {
                // The second cone runs from bp back toward the origin by HEAD_SIZE, ending at x =
                // 0.7 (or -0.7).
                m_force.AddCone(0.0, 0.075, bp, new DPoint3d(bp.X - x * HEAD_SIZE, 0.0), DVector2d.Zero, true);
            }
            m_force.AddLines(new DPoint3d[] { cp, DPoint3d.Zero });

            var coeff = x * 0.31830989 * HEAD_SIZE;
            var c2 = x * 0.5 * HEAD_SIZE;

            gc.PushMatrix();

            // The wave lies in the XZ plane, starts at the origin and ends back on the X axis with
            // Z = 0. X steps are multiplied by coeff and Z values by c2.
            m_force.AddLines(new DPoint3d[] { DPoint3d.Zero, new DPoint3d(HEAD_SIZE * coeff, 0.0, 0.887 * c2),
                                                      new DPoint3d(0.6 * coeff, 0.0, 1.694 * c2),
                                                      new DPoint3d(0.9 * coeff, 0.0, 2.350 * c2),
                                                      new DPoint3d(1.2 * coeff, 0.0, 2.796 * c2),
                                                      new DPoint3d(1.5 * coeff, 0.0, 2.992 * c2),
                                                      new DPoint3d(1.8 * coeff, 0.0, 2.922 * c2),
                                                      new DPoint3d(2.1 * coeff, 0.0, 2.590 * c2),
                                                      new DPoint3d(2.4 * coeff, 0.0, 2.026 * c2),
                                                      new DPoint3d(2.7 * coeff, 0.0, 1.282 * c2),
                                                      new DPoint3d(3.0 * coeff, 0.0, 0.423 * c2),
                                                      new DPoint3d(3.28 * coeff, 0.0, 0.000 * c2)});

            gc.PopMatrix();
        }

        private IBlock GetForces(IDrawingCore gc, bool doubleConeHead)
        {
            if (m_force == null)
            {
                m_force = gc.CreateBlock();

                DrawForce(gc, doubleConeHead, false);
                DrawForce(gc, doubleConeHead, true);
            }

            return m_force;
        }

        public void Draw(IDrawingCore gc, DVector3d direction, double scale, string label, bool doubleConeHead)
        {
            gc.PushMatrix();
            {
                DrawingTools.Rotate(gc, DVector3d.UnitX, direction);
                // Only X keeps the sign of scale, while Y and Z use its absolute value. A negative
                // scale therefore mirrors the symbol along its axis without flipping its
                // cross-section.
                gc.Scale(DPoint3d.FromXYZ(scale, Math.Abs(scale), Math.Abs(scale)));
                gc.DrawBlock(GetForces(gc, doubleConeHead));
                if(!string.IsNullOrEmpty(label))
                {
                    gc.DrawText(label, -DPoint3d.UnitX, HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                }
            }
            gc.PopMatrix();
        }

        public void DrawSelection(IRectangularLocator locator, DVector3d direction, double scale)
        {
            locator.PushMatrix();
            {
                DrawingTools.Rotate(locator, DVector3d.UnitX, direction);
                locator.Scale(scale);
                // After the uniform scale the line runs from the origin to -scale on X. With scale
                // 0.5 it ends at (-0.5, 0, 0).
                locator.AddLines(new DPoint3d[] { DPoint3d.Zero, -DPoint3d.UnitX });
            }
            locator.PopMatrix();
        }
    }
}
