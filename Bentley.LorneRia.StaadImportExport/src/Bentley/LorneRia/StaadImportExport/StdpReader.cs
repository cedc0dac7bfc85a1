/*
 * Loads a stored project database into memory. ReadAll opens the SQLite-backed persistence
 * service, runs the read inside one transaction, and disconnects and closes the database
 * afterwards. ReadStxmData then reads the general model data, the catalog collections and the
 * model map, in that order, because every model is built with the catalog's Info. The catalog and
 * each model are filled through FillCollections, which reads each referenced table that exists and
 * hands its raw data to the collection of the same name. Models are built in table order, so a
 * derived model can only be resolved after its parent's row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Persistence;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// The DefaultModel, Catalog and ModelGeneralData properties are filled as a side effect of
    /// ReadAll rather than returned from it.
    /// </summary>
    public class StdpReader
    {
        public void ReadAll(string stdpFile, string modelName, ICatalogManager catalogManager)
        {
            PersistenceService service = new PersistenceService(new SQLitePersistenceStorage(), stdpFile);

            service.OpenOrCreateDatabase();
            service.ConnectDatabase();

            // The outer finally disconnects and closes the database even when beginning the
            // transaction or reading throws, so the file is not left open.
            try
            {
                service.BeginTransaction();

                // The inner finally commits the transaction whether or not reading succeeded; any
                // exception from reading still reaches the caller after the commit.
                try
                {
                    ReadStxmData(service, catalogManager);
                }
                finally
                {
                    service.CommitTransaction();
                }
            }
            finally
            {
                service.DisconnectDatabase();
                service.CloseDatabase();
            }
        }

        private void ReadStxmData(PersistenceService service, ICatalogManager catalogManager)
        {
            // The general data object supplies its own table name and Guid, and the next line uses
            // them as the key for the read.
            ModelGeneralData = new ModelGeneralData(new ModelPropertiesConversor(null), null);
            ModelGeneralData.RawData = service.Read(ModelGeneralData.Name, ModelGeneralData.Guid);
            // The catalog is read before the models because each model below is constructed with
            // catalog.Info.
            Catalog = ReadCatalog(service, service.Read("Table_CatalogCollections", Guid.Parse("{5953AC94-9B2B-480E-8733-B24FFCAF2F19}")), catalogManager);

            var models = Models(service, service.Read("Table_ModelMap", Guid.Parse("{15EBB4CA-905D-4095-AA57-F27CCFC528E6}")), Catalog);
            // Only the first model the dictionary enumerates becomes DefaultModel; if the model
            // map has no rows, DefaultModel keeps its previous value.
            foreach (var key in models.Keys)
            {
                DefaultModel = models[key];
                break;
            }

        }

        /// <summary>
        /// Strips only the extension and keeps the directory, e.g. C:\work\frame.stdp gives
        /// C:\work\frame.
        /// </summary>
        private string GetFileNameWithoutExtension(string fileName)
        {
            var directory = System.IO.Path.GetDirectoryName(fileName);
            var fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(fileName);
            return System.IO.Path.Combine(directory, fileNameWithoutExtension);
        }

        public StdpModel DefaultModel { get; private set; }

        public Catalog Catalog { get; private set; }

        public ModelGeneralData ModelGeneralData { get; private set; }

        /// <summary>
        /// Each row of the index table names a stored table by Name and Guid. Rows whose table does
        /// not exist in the database are skipped silently, and the collection regroups what was
        /// read into a dictionary keyed by collection name.
        /// </summary>
        private Dictionary<string, RawData> ReadRawDatasFomCollection(CollectionsPersistence collection, RawData raw, PersistenceService service)
        {
            List<RawData> rawes = new List<RawData>();
            foreach (RowInfo info in raw.RowInfo)
            {
                string key = CollectionsTools.ObjectAsString(raw.ReadFrom("Name", info.Guid));
                // Guid.Parse throws FormatException when the stored Guid text is malformed, which
                // aborts the whole read.
                Guid reference = System.Guid.Parse(CollectionsTools.ObjectAsString(raw.ReadFrom("Guid", info.Guid)));
                if (service.Exist(key, reference))
                {
                    rawes.Add(service.Read(key, reference));
                }
            }

            return collection.BuildRawDataForCollectionFrom(rawes).GuidToName();
        }

        private void FillCollections(PersistenceService service, RawData raw, CollectionsPersistence collection)
        {
            var rawDatas = ReadRawDatasFomCollection(collection, raw, service);

            // Collections with no matching raw data keep whatever RawData they already had; they
            // are not cleared.
            foreach (var objectCollection in collection.Collections)
            {
                var key = objectCollection.CollectionName;
                if (rawDatas.ContainsKey(key))
                {
                    objectCollection.RawData = rawDatas[key];
                }
            }
        }

        private Catalog ReadCatalog(PersistenceService service, RawData raw, ICatalogManager catalogManager)
        {
            Catalog collection = new Catalog(catalogManager);
            FillCollections(service, raw, collection);

            return collection;
        }

        /// <summary>
        /// linkInfo is null for a base model and the parent model's Info for a derived one; see
        /// Models.
        /// </summary>
        private StdpModel LoadModel(PersistenceService service, string modelName, Guid guid, IBuildInfo catalogInfo, IBuildInfo linkInfo, string parent)
        {
            RawData data = service.Read("Model_Collections", guid);
            StdpModel model = new StdpModel(modelName, catalogInfo, linkInfo, parent);
            FillCollections(service, data, model);
            return model;
        }

        private Dictionary<string, StdpModel> Models(PersistenceService service, RawData raw, Catalog catalog)
        {
            Dictionary<string, StdpModel> models = new Dictionary<string, StdpModel>();
            // One conversor is reused for every row to turn the stored AnalysisOptions text back
            // into a property set. If the result is not an IPropertySet, the model gets null
            // options.
            PropertySetConversor analysisOptionConversor = new PropertySetConversor(ConversorFor.GetPropertiesForAnalysisOptions, ConversorFor.GetIdentifierForAnalysisOptions, typeof(string), ConversorFor.All);

            foreach (RowInfo info in raw.RowInfo)
            {
                string parent = CollectionsTools.ObjectAsString(raw.ReadFrom("Parent", info.Guid));
                string modelName = CollectionsTools.ObjectAsString(raw.ReadFrom("Name", info.Guid));
                Guid reference = System.Guid.Parse(CollectionsTools.ObjectAsString(raw.ReadFrom("Guid", info.Guid)));
                string originalValue = CollectionsTools.ObjectAsString(raw.ReadFrom("AnalysisOptions", info.Guid));
                IPropertySet analysisOptions = analysisOptionConversor.Unbox(originalValue) as IPropertySet;

                StdpModel model;
                // A Parent value of Base model, in any letter case, marks a root model that links
                // to no other model.
                if (parent.Equals("Base model", StringComparison.InvariantCultureIgnoreCase))
                {
                    model = LoadModel(service, modelName, reference, catalog.Info, null, parent);
                }
                else
                {
                    // A derived model must come after its parent in the table, because the parent
                    // is looked up by name among the models already built.
                    if (!models.ContainsKey(parent))
                    {
                        throw new InvalidOperationException(Bentley.LorneRia.Resources.Import.ERROR_ParentNotFound);
                    }

                    StdpModel parentModel = models[parent];
                    model = LoadModel(service, modelName, reference, catalog.Info, parentModel.Info, parent);
                }

                model.AnalysisOptions = analysisOptions;
                // Dictionary.Add throws ArgumentException if two rows share the same model name.
                models.Add(modelName, model);
            }

            return models;
        }
    }
}
