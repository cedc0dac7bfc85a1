using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// An action with argument as value of enum type T.
    /// </summary>
    /// <typeparam name="T">Enum type.</typeparam>
    public interface ISplitAction<T> : IToggleAction where T:struct
    {
        /// <summary>
        /// T is constrained only to struct, so the compiler accepts any value type as a key, not
        /// just enums.
        /// </summary>
        bool Active(T key);

        bool this[T key]
        {
            get;
            set;
        }
    }
}
