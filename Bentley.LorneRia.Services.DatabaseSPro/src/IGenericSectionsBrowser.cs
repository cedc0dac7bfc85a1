using Bentley.LorneRia.Data;
using System.Collections.Generic;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the generic sections
	/// database for the model catalog service.
	/// </summary>	
	public interface IGenericSectionsBrowser
	{
		/// <summary>
		/// Retrieves dimensions of generic section.
		/// </summary>
		/// <returns></returns>
		IPropertySet Dimensions();
		
        /// <summary>
        /// Retrieves properties of generic section.
        /// </summary>
		/// <returns></returns>
		IPropertySet Properties();

        /// <summary>
        /// Retrieves section names (example: "W10X15" etc) for defined shape
        /// </summary>
		/// <returns></returns>
		IEnumerable<string> Sections();

        /// <summary>
        /// Retrieves properties of generic section with given 
        /// <paramref name="sectionName"/>.
        /// </summary>
        /// <param name="sectionName"></param>
        /// 
        /// <returns></returns>
        IPropertySet PropertiesFromDatabase( string sectionName );
	}
}
