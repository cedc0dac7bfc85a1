using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the catalogue's material types and the custom materials database.
	/// </summary>
	public interface ICustomMaterialsBrowser
	{
		IEnumerable<string> Countries();

		IEnumerable<string> Types( string country );

		MaterialData Details( string materialType );

		IPropertySet Properties( string materialType );

		IEnumerable<string> Tables();

		IEnumerable<string> Materials( string materialType );

		IPropertySet PropertiesFromDatabase( string materialType, string materialName );
	}
}
