/*
 * Draws a tension-only marker on a member: a cached block of two mirrored heads joined by two
 * parallel rods is placed at the member's midpoint, turned from +X onto the member direction and
 * scaled to the member length. Each head is a ring, a wide collar, a thin rod and a coil. The
 * block is built from m_gc on the first Run and reused by every later Run on this instance.
 */
using System;
using Bentley.GeometryNET;
using g = General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods and utilities to draw tension/compression in a 3D rendering context.
    /// </summary>
    public class TensionOnlyDrawer : Services.IServiceProvider
    {
        /// <summary>
        /// Coil point count: at 20 degrees per point, 90 points make five turns. H1, H2 and H3 are
        /// x offsets in a head's frame: the collar spans 0.09 to 0.17, the thin rod and coil 0.17
        /// to 0.33.
        /// </summary>
        private const int THRESH_N = 90;
        private const double H1 = 0.09;
        private const double H2 = 0.08;
        private const double H3 = 0.16;
        private readonly g.RGBAColor m_color;
        private readonly g.IDrawingCore m_gc;

        #region Reusable blocks

        private g.IBlock m_tensionOnly;

        #endregion

        #region Blocks
        /// <summary>
        /// Requires m_tensionOnly to be created already. The -0.5 shift puts the head's x = 0 at
        /// the block's left end; the push/pop keeps that shift out of later additions.
        /// </summary>
        private void DrawTensionOnlyHead(DPoint3d[] line)
        {
            m_tensionOnly.PushMatrix();
            m_tensionOnly.Translate(new DPoint3d(-0.5, 0));
            // With radii 0.03 and 0.015 centred at x = 0.045, the ring reaches from x = 0 to x =
            // 0.09 = H1, where the collar begins.
            m_tensionOnly.AddTorus(0.015 * 2, 0.015, new DPoint3d(0.03 + 0.005 + 0.01, 0), DVector3d.UnitY);
            m_tensionOnly.AddCone(0.015 * 3, 0.015 * 3, new DPoint3d(H1, 0), new DPoint3d(H1 + H2, 0), DVector2d.Zero, true);
            m_tensionOnly.AddCone(0.015, 0.015, new DPoint3d(H1 + H2, 0), new DPoint3d(H1 + H2 + H3, 0), DVector2d.Zero, true);
            m_tensionOnly.AddLines(line);
            m_tensionOnly.PopMatrix();
        }
        private g.IBlock GetTensionOnlyBlock()
        {
            if (m_tensionOnly == null)
            {
                m_tensionOnly = m_gc.CreateBlock();
                const double w = 2 * Math.PI / 18;
                const int n = THRESH_N;
                const double R = 0.015;
                var points = new DPoint3d[n];
                for (int i = 0; i < n; i++)
                {
                    // x runs from H1 + H2 = 0.17 to 0.33, so the coil lies over the thin rod.
                    points[i] = new DPoint3d(H1 + H2 + H3 * i / (n - 1), R * Math.Cos(w * i), R * Math.Sin(w * i));
                }
                DrawTensionOnlyHead(points);
                m_tensionOnly.PushMatrix();
                // Rotating 180 degrees about Y mirrors the second head to the +x end, so the block
                // spans x from -0.5 to 0.5.
                m_tensionOnly.RotateAboutY(180);
                DrawTensionOnlyHead(points);
                m_tensionOnly.PopMatrix();
                // Stroke column
                const double half = 0.38333333333333336;
                // Two rods at z = 0.06 and z = -0.06 join the two heads through the middle of the
                // block.
                m_tensionOnly.AddCone(0.015, 0.015, new DPoint3d(-half, 0, 0.06), new DPoint3d(half, 0, 0.06),
                    DVector2d.Zero, true);
                m_tensionOnly.AddCone(0.015, 0.015, new DPoint3d(-half, 0, -0.06), new DPoint3d(half, 0, -0.06),
                    DVector2d.Zero, true);
            }

            return m_tensionOnly;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TensionOnlyDrawer"/> class.
        /// </summary>
        /// <param name="gc">The associated drawing core.</param>
        /// <param name="color">The color.</param>
        public TensionOnlyDrawer(g.IDrawingCore gc, g.RGBAColor color)
        {
            m_gc = gc;
            m_color = color;
        }
        #endregion

        #region Service
        /// <summary>
        /// Draws a tension only member.
        /// </summary>
        /// <param name="member">The member.</param>
        public void Run(TensionOnlyData member)
        {
            m_gc.PushMatrix();
            m_gc.Translate(0.5 * (member.StartPoint + member.EndPoint));
            // The length is read before normalizing, because NormalizeInPlace replaces v with the
            // unit direction.
            var v = member.EndPoint - member.StartPoint;
            var l = v.Magnitude;
            v.NormalizeInPlace();
            DrawingTools.Rotate(m_gc, DVector3d.UnitX, v);
            // The block is 1 unit long along x, so the marker is 0.2 of the member length: a
            // 10-unit member gets a 2-unit marker centred on its midpoint.
            m_gc.Scale(0.2 * l);
            m_gc.SetMaterial(m_color, m_color, 3, g.LineStyles.Solid);
            m_gc.DrawBlock(GetTensionOnlyBlock());
            m_gc.PopMatrix();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Tension only drawer";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(TensionOnlyData);

        #endregion

        private static readonly Guid m_guid = new Guid("C2A7484E-F383-4D18-8332-FFE64228A8F3");
    }
}
