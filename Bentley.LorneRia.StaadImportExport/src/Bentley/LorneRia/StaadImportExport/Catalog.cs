/*
 * Builds the catalog's collections, each through Builder.CreateInstance under its own name, and
 * stores them in properties that only this constructor sets. Sections, materials, base isolators
 * and uniaxial elements are each linked to the given catalog manager right after they are created.
 * The load definition collections and element groups are created without that link. The base
 * CollectionsPersistence gets the name "Catalog".
 */
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Catalog
    /// </summary>
    public class Catalog : CollectionsPersistence
    {
        #region Constructors
        /// <summary>
        /// Catalog
        /// </summary>
        /// <param name="manager"> CatalogManager </param>
        public Catalog(ICatalogManager manager)
            : base("Catalog")
        {
            // Each of the first four collections is assigned before its Connect call, and that
            // call is written against the name just assigned, so keep each create-and-connect pair
            // together and in this order.
            this.Sections = Builder.CreateInstance<Sections, Section>("Sections");
            Sections.ConnectManagerToSections(manager);

            this.Materials = Builder.CreateInstance<Materials, Material>("Materials");
            Materials.ConnectManagerToMaterials(manager);

            this.BaseIsolators = Builder.CreateInstance<BaseIsolators, BaseIsolator>("BaseIsolators");
            BaseIsolators.ConnectManagerToBaseIsolators(manager);

            this.UniaxialElements = Builder.CreateInstance<UniaxialElements, UniaxialElement>("UniaxialElements");
            UniaxialElements.ConnectManagerToUniaxialElements(manager);

            // From here down the collections are created without any link to the manager.
            this.TimeHistoryLoadDefinitions = Builder.CreateInstance<TimeHistoryLoadDefinitions, TimeHistoryLoadDefinition>("TimeHistoryLoadDefinitions");

            // The collection name "SeismicLoadDefinitions" does not match the element type name,
            // so renaming the type or property leaves this string unchanged.
            this.SeismicLoadDefinitions = Builder.CreateInstance<StaticSeismicLoadDefinitions, StaticSeismicLoadDefinition>("SeismicLoadDefinitions");

            // The collection is named "ResponseSpectrumDefinitions", which is shorter than the
            // property name ResponseSpectrumLoadDefinitions; the two are not derived from each
            // other.
            this.ResponseSpectrumLoadDefinitions = Builder.CreateInstance<ResponseSpectrumLoadDefinitions, ResponseSpectrumLoadDefinition>("ResponseSpectrumDefinitions");

            this.WindLoadDefinitions = Builder.CreateInstance<WindLoadDefinitions, WindLoadDefinition>("WindLoadDefinitions");

            this.SnowLoadDefinitions = Builder.CreateInstance<SnowLoadDefinitions, SnowLoadDefinition>("SnowLoadDefinitions");

            // The property is called Groups but the collection is named "ElementGroups".
            this.Groups = Builder.CreateInstance<ElementGroups, ElementGroup>("ElementGroups");
        }

        /// <summary>
        /// Sections
        /// </summary>
        public Sections Sections { get; private set; }

        /// <summary>
        /// Materials
        /// </summary>
        public Materials Materials { get; private set; }

        /// <summary>
        /// Isolators
        /// </summary>
        public BaseIsolators BaseIsolators { get; private set; }

        /// <summary>
        /// Uniaxial elements
        /// </summary>
        public UniaxialElements UniaxialElements { get; private set; }

        /// <summary>
        /// Time history definitions
        /// </summary>
        public TimeHistoryLoadDefinitions TimeHistoryLoadDefinitions { get; private set; }

        /// <summary>
        /// static seismic load definitions
        /// </summary>
        public StaticSeismicLoadDefinitions SeismicLoadDefinitions { get; private set; }

        /// <summary>
        /// Response spectrum load definitions
        /// </summary>
        public ResponseSpectrumLoadDefinitions ResponseSpectrumLoadDefinitions { get; private set; }

        /// <summary>
        /// Wind load definitions
        /// </summary>
        public WindLoadDefinitions WindLoadDefinitions { get; private set; }

        /// <summary>
        /// Snow load definitions
        /// </summary>
        public SnowLoadDefinitions SnowLoadDefinitions { get; private set; }

        /// <summary>
        /// Element Groups
        /// </summary>
        public ElementGroups Groups { get; private set; }

        #endregion
    }
}
