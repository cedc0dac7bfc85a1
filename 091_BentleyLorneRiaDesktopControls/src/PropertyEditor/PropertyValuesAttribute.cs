using System;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Marks the property giving the values the row of property ID chooses from (an array of
    /// DisplayedKeyValuePair: the stored key and its caption).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyValuesAttribute : Attribute
    {
        public PropertyValuesAttribute()
        {
        }

        public PropertyValuesAttribute(int ID)
        {
            this.ID = ID;
        }

        public int ID { get; set; }
    }
}
