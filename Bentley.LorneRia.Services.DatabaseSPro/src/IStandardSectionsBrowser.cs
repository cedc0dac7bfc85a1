using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the standard sections
	/// database for the ModelCatalogService.
	/// </summary>
	public interface IStandardSectionsBrowser
	{
		/// <returns>
		/// The available categories in the database.
		/// </returns>
		IEnumerable<string> Categories();

		/// <param name="category"></param>
		/// 
		/// <returns>
		/// The available countries that match the given 
		/// <paramref name="category"/>.
		/// </returns>
		IEnumerable<string> Countries( string category );

		/// <param name="category"></param>
		/// <param name="country"></param>
		/// 
		/// <returns>
		/// The database file name given the <paramref name="category"/> and
		/// <paramref name="country"/>.
		/// </returns>
		string Database( string category, string country );
        
        /// <summary>
        /// Retrieves SectionShape type from database.
        /// </summary>
        /// <param name="category"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        SectionShape GetSectionShape( string category, string table );

		/// <returns>
		/// The available table names in the database.
		/// </returns>
		IEnumerable<string> Tables();

		/// <param name="table"></param>
		/// 
		/// <returns>
		/// The available shape names that match the given 
		/// <paramref name="table"/>.
		/// </returns>
		IEnumerable<string> Sections( string table );

		/// <param name="category"></param>
		/// <param name="table"></param>
		/// 
		/// <returns>
		/// The specification names available that match the given
		/// <paramref name="category"/> and <paramref name="table"/>.
		/// </returns>
		IEnumerable<string> Specifications( string category, string table );

		/// <param name="specification"></param>
		/// 
		/// <returns>
		/// The specification definition for a given
		/// <paramref name="specification"/> name.
		/// </returns>
		IPropertySet SpecificationProperties( string specification );
	}
}
