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

        public PropertyValuesAttribute(int index)
        {
            ID = index;
        }

        /// <summary>
        /// The same with the id written as an unsigned number (some callers write 349U).
        /// </summary>
        public PropertyValuesAttribute(uint index)
            : this((int)index)
        {
        }

        public int ID { get; set; }
    }
}
