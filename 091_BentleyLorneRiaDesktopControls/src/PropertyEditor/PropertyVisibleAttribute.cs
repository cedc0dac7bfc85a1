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

        public PropertyVisibleAttribute(int ID)
        {
            this.ID = ID;
        }

        public int ID { get; set; }
    }
}
