using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.AutoLoadCombGenManager.LCGM
{
    public static class EnumUtil
    {
        /// <summary>
        /// Every member of the enum, in value order.
        /// </summary>
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
    }
}
