using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Persistence
{
    /// <summary>
    /// Where a PersistenceService keeps its tables: each table under its title and guid.
    /// </summary>
    public interface IPersistenceStorage
    {
        void OpenOrCreate(string file);

        void Connect();

        void BeginTransaction();

        void CommitTransaction();

        void Disconnect();

        void Close();

        bool Exist(string title, Guid guid);

        RawData Read(string title, Guid guid);

        void Save(RawData data);

        void DeleteTable(string title, Guid guid);

        IReadOnlyList<TableInfo> GetTableInfo();
    }
}
