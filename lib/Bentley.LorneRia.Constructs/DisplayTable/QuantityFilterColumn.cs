using System;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Constructs.DisplayTable
{
    /// <summary>
    /// A quantity cell of a display table: compared (sorted, filtered) by its value, shown as its
    /// text in the user's units.
    /// </summary>
    public class QuantityFilterColumn : IComparable
    {
        public QuantityFilterColumn(Quantity value)
        {
            Value = value;
        }

        public Quantity Value { get; private set; }

        public int CompareTo(object obj)
        {
            var other = obj as QuantityFilterColumn;
            return other == null ? 1 : Value.Value.CompareTo(other.Value.Value);
        }

        public static bool operator <(QuantityFilterColumn left, QuantityFilterColumn right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator >(QuantityFilterColumn left, QuantityFilterColumn right)
        {
            return left.CompareTo(right) > 0;
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
