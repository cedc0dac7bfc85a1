using System;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw supported wires.
    /// </summary>
    public class SupportedLineDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        /// <summary>
        /// Shared support drawer, so its blocks are built once for all lines and nodes.
        /// </summary>
        private readonly SupportDrawer m_drawer;
        private readonly double m_scale;
        private readonly DVector3d m_verticalAxis;

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedLineDrawer"/> class.
        /// </summary>
        /// <param name="gc">The drawing core.</param>
        /// <param name="drawer">The support drawers.</param>
        /// <param name="scale">The drawing scale.</param>
        /// <param name="verticalAxis">The vertical axis.</param>
        public SupportedLineDrawer(IDrawingCore gc, SupportDrawer drawer, double scale, DVector3d verticalAxis)
        {
            m_gc = gc;
            m_drawer = drawer;
            m_scale = scale;
            m_verticalAxis = verticalAxis;
        }

        /// <summary>
        /// Draws a supported wire.
        /// </summary>
        /// <param name="line">The wire data.</param>
        public void Run(SupportedLineData line)
        {
            // BeginID and EndID are guarded by the same test so they pair.
            if (line.ID != null)
            {
                m_gc.BeginID(line.ID);
            }

            m_gc.SetMaterial(line.Color, line.Color, 4, LineStyles.Solid);

            var dir = line.EndPoint - line.StartPoint;
            // One support per 2 * m_scale of length, with a minimum of 2 so both ends are drawn
            // and n - 1 is never zero. A length of 10 at scale 1 gives 5 supports, at 0, 2.5, 5,
            // 7.5 and 10.
            var n = Math.Max(2, (int)Math.Floor(0.5 * dir.Magnitude / m_scale));
            for (int i = 0; i < n; ++i)
            {
                m_gc.PushMatrix();
                // The double cast keeps i / (n - 1) from integer division, so the supports are
                // evenly spaced from StartPoint to EndPoint.
                m_gc.Translate(line.StartPoint + (double)i / (n - 1) * dir);
                m_drawer.Draw(line.Restraints, m_scale, m_verticalAxis);
                m_gc.PopMatrix();
            }

            // The wire is drawn after the supports with the same material set above.
            m_gc.DrawLines(new[] {line.StartPoint, line.EndPoint});

            if (line.ID != null)
            {
                m_gc.EndID();
            }
        }
        #region Properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Nodes drawer service provider";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(SupportedLineData);

        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("38112629-9DA4-4B23-B69A-6A2B9D4C3C97");
    }
}
