using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A read-only set of named values (names compare without regard to case) with an identifier
    /// telling what the set describes (a section type, a material type, a catalogue entry).
    /// </summary>
    public interface IPropertySet : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>
        /// True when the set holds name with a value of type T.
        /// </summary>
        bool Contains<T>(string name);

        /// <summary>
        /// The value of name; ArgumentException when it is missing or not a T.
        /// </summary>
        T Get<T>(string name);

        object Get(string name);

        int Count { get; }

        IEnumerable<string> Names { get; }

        /// <summary>
        /// True when the set holds name with a value of type T. value is the stored object whenever
        /// the set holds name, even when it is not a T.
        /// </summary>
        bool TryGet<T>(string name, out object value);

        /// <summary>
        /// The runtime type of the value of name, or null when it is missing.
        /// </summary>
        Type TypeOfValue(string name);

        object Identifier { get; set; }
    }
}
