/*
 * Wraps a property tree and recomputes which nodes are shown each time VisibleItems is read.
 */
using Bentley.LorneRia.Data;
using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    public class PropertyCollection
    {
        private readonly TreeNodes<PropertyDefinition> mItems;

        /// <summary>
        /// Clears Selected on each collapsed node and recurses only into collapsed nodes, so nodes
        /// under an expanded node are left as they are.
        /// </summary>
        private void UpdateVisibilityNodes(IList<Node<PropertyDefinition>> nodes)
        {
            if (nodes == null)
            {
                return;
            }

            foreach (var item in nodes)
            {
                if (item.State == NodeState.Collapsed)
                {
                    item.Selected = false;
                    UpdateVisibilityNodes(item.Childs);
                }
            }
        }

        /// <summary>
        /// A node is shown only if its parent is selected and its own IsVisible is true; e.g. a
        /// parent with IsVisible false leaves every child deselected even when the child is
        /// visible. A child reads its parent's Selected as it stands at that moment, so parents
        /// must come before children in Items. Every node with a data editor has its data
        /// invalidated on each pass.
        /// </summary>
        private void UpdateVisibilityNodes()
        {
            foreach (var item in Items)
            {
                if (item.Parent != null && !item.Parent.Selected)
                {
                    item.Selected = false;
                }
                else
                {
                    item.Selected = item.Value.IsVisible;
                }

                if (item.Value.HasDataEditor)
                {
                    item.Value.DataEditor.InvalidateData();
                }
            }
        }

        public PropertyCollection(TreeNodes<PropertyDefinition> items)
        {
            mItems = items;
        }

        #region properties
        public IReadOnlyList<Node<PropertyDefinition>> Items { get { return mItems.Nodes; } }

        /// <summary>
        /// Reading this has a side effect: it rewrites Selected on all nodes before returning the
        /// tree's Visible list.
        /// </summary>
        public IReadOnlyList<Node<PropertyDefinition>> VisibleItems { get { UpdateVisibilityNodes(); return mItems.Visible; } }


        #endregion
    }
}
