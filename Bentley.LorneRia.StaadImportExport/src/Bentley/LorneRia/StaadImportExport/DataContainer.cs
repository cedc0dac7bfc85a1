using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Data container that holds the import/export data.
    /// </summary>
    public class DataContainer
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only through Configuration.
        /// </summary>
        private readonly ImportExportConfiguration m_config;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        /// <param name="catalogManager"></param>
        public DataContainer(ImportExportConfiguration config, CatalogManager catalogManager)
        {
            // Neither argument is checked for null. The container keeps the references exactly as
            // given.
            m_config = config;
            this.CatalogManager = catalogManager;
        }
        /// <summary>
        /// Configuration
        /// </summary>
        public ImportExportConfiguration Configuration { get { return m_config; } }

        /// <summary>
        /// CatalogManager
        /// </summary>
        public CatalogManager CatalogManager { get; private set; }
    }
    /// <summary>
    /// Data container for std export.
    /// </summary>
    public class StdExportDataContainer : DataContainer
    {
        /// <summary>
        /// Bundles what the creation service needs: general model data, catalog, meshed model data,
        /// the analytical model, configuration and catalog manager. Private setters keep the bundle
        /// fixed after construction.
        /// </summary>
        public StdExportDataContainer(ModelGeneralData modelGeneralData, Catalog catalog, MeshedModelData meshedModelData, StdpModel stdpModel, ImportExportConfiguration config, CatalogManager catalogManager)
            : base(config, catalogManager)
        {
            this.ModelGeneralData = modelGeneralData;
            MeshedModelData = meshedModelData;
            StdpModel = stdpModel;
            Catalog = catalog;
        }

        /// <summary>
        /// MeshedModelData
        /// </summary>
        public MeshedModelData MeshedModelData { get; private set; }

        /// <summary>
        /// StdpModel
        /// </summary>
        public StdpModel StdpModel { get; private set; }

        /// <summary>
        /// Catalog
        /// </summary>
        public Catalog Catalog { get; private set; }

        /// <summary>
        /// ModelGeneralData
        /// </summary>
        public ModelGeneralData ModelGeneralData { get; private set; }
    }
}
