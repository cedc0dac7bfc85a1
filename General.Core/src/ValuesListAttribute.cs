/*
 * Marks a property or method as offering a list of values and records a ListItemType.
 * IndexedAttributesItem.HasValuesList looks for this attribute.
 */
using System;

namespace General.Core
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class ValuesListAttribute : Attribute
    {
        private readonly ListItemType m_listenItemType;

        public ValuesListAttribute(ListItemType listItemType)
        {
            m_listenItemType = listItemType;
        }

        public ValuesListAttribute()
        {
            // ComboBox is used when no item type is passed.
            m_listenItemType = ListItemType.ComboBox;
        }

        public ListItemType ListItemType => m_listenItemType;
    }
}
