/*
 * Marks a property, at most once, with an example Quantity and whether its units are shown. Each
 * constructor ends in the first one, which stores both values. A string example goes through
 * Quantity.ParsePersistenceString, and a DataType becomes a quantity of value zero from
 * QuantityExtensions.FromDataType. When ShowUnits is left out, it is true for a string example and
 * false otherwise.
 */
using Bentley.Structural.Units;
using System;

namespace General.Core
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class QuantitySpecificationsAttribute : Attribute
    {
        public QuantitySpecificationsAttribute(Quantity ExampleValue, bool ShowUnits)
        {
            this.mExampleValue = ExampleValue;
            this.mShowUnits = ShowUnits;
        }

        public QuantitySpecificationsAttribute(string example, bool showUnits) : this(Quantity.ParsePersistenceString(example), showUnits) { }

        public QuantitySpecificationsAttribute(string Example) : this(Example, true) { }

        public QuantitySpecificationsAttribute(Quantity ExampleValue) : this(ExampleValue, false) { }

        public bool ShowUnits => mShowUnits;

        public Quantity ExampleValue => mExampleValue;

        private readonly bool mShowUnits;

        private readonly Quantity mExampleValue;

        public QuantitySpecificationsAttribute(DataType datatype, bool showUnits) : this(QuantityExtensions.FromDataType(0d, datatype), showUnits)
        {
        }

        public QuantitySpecificationsAttribute(DataType dataType) : this(dataType, false) { }
    }
}
