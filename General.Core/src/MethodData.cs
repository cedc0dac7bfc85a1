/*
 * Pairs a method's name with the InvokerMethod that calls it. Invoke forwards the instance and
 * argument array and returns whatever the invoker gives back.
 */
namespace General.Core
{
    public class MethodData
    {
        private readonly string m_name;
        private readonly InvokerMethod m_invoker;

        public MethodData(string name, InvokerMethod info)
        {
            m_name = name;
            m_invoker = info;
        }

        /// <summary>
        /// Calls through Get(object, object[]), so the result is not cast and is null when the
        /// invoker wraps no method.
        /// </summary>
        public object Invoke(object obj, object[] parameters)
        {
            return m_invoker.Get(obj, parameters);
        }

        public string Name => m_name;

        public InvokerMethod Invoker => m_invoker;

        public override string ToString()
        {
            return Name;
        }
    }
}
