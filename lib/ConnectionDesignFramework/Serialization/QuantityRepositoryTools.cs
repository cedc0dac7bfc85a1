using Bentley.Structural.Units;
using General.DataRepository;

namespace ConnectionDesignFramework.Serialization
{
    /// <summary>
    /// A connection's quantities in the document: stored as their persistence text, so they read
    /// back in the units they were written in (IData's Quantity Write/Read).
    /// </summary>
    public static class QuantityRepositoryTools
    {
        public static void Write(IData Data, string Name, Quantity Value)
        {
            Data.Write(Name, Value);
        }

        /// <summary>
        /// A missing or unreadable value gives the default.
        /// </summary>
        public static Quantity Read(IData Data, string Name, Quantity Default)
        {
            return Data.Read(Name, Default);
        }
    }
}
