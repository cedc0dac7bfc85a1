/*
 * Keeps a read-only, case-insensitive copy of a PropertyList's name/value pairs, with a hash
 * worked out once when the set is built and an Identifier that can be set afterwards. Lookups
 * either fail softly (TryGet, Contains, TypeOfValue) or throw ArgumentException (Get). Equality
 * compares the entries by runtime type and value, then compares the identifiers.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Bentley.LorneRia.Data
{
    public class PropertySet : IPropertySet
    {
        private readonly Dictionary<string, object> m_items;
        /// <summary>
        /// Computed once in the constructor from the entries alone; Identifier is not part of it,
        /// so setting Identifier later leaves the hash unchanged.
        /// </summary>
        private readonly int m_hashCode;

        /// <summary>
        /// Order-dependent mix of key and value hashes; an empty set gives 0.
        /// </summary>
        private static int CalculateHashCode(Dictionary<string, object> properties)
        {
            var hash = 0;
            foreach (var item in properties)
            {
                // Keys are upper-cased so that names differing only in case hash alike, matching
                // the case-insensitive comparer. A single entry with key k and value v gives 31 *
                // hash(upper k) + hash(v).
                hash = 31 * (31 * hash + item.Key.ToUpperInvariant().GetHashCode()) + (item.Value == null ? 0 : item.Value.GetHashCode());
            }
            return hash;
        }

        internal PropertySet(PropertyList properties)
        {
            if (properties == null)
            {
                throw new ArgumentNullException(nameof(properties));
            }

            // Copying means later changes to the PropertyList don't reach this set. Add cannot
            // meet a duplicate here because the list already used the same case-insensitive
            // comparer.
            m_items = new Dictionary<string, object>(properties.Count, StringComparer.InvariantCultureIgnoreCase);
            foreach (var item in properties.Items)
            {
                m_items.Add(item.Key, item.Value);
            }
            m_hashCode = CalculateHashCode(m_items);
        }

        public static IPropertySet New(PropertyList properties)
        {
            return new PropertySet(properties);
        }

        public static IPropertySet New(PropertyList properties, object identifier)
        {
            return new PropertySet(properties) { Identifier = identifier };
        }

        public bool TryGet<T>(string name, out object value)
        {
            // When the stored value is of another type this returns false, but the out parameter
            // still holds that value.
            return m_items.TryGetValue(name, out value) && value is T;
        }

        public bool Contains<T>(string name)
        {
            return TryGet<T>(name, out object _);
        }

        public T Get<T>(string name)
        {
            if (!m_items.TryGetValue(name, out var value))
            {
                throw new ArgumentException(string.Format("There is no property '{0}' in {1}.", name, GetType().FullName));
            }
            if (!(value is T))
            {
                throw new ArgumentException(string.Format("The property '{0}' holds a {1}, not a {2}.", name, value.GetType().FullName, typeof(T).FullName));
            }
            return (T)value;
        }

        public object Get(string name)
        {
            if (!m_items.TryGetValue(name, out var value))
            {
                throw new ArgumentException(string.Format("There is no property '{0}' in {1}.", name, GetType().FullName));
            }
            return value;
        }

        public Type TypeOfValue(string name)
        {
            // Returns null for an unknown name. A stored value is never null, because
            // PropertyList.Add skips null values, so GetType always has a value to act on.
            return m_items.TryGetValue(name, out var value) ? value.GetType() : null;
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public IEnumerable<string> Names
        {
            get { return m_items.Keys; }
        }

        public object Identifier { get; set; }

        /// <summary>
        /// Same entries (values of the same runtime type and equal) and equal identifiers.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            var other = obj as IPropertySet;
            // Equal counts, together with every key of other being found here, mean that both sets
            // hold the same names.
            if (other == null || other.Count != Count)
            {
                return false;
            }
            foreach (var kvp in other)
            {
                if (!m_items.TryGetValue(kvp.Key, out var mine))
                {
                    return false;
                }
                if (!ReferenceEquals(mine, kvp.Value))
                {
                    // The exact runtime types must match, so an int 1 against a long 1 makes the
                    // sets unequal.
                    if (mine == null || kvp.Value == null || mine.GetType() != kvp.Value.GetType() || !mine.Equals(kvp.Value))
                    {
                        return false;
                    }
                }
            }
            // Object.Equals treats two null identifiers as equal.
            return Equals(Identifier, other.Identifier);
        }

        public override int GetHashCode()
        {
            return m_hashCode;
        }

        public override string ToString()
        {
            var text = new StringBuilder();
            foreach (var kv in m_items)
            {
                // Each entry becomes one line of the form name=value, in the dictionary's
                // enumeration order.
                text.AppendLine(kv.Key + '=' + kv.Value);
            }
            return text.ToString();
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }
}
