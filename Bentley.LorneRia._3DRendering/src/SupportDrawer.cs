/*
 * Draws a support symbol at the current drawing origin from a list of restraint types, where
 * entries 0 to 2 are translations and 3 to 5 are rotations. Draw first tests for the all-fixed and
 * the pinned patterns, each drawn as one solid block turned onto the vertical axis. Any other
 * pattern draws one symbol per entry that is not Released, through GetBlock and DrawFixity. Symbol
 * geometry is built once into blocks on the drawing core given to the constructor and reused on
 * later calls. Callers place the support by translating the drawing core before calling Draw, as
 * SupportedNodeDrawer and SupportedLineDrawer do.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using g = General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw support blocks.
    /// </summary>
    public class SupportDrawer
    {
        private readonly g.IDrawingCore m_gc;

        #region Blocks
        /// <summary>
        /// Each block stays null until its getter first runs and is then cached for the life of
        /// this instance; all are created on m_gc, so they belong to that drawing core.
        /// </summary>
        private g.IBlock m_fixed3d;
        private g.IBlock m_pinned3d;
        private g.IBlock m_fixedTrans;
        private g.IBlock m_fixedRot;
        private g.IBlock m_springTrans;
        private g.IBlock m_springRot;

        private g.IBlock GetFixed3dBlock()
        {
            if (m_fixed3d == null)
            {
                // Create as a prism
                m_fixed3d = m_gc.CreateBlock();
                // The profile spans 1 by 1 and is extruded over a length of 1, so the scale passed
                // to DrawFixity sets the prism size directly.
                var poly = new[]
                {
                    new DPoint2d(-0.5, -1), new DPoint2d(0.5, -1), new DPoint2d(0.5, 0), new DPoint2d(-0.5, 0),
                };
                m_fixed3d.AddExtrudedShape(poly, new DPoint3d(-0.5, 0, 0), new DPoint3d(0.5, 0, 0), DVector2d.Zero, DVector3d.UnitZ, 1, true);
            }
            return m_fixed3d;
        }

        private g.IBlock GetPinned3dBlock()
        {
            if (m_pinned3d == null)
            {
                // Create as a cone
                m_pinned3d = m_gc.CreateBlock();
                // The cone runs from (0, 0, -1) to the origin, so it ends on the supported point
                // and extends along -Z before DrawFixity turns +Z onto the axis.
                m_pinned3d.AddCone(0.5, 0, new DPoint3d(0, 0, -1), DPoint3d.Zero, DVector2d.Zero, true);
            }
            return m_pinned3d;
        }

        private g.IBlock GetFixedTranslation()
        {
            if (m_fixedTrans == null)
            {
                m_fixedTrans = m_gc.CreateBlock();
                // With n = 3: l = 0.1667, bot = 0.6667 and lh = 0.3333, so the triangle has its
                // apex at the origin and a 0.6667-wide base at z = -0.6667.
                const int n = 3;
                var l = 0.5 / n;
                var bot = 1 - 2 * l;
                var lh = 0.5 * bot;
                // Stroke column
                m_fixedTrans.AddShape(new[] { DPoint3d.Zero, new DPoint3d(-lh, 0, -bot), new DPoint3d(lh, 0, -bot) });

                // Hatching
                var lh2 = 0.7 * l;
                for (int i = 0; i < n; ++i)
                {
                    // lh2 = 0.1167, so the centres sit at x = -0.2333, 0 and 0.2333 and z =
                    // -0.7833; spacing equal to the diameter makes neighbours touch, and each
                    // circle top meets the triangle base at z = -0.6667.
                    m_fixedTrans.AddCircle(lh2, new DPoint3d(2 * lh2 * (i - 1), 0, -1 + 2 * l - lh2), DVector3d.UnitY);
                }

                // Base
                lh = lh2 * n;
                // lh = 0.35 and the top edge is at z = -1 + 2 * (0.1667 - 0.1167) = -0.9, which is
                // exactly where the circle bottoms end.
                m_fixedTrans.AddShape(new[] { new DPoint3d(-lh, 0, -1), new DPoint3d(lh, 0, -1), new DPoint3d(lh, 0, -1 + 2 * (l - lh2)), new DPoint3d(-lh, 0, -1 + 2 * (l - lh2)) });
            }
            return m_fixedTrans;
        }

        private g.IBlock GetFixedRotation()
        {
            if (m_fixedRot == null)
            {
                m_fixedRot = m_gc.CreateBlock();
                // Stroke column
                const double h = 0.2;
                // A 1-wide, 0.2-thick plate at the top (z from 0.8 to 1), joined to the origin by
                // the line added next.
                m_fixedRot.AddShape(new[] { new DPoint3d(-0.5, 0, 1 - h), new DPoint3d(0.5, 0, 1 - h), new DPoint3d(0.5, 0, 1), new DPoint3d(-0.5, 0, 1) });
                m_fixedRot.AddLines(new[] { DPoint3d.Zero, new DPoint3d(0, 0, 1 - h) });
            }
            return m_fixedRot;
        }

        private g.IBlock GetSpringTranslation()
        {
            if (m_springTrans == null)
            {
                m_springTrans = m_gc.CreateBlock();
                // Spring
                var angle = 2 * Math.PI / 18;
                const int sN = 54;
                const double radius = 0.25;
                const double len = 0.15;
                var points = new DPoint3d[sN];
                for (int i = 0; i < sN; ++i)
                {
                    // angle is 20 degrees, so 54 points make three turns; x = radius * (1 - cos)
                    // stays within 0 to 0.5 and is 0 at i = 0, so the coil starts on the node,
                    // while z falls linearly to -(1 - len) = -0.85 at the last point.
                    points[i] = new DPoint3d(radius + radius * Math.Cos(Math.PI + angle * i),
                        radius * Math.Sin(angle * i), -(1 - len) * i / (sN - 1));
                }
                m_springTrans.AddLines(points);

                var plane = new[]
                {
                    new DPoint2d(-radius, 0), new DPoint2d(radius, 0), new DPoint2d(radius, len), new DPoint2d(-radius, len), 
                };
                // The plate is extruded between x = 0.5 and x = 0 at z = -1, the 0.5 width
                // matching the coil's x range.
                m_springTrans.AddExtrudedShape(plane, new DPoint3d(2 * radius, 0, -1), new DPoint3d(0, 0, -1), DVector2d.Zero, DVector3d.UnitZ, 1, true);
            }
            return m_springTrans;
        }

        private g.IBlock GetSpringRotation()
        {
            if (m_springRot == null)
            {
                m_springRot = m_gc.CreateBlock();
                // Spring
                var angle = 2 * Math.PI / 18;
                const int sN = 54;
                var points = new DPoint3d[sN];
                for (int i = 0; i < sN; ++i)
                {
                    // The radius grows from 0 to 0.5 over three 20-degree-step turns, giving a
                    // flat spiral in the plane z = 1 at the top of the stem.
                    double r = 0.5 * i / (sN - 1);
                    points[i] = new DPoint3d(r * Math.Cos(angle * i), r * Math.Sin(angle * i), 1);
                }
                m_springRot.AddLines(points);
                // Stroke column
                m_springRot.AddLines(new[] { DPoint3d.Zero, new DPoint3d(0, 0, 1) });
            }
            return m_springRot;
        }

        #endregion
        /// <summary>
        /// True only when every entry is Fixed; an empty list also yields true.
        /// </summary>
        private bool IsFixed(IReadOnlyList<RestraintTypes> restraints)
        {
            foreach (var restraint in restraints)
            {
                if (restraint != RestraintTypes.Fixed)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads indices 0 to 5 directly, so the list must hold at least six entries.
        /// </summary>
        private bool IsPinned(IReadOnlyList<RestraintTypes> restraints)
        {
            for (int i = 0; i < 3; ++i)
            {
                if (restraints[i] != RestraintTypes.Fixed)
                {
                    return false;
                }
            }
            for (int i = 3; i < 6; ++i)
            {
                if (restraints[i] != RestraintTypes.Released)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Released maps to null, which makes DrawFixity draw nothing for that entry; values
        /// outside the three handled cases throw.
        /// </summary>
        private g.IBlock GetBlock(RestraintTypes restraint, bool rotation)
        {
            switch (restraint)
            {
                case RestraintTypes.Fixed:
                    if (rotation)
                    {
                        return GetFixedRotation();
                    }
                    else
                    {
                        return GetFixedTranslation();
                    }

                case RestraintTypes.Spring:
                    if (rotation)
                    {
                        return GetSpringRotation();
                    }
                    else
                    {
                        return GetSpringTranslation();
                    }

                case RestraintTypes.Released:
                    return null;

                default:
                    throw new ArgumentException("Unknown restraint type.");
            }
        }

        /// <summary>
        /// Turns the block's +Z onto vector, scales it and draws it; the push/pop keeps each symbol
        /// from affecting the next one.
        /// </summary>
        private void DrawFixity(g.IBlock block, DVector3d vector, double scale)
        {
            m_gc.PushMatrix();
            DrawingTools.Rotate(m_gc, DVector3d.UnitZ, vector);
            m_gc.Scale(scale);
            m_gc.DrawBlock(block);
            m_gc.PopMatrix();
        }

        private void DrawFixity(RestraintTypes restraint, bool rotation, DVector3d axis, double scale)
        {
            var block = GetBlock(restraint, rotation);
            if (block == null)
            {
                return;
            }

            DrawFixity(block, axis, scale);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportDrawer"/> class.
        /// </summary>
        /// <param name="gc">The associated drawing core.</param>
        public SupportDrawer(g.IDrawingCore gc)
        {
            m_gc = gc;
        }

        /// <summary>
        /// Draws a support.
        /// </summary>
        /// <param name="restraints">The restraints.</param>
        /// <param name="scale">The scale.</param>
        /// <param name="verticalAxis">The axis.</param>
        public void Draw(IReadOnlyList<RestraintTypes> restraints, double scale, DVector3d verticalAxis)
        {
            // Check for the fully fixed support
            if (IsFixed(restraints))
            {
                DrawFixity(GetFixed3dBlock(), verticalAxis, scale);
                return;
            }

            // Check for the pinned support
            if (IsPinned(restraints))
            {
                DrawFixity(GetPinned3dBlock(), verticalAxis, scale);
                return;
            }

            // Calculate global axis rotation
            var angleV = DVector3d.UnitZ.AngleTo(verticalAxis).Degrees;

            // Draw SG fixities
            m_gc.PushMatrix();
            // Only the X entries get this extra rotation about X by the angle in degrees between
            // +Z and verticalAxis; with verticalAxis = UnitZ the angle is 0 and it has no effect.
            // The pop right after keeps it off the Y and Z symbols.
            m_gc.RotateAboutX(angleV);
            DrawFixity(restraints[0], false, DVector3d.UnitX, scale);
            m_gc.PopMatrix();
            // Y and Z symbols are drawn in the caller's frame, with no vertical-axis rotation.
            DrawFixity(restraints[1], false, DVector3d.UnitY, scale);
            DrawFixity(restraints[2], false, DVector3d.UnitZ, scale);

            // Draw CS fixities
            m_gc.PushMatrix();
            // Same rotation as for the X translation, applied only to the X rotation symbol.
            m_gc.RotateAboutX(angleV);
            DrawFixity(restraints[3], true, DVector3d.UnitX, scale);
            m_gc.PopMatrix();
            DrawFixity(restraints[4], true, DVector3d.UnitY, scale);
            DrawFixity(restraints[5], true, DVector3d.UnitZ, scale);
        }
    }
}
