/*
 * Defines shared string constants for section and material property names, plus the two containers
 * that carry named property values. PropertyList is the builder: a case-insensitive name-to-value
 * map that skips null values. PropertySet copies a PropertyList's entries at construction and then
 * only exposes them for reading, so its hash code is computed once and stays valid. TryGet,
 * Contains and Get check the runtime type of the stored value. Equals compares entries by runtime
 * type and value, and also compares the optional Identifier, which is the only part that can
 * change after construction.
 */
using Bentley.Staad.SectionDbInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bentley.Staad.DBInterface
{
    /// <summary>
    /// Shared names and message templates. The material property names here match the keys
    /// MaterialDbFactory uses for its default tables and name lists.
    /// </summary>
    public class Constants
    {

        /// <summary>
        /// Used by the PropertySet constructor when it is given a null list.
        /// </summary>
        public const String PROPERTIES_CANNOT_BE_NULL = "Argument properties cannot be null";
        /// <summary>
        /// Format template where {0} is the property name and {1} is the full type name of the set
        /// being queried.
        /// </summary>
        public const String THERE_ARE_NOT_PROPERTY_WITH_THAT_NAME = "There is not a property named {0} in this {1}";
        /// <summary>
        /// Format template where {0} is the property name, {1} the runtime type of the stored
        /// value, {2} the requested type and {3} the full type name of the set.
        /// </summary>
        public const String THERE_ARE_PROPERTY_WITH_DIFFERENT_TYPE = "Property named {0} is of type {1} and not of type {2} in this {3}";

        #region Type of Section (List As In SECTref)



        public const string ST = "ST";
        public const string T = "T";
        public const string D = "D";
        public const string CM = "CM";
        public const string TC = "TC";
        public const string BC = "BC";
        public const string TB = "TB";
        public const string DC = "D";
        public const string BA = "BA";
        public const string FR = "FR";
        public const string RA = "RA";
        public const string LD = "LD";
        public const string SD = "SD";
        public const string SA = "SA";
        public const string BT = "BT";
        public const string BW = "BW";
        public const string CD = "CD";
        public const string CT = "CT";
        public const string CW = "CW";
        public const string FC = "FC";
        public const string SP = "SP";
        public const string TH = "TH";
        public const string WP = "WP";

        #endregion

        #region Section Subcategory

        /// <summary>
        /// Display names for section subcategories, in mixed case.
        /// </summary>
        public const string ROLLEDSTEEL = "Rolled Steel";
        public const string COLDFORMEDSTEEL = "Coldformed Steel";
        public const string ALUMINUM = "Aluminum";
        public const string TIMBER = "Timber";
        public const string STEELJOIST = "Steel Joist";
        public const string STEEL = "Steel";
        public const string CONCRETE = "Concrete";
        #endregion

        #region Section Type

        /// <summary>
        /// Display names for section shapes, in mixed case.
        /// </summary>
        public const string WIDEFLANGE = "Wide Flange";
        public const string CHANNEL = "Channel";
        public const string ANGLE = "Angle";
        public const string DOUBLEANGLE = "Double Angle";
        public const string TEE = "Tee";
        public const string PIPE = "Pipe";
        public const string TUBE = "Tube";
        public const string CIRCLE = "Circle";
        public const string RECTANGLE = "Rectangle";
        public const string TRAPEZOIDAL = "Trapezoidal";
        #endregion

        #region Section Type (UC_Staad)
        /// <summary>
        /// Upper-case spellings of the section types. The double angle appears in three forms:
        /// "2L", "DOUBLE_ANGLE" and "DOUBLE ANGLE".
        /// </summary>
        public const string UC_BEAM = "BEAM";
        public const string UC_WIDEFLANGE = "WIDE FLANGE";
        public const string UC_CHANNEL = "CHANNEL";
        public const string UC_ANGLE = "ANGLE";
        public const string UC_2L = "2L";
        public const string UC_DOUBLE_ANGLE = "DOUBLE_ANGLE";
        public const string UC_DOUBLEANGLE = "DOUBLE ANGLE";
        public const string UC_TEE = "TEE";
        public const string UC_PIPE = "PIPE";
        public const string UC_TUBE = "TUBE";
        public const string UC_CIRCLE = "CIRCLE";
        public const string UC_RECTANGLE = "RECTANGLE";
        public const string UC_TRAPEZOIDAL = "TRAPEZOIDAL";

        #endregion

        #region Section Property

        public const string PROP_D = "D";
        public const string PROP_TF = "TF";
        public const string PROP_WF = "WF";
        public const string PROP_TW = "TW";

        public const string PROP_TF1 = "TF1";
        public const string PROP_WF1 = "WF1";

        public const string PROP_K = "K";
        public const string PROP_K1 = "K1";

        public const string PROP_B = "B";
        public const string PROP_T = "T";

        public const string PROP_BF = "BF";

        public const string PROP_R = "R";
        public const string PROP_OD = "OD";
        public const string PROP_ID = "ID";
        public const string PROP_YD = "YD";
        public const string PROP_ZD = "ZD";
        public const string PROP_YB = "YB";
        public const string PROP_ZB = "ZB";
        public const string PROP_SP = "SP";
        public const string PROP_LIP = "LIP";
        public const string PROP_BOTFLGE = "BOTFLGE";
        public const string PROP_LIPANGLE = "LIPANGLE";
        /// <summary>
        /// Holds the lip-angle name with a space, alongside PROP_LIPANGLE without one.
        /// </summary>
        public const string PROP_LIP_ANGLE = "LIP ANGLE";


        public const string PROP_F = "F";
        public const string PROP_TANTHETA = "TANTHETA";
        public const string PROP_W = "W";
        public const string PROP_D1 = "D1";
        public const string PROP_TWW = "TWW";
        public const string PROP_D2 = "D2";
        public const string PROP_BFF = "BFF";
        public const string PROP_TFF = "TFF";
        public const string PROP_BFF1 = "BFF1";
        public const string PROP_TFF1 = "TFF1";

        public const string PROP_TD = "TD";
        public const string PROP_TB = "TB";
        public const string PROP_SZ = "SZ";
        public const string PROP_PZ = "PZ";
        public const string PROP_PY = "PY";
        public const string PROP_HSS = "HSS";
        public const string PROP_DEE = "DEE";


        public const string PROP_IS_CF = "IS_CF";
        public const string PROP_CF_BLEFT = "CF_BLEFT";
        public const string PROP_CF_BRIGHT = "CF_BRIGHT";
        public const string PROP_CF_THICKNESS = "CF_THICKNESS";
        public const string PROP_CF_MODULARRATIO = "CF_MODULARRATIO";

        public const string PROP_IS_BSP = "IS_BSP";
        public const string PROP_BSP_BLEFT = "BSP_BLEFT";
        public const string PROP_BSP_BRIGHT = "BSP_BRIGHT";
        public const string PROP_BSP_THICKNESS = "BSP_THICKNESS";

        public const string PROP_AX = "AX";
        public const string PROP_AY = "AY";
        public const string PROP_AZ = "AZ";
        public const string PROP_IX = "IX";
        public const string PROP_IY = "IY";
        public const string PROP_IZ = "IZ";
        public const string PROP_CY = "CY";
        public const string PROP_CZ = "CZ";
        public const string PROP_TAN_ALPHA = "TAN_ALPHA";
        public const string PROP_RVV = "RVV";
        public const string PROP_SX = "SX";
        public const string PROP_SY = "SY";


        #endregion

        #region Material Property

        /// <summary>
        /// Material property names, spelled exactly like the keys used for the mechanical and
        /// design sets.
        /// </summary>
        public const string PROP_E = "E";
        public const string PROP_G = "G";
        public const string PROP_POISSON = "Poisson";
        public const string PROP_DENSITY = "Density";
        public const string PROP_ALPHA = "Alpha";
        public const string PROP_DAMP = "Damp";
        public const string PROP_FY = "Fy";
        public const string PROP_FU = "Fu";
        public const string PROP_RY = "Ry";
        public const string PROP_RT = "Rt";
        public const string PROP_FCU = "Fcu";

        #endregion

        public const String SECTION_SPECIFICATION = "Specification";
    }

    /// <summary>
    /// Mutable builder for a PropertySet. Names are compared ignoring case under the invariant
    /// culture, so "fy" and "Fy" are the same key.
    /// </summary>
    public class PropertyList
    {
        private readonly Dictionary<string, object> m_items;
        public PropertyList()
        {
            m_items = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
        }

        public PropertyList(int capacity)
        {
            m_items = new Dictionary<string, object>(capacity, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// A null or empty name, or a null value, is skipped without error. For a value type T the
        /// null check is always false, so the boxed value is always stored. Adding a name that
        /// already exists in any case throws ArgumentException from Dictionary.Add; for example,
        /// Add("Fy", x) followed by Add("FY", y) throws.
        /// </summary>
        public void Add<T>(string name, T value)
        {
            if (string.IsNullOrEmpty(name) || value == null)
            {
                return;
            }
            m_items.Add(name, value);
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Checks presence only. Null values are never stored, so a true result always means a
        /// non-null value.
        /// </summary>
        public bool Contains(string name)
        {
            Object value;
            return m_items.TryGetValue(name, out value);
        }

        public void Clear()
        {
            m_items.Clear();
        }

        /// <summary>
        /// Exposes the live dictionary rather than a copy, so that PropertySet's constructor can
        /// read it.
        /// </summary>
        internal IEnumerable<KeyValuePair<string, object>> Items
        {
            get
            {
                return m_items;
            }
        }
    }

    /// <summary>
    /// Read-only view of a copied set of named values, plus a settable Identifier.
    /// </summary>
    public class PropertySet : IPropertySet
    {
        /// <summary>
        /// Set with no entries. Every lookup fails, Get, Get&lt;T&gt; and TypeOfValue throw, and
        /// Identifier always reads "Empty" and throws if set.
        /// </summary>
        internal class EmptyPropertySet : IPropertySet
        {
            public bool TryGet<T>(string name, out object value)
            {
                value = null;
                return false;
            }

            public bool Contains<T>(string name)
            {
                return false;
            }

            public T Get<T>(string name)
            {
                throw new ArgumentException();
            }

            public Type TypeOfValue(string name)
            {
                throw new ArgumentException();
            }

            /// <summary>
            /// Equal to any IPropertySet whose Count is 0, whatever its Identifier. GetHashCode
            /// returns 0, which matches CalculateHashCode for an empty dictionary.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }
                if (obj == this)
                {
                    return true;
                }

                var other = obj as IPropertySet;
                if (other == null)
                {
                    return false;
                }

                if (other.Count != 0)
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                return 0;
            }

            public override string ToString()
            {
                return "Empty property set";
            }

            public int Count
            {
                get { return 0; }
            }

            public IEnumerable<string> Names
            {
                get { yield break; }
            }

            public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
            {
                yield break;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                yield break;
            }

            public object Get(string name)
            {
                throw new ArgumentException();
            }

            public object Identifier
            {
                get { return "Empty"; }
                set { throw new InvalidOperationException(); }
            }
        }

        /// <summary>
        /// Filled once in the constructor and never changed afterwards, which keeps m_hashCode
        /// valid.
        /// </summary>
        private readonly Dictionary<string, object> m_items;
        /// <summary>
        /// Computed once at construction from the entries only. Identifier is left out, so it can
        /// change without affecting the hash.
        /// </summary>
        private readonly int m_hashCode;
        /// <summary>
        /// Order-independent sum of key and value hashes, with keys hashed case-insensitively.
        /// For one entry the result is 31*h(key)+h(value). An empty or null dictionary gives 0,
        /// the same as EmptyPropertySet.
        /// </summary>
        private static int CalculateHashCode(Dictionary<string, object> properties)
        {
            if (properties == null || properties.Count == 0)
            {
                return 0;
            }
            var hash = 0;
            foreach (var item in properties)
            {
                hash += 31 * StringComparer.InvariantCultureIgnoreCase.GetHashCode(item.Key) + (item.Value == null ? 0 : item.Value.GetHashCode());
            }
            return hash;
        }

        /// <summary>
        /// Copies the entries into a new case-insensitive dictionary, so later Add or Clear calls
        /// on the source list do not alter this set. The values themselves are the same object
        /// references. A null list throws ArgumentNullException.
        /// </summary>
        internal PropertySet(PropertyList properties)
        {
            if (properties == null)
            {
                throw new ArgumentNullException(Constants.PROPERTIES_CANNOT_BE_NULL);
            }

            m_items = new Dictionary<string, object>(properties.Count, StringComparer.InvariantCultureIgnoreCase);
            foreach (var item in properties.Items)
            {
                m_items.Add(item.Key, item.Value);
            }

            m_hashCode = CalculateHashCode(m_items);
        }

        /// <summary>
        /// Succeeds only when the name exists and the stored value is a T or derives from it. On a
        /// type mismatch it returns false but value still holds the stored object; on a missing
        /// name value is null.
        /// </summary>
        public bool TryGet<T>(string name, out object value)
        {
            if (!m_items.TryGetValue(name, out value))
            {
                return false;
            }
            if (!(value is T))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only for a present name whose value is a T. For example, a stored double 0.3 gives
        /// true for Contains&lt;double&gt; and false for Contains&lt;int&gt;.
        /// </summary>
        public bool Contains<T>(string name)
        {
            Object value;
            return TryGet<T>(name, out value);
        }

        /// <summary>
        /// Throws ArgumentException naming the property and the set type when the name is missing,
        /// or naming both types when the value is not a T. Get&lt;object&gt; accepts any stored
        /// value.
        /// </summary>
        public T Get<T>(string name)
        {
            object value;
            if (!m_items.TryGetValue(name, out value))
            {
                throw new ArgumentException(string.Format(Constants.THERE_ARE_NOT_PROPERTY_WITH_THAT_NAME, name, GetType().FullName));
            }

            if (!(value is T))
            {
                throw new ArgumentException(string.Format(Constants.THERE_ARE_PROPERTY_WITH_DIFFERENT_TYPE,
                    name, value.GetType().FullName, typeof(T).FullName, GetType().FullName));
            }
            return (T)value;
        }
        /// <summary>
        /// Untyped lookup, where only a missing name throws.
        /// </summary>
        public object Get(string name)
        {
            object value;
            if (!m_items.TryGetValue(name, out value))
            {
                throw new ArgumentException(string.Format(Constants.THERE_ARE_NOT_PROPERTY_WITH_THAT_NAME, 
                    name, GetType().FullName));
            }

            return value;
        }
        /// <summary>
        /// Returns null for a missing name instead of throwing. Stored values come from
        /// PropertyList, which skips nulls, so GetType always has an object to act on.
        /// </summary>
        public Type TypeOfValue(string name)
        {
            object value;
            if (!m_items.TryGetValue(name, out value))
            {
                return null;
            }

            return value.GetType();
        }

        /// <summary>
        /// Runs checks from cheapest to costliest: reference identity, hash code, count, each entry
        /// of the other set, then Identifier. Entry values match when they are the same reference,
        /// or when they have the same runtime type and are equal by Equals, so a boxed int 1 and a
        /// double 1.0 differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj == this)
            {
                return true;
            }

            var other = obj as IPropertySet;
            if (other == null)
            {
                return false;
            }

            // Sets with equal entries have equal hashes, because the hash depends only on entries,
            // so a mismatch allows an early rejection.
            if (other.GetHashCode() != m_hashCode)
            {
                return false;
            }

            if (other.Count != Count)
            {
                return false;
            }


            foreach (var kvp in other)
            {
                object myValue;
                if (!m_items.TryGetValue(kvp.Key, out myValue))
                {
                    return false;
                }
                if (myValue != kvp.Value)
                {
                    if (myValue == null)
                    {
                        return false;
                    }
                    if (myValue.GetType() != kvp.Value.GetType())
                    {
                        return false;
                    }
                    if (!myValue.Equals(kvp.Value))
                    {
                        return false;
                    }
                }
            }
            // All entries match at this point, so equality depends on Identifier, which the hash
            // does not cover. Both null counts as equal, exactly one null does not, and otherwise
            // Identifier's Equals decides.
            if (other.Identifier == null && m_identifier == null)
            {
                return true;
            }
            if (other.Identifier != null && m_identifier == null)
            {
                return false;
            }
            if (other.Identifier == null && m_identifier != null)
            {
                return false;
            }

            // now other.Identifier != null && m_identifier != null
            if (!other.Identifier.Equals(m_identifier))
            {
                return false;
            }


            return true;
        }

        public override int GetHashCode()
        {
            return m_hashCode; // readonly
        }

        /// <summary>
        /// Writes one "name=value" line per entry, in dictionary enumeration order. An empty set
        /// gives an empty string.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            foreach (var kv in m_items)
            {
                stringBuilder.AppendLine(kv.Key + '=' + kv.Value);
            }
            return stringBuilder.ToString();
        }

        public static IPropertySet New(PropertyList properties)
        {
            return new PropertySet(properties);
        }

        /// <summary>
        /// Sets Identifier after construction. The identifier takes part in Equals but not in
        /// GetHashCode.
        /// </summary>
        public static IPropertySet New(PropertyList properties, object identifier)
        {
            return new PropertySet(properties) { Identifier = identifier };
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Returns a new EmptyPropertySet on each read. The instances are not the same reference,
        /// but Equals treats any two of them as equal.
        /// </summary>
        public static IPropertySet Empty
        {
            get
            {
                return new EmptyPropertySet();
            }
        }

        /// <summary>
        /// Returns the live key collection of the internal dictionary.
        /// </summary>
        public IEnumerable<string> Names
        {
            get { return m_items.Keys; }
        }

        private object m_identifier;
        /// <summary>
        /// The only part of a PropertySet that can change after construction.
        /// </summary>
        public object Identifier
        {
            get
            {
                return m_identifier;
            }
            set
            {
                m_identifier = value;
            }
        }

        /// <summary>
        /// Enumerates the internal dictionary. The class has no mutators, so the entries cannot
        /// change during enumeration.
        /// </summary>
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
