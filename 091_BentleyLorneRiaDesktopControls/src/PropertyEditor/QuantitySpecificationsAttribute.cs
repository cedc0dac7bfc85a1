using System;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Gives a quantity property's kind and units by an example value with its unit (e.g.
    /// "0.75 in"); the editor shows and parses the value in the user's units of that kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class QuantitySpecificationsAttribute : Attribute
    {
        public QuantitySpecificationsAttribute(string ExampleValue)
        {
            this.ExampleValue = ExampleValue;
        }

        public string ExampleValue { get; private set; }
    }
}
