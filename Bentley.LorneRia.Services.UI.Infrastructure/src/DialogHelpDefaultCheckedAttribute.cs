/*
 * Data-free marker allowed once per class; only its presence can carry meaning.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DialogHelpDefaultCheckedAttribute : Attribute
	{
		public DialogHelpDefaultCheckedAttribute()
		{
		}
	}
}
