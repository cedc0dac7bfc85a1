using System;
using Bentley.Structural.Units;

namespace General.DataRepository
{
    /// <summary>
    /// Quantities and values of any of the simple kinds through IData's string entries, as the
    /// connections' Save and Load call them (K3): a quantity is stored as its persistence string
    /// (ConnectionDesignFramework's QuantityRepositoryTools stores through these).
    /// </summary>
    public static class QuantityDataExtensions
    {
        public static void Write(this IData Data, string Name, Quantity Value)
        {
            Data.Write(Name, Value.ToPersistenceString());
        }

        public static Quantity Read(this IData Data, string Name, Quantity DefaultValue)
        {
            string text = Data.Read(Name, null);
            if (string.IsNullOrWhiteSpace(text))
            {
                return DefaultValue;
            }
            try
            {
                return Quantity.ParsePersistenceString(text);
            }
            catch (FormatException)
            {
                return DefaultValue;
            }
        }

        /// <summary>
        /// Write&lt;int&gt;, Write&lt;bool&gt;, Write&lt;double&gt;, Write&lt;string&gt; and Write&lt;Quantity&gt; go to the
        /// typed writes.
        /// </summary>
        public static void Write<T>(this IData Data, string Name, T Value)
        {
            object value = Value;
            if (value is int) Data.Write(Name, (int)value);
            else if (value is bool) Data.Write(Name, (bool)value);
            else if (value is double) Data.Write(Name, (double)value);
            else if (value is Quantity) Data.Write(Name, (Quantity)value);
            else if (typeof(T) == typeof(string)) Data.Write(Name, (string)value);
            else throw new NotSupportedException(typeof(T).Name);
        }

        /// <summary>
        /// Read&lt;int&gt;, Read&lt;bool&gt;, Read&lt;double&gt; and Read&lt;string&gt; go to the typed reads; an entry
        /// that is missing or does not parse gives DefaultValue.
        /// </summary>
        public static T Read<T>(this IData Data, string Name, T DefaultValue)
        {
            object value;
            if (typeof(T) == typeof(int)) value = Data.Read(Name, (int)(object)DefaultValue);
            else if (typeof(T) == typeof(bool)) value = Data.Read(Name, (bool)(object)DefaultValue);
            else if (typeof(T) == typeof(double)) value = Data.Read(Name, (double)(object)DefaultValue);
            else if (typeof(T) == typeof(string)) value = Data.Read(Name, (string)(object)DefaultValue);
            else if (typeof(T) == typeof(Quantity)) value = Data.Read(Name, (Quantity)(object)DefaultValue);
            else throw new NotSupportedException(typeof(T).Name);
            return (T)value;
        }
    }
}
