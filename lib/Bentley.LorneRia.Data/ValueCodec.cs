using System;
using System.Globalization;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The text form of the values a project file holds (text, numbers, booleans, guids, quantities,
    /// enum members by name), invariant culture, and the names of their types.
    /// </summary>
    public static class ValueCodec
    {
        public static bool IsStorable(Type type)
        {
            return type == typeof(string) || type == typeof(double) || type == typeof(int) || type == typeof(long)
                || type == typeof(bool) || type == typeof(Guid) || type == typeof(Quantity);
        }

        public static string ToText(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case string text:
                    return text;
                case double number:
                    return number.ToString("R", CultureInfo.InvariantCulture);
                case Quantity quantity:
                    return quantity.ToPersistenceString();
                case Guid guid:
                    return guid.ToString("D");
                case bool flag:
                    return flag ? "True" : "False";
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// The value of type written as text by ToText; null text gives null.
        /// </summary>
        public static object FromText(string text, Type type)
        {
            if (text == null)
            {
                return null;
            }
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying == typeof(string) || underlying == typeof(object))
            {
                return text;
            }
            if (underlying == typeof(Quantity))
            {
                return Quantity.ParsePersistenceString(text);
            }
            if (underlying == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            if (underlying.IsEnum)
            {
                return Enum.Parse(underlying, text);
            }
            if (underlying == typeof(bool))
            {
                return bool.Parse(text);
            }
            return Convert.ChangeType(text, underlying, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A stored value as type: text is parsed, numbers are converted.
        /// </summary>
        public static object ChangeType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (value is string text)
            {
                return FromText(text, type);
            }
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsEnum)
            {
                return Enum.ToObject(underlying, value);
            }
            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The name TypeFromName finds again: the full name and the assembly name, without version.
        /// </summary>
        public static string TypeName(Type type)
        {
            return type.Assembly == typeof(string).Assembly ? type.FullName : type.FullName + ", " + type.Assembly.GetName().Name;
        }

        public static Type TypeFromName(string name)
        {
            var type = Type.GetType(name, false);
            if (type != null)
            {
                return type;
            }
            // An assembly already loaded by another name (a plug-in folder) is searched by the type's
            // full name.
            var fullName = name.Split(',')[0].Trim();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(fullName, false);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }
    }
}
