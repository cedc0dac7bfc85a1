/*
 * Lists generic materials and fetches one material's values from the table manager in
 * m_materialDB, passing each call a new template built by Properties(). The template holds six
 * generic material properties with zero values: four quantities in kip, inch or Fahrenheit units
 * and two plain doubles.
 */
using Bentley.LorneRia.Data;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Database
{
	internal class GenericMaterialsBrowser : IGenericMaterialsBrowser
	{
		// SQL data access.
		private readonly DBTableManager m_materialDB;

		public GenericMaterialsBrowser(DBTableManager materialDB)
		{
			m_materialDB = materialDB;
		}

		public IPropertySet Properties()
		{
			var properties = new PropertyList();

			properties.Add<Quantity>("E", Quantity.FromF_PER_L2(0.0, ForceUnit.KPF, LengthUnit.Inch));
			properties.Add<Quantity>("G", Quantity.FromF_PER_L2(0.0, ForceUnit.KPF, LengthUnit.Inch));
			properties.Add<double>("Mu", 0.0);
			properties.Add<Quantity>("Gamma", Quantity.FromF_PER_L3(0.0, ForceUnit.KPF, LengthUnit.Inch));
			properties.Add<Quantity>("Alpha", Quantity.FromONE_PER_Temp(0.0,TemperatureChangeUnit.Fahrenheit));
			properties.Add<double>("CDAMP", 0.0);

			var propertySet = PropertySet.New(properties, MaterialType.Generic);
			return propertySet;
		}

		public IEnumerable<string> Materials()
		{
			// Properties() builds a new template on every call, so no template set is shared
			// between lookups.
			return m_materialDB.Items(Properties(), null);
		}

		public IPropertySet PropertiesFromDatabase(string materialName)
		{
			return m_materialDB.PropertiesFromDatabase(Properties(), null, materialName);
		}
	}
}
