/*
 * Marks a property or method as part of an indexed group: Index selects the group, and the
 * optional SecondaryIndex gives the position inside it.
 */
using System;

namespace General.Core
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class IndexingAttribute : Attribute
    {
        private readonly int m_index;

        /// <summary>
        /// -1 means unset; IndexedAttributesReader then appends the member in discovery order.
        /// </summary>
        private int m_secondaryIndex = -1;

        public IndexingAttribute(int index)
        {
            m_index = index;
        }

        public int Index => m_index;

        public int SecondaryIndex { get { return m_secondaryIndex; } set { m_secondaryIndex = value; } }
    }
}
