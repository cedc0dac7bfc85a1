using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Marks a settable property that is a view of other properties (a point over the X, Y and Z
    /// quantities): it is neither stored nor copied.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotStoredAttribute : Attribute
    {
    }
}
