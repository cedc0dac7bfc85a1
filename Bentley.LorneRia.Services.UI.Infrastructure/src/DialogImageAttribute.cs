/*
 * Data-free marker allowed once per method; only its presence can carry meaning.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class DialogImageAttribute : Attribute
	{
		public DialogImageAttribute()
		{
		}
    }
}
