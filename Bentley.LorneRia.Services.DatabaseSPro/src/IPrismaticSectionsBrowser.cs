using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the prismatic sections
    /// database for the model catalog service.
	/// </summary>
	public interface IPrismaticSectionsBrowser
    {
        /// <summary>
        /// Retrieves section names (example: "W10X15" etc) for defined <paramref name="shape"/>
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        IEnumerable<string> Sections( SectionShape shape );

        /// <summary>
        /// Retrieves properties of prismatic section with given <paramref name="sectionName"/>.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        IPropertySet PropertiesFromDatabase( SectionShape shape, string sectionName );

        /// <summary>
        /// Retrieves shapes of prismatic sections balue from Database.
        /// </summary>
        /// <returns></returns>
        IEnumerable<SectionShape> Shapes();

        /// <summary>
        /// Retrieves dimensions of prismatic section with given <paramref name="shape"/>.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        IPropertySet Dimensions( SectionShape shape );

        /// <summary>
        /// Retrieves properties of prismatic section with given <paramref name="shape"/>.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        IPropertySet Properties( SectionShape shape );

        /// <summary>
        /// Retrieves shapes of prismatic sections from Database.
        /// </summary>
        /// <returns></returns>
        IEnumerable<SectionShape> ShapesFromDatabase();

    }
}
