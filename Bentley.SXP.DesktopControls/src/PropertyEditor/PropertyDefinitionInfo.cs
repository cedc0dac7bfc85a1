using System;
using System.Reflection;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// A row of the property editor built from a property marked [Property]: its id, help page,
    /// the property it edits, and how the row is shown (visibility, values to choose from,
    /// articles, undefined value, worksheet, quantity kind).
    /// </summary>
    public class PropertyDefinitionInfo : PropertyDefinition
    {
        public PropertyDefinitionInfo(int id, PropertyInfo property)
        {
            ID = id;
            Property = property;
        }

        public int ID { get; private set; }

        public string HTML { get; set; }

        public PropertyInfo Property { get; private set; }

        public Func<bool> Visible { get; set; }

        public Func<object> Values { get; set; }

        public Func<string[], NameImagePair[]> Articles { get; set; }

        public Func<bool> DifferentValues { get; set; }

        public WorksheetData Worksheet { get; set; }

        public Bentley.Structural.Units.Quantity? ExampleValue { get; set; }

        public bool IsVisible
        {
            get { return Visible == null || Visible(); }
        }
    }
}
