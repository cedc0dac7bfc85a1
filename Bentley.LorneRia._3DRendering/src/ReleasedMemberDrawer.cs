using System;
using Bentley.GeometryNET;
using g = General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods and utilities to draw member releases in a 3D rendering context.
    /// </summary>
    public class ReleasedMemberDrawer : Services.IServiceProvider
    {
        /// <summary>
        /// Drawing core that draws the glyphs and creates the cached blocks.
        /// </summary>
        private readonly g.IDrawingCore m_gc;
        private readonly double m_scale;
        private readonly g.RGBAColor m_color1;
        private readonly g.RGBAColor m_color2;
        private readonly g.RGBAColor m_color3;

        #region Reusable blocks
        /// <summary>
        /// The release drawing parameters.
        /// </summary>
        private const double HEAD_SIZE = 0.2;

        /// <summary>
        /// Radius of the rotation ring, in block units before scaling.
        /// </summary>
        private const double RADIUS = 0.25;
        /// <summary>
        /// Each block is built on first request and then reused for every member this instance
        /// draws.
        /// </summary>
        private g.IBlock m_translation;
        private g.IBlock m_rotation;
        private g.IBlock m_translationSpring;
        private g.IBlock m_rotationSpring;
        #endregion

        #region Blocks

        /// <summary>
        /// Gets a block for a release translation.
        /// </summary>
        /// <returns>The block.</returns>
        private g.IBlock GetTranslation()
        {
            if (m_translation == null)
            {
                // Create the arrow
                m_translation = m_gc.CreateBlock();
                // The block runs from -0.5 to 0.5 along local X. Each cone spans 0.3 to 0.5 from
                // the centre, with radii 0 and 0.05 at its two given points, and the shaft joins
                // the two cones. At scale s the glyph is s long.
                m_translation.AddCone(0, 0.05, new DPoint3d(-0.5, 0), new DPoint3d(-0.3, 0), DVector2d.Zero, true);
                m_translation.AddCone(0, 0.05, new DPoint3d(0.5, 0), new DPoint3d(0.3, 0), DVector2d.Zero, true);
                m_translation.AddLines(new DPoint3d[] { new DPoint3d(-0.3, 0), new DPoint3d(0.3, 0) });
            }

            return m_translation;
        }

        /// <summary>
        /// Gets a block for a release rotation.
        /// </summary>
        /// <returns>The block.</returns>
        private g.IBlock GetRotation()
        {
            if (m_rotation == null)
            {
                // Create the arrow
                m_rotation = m_gc.CreateBlock();
                // The circle's normal is UnitX, so once X is rotated onto the release axis the
                // circle faces along that axis.
                m_rotation.AddCircle(HEAD_SIZE, DPoint3d.Zero, DVector3d.UnitX);
                // There are n + 1 points because the last point repeats the first and closes the
                // ring of 18 segments.
                int n = 18;
                var points = new DPoint3d[n + 1];
                for (int i = 0; i <= n; i++)
                {
                    // The ring lies in the YZ plane, centred on the X axis.
                    points[i] = new DPoint3d(0, RADIUS * Math.Cos(2 * Math.PI * i / n), RADIUS * Math.Sin(2 * Math.PI * i / n));
                }
                m_rotation.AddLines(points);
            }
            return m_rotation;
        }
        /// <summary>
        /// Gets a block for a spring translation.
        /// </summary>
        /// <returns>The block.</returns>
        private g.IBlock GetTranslationSpring()
        {
            if (m_translationSpring == null)
            {
                // Create the arrow
                m_translationSpring = m_gc.CreateBlock();
                m_translationSpring.AddCone(0, 0.05, new DPoint3d(-0.5, 0), new DPoint3d(-0.3, 0), DVector2d.Zero, true);
                m_translationSpring.AddCone(0, 0.05, new DPoint3d(0.5, 0), new DPoint3d(0.3, 0), DVector2d.Zero, true);
                // Each step turns 20 degrees, so 72 points give almost four turns. The i / (n - 1)
                // term makes the coil run exactly from -0.3 to 0.3, between the two arrowheads.
                double w = 2 * Math.PI / 18;
                int n = 72;
                // Coil radius, 1/30 of the unit glyph length.
                double R = 1.0 / 30;
                var points = new DPoint3d[n];
                for (int i = 0; i < n; i++)
                {
                    points[i] = new DPoint3d(-0.3 + 0.6 * i / (n - 1), R * Math.Cos(w * i), R * Math.Sin(w * i));
                }
                m_translationSpring.AddLines(points);
            }
            return m_translationSpring;
        }

        /// <summary>
        /// Gets a block for a spring rotation.
        /// </summary>
        /// <returns>The block.</returns>
        private g.IBlock GetRotationSpring()
        {
            if (m_rotationSpring == null)
            {
                // Create the arrow
                m_rotationSpring = m_gc.CreateBlock();
                double w = 2 * Math.PI / 18;
                // 54 steps of 20 degrees give three turns. The radius grows linearly from 0 to
                // 0.3, making a flat spiral in the YZ plane.
                int n = 54;
                var points = new DPoint3d[n];
                for (int i = 0; i < n; i++)
                {
                    double r = 0.3 * i / (n - 1);
                    points[i] = new DPoint3d(0, r * Math.Cos(w * i), r * Math.Sin(w * i));
                }
                m_rotationSpring.AddLines(points);
            }
            return m_rotationSpring;
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Gets a block drawing a fixity.
        /// </summary>
        /// <param name="release">The restraint type.</param>
        /// <param name="rotation">The rotational flag.</param>
        /// <returns>The block.</returns>
        private g.IBlock GetBlock(RestraintTypes release, bool rotation)
        {
            // A fixed end draws nothing and returns null. Any value outside the three handled
            // cases throws.
            switch (release)
            {
                case RestraintTypes.Released:
                    if (rotation)
                    {
                        return GetRotation();
                    }
                    else
                    {
                        return GetTranslation();
                    }

                case RestraintTypes.Spring:
                    if (rotation)
                    {
                        return GetRotationSpring();
                    }
                    else
                    {
                        return GetTranslationSpring();
                    }

                case RestraintTypes.Fixed:
                    return null;

                default:
                    throw new ArgumentException("Unknown release type.");
            }
        }

        /// <summary>
        /// Draws a release.
        /// </summary>
        /// <param name="release">The release type.</param>
        /// <param name="rotation">The rotational flag.</param>
        /// <param name="point">The point.</param>
        /// <param name="vector">The axis' vector.</param>
        /// <param name="color">The color.</param>
        /// <param name="scale">The scale.</param>
        private void DrawRelease(RestraintTypes release, bool rotation, DPoint3d point, DVector3d vector, g.RGBAColor color, double scale)
        {
            // A null block means a fixed end, so return before any material or matrix change.
            g.IBlock block = GetBlock(release, rotation);
            if (block == null)
            {
                return;
            }

            // Every state change here sits inside the Push/Pop pair, so nothing leaks to the next
            // glyph.
            m_gc.SetMaterial(color, color, 3, g.LineStyles.Solid);
            m_gc.PushMatrix();
            m_gc.Translate(point);
            // Blocks are built along X, so UnitX is rotated onto the release axis.
            DrawingTools.Rotate(m_gc, DVector3d.UnitX, vector);
            m_gc.Scale(scale);
            m_gc.DrawBlock(block);
            m_gc.PopMatrix();
        }

        /// <summary>
        /// Draws a point release.
        /// </summary>
        /// <param name="release">The release.</param>
        /// <param name="point">The point.</param>
        /// <param name="localX">The release x axis.</param>
        /// <param name="localY">The release y axis.</param>
        /// <param name="localZ">The release z axis.</param>
        /// <param name="scale">The scale.</param>
        private void DrawPointReleases(SupportedNodeData release, DPoint3d point, DVector3d localX, DVector3d localY, DVector3d localZ, double scale)
        {
            // Restraints needs at least six entries: 0-2 are translations along x, y, z and 3-5
            // are rotations about them. Rotations reuse the axis colour with alpha 200.
            DrawRelease(release.Restraints[0], false, point, localX, m_color1, scale);
            DrawRelease(release.Restraints[1], false, point, localY, m_color2, scale);
            DrawRelease(release.Restraints[2], false, point, localZ, m_color3, scale);
            DrawRelease(release.Restraints[3], true, point, localX, g.RGBAColor.FromRGBa(m_color1, 200), scale);
            DrawRelease(release.Restraints[4], true, point, localY, g.RGBAColor.FromRGBa(m_color2, 200), scale);
            DrawRelease(release.Restraints[5], true, point, localZ, g.RGBAColor.FromRGBa(m_color3, 200), scale);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReleasedMemberDrawer"/> class.
        /// </summary>
        /// <param name="gc">The associated drawing core.</param>
        /// <param name="scale">The scale.</param>
        /// <param name="color1">The color of the X releases.</param>
        /// <param name="color2">The color of the Y releases.</param>
        /// <param name="color3">The color of the Z releases.</param>
        public ReleasedMemberDrawer(g.IDrawingCore gc, double scale, g.RGBAColor color1, g.RGBAColor color2, g.RGBAColor color3)
        {
            m_gc = gc;
            m_scale = scale;
            m_color1 = color1;
            m_color2 = color2;
            m_color3 = color3;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Draws a released member.
        /// </summary>
        /// <param name="member">The member.</param>
        public void Run(ReleasedMemberData member)
        {
            m_gc.PushMatrix();
            var v = member.End.Point - member.Start.Point;
            v.NormalizeInPlace();
            // The glyph is 0.5 * m_scale either side of its centre, so moving the centre in by
            // that much puts one tip on the node. With m_scale 2, the glyph spans 0 to 2 inward
            // from each end. Local z is v × Direction, which is a unit vector only when Direction
            // is unit length and perpendicular to the member.
            DrawPointReleases(member.Start, member.Start.Point + 0.5 * m_scale * v,
                v, member.Direction, v.CrossProduct(member.Direction), m_scale);
            DrawPointReleases(member.End, member.End.Point - 0.5 * m_scale * v,
                v, member.Direction, v.CrossProduct(member.Direction), m_scale);
            m_gc.PopMatrix();
        }
        #endregion

        #region Service properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Tension/Compression only drawer";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(ReleasedMemberData);

        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("48EC5E35-3C07-467C-A87D-8E635317F86A");
    }
}
