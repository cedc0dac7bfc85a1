using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Turns values of one type into a value a project file can hold (Box) and back (Unbox).
    /// </summary>
    public interface IConversor
    {
        /// <summary>
        /// The type of the values this conversor boxes.
        /// </summary>
        Type Type { get; }

        /// <summary>
        /// The type of the boxed values.
        /// </summary>
        Type BoxedType { get; }

        object Box(object value);

        object Unbox(object boxed);
    }
}
