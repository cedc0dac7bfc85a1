using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the generic sections database.
	/// </summary>
	public interface IGenericSectionsBrowser
	{
		IPropertySet Properties();

		IEnumerable<string> Sections();

		IPropertySet PropertiesFromDatabase( string sectionName );
	}
}
