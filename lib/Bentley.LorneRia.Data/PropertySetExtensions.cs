using Bentley.LorneRia.Data;

namespace Bentley.LorneRia
{
    /// <summary>
    /// Lookups on property sets with a fallback. They live in the namespace that encloses the
    /// modelling parts' own, so every file there finds them without a using.
    /// </summary>
    public static class PropertySetExtensions
    {
        /// <summary>
        /// The value of name when the set holds it as a T.
        /// </summary>
        public static bool TryGet<T>(this IPropertySet properties, string name, out T value)
        {
            if (properties.TryGet<T>(name, out object stored))
            {
                value = (T)stored;
                return true;
            }
            value = default(T);
            return false;
        }

        /// <summary>
        /// The value of name, or defaultValue when the set does not hold it as a T.
        /// </summary>
        public static T Get<T>(this IPropertySet properties, string name, T defaultValue)
        {
            return properties != null && properties.TryGet(name, out T value) ? value : defaultValue;
        }

        /// <summary>
        /// The value of name in the set, or in defaults when the set does not hold it as a T.
        /// </summary>
        public static T Get<T>(this IPropertySet properties, string name, IPropertySet defaults)
        {
            if (properties != null && properties.TryGet(name, out T value))
            {
                return value;
            }
            return defaults.Get<T>(name);
        }
    }
}
