/*
 * Saves a catalogue, one model and their general data to a SQLite project file, and reads them
 * back. Save writes a directory table for the catalogue and one for the model, each row naming a
 * collection table and its Guid, and then the tables themselves. Read finds the directories by
 * fixed Guids, reads the tables they list and hands them to a fresh catalogue and model through
 * Fill. Both go through Run, which opens the database, wraps the work in one transaction and
 * closes the database afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Persistence;

namespace ModelHost
{
    /// <summary>
    /// Writes and reads a project file the way the desktop program lays it out: the catalogue's
    /// collections listed in Table_CatalogCollections, the models in Table_ModelMap, each model's
    /// collections listed in its Model_Collections table, the general data in its own table.
    /// </summary>
    public static class ProjectFile
    {
        /// <summary>
        /// Save and Read both use these values, so Read finds only directory tables that were saved
        /// under the same Guids.
        /// </summary>
        public static readonly Guid CatalogCollectionsGuid = Guid.Parse("{5953AC94-9B2B-480E-8733-B24FFCAF2F19}");

        public static readonly Guid ModelMapGuid = Guid.Parse("{15EBB4CA-905D-4095-AA57-F27CCFC528E6}");

        public static void Save(string file, HostCatalog catalog, HostModel model, ModelGeneralData generalData)
        {
            Run(file, service =>
            {
                service.Save(generalData.RawData);
                service.Save(Directory("Table_CatalogCollections", CatalogCollectionsGuid, catalog.Collections));
                foreach (var collection in catalog.Collections)
                {
                    service.Save(collection.RawData);
                }
                // The model map holds a single row, for this model.
                var map = new Table("Table_ModelMap", ModelMapGuid);
                var name = map.AddColumn<string>("Name");
                var guid = map.AddColumn<string>("Guid");
                var parent = map.AddColumn<string>("Parent");
                var options = map.AddColumn<string>("AnalysisOptions");
                var row = map.Append();
                name[row] = model.Name;
                // "D" gives the hyphenated form without braces, which Read parses back with
                // Guid.Parse.
                guid[row] = model.Guid.ToString("D");
                parent[row] = "Base model";
                options[row] = string.Empty;
                service.Save(RawDataHandler.ExtractFrom(map, null));
                // Keyed by the model's Guid, the value Read takes from the map row to find this
                // table.
                var collections = Directory("Model_Collections", model.Guid, model.Collections);
                service.Save(collections);
                foreach (var collection in model.Collections)
                {
                    service.Save(collection.RawData);
                }
            });
        }

        /// <summary>
        /// Reads the catalogue, the first model and the general data back, each into new collections.
        /// </summary>
        public static void Read(string file, out HostCatalog catalog, out HostModel model, out ModelGeneralData generalData)
        {
            // Out parameters cannot be used inside a lambda, so the results are gathered in these
            // locals and copied out after Run.
            HostCatalog readCatalog = null;
            HostModel readModel = null;
            ModelGeneralData readData = null;
            Run(file, service =>
            {
                readData = new ModelGeneralData(new ModelPropertiesConversor(null), null);
                readData.RawData = service.Read(readData.Name, readData.Guid);
                readCatalog = new HostCatalog();
                Fill(service, service.Read("Table_CatalogCollections", CatalogCollectionsGuid), readCatalog);
                var map = service.Read("Table_ModelMap", ModelMapGuid);
                // Only the first row is read; with no rows, First throws.
                var first = map.RowInfo.First();
                var name = CollectionsTools.ObjectAsString(map.ReadFrom("Name", first.Guid));
                var guid = Guid.Parse(CollectionsTools.ObjectAsString(map.ReadFrom("Guid", first.Guid)));
                // The model takes the saved Guid, which is the key of its collections directory.
                readModel = new HostModel(name, readCatalog.Info) { Guid = guid };
                Fill(service, service.Read("Model_Collections", guid), readModel);
            });
            catalog = readCatalog;
            model = readModel;
            generalData = readData;
        }

        private static RawData Directory(string title, Guid guid, IEnumerable<IObjectCollection> collections)
        {
            var table = new Table(title, guid);
            var name = table.AddColumn<string>("Name");
            var reference = table.AddColumn<string>("Guid");
            foreach (var collection in collections)
            {
                var row = table.Append();
                name[row] = collection.CollectionName;
                reference[row] = collection.Guid.ToString("D");
            }
            return RawDataHandler.ExtractFrom(table, null);
        }

        private static void Fill(PersistenceService service, RawData directory, CollectionsPersistence target)
        {
            var tables = new List<RawData>();
            foreach (var row in directory.RowInfo)
            {
                var name = CollectionsTools.ObjectAsString(directory.ReadFrom("Name", row.Guid));
                var guid = Guid.Parse(CollectionsTools.ObjectAsString(directory.ReadFrom("Guid", row.Guid)));
                // A row whose table is missing from the file is skipped rather than failing the
                // read.
                if (service.Exist(name, guid))
                {
                    tables.Add(service.Read(name, guid));
                }
            }
            var byName = target.BuildRawDataForCollectionFrom(tables).GuidToName();
            foreach (var collection in target.Collections)
            {
                // Collections are matched by name; one with no table read keeps the RawData it was
                // created with.
                if (byName.TryGetValue(collection.CollectionName, out var raw))
                {
                    collection.RawData = raw;
                }
            }
        }

        private static void Run(string file, Action<PersistenceService> action)
        {
            var service = new PersistenceService(new SQLitePersistenceStorage(), file);
            service.OpenOrCreateDatabase();
            service.ConnectDatabase();
            try
            {
                // The commit sits in a finally block, so work done before an exception is
                // committed too, and the outer finally disconnects and closes the database in
                // every case.
                service.BeginTransaction();
                try
                {
                    action(service);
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
    }
}
