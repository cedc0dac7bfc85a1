/*
 * Method attribute, allowed once per method, that carries a single integer index fixed at
 * construction.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class DialogTabVisibilityAttribute : Attribute
	{
		int m_orderIndex;

		public DialogTabVisibilityAttribute(int index)
		{
			m_orderIndex = index;
		}

		public int Index => m_orderIndex;
	}
}
