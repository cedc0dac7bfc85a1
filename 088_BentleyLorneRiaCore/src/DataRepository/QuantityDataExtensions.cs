using System;
using Bentley.Structural.Units;

namespace General.DataRepository
{
    /// <summary>
    /// Quantities and values of any of the simple kinds through IData's string entries, as the
    /// connections' Save and Load call them (K3): a quantity is stored as its persistence string,
    /// the form ConnectionDesignFramework's QuantityRepositoryTools writes.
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
