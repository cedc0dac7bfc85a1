/*
 * Maps MaterialCategory values to and from the names Steel, Concrete, Aluminum and Timber, falling
 * back to Steel in both directions for any other value or name.
 */
using System;

namespace Bentley.Staad.DBInterface.Material
{
    public static class CategoryExtension
    {
        /// <summary>
        /// Instance-call syntax such as type.ToString() binds to Enum's own ToString, so this
        /// mapping runs only when it is called statically, as GetEnum does.
        /// </summary>
        public static string ToString(this MaterialCategory type)
        {
            switch (type)
            {
                case MaterialCategory.Steel:
                    return "Steel";
                case MaterialCategory.Concrete:
                    return "Concrete";
                case MaterialCategory.Aluminum:
                    return "Aluminum";
                case MaterialCategory.Timber:
                    return "Timber";
                default:
                    return "Steel";
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison against each value's name; a null value throws.
        /// </summary>
        public static MaterialCategory GetEnum(string value)
        {
            foreach (MaterialCategory category in Enum.GetValues(typeof(MaterialCategory)))
            {
                if (value.Equals(ToString(category)))
                {
                    return category;
                }
            }
            return MaterialCategory.Steel;
        }
    }
}
