using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the generic materials database.
	/// </summary>
	public interface IGenericMaterialsBrowser
	{
		IPropertySet Properties();

		IEnumerable<string> Materials();

		IPropertySet PropertiesFromDatabase( string materialName );
	}
}
