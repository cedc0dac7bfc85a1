using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Anything whose ISM properties can be listed, described and cleared by name.
    /// </summary>
    public interface IIsmPropertyHolder
    {
        /// <summary>
        /// The names of the properties that currently hold a value.
        /// </summary>
        IList<String> DefinedProperties();

        /// <summary>
        /// The description of the named property.
        /// </summary>
        IIsmPropertyInfo GetPropertyInfo(String propertyName);

        /// <summary>
        /// Removes the value of the named property, as if it had never been set.
        /// </summary>
        void ClearProperty(String propertyName);
    }
}
