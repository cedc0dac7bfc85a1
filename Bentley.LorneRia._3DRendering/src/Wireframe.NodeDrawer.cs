/*
 * Draws each node as a bitmap at its point, tagged with its ID. Bitmaps are registered on the
 * drawing core under a key built from colour and size, so nodes that look alike share one image.
 */
using System;
using General.Core.Drawing;

using pt = Bentley.LorneRia._3DRendering.DrawingTools;

namespace Bentley.LorneRia._3DRendering
{
    public class NodeDrawer : Services.IServiceProvider
    {
        #region Private members

        private static readonly Guid m_guid = new Guid("8827CEF7-A0CE-4C9B-A15D-D388214D2481");

        private readonly IDrawingCore m_gc;

        #endregion

        #region Constructors

        public NodeDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        #endregion

        #region IServiceProvider Members

        public void Run(NodeData node)
        {
            // For example, red 255, green 0, blue 0, alpha 255 and size 5 give the key
            // "255_0_0_255_5".
            var key = $"{node.Color.red}_{node.Color.green}_{node.Color.blue}_{node.Color.alpha}_{node.Size}";

            if (!m_gc.HasBitmap(key))
            {
                // The bitmap is generated only the first time a key is seen, with node.Size as
                // both its width and height.
                m_gc.AddBitmap(key, node.Size, node.Size, pt.DrawPoint(node.Size, node.Color));
            }

            m_gc.BeginID(node.ID);

            m_gc.DrawBitmap(key, node.Point);

            m_gc.EndID();
        }

        public string Name => "Nodes drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(NodeData);

        #endregion
    }
}
