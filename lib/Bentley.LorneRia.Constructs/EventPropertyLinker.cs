using System;

namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// A property linker over two delegates: Value reads through the getter and writes through
    /// the setter. Without a setter the value is read-only and writing it throws.
    /// </summary>
    public class EventPropertyLinker<T> : IPropertyLinker<T>
    {
        private readonly Func<T> m_getter;
        private readonly Action<T> m_setter;

        public EventPropertyLinker(Func<T> getter)
            : this(getter, null)
        {
        }

        public EventPropertyLinker(Func<T> getter, Action<T> setter)
        {
            m_getter = getter;
            m_setter = setter;
        }

        public T Value
        {
            get { return m_getter(); }
            set
            {
                if (m_setter == null)
                {
                    throw new InvalidOperationException("The linked value is read-only.");
                }
                m_setter(value);
            }
        }
    }
}
