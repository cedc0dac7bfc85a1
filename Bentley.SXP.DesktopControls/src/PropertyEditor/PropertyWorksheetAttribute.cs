using System;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Marks an array property of a zone's data as a table edited in a worksheet, with its
    /// title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyWorksheetAttribute : Attribute
    {
        public PropertyWorksheetAttribute(string Title)
        {
            this.Title = Title;
        }

        public PropertyWorksheetAttribute(string Title, Type ResourcesType)
            : this(ResourcesType.ResourceString(Title))
        {
        }

        public string Title { get; private set; }
    }
}
