using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the CUSTOM materials
    /// database for the model catalog service.
	/// </summary>
	public interface ICustomMaterialsBrowser
	{
        /// <returns>
        /// The available material types in the database.
        /// </returns>
        IEnumerable<string> Types();

		/// <summary>
		/// Keyed by material type, as Materials and PropertiesFromDatabase are.
		/// </summary>
		IPropertySet Properties( string materialType );

		IEnumerable<string> Materials( string materialType );
		
		/// <summary>
		/// Looks up one name within materialType.
		/// </summary>
		IPropertySet PropertiesFromDatabase( string materialType, string materialName );
	}
}
