using System;
using System.Reflection;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace General.Core
{
	/// <summary>
	/// Wraps a MethodInfo that may be null. In that case every call does nothing and returns null
	/// or default.
	/// </summary>
	public class InvokerMethod
	{
		private readonly MethodInfo m_method;

		public InvokerMethod(MethodInfo method)
		{
			m_method = method;
		}

		public object Get(object instance, object[] parameter)
        {
			try
			{
				if (m_method != null)
					return m_method.Invoke(instance, parameter);
			}
			catch (TargetInvocationException exc)
			{
				// Rethrows the target method's own exception with its original stack trace,
				// instead of the reflection wrapper.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exc.InnerException).Throw();
			}

			return null;
		}

		public T Get<T>(object instance, object parameter)
		{
			try
			{
				object[] parameters = null;

				// A null parameter means no arguments, so this overload cannot pass null to a
				// one-argument method.
				if (parameter != null)
				{
					parameters = new object[] { parameter };
				}
				
				object result = null;
                
				if (m_method != null)
				{
					result = m_method.Invoke(instance, parameters);
				}

				// A null result gives default(T), e.g. 0 for int. A boxed value must be exactly T,
				// or the cast throws InvalidCastException.
				if (result != null)
					return (T)result;
			}
            catch (TargetInvocationException exc)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exc.InnerException).Throw();
            }

			return default(T);
		}
        
		public T Get<T>(object instance)
		{
			return Get<T>(instance, null);
		}

		public T Get<T>()
		{
			return Get<T>(null, null);
		}

		/// <summary>
		/// Invoke the set method
		/// </summary>
		/// <param name="instance">If no static method the instance of the object</param>
		/// <param name="value">Value to be set</param>
		public void Set(object instance, object value)
		{
            try
            {
                if (m_method != null)
                    m_method.Invoke(instance, new[] { value });
			}
			catch (TargetInvocationException exc)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exc.InnerException).Throw();
			}
		}

		/// <summary>
		/// Invoke the set method
		/// </summary>
		/// <param name="instance">If no static method the instance of the object</param>
		public void Set(object instance)
		{
            try
			{
				if (m_method != null)
					m_method.Invoke(instance, null);
			}
			catch (TargetInvocationException exc)
			{
				// Unwraps nested TargetInvocationException down to the innermost exception. Unlike
				// the other overloads, this rethrow starts a new stack trace.
				Exception inner = exc;
				while (inner is TargetInvocationException)
					inner = inner.InnerException;
				throw inner;
			}
		}

        /// <summary>
        /// Invoke the set method
        /// </summary>
        /// <param name="instance">If no static method the instance of the object</param>
        /// <param name="parameters">Parameters to be passed</param>
        public void Set(object instance, ref object[] parameters)
        {
			try
			{
				if (m_method != null)
					m_method.Invoke(instance, parameters);
			}
			catch (TargetInvocationException exc)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exc.InnerException).Throw();
			}
		}
    }
}
