using System;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Marks a public property of a zone's data as a row of the property editor: its id (which
    /// the PropertyVisible, PropertyValues and PropertyDifferentValues members name), its title
    /// (a resource key of ResourcesType, or the text itself), its order, its help page and
    /// whether its label leads the row.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyAttribute : Attribute
    {
        public PropertyAttribute(int index, string Title)
        {
            ID = index;
            this.Title = Title;
        }

        public PropertyAttribute(int index, string Title, Type ResourcesType)
            : this(index, ResourcesType.ResourceString(Title))
        {
        }

        /// <summary>
        /// The same with the id written as an unsigned number (some callers write 350U).
        /// </summary>
        public PropertyAttribute(uint index, string Title)
            : this((int)index, Title)
        {
        }

        public PropertyAttribute(uint index, string Title, Type ResourcesType)
            : this((int)index, Title, ResourcesType)
        {
        }

        public int ID { get; private set; }

        public string Title { get; private set; }

        /// <summary>
        /// The row's position; -1 keeps the id's order.
        /// </summary>
        public int OrderIndex { get; set; } = -1;

        public string Html { get; set; }

        public bool IsLeading { get; set; } = true;
    }
}
