using System;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Boxes a quantity into its persistence text (value and units), and back.
    /// </summary>
    public class QuantityConversor : IConversor
    {
        public Type Type => typeof(Quantity);

        public Type BoxedType => typeof(string);

        public object Box(object value)
        {
            return value is Quantity quantity ? quantity.ToPersistenceString() : null;
        }

        public object Unbox(object boxed)
        {
            if (boxed is Quantity)
            {
                return boxed;
            }
            return boxed is string text ? (object)Quantity.ParsePersistenceString(text) : null;
        }
    }
}
