/*
 * Builds two 3D mass symbols and the flat outlines used to pick them: a trapezoidal slab with a
 * small torus above it, and a stack of three coaxial cones. Each block is created on the first
 * draw call against an IDrawingCore and cached in a field. After that the same block is reused,
 * including for any later IDrawingCore passed in. Every public draw pushes a matrix, rotates the
 * symbol's local X axis onto the given vector, applies a uniform scale, emits the block or
 * polygons, and pops. This leaves the caller's transform unchanged.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using System.Collections.Generic;

namespace Bentley.LorneRia._3DRendering
{
    public class BlockMassDrawer
    {
        /// <summary>
        /// Slab dimensions in symbol units: the bottom edge is Dist_a wide (x from -0.5 to 0.5),
        /// the top edge Dist_b wide (x ±0.4) at height Dist_h, and the slab is Dist_t thick,
        /// spanning y from -0.1 to 0.1.
        /// </summary>
        private const double Dist_a = 1;
        private const double Dist_b = 0.8;
        private const double Dist_h = 0.75;
        private const double Dist_r = 0.15;
        private const double Dist_t = 0.2;

        /// <summary>
        /// Cone stack dimensions; the derived values are Conc_d2 = 0.4875, Conc_d3 = 0.375 and
        /// Conc_d4 = 0.225.
        /// </summary>
        private const double Conc_h = 1;
        private const double Conc_d1 = 0.75;
        private const double Conc_d2 = Conc_d1 * 0.65;
        private const double Conc_d3 = Conc_d1 * 0.5;
        private const double Conc_d4 = Conc_d1 * 0.3;
        private const double Conc_t1 = 0.15;
        private const double Conc_t2 = 0.25;
        private const double Conc_k = 0.9;

        /// <summary>
        /// Null until the matching Get method first runs; from then on they hold the built blocks.
        /// </summary>
        private IBlock m_distributedMass;
        private IBlock m_concentratedMass;

        /// <summary>
        /// Extrudes the 2D trapezoid (-0.5,0), (0.5,0), (0.4,0.75), (-0.4,0.75) between y = -0.1
        /// and y = 0.1, then adds a torus about the Y axis.
        /// </summary>
        private IBlock GetDistributedMass(IDrawingCore gc)
        {
            if (m_distributedMass == null)
            {
                m_distributedMass = gc.CreateBlock();

                var points12 = new DPoint2d[]
                {
                    new DPoint2d(-Dist_a *0.5, 0),
                    new DPoint2d(Dist_a *0.5, 0),
                    new DPoint2d(Dist_b *0.5, Dist_h),
                    new DPoint2d(-Dist_b *0.5, Dist_h),

                };

                m_distributedMass.AddExtrudedShape(points12, new DPoint3d(0, 0 - Dist_t * 0.5, 0), new DPoint3d(0, 0 + Dist_t * 0.5, 0), DVector2d.Zero, DVector3d.UnitZ, 1, true);
                // The torus centre sits at z = 0.81, just above the slab's top face at z = Dist_h
                // = 0.75.
                m_distributedMass.AddTorus(Dist_r, 0.05, new DPoint3d(0, 0, 0.81), DVector3d.UnitY);
            }

            return m_distributedMass;
        }

        /// <summary>
        /// Stacks three cones along +Z, each starting where the previous one ends: a tapering base
        /// from z 0 to 0.9, a straight section from 0.9 to 1.15, and a top section from 1.15 to
        /// 1.3.
        /// </summary>
        private IBlock GetConcentratedMass(IDrawingCore gc)
        {
            if (m_concentratedMass == null)
            {
                m_concentratedMass = gc.CreateBlock();

                var a1 = DPoint3d.Zero;
                var a2 = a1 + new DPoint3d(0, 0, Conc_k);
                m_concentratedMass.AddCone(Conc_d1, Conc_d2, a1, a2, DVector2d.Zero, true);

                var b1 = a2;
                var b2 = a2 + new DPoint3d(0, 0, Conc_t2);
                m_concentratedMass.AddCone(Conc_d4, Conc_d4, b1, b2, DVector2d.Zero, true);

                var c1 = b2;
                // c2 is measured from a2 rather than b2, so it ends at 0.9 + (1 - 0.6) = 1.3,
                // which is above b2 at 1.15.
                var c2 = a2 + new DPoint3d(0, 0, (Conc_h - 0.6));
                m_concentratedMass.AddCone(Conc_d3, Conc_d3, c1, c2, DVector2d.Zero, true);
            }

            return m_concentratedMass;
        }

        /// <summary>
        /// Returns the slab's back and front faces as two quads at y = -0.1 and y = +0.1, with the
        /// same corners as the extruded trapezoid; the torus has no outline.
        /// </summary>
        private IReadOnlyList<IReadOnlyList<DPoint3d>> GetDistributedMassPoints()
        {
            return new[]
              {
                new []
                {
                    new DPoint3d(-Dist_a *0.5, 0 - Dist_t * 0.5, 0),
                    new DPoint3d(Dist_a *0.5, 0 - Dist_t * 0.5, 0),
                    new DPoint3d(Dist_b *0.5, 0 - Dist_t * 0.5, Dist_h),
                    new DPoint3d(-Dist_b *0.5, 0 - Dist_t * 0.5, Dist_h),
                },
                new []
                {
                    new DPoint3d(-Dist_a *0.5, 0 + Dist_t * 0.5, 0),
                    new DPoint3d(Dist_a *0.5, 0 + Dist_t * 0.5, 0),
                    new DPoint3d(Dist_b *0.5, 0 + Dist_t * 0.5, Dist_h),
                    new DPoint3d(-Dist_b *0.5, 0 + Dist_t * 0.5, Dist_h),
                }
            };
        }

        /// <summary>
        /// Returns two crossed quads, one in the XZ plane and one in the YZ plane. Because Conc_d1
        /// * 0.5 equals Conc_d3 (0.375), each quad's base runs from -0.375 to 0.375, and its top
        /// runs ±0.1875 at z = Conc_h = 1.
        /// </summary>
        private IReadOnlyList<IReadOnlyList<DPoint3d>> GetConcentratedMassPoints()
        {
            return new IReadOnlyList<DPoint3d>[]
            {
                new []
                {
                    new DPoint3d(-Conc_d1 * 0.5, 0,  0),
                    new DPoint3d(Conc_d3, 0,  0),
                    new DPoint3d(Conc_d3 * 0.5, 0, Conc_h),
                    new DPoint3d(-Conc_d3 * 0.5, 0, Conc_h),
                },
                new []
                {
                    new DPoint3d(0, -Conc_d1 * 0.5, 0),
                    new DPoint3d(0, Conc_d3, 0),
                    new DPoint3d(0, Conc_d3 * 0.5,Conc_h),
                    new DPoint3d(0, -Conc_d3 * 0.5, Conc_h),
                }
            };
        }

        /// <summary>
        /// The matrix is pushed before the rotation and scale and popped after the draw, so the
        /// caller's transform is unchanged afterwards.
        /// </summary>
        private void DrawMass(IDrawingCore gc, IBlock block, DVector3d vector, double scale)
        {
            gc.PushMatrix();
            DrawingTools.Rotate(gc, DVector3d.UnitX, vector);
            gc.Scale(scale);

            gc.DrawBlock(block);
            gc.PopMatrix();
        }

        /// <summary>
        /// Applies the same rotation and scale as the rendering overload, so the picking outlines
        /// line up with the drawn block; each polygon is added on its own.
        /// </summary>
        private void DrawMass(IRectangularLocator locator, IReadOnlyList<IReadOnlyList<DPoint3d>> polygons, DVector3d vector, double scale)
        {
            locator.PushMatrix();
            DrawingTools.Rotate(locator, DVector3d.UnitX, vector);
            locator.Scale(scale);
            foreach (var polygon in polygons)
            {
                locator.AddPolygon(polygon);
            }
            locator.PopMatrix();
        }

        /// <summary>
        /// The first call with a given drawer instance builds the block; later calls only draw it.
        /// </summary>
        public void DrawDistributedMass(IDrawingCore gc, DVector3d vector, double scale)
        {
            DrawMass(gc, GetDistributedMass(gc), vector, scale);
        }

        public void DrawConcentratedMass(IDrawingCore gc, DVector3d vector, double scale)
        {
            DrawMass(gc, GetConcentratedMass(gc), vector, scale);
        }

        public void DrawDistributedMass(IRectangularLocator locator, DVector3d vector, double scale)
        {
            DrawMass(locator, GetDistributedMassPoints(), vector, scale);
        }

        public void DrawConcentratedMass(IRectangularLocator locator, DVector3d vector, double scale)
        {
            DrawMass(locator, GetConcentratedMassPoints(), vector, scale);
        }
    }
}
