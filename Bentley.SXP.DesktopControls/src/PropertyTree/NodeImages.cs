/*
 * Supplies the three node images, for collapsed, expanded and leaf rows, as WPF Drawing objects.
 * They can be given directly or captured from the drawing content of existing visuals.
 * DrawingRender looks each row's image up by its NodeImageType.
 */
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class NodeImages
    {
        private System.Windows.Media.Drawing m_collapsed;
        private System.Windows.Media.Drawing m_expanded;
        private System.Windows.Media.Drawing m_leaf;

        public NodeImages(System.Windows.Media.Drawing collapsed, System.Windows.Media.Drawing expanded, System.Windows.Media.Drawing leaf)
        {
            m_collapsed = collapsed;
            m_expanded = expanded;
            m_leaf = leaf;
        }

        /// <summary>
        /// Captures each visual's drawing content once, at construction. Later changes to those
        /// visuals are not reflected. A visual with no drawing content leaves a null image, which
        /// DrawContentRow skips.
        /// </summary>
        public NodeImages(Visual collapsed, Visual expanded, Visual leaf)
        {
            m_collapsed = System.Windows.Media.VisualTreeHelper.GetDrawing(collapsed);
            m_expanded = System.Windows.Media.VisualTreeHelper.GetDrawing(expanded);
            m_leaf = System.Windows.Media.VisualTreeHelper.GetDrawing(leaf);
        }

        /// <summary>
        /// Any image type other than the three handled here throws.
        /// </summary>
        public System.Windows.Media.Drawing ImageFrom(NodeImageType type)
        {
            switch (type)
            {
                case NodeImageType.collapsed:
                    return m_collapsed;
                case NodeImageType.expanded:
                    return m_expanded;
                case NodeImageType.leaf:
                    return m_leaf;
                default:
                    throw new System.NotImplementedException();
            }
        }
    }
}
