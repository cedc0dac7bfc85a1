/*
 * Draws a force as a unit-length arrow on local X and adds a matching outline for picking. The
 * cone tip sits at the origin and the shaft runs back to x = -1. Both Draw and DrawSelection
 * rotate local X onto the requested direction and scale before adding geometry. Each pushes a
 * matrix first and pops it at the end, so the caller's transform is unchanged afterwards.
 */
using System;

using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class ForceDrawer
    {
        private const double HEAD_SIZE = 0.3;

        public ForceDrawer()
        {
        }

        #region Private Members

        private void DrawForce(IDrawingCore gc)
        {
            var coneStart = DPoint3d.Zero;
            // The cone widens from radius 0 at the origin to 0.075 at x = -HEAD_SIZE, so the arrow
            // points at the origin.
            var coneDirection = new DPoint3d(-HEAD_SIZE, 0);
            var coneStartRadius = 0.0;
            var coneEndRadius = 0.075;
            gc.DrawCone(
                coneStartRadius,
                coneEndRadius,
                coneStart,
                coneDirection,
                DVector2d.Zero,
                true);

            // The shaft continues from the cone base to x = -1, giving an arrow one unit long
            // before scaling.
            gc.DrawLines(new[] { new DPoint3d(-HEAD_SIZE, 0), -DPoint3d.UnitX });
        }

        #endregion

        public void Draw(IDrawingCore gc, DVector3d direction, double scale, string label = null)
        {
            gc.PushMatrix();

            DrawingTools.Rotate(gc, DVector3d.UnitX, direction);
            // Only X takes the sign of scale. For example, scale -2 moves the tail to x = +2 and
            // the arrow points away from the origin, while Y and Z are scaled by 2, so the head
            // stays upright.
            gc.Scale(DPoint3d.FromXYZ(scale, Math.Abs(scale), Math.Abs(scale)));

            DrawForce(gc);

            if (!string.IsNullOrEmpty(label))
            {
                gc.DrawText(
                    label,
                    -DPoint3d.UnitX,
                    HorizontalTextAlignment.Left,
                    VerticalTextAlignment.Bottom);
            }

            gc.PopMatrix();
        }

        public void DrawSelection(IRectangularLocator locator, DVector3d direction, double scale)
        {
            locator.PushMatrix();

            DrawingTools.Rotate(locator, DVector3d.UnitX, direction);
            locator.Scale(scale);

            // Picking uses only the axis segment, not the cone.
            locator.AddLines(new[] { DPoint3d.Zero, -DPoint3d.UnitX });

            locator.PopMatrix();
        }
    }
}
