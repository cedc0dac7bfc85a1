/*
 * Draws a restraint symbol near a surface corner. Run places it on the segment from the release's
 * Center to its Point, and DrawRelease moves, turns and scales one of three unit-sized blocks
 * chosen by the restraint type. Each block is created through the drawing core on its first use
 * and kept in a field, so later draws reuse it.
 */
using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// This is a service provider of type SurfaceCornerReleaseData
    /// Draws a release on corner of a surface.
    /// </summary>
    public class SurfaceCornerReleaseDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("F2648CDF-880A-4B93-AA67-F71EFF49BEBF");
        private const double HEAD_SIZE = 0.2;
        private readonly IDrawingCore m_gc;
        private readonly double m_scale;

        /// <summary>
        /// These stay null until the matching getter first runs; after that the same block is
        /// returned on every call.
        /// </summary>
        private IBlock m_pinnedBlock;
        private IBlock m_freeBlock;
        private IBlock m_fixedBlock;

        private IBlock GetPinnedBlock()
        {
            if (m_pinnedBlock == null)
            {
                m_pinnedBlock = m_gc.CreateBlock();
                // Pinned corners get a unit circle at the origin with UnitX as its vector. UnitX
                // is the axis DrawRelease rotates onto the release direction.
                m_pinnedBlock.AddCircle(1.0, DPoint3d.Zero, DVector3d.UnitX);
            }

            return m_pinnedBlock;
        }

        private IBlock GetFreeBlock()
        {
            if (m_freeBlock == null)
            {
                m_freeBlock = m_gc.CreateBlock();

                // N = 18 samples the unit circle in the YZ plane every 20 degrees. The array holds
                // N + 1 points, so index 18 repeats index 0 and closes the polyline.
                int N = 18;

                DPoint3d[] points = new DPoint3d[N + 1];
                for (int i = 0; i <= N; ++i)
                {
                    points[i] = new DPoint3d(0.0, Math.Cos(2.0 * Math.PI * i / N), Math.Sin(2.0 * Math.PI * i / N));
                }
                m_freeBlock.AddLines(points);
            }

            return m_freeBlock;
        }

        private IBlock GetFixedBlock()
        {
            if (m_fixedBlock == null)
            {
                m_fixedBlock = m_gc.CreateBlock();

                // Fixed corners get a 2 by 2 square in the YZ plane, centered on the origin and
                // added as a shape rather than as lines.
                var p1 = DPoint3d.FromXYZ(0.0, -1.0, -1.0);
                var p2 = DPoint3d.FromXYZ(0.0, 1.0, -1.0);
                var p3 = DPoint3d.FromXYZ(0.0, 1.0, 1.0);
                var p4 = DPoint3d.FromXYZ(0.0, -1.0, 1.0);

                m_fixedBlock.AddShape(new DPoint3d[] { p1, p2, p3, p4 });
            }

            return m_fixedBlock;
        }

        private IBlock GetBlock(SurfaceCornerRestraint release)
        {
            switch (release)
            {
                case SurfaceCornerRestraint.Free:
                    return GetFreeBlock();
                case SurfaceCornerRestraint.Pinned:
                    return GetPinnedBlock();
                case SurfaceCornerRestraint.Fixed:
                    return GetFixedBlock();
                default:
                    // Any other enum value throws, so a new SurfaceCornerRestraint member needs
                    // its own case here.
                    throw new ArgumentException("Unknown release type.");
            }
        }

        private void DrawRelease(SurfaceCornerReleaseData release, DPoint3d point, DVector3d vector, double scale)
        {
            var block = GetBlock(release.RestraintType);
            
            if(block == null)
            {
                return;
            }

            // The release color is rebuilt with alpha 200, whatever alpha it had.
            var color = RGBAColor.FromRGBa(release.Color, 200);
            m_gc.PushAttrib();
            m_gc.SetMaterial(color, color, 3, LineStyles.Solid);
            m_gc.PushMatrix();
            {
                m_gc.Translate(point);
                // The steps run translate, rotate X onto vector, then scale. The unit block is
                // therefore sized about its own origin before it is turned and moved.
                DrawingTools.Rotate(m_gc, DVector3d.UnitX, vector);
                m_gc.Scale(scale);
                m_gc.DrawBlock(block);
            }
            m_gc.PopMatrix();
            m_gc.PopAttrib();
        }

        /// <summary>
        /// Create SurfaceCornerReleaseDrawer instance
        /// </summary>
        /// <param name="gc">Drawing core object</param>
        /// <param name="scale">Release's scale</param>
        public SurfaceCornerReleaseDrawer(IDrawingCore gc, double scale)
        {
            m_gc = gc;
            m_scale = scale;
        }

        /// <summary>
        /// Draw restraint on corner.
        /// </summary>
        /// <param name="release">A type of restraint to draw.</param>
        public void Run(SurfaceCornerReleaseData release)
        {
            var direction = release.Direction;
            var corner = new DSegment3d(release.Center, release.Point);
            // Fraction 0.95 - scale/length, clamped at 0, puts the symbol near the Point end. For
            // length 10 and scale 0.5 it is 0.90, which is 9 units from Center. When the length is
            // below scale/0.95, it falls back to Center.
            var middlePoint = corner.PointAtFraction(Math.Max(0, 0.95 - m_scale/corner.Length));

            // Two copies are drawn, offset by ±0.001 × scale along the direction; with scale 0.5
            // that is ±0.0005.
            DrawRelease(release, middlePoint + 0.001 * direction * m_scale, direction, m_scale);
            DrawRelease(release, middlePoint - 0.001 * direction * m_scale, direction, m_scale);
        }

        #region IServiceProvider

        public string Name
        {
            get { return "Surface corner release drawer service provider"; }
        }

        public Guid Guid
        {
            get { return m_guid; }
        }

        public Type TargetType
        {
            get { return typeof(SurfaceCornerReleaseData); }
        }

        #endregion
    }
}
