using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// An object of an ISM model.
    /// </summary>
    public interface IIsmObject : IIsmPropertyHolder
    {
        /// <summary>
        /// The id given when the object was added; unique in its model.
        /// </summary>
        String Id { get; }

        IsmObjectType IsmType { get; }

        /// <summary>
        /// The model that holds the object; null once it has been removed.
        /// </summary>
        IIsmModel Model { get; }

        String Name { get; set; }

        /// <summary>
        /// Properties an application adds by name beyond the type's own; the property list names
        /// each as "*" and its key.
        /// </summary>
        IDictionary<String, String> CustomProperties { get; }
    }
}
