/*
 * Creates the catalog's Sections and Materials collections and connects both to one manager
 * object, which must also implement ISectionsManager and IMaterialsManager, because it is cast to
 * each.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.SPPM.StdpConverter
{
	public class Catalog : CollectionsPersistence
	{
		public Catalog(ICatalogManager manager)
			: base("Catalog", (ITransactionStack)null)
		{
			Sections = Builder.CreateInstance<Sections, Section>("Sections");
			Sections.ConnectManagerToSections((ISectionsManager)manager);

			Materials = Builder.CreateInstance<Materials, Material>("Materials");
			Materials.ConnectManagerToMaterials((IMaterialsManager)manager);
		}

		public Sections Sections { get; private set; }
		public Materials Materials { get; private set; }
	}
}
