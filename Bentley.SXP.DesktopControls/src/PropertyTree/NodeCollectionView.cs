/*
 * Lazily cached view of the visible tree nodes. The list comes from a supplied callback the first
 * time it is needed after construction or after Invalidate. Until the next Invalidate, every read
 * uses that same snapshot, so changes in the source are not seen until then.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class NodeCollectionView
    {
        private bool m_validNodes;

        private readonly Func<IReadOnlyList<Node<PropertyDefinition>>> m_GetNodesHandler;

        private IReadOnlyList<Node<PropertyDefinition>> m_nodesView;

        /// <summary>
        /// The flag is set even when no handler exists, so a missing handler is not retried on
        /// every access.
        /// </summary>
        private void TryUpdateCollectionView()
        {
            if (m_validNodes)
            {
                return;
            }

            if (m_GetNodesHandler != null)
            {
                m_nodesView = m_GetNodesHandler();
            }

            m_validNodes = true;
        }

        public NodeCollectionView(Func<IReadOnlyList<Node<PropertyDefinition>>> GetNodesHandler)
        {
            m_GetNodesHandler = GetNodesHandler;
        }

        /// <summary>
        /// Only marks the cache stale. The callback runs on the next Count, HasItem or indexer
        /// access.
        /// </summary>
        public void Invalidate()
        {
            m_validNodes = false;
        }

        public int Count
        {
            get
            {
                TryUpdateCollectionView();
                return m_nodesView.Count;
            }
        }
        
        public bool HasItem
        {
            get
            {
                TryUpdateCollectionView();
                // Unlike Count and the indexer, this tolerates a null list and reports it as
                // empty.
                if (m_nodesView == null)
                {
                    return false;
                }

                return m_nodesView.Count > 0;
            }
        }

        public Node<PropertyDefinition> this[int index]
        {
            get
            {
                TryUpdateCollectionView();
                return m_nodesView[index];
            }
        }
    }
}
