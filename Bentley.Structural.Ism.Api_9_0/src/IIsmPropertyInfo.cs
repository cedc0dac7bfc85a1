using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Describes one property of an ISM type.
    /// </summary>
    public interface IIsmPropertyInfo
    {
        String Name { get; }

        /// <summary>
        /// False for the properties an object can't do without (its id, its owner); a filter
        /// leaves those in place.
        /// </summary>
        Boolean IsClearable { get; }
    }
}
