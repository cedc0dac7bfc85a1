/*
 * Data-free marker allowed once per property; only its presence can carry meaning.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DialogCustomHTMLAttribute : Attribute
	{
		public DialogCustomHTMLAttribute()
		{
		}
    }
}
