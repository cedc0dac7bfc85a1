using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Persistence
{
    /// <summary>
    /// A project file as a set of tables (RawData), each under its title and guid: opened (created
    /// when missing), connected, read and written inside a transaction, then disconnected and
    /// closed.
    /// </summary>
    public class PersistenceService
    {
        private readonly IPersistenceStorage m_storage;

        public PersistenceService(IPersistenceStorage storage, string file)
        {
            m_storage = storage ?? throw new ArgumentNullException(nameof(storage));
            File = file;
        }

        public string File { get; }

        public void OpenOrCreateDatabase()
        {
            m_storage.OpenOrCreate(File);
        }

        public void ConnectDatabase()
        {
            m_storage.Connect();
        }

        public void BeginTransaction()
        {
            m_storage.BeginTransaction();
        }

        public void CommitTransaction()
        {
            m_storage.CommitTransaction();
        }

        public void DisconnectDatabase()
        {
            m_storage.Disconnect();
        }

        public void CloseDatabase()
        {
            m_storage.Close();
        }

        public bool Exist(string title, Guid guid)
        {
            return m_storage.Exist(title, guid);
        }

        /// <summary>
        /// The table under title and guid; null when the file has none.
        /// </summary>
        public RawData Read(string title, Guid guid)
        {
            return m_storage.Read(title, guid);
        }

        /// <summary>
        /// Writes the table under its name and guid, replacing the one there.
        /// </summary>
        public void Save(RawData data)
        {
            m_storage.Save(data);
        }

        public void DeleteTable(string title, Guid guid)
        {
            m_storage.DeleteTable(title, guid);
        }

        public IReadOnlyList<TableInfo> GetTableInfo()
        {
            return m_storage.GetTableInfo();
        }
    }
}
