/*
 * Immutable pairing of a value-type key with a boolean flag; default(CheckParameter<T>) holds
 * default(T) and false.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public struct CheckParameter<T> where T : struct
	{
		private readonly T m_type;
		private bool m_value;

		public CheckParameter(T type, bool value)
		{
			m_type = type;
			m_value = value;

		}

		public T Type => m_type;

		public bool Value => m_value;
	}
}
