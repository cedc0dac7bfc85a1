/*
 * Copies the input database file to the output path, opens the copy as an SQLite store and, in one
 * transaction, reads the old catalog-collections table and moves each listed collection whose name
 * matches a collection of a freshly built catalog into that catalog, deleting the old tables.
 * Sections and then materials of the new catalog go through converters, whose error messages
 * gather in a shared log. The rewritten index table and the new collections are saved, the
 * transaction is committed only if the body finished, and the log is written beside the output
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Persistence;

namespace Bentley.SPPM.StdpConverter
{
    internal class StdpReader
    {
        /// <summary>
        /// Shared by FixSections, FixMaterials and each MaterialConverter; WriteLog writes it out
        /// at the end of Run.
        /// </summary>
        private readonly List<string> m_log = new List<string>();
        private readonly string m_fileName;
        private readonly string m_outFileName;
        /// <summary>
        /// Set when any section or material is visited; Run returns 0 when set and 1 otherwise, so
        /// a catalog with neither yields 1.
        /// </summary>
        private bool m_converted;
        private void WriteLog()
        {
            var logFile = Path.ChangeExtension(m_outFileName, "log");
            // Deleting first means a log left by an earlier run never survives a run that logged
            // nothing.
            if (File.Exists(logFile)) File.Delete(logFile);
            if (!m_log.Any()) return;
            using (var sw = new StreamWriter(logFile))
            {
                foreach (var log in m_log) sw.WriteLine(log);
            }
        }

        private void CopyToTemp()
        {
            File.Copy(m_fileName, m_outFileName, true);
        }

        public StdpReader(string fileName, string outFileName)
        {
            m_fileName = fileName;
            m_outFileName = outFileName;
        }

        private void FixMaterials(Materials materials)
        {
            foreach (var material in materials)
            {
                var mc = new MaterialConverter(material, m_log);
                var errorMessage = mc.Run();
                if (!string.IsNullOrEmpty(errorMessage)) m_log.Add(errorMessage);
                m_converted = true;
            }
        }
        private void FixSections(Sections sections)
        {
            foreach (var section in sections)
            {
                var firstSection = new SectionConverter(section, sections);
                var errorMessage = firstSection.Run();
                if (!string.IsNullOrEmpty(errorMessage)) m_log.Add(errorMessage);
                m_converted = true;
            }
        }
        public int Run()
        {
            CopyToTemp();

            var db = new PersistenceService(new SQLitePersistenceStorage(), m_outFileName);
            db.OpenOrCreateDatabase();
            db.ConnectDatabase();
            db.BeginTransaction();
            var completed = false;
            try
            {
                var oldTable = new Table("Table_CatalogCollections", Constants.Table_CatalogCollections_Guid);
                var nameC = oldTable.AddColumn<string>("Name");
                var guidC = oldTable.AddColumn<Guid>("Guid");
                // The raw data is read before the table is deleted, and the table is later saved
                // again from oldTable with the updated guids.
                var oldTableRawData = db.Read("Table_CatalogCollections", Constants.Table_CatalogCollections_Guid);
                db.DeleteTable("Table_CatalogCollections", Constants.Table_CatalogCollections_Guid);

                RawDataHandler.AssignTo(oldTable, oldTableRawData);

                var catalogManager = new CatalogManager();
                catalogManager.ConnectCatalog("3.1.4.5");
                var newCatalog = new Catalog(catalogManager);
                var newCatalogDict = new Dictionary<string, IObjectCollection>();
                // Add throws on a duplicate collection name, which would abort Run before the
                // commit.
                foreach (var collection in newCatalog.Collections) newCatalogDict.Add(collection.CollectionName, collection);

                foreach (var collection in oldTable.RowSet)
                {
                    var name = nameC[collection];
                    var guid = guidC[collection];

                    // Collections with no matching name keep their old table and their old guid.
                    if (newCatalogDict.TryGetValue(name, out var catalogSection))
                    {
                        catalogSection.RawData = db.Read(name, guid);
                        // The index row now points at the new collection's guid, so the saved
                        // index matches the saved tables.
                        guidC[collection] = catalogSection.Guid;
                        db.DeleteTable(name, guid);
                    }
                }

                FixSections(newCatalog.Sections);
                FixMaterials(newCatalog.Materials);

                db.Save(RawDataHandler.ExtractFrom(oldTable, null));
                foreach (var catalogSection in newCatalogDict.Values)
                {
                    db.Save(catalogSection.RawData);
                }
                completed = true;
                // The finally block still runs after this return, so the commit and the log are
                // done before the caller gets the code.
                return m_converted ? 0 : 1;
            }
            finally
            {
                // Runs even when an exception escapes; changes are committed only when the body completed.
                if (completed) db.CommitTransaction();
                db.DisconnectDatabase();
                db.CloseDatabase();
                WriteLog();
            }
        }
    }
}
