using System;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Puts a heading over the columns StartColumnIndex to EndColumnIndex of the worksheet
    /// showing records of the marked class.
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

        public string Title { get; private set; }

        public int StartColumnIndex { get; private set; }

        public int EndColumnIndex { get; private set; }
    }
}
