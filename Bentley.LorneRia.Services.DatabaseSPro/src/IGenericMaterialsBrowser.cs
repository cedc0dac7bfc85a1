using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the generic materials
	/// database for the model catalog service.
	/// </summary>
	public interface IGenericMaterialsBrowser
	{
		/// <summary>
		/// Takes no material type, unlike the custom materials browser.
		/// </summary>
		IPropertySet Properties();

		IEnumerable<string> Materials();

		/// <summary>
		/// materialName alone identifies the record.
		/// </summary>
		IPropertySet PropertiesFromDatabase( string materialName );
	}
}
