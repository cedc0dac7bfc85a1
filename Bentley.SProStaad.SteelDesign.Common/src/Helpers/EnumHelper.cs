using System;
using System.Linq;
using System.Collections.Generic;

namespace Bentley.SProStaad.SteelDesign.Common.Helpers
{
    /// <summary>
    /// Enumiration Helper class for extension to enum Parsing
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Get Values of Enum as Enumerable
        /// </summary>
        public static IEnumerable<T> GetValues<T>()
        {
            // Enum.GetValues sorts by numeric value, not declaration order, so SectionTypes yields
            // TaperedISection (15) before DChannelFToF (16).
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Parse Enum Value
        /// </summary>
        public static T ParseEnumValue<T>(string stringValue) where T: struct
        {
            // Numeric text such as "5" also parses, and IsDefined then rejects values that no
            // member names. A null or an unknown name throws from Enum.Parse.
            T value = (T)Enum.Parse(typeof(T), stringValue);
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new ArgumentException("Invalid argument");
            }
            return value;
        }

        /// <summary>
        /// Parse Enum Value
        /// </summary>
        public static T ParseEnumValue<T>(int intValue) where T: struct
        {
            // ToObject accepts any int, so IsDefined is the only range check.
            T value = (T)Enum.ToObject(typeof(T), intValue);
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new ArgumentException("Invalid argument");
            }
            return value;
        }

        /// <summary>
        /// Gets Enum Value as int
        /// </summary>
        public static int GetEnumValueInt<T>(T enumVal)
        {
            return (int)Convert.ChangeType(enumVal, typeof(int));
        }
    }
}
