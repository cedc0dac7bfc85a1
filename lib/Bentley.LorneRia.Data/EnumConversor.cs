using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Boxes the members of any enum by name.
    /// </summary>
    public class EnumConversor : IConversor
    {
        public Type Type => typeof(Enum);

        public Type BoxedType => typeof(string);

        public object Box(object value)
        {
            return value?.ToString();
        }

        /// <summary>
        /// Without the enum type at hand the name is given back as it is; PropertySetConversor and
        /// the object collections parse it with the type they know.
        /// </summary>
        public object Unbox(object boxed)
        {
            return boxed;
        }
    }
}
