using System;
using Bentley.Structural.Units;
using General.DataRepository;

namespace ConnectionDesignFramework.Serialization
{
    /// <summary>
    /// A connection's quantities in the document: stored as their persistence text, so they read
    /// back in the units they were written in.
    /// </summary>
    public static class QuantityRepositoryTools
    {
        public static void Write(IData Data, string Name, Quantity Value)
        {
            Data.Write(Name, Value.ToPersistenceString());
        }

        /// <summary>
        /// A missing or unreadable value gives the default.
        /// </summary>
        public static Quantity Read(IData Data, string Name, Quantity Default)
        {
            string text = Data.Read(Name, null);
            if (string.IsNullOrWhiteSpace(text))
            {
                return Default;
            }
            try
            {
                return Quantity.ParsePersistenceString(text);
            }
            catch (FormatException)
            {
                return Default;
            }
        }
    }
}
