using System;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Marks the bool property telling whether the row of property ID is shown.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyVisibleAttribute : Attribute
    {
        public PropertyVisibleAttribute()
        {
        }

        public PropertyVisibleAttribute(int index)
        {
            ID = index;
        }

        /// <summary>
        /// The same with the id written as an unsigned number (some callers write 349U).
        /// </summary>
        public PropertyVisibleAttribute(uint index)
            : this((int)index)
        {
        }

        public int ID { get; set; }
    }
}
