/*
 * Class attribute carrying one note string, given either directly or looked up by passing the
 * Title key to ResourceString on ResourcesType.
 */
using General.Core;
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DialogAdditionalNoteAttribute : Attribute
	{
		readonly string m_additionalNote;

		public DialogAdditionalNoteAttribute(string additionalNote)
		{
			m_additionalNote = additionalNote;
		}

		public DialogAdditionalNoteAttribute(string Title, Type ResourcesType) : this(ResourcesType.ResourceString(Title))
		{
		}

		public string Note => m_additionalNote;
	}
}
