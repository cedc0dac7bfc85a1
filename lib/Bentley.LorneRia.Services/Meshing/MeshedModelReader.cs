using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Persistence;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// Reads meshed model files (.stxa): each is a project file whose directory table
    /// (Table_MeshedModelCollections: Name and Guid of each table) lists the tables of the meshed
    /// model's and the meshing map's collections, by collection name.
    /// </summary>
    public static class MeshedModelReader
    {
        public const string DirectoryName = "Table_MeshedModelCollections";

        public static readonly Guid DirectoryGuid = new Guid("{0E6C5A7B-3D1F-4B8A-A2C4-9F7E1D3B5A60}");

        /// <summary>
        /// Fills the collections of data's model and map from the files, in order; a collection a
        /// file does not list keeps what it has. A file without the directory table throws
        /// InvalidOperationException.
        /// </summary>
        public static void Read(IEnumerable<string> files, ref MeshedModelData data)
        {
            var collections = data.Model.Collections.Concat(data.MeshModelMap.Collections).ToList();
            foreach (var file in files)
            {
                var service = new PersistenceService(new SQLitePersistenceStorage(), file);
                service.OpenOrCreateDatabase();
                service.ConnectDatabase();
                try
                {
                    service.BeginTransaction();
                    try
                    {
                        var directory = service.Read(DirectoryName, DirectoryGuid);
                        if (directory == null)
                        {
                            throw new InvalidOperationException(string.Format("{0} holds no meshed model.", file));
                        }
                        foreach (var row in directory.RowInfo)
                        {
                            var name = CollectionsTools.ObjectAsString(directory.ReadFrom("Name", row.Guid));
                            var guid = Guid.Parse(CollectionsTools.ObjectAsString(directory.ReadFrom("Guid", row.Guid)));
                            var collection = collections.FirstOrDefault(c => c.CollectionName == name);
                            if (collection != null && service.Exist(name, guid))
                            {
                                collection.RawData = service.Read(name, guid);
                            }
                        }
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
}
