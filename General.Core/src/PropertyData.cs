/*
 * Describes one property by name, type and read-only flag, and reads or writes its value through
 * getter and setter InvokerMethods. A null invoker makes reads return null and writes do nothing.
 */
namespace General.Core
{
    public class PropertyData
    {
        private readonly string m_name;
        /// <summary>
        /// Comes from !CanWrite, so a property with a non-public setter is not read-only, yet its
        /// setter wraps no method.
        /// </summary>
        private readonly bool m_isReadOnly;
        private readonly InvokerMethod m_getter;
        private readonly InvokerMethod m_setter;
        private readonly System.Type m_propertyType;

        public PropertyData(string name, System.Type propertyType,bool isReadOnly, InvokerMethod getter, InvokerMethod setter)
        {
            m_name = name;
            m_isReadOnly = isReadOnly;
            m_getter = getter;
            m_setter = setter;
            m_propertyType = propertyType;
        }

        public string Name { get { return m_name; } }

        public System.Type PropertyType { get { return m_propertyType; } }

        public bool IsReadOnly { get { return m_isReadOnly; } }

        public object InvokeGetter(object Instance)
        {
            if (m_getter != null)
            {
                // Null parameters invoke the getter with no arguments. The result is returned
                // uncast, and is null when the invoker wraps no method.
                return m_getter.Get(Instance, null);
            }
            return null;
        }
        
		public void InvokeSetter(object instance, object value)
		{
			if (m_setter != null)
			{
				// Exceptions thrown inside the setter are rethrown by InvokerMethod without the
				// reflection wrapper.
				m_setter.Set(instance, value);
			}
		}

		public InvokerMethod Getter => m_getter;

		public InvokerMethod Setter => m_setter;
    }
}
