/*
 * Combinable flags for attribute search scope; the values 1, 2 and 4 are distinct bits.
 */
using System;

namespace General.Core
{
    [Flags]
    public enum SearchingAttributeFlags
    {
        Public = 1,
        Instance = 2,
        Static = 4
    }
}
