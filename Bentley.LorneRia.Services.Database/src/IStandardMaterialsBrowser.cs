using System.Collections.Generic;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the standard materials of the catalogue.
	/// </summary>
	public interface IStandardMaterialsBrowser
	{
		IEnumerable<string> Countries();

		IEnumerable<string> Types( string country );

		IEnumerable<string> Materials( string materialType );

		MaterialData Details( string materialType );

		string MaterialType( string materialName, string country );

		string MaterialType( string materialName );
	}
}
