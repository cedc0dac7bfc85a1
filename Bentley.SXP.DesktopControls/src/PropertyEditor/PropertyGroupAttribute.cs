using System;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Puts a heading over the columns StartColumnIndex to EndColumnIndex of the worksheet
    /// showing records of the marked class (in a zone's data: over the properties of those ids).
    /// Written with a title only, it places the group by GroupOrderIndex and PropertyOrderIndex,
    /// which are kept for the reader (nothing in 091 reads them).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class PropertyGroupAttribute : Attribute
    {
        public PropertyGroupAttribute(string Title, int StartColumnIndex, int EndColumnIndex)
        {
            this.Title = Title;
            this.StartColumnIndex = StartColumnIndex;
            this.EndColumnIndex = EndColumnIndex;
        }

        public PropertyGroupAttribute(string Title, Type ResourcesType, int StartColumnIndex, int EndColumnIndex)
            : this(ResourcesType.ResourceString(Title), StartColumnIndex, EndColumnIndex)
        {
        }

        public PropertyGroupAttribute(string Title, Type ResourcesType)
            : this(ResourcesType.ResourceString(Title), -1, -1)
        {
        }

        public string Title { get; private set; }

        public int GroupOrderIndex { get; set; } = -1;

        public int PropertyOrderIndex { get; set; } = -1;

        public int StartColumnIndex { get; private set; }

        public int EndColumnIndex { get; private set; }
    }
}
