/*
 * Maps SearchingAttributeFlags onto reflection BindingFlags bit by bit. Only Public, Instance and
 * Static are translated; any other bits are dropped.
 */
using System.Reflection;

namespace General.Core
{
    internal static class SearchingFlagsConverter
    {
        public static BindingFlags ConvertTo(SearchingAttributeFlags flags)
        {
            // Starts from zero and ORs in the matches, so Public|Instance becomes
            // BindingFlags.Public|BindingFlags.Instance. Without Instance or Static, reflection
            // finds no members.
            var bindingsFlags = BindingFlags.Default;

            if ((flags & SearchingAttributeFlags.Public) != 0)
                bindingsFlags |= BindingFlags.Public;

            if ((flags & SearchingAttributeFlags.Instance) != 0)
                bindingsFlags |= BindingFlags.Instance;

            if ((flags & SearchingAttributeFlags.Static) != 0)
                bindingsFlags |= BindingFlags.Static;

            return bindingsFlags;
        }
    }
}
