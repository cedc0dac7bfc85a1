/*
 * Lists generic sections and fetches one section's values from the table manager in m_sectionsDB,
 * passing each call a new template built by Properties(). The template holds six zero-valued
 * quantities: three squared lengths and three lengths to the fourth power, all in inches.
 */
using Bentley.LorneRia.Data;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Database
{
	internal class GenericSectionsBrowser : IGenericSectionsBrowser
	{
		// SQL data access.
		private readonly DBTableManager m_sectionsDB;

		public GenericSectionsBrowser(DBTableManager sectionsDB)
		{
			m_sectionsDB = sectionsDB;
		}

		/// <summary>
		/// Return generic section properties
		/// </summary>
		/// <returns></returns>
		public IPropertySet Properties()
		{
			var properties = new PropertyList();

			properties.Add<Quantity>("Ax", Quantity.FromL2(0, LengthUnit.Inch));
			properties.Add<Quantity>("Ay", Quantity.FromL2(0, LengthUnit.Inch));
			properties.Add<Quantity>("Az", Quantity.FromL2(0, LengthUnit.Inch));
			properties.Add<Quantity>("Ixx", Quantity.FromL4(0, LengthUnit.Inch));
			properties.Add<Quantity>("Iyy", Quantity.FromL4(0, LengthUnit.Inch));
			properties.Add<Quantity>("Izz", Quantity.FromL4(0, LengthUnit.Inch));

			// SectionType.Generic marks the set as a generic section, the counterpart of
			// MaterialType.Generic in the materials browser.
			var propertySet = PropertySet.New(properties, SectionType.Generic);
			return propertySet;
		}

		/// <summary>
		/// Return a list containing generic section names
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> Sections()
		{
			return m_sectionsDB.Items(Properties(), null);
		}

		public IPropertySet PropertiesFromDatabase(string sectionName)
		{
			// Properties() builds a new template on every call, so no template set is shared
			// between lookups.
			return m_sectionsDB.PropertiesFromDatabase(Properties(), null, sectionName);
		}
	}
}
