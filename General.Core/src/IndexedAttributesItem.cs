using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace General.Core
{
    public class IndexedAttributesItem
    {
        private readonly SortedList<int, PropertyDataInfo> m_properties = new SortedList<int, PropertyDataInfo>();
        private readonly SortedList<int, MethodDataInfo> m_methods = new SortedList<int, MethodDataInfo>();
        private readonly HashSet<int> m_unkeyedPropertyIndices = new HashSet<int>();
        private readonly HashSet<int> m_unkeyedMethodIndices = new HashSet<int>();

        private int GetNextPropertyIndex()
        {
            // The next slot is one past the largest key, not the count: with keys 0 and 5 the next
            // slot is 6.
            return m_properties.Count == 0 ? 0 : m_properties.Last().Key + 1;
        }

        private int GetNextMethodIndex()
        {
            return m_methods.Count == 0 ? 0 : m_methods.Last().Key + 1;
        }

        public void AddProperty(PropertyDataInfo value)
        {
            int index = GetNextPropertyIndex();
            AddProperty(index, value);
            // The index is marked unkeyed after the insert, so a displaced member re-added from
            // the keyed overload is also recorded at its new slot.
            m_unkeyedPropertyIndices.Add(index);
        }

        /// <param name="orderIndex">Key to determin order</param>
        public void AddProperty(int orderIndex, PropertyDataInfo value)
        {
            // Trace: unkeyed A sits at 0, then B arrives with key 0. A leaves the unkeyed set, B
            // takes slot 0, and A is appended at 1 and marked unkeyed again. Two explicit members
            // with the same key reach SortedList.Add, which throws ArgumentException.
            if (m_unkeyedPropertyIndices.Remove(orderIndex))
            {
                PropertyDataInfo unkeyed = m_properties[orderIndex];
                m_properties[orderIndex] = value;
                AddProperty(unkeyed);
                return;
            }
            m_properties.Add(orderIndex, value);
        }

        public void AddMethod(MethodDataInfo value)
        {
            int index = GetNextMethodIndex();
            AddMethod(index, value);
            m_unkeyedMethodIndices.Add(index);
        }

        public void AddMethod(int index, MethodDataInfo value)
        {
            if (m_unkeyedMethodIndices.Remove(index))
            {
                MethodDataInfo unkeyed = m_methods[index];
                m_methods[index] = value;
                AddMethod(unkeyed);
                return;
            }
            m_methods.Add(index, value);
        }

        /// <summary>
        /// Values come out in ascending key order, wrapped read-only anew on each access over the
        /// live list.
        /// </summary>
        public IReadOnlyList<PropertyDataInfo> Properties => new ReadOnlyCollection<PropertyDataInfo>(m_properties.Values);

        public IReadOnlyList<MethodDataInfo> Methods => new ReadOnlyCollection<MethodDataInfo>(m_methods.Values);

        /// <summary>
        /// Exactly one property with no methods, or exactly one method with no properties, counts
        /// as single. Every other mix, including an empty group, counts as indexed.
        /// </summary>
        public bool IsIndexed()
        {
            return !HasSingleProperty() && !HasSingleMethod();
        }

        public bool HasSingleProperty()
        {
            return m_properties.Count == 1 && m_methods.Count == 0;
        }

        public bool HasSingleMethod()
        {
            return m_methods.Count == 1 && m_properties.Count == 0;
        }

        /// <summary>
        /// Properties are checked before methods; the first member carrying ValuesListAttribute
        /// ends the search.
        /// </summary>
        public bool HasValuesList()
        {
            foreach (PropertyDataInfo properties in Properties)
            {
                if (properties.Reader.HasAttribute<ValuesListAttribute>())
                    return true;
            }

            foreach (MethodDataInfo method in Methods)
            {
                if (method.Reader.HasAttribute<ValuesListAttribute>())
                    return true;
            }

            return false;
        }
    }
}
