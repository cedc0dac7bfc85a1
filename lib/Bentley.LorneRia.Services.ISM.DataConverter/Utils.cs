using System;
using System.Collections.Generic;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM.DataConverter
{
    /// <summary>
    /// Helpers over ISM objects.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The value of the named custom property of the object (its CustomProperties), or null when
        /// the object has none of that name.
        /// </summary>
        public static string GetCustomProperty(this IIsmObject ismObject, string name)
        {
            IDictionary<String, String> properties = ismObject.CustomProperties;
            string value;
            return properties != null && properties.TryGetValue(name, out value) ? value : null;
        }
    }
}
