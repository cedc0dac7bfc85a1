using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Marks a stored property that places an item (its nodes or its coordinates). It is stored,
    /// but CopyTo, which gives a copy made at another place the item's properties, leaves it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PlacementAttribute : Attribute
    {
    }
}
