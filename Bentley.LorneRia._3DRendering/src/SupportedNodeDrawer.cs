using System;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw supported nodes.
    /// </summary>
    public class SupportedNodeDrawer : LorneRia.Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        /// <summary>
        /// Shared support drawer, whose blocks are cached across all nodes.
        /// </summary>
        private readonly SupportDrawer m_drawer;
        private readonly double m_scale;
        private readonly DVector3d m_verticalAxis;

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedNodeDrawer"/> class.
        /// </summary>
        /// <param name="gc">The drawing core.</param>
        /// <param name="drawer">The support drawers.</param>
        /// <param name="scale">The drawing scale.</param>
        /// <param name="verticalAxis">The vertical axis.</param>
        public SupportedNodeDrawer(IDrawingCore gc, SupportDrawer drawer, double scale, DVector3d verticalAxis)
        {
            m_gc = gc;
            m_drawer = drawer;
            m_scale = scale;
            m_verticalAxis = verticalAxis;
        }

        /// <summary>
        /// Draws a supported node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void Run(SupportedNodeData node)
        {
            // BeginID and EndID are guarded by the same test so they pair.
            if (node.ID != null)
            {
                m_gc.BeginID(node.ID);
            }

            // SupportDrawer sets no material, so the node colour and line width 4 are set here
            // first.
            m_gc.SetMaterial(node.Color, node.Color, 4, LineStyles.Solid);
            m_gc.PushMatrix();
            // Support blocks are built around the origin, so the node position is applied as a
            // translation.
            m_gc.Translate(node.Point);
            m_drawer.Draw(node.Restraints, m_scale, m_verticalAxis);
            m_gc.PopMatrix();

            if (node.ID != null)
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
        public Type TargetType => typeof(SupportedNodeData);

        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("5AFA1FCD-5986-4B5D-83EA-8323E7E1936E");
    }
}
