/*
 * Generic wrappers over System.Enum that list an enum's values, parse names or integers into them
 * while rejecting values the enum does not define, and convert an enum value back to int.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SProStaad.ConcreteDesign.Common.Helpers
{
    /// <summary>
    /// The <see cref="EnumHelper"/> class defines helper methods for enum types
    /// </summary>
    public static class EnumHelper
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        public static T ParseEnumValue<T>(String stringValue) where T : struct
        {
            T result = (T)Enum.Parse(typeof(T), stringValue);
            if (!Enum.IsDefined(typeof(T), result))
                throw new ArgumentException("Invalid argument");

            return result;
        }

        public static T ParseEnumValue<T>(int intValue) where T : struct
        {
            // Enum.ToObject accepts any int, so IsDefined is the only guard: with
            // AnalysisResultEffectId, 4 yields Torsion and 5 throws ArgumentException.
            T result = (T)Enum.ToObject(typeof(T), intValue);
            if (!Enum.IsDefined(typeof(T), result))
                throw new ArgumentException("Invalid argument");

            return result;
        }
        public static int GetEnumValueInt<T>(T enumVal)
        {
            return (int)Convert.ChangeType(enumVal, typeof(int));
        }
    }
}
