/*
 * Keeps named, guid-keyed tables of typed values in an SQLite file, behind the same calls
 * PersistenceService forwards. OpenOrCreate only records the path and makes the folder and empty
 * file; Connect opens the connection and adds the two directory tables, and every other call needs
 * that connection. Between BeginTransaction and CommitTransaction, each command is bound to the
 * open transaction; outside it, each statement stands alone. Save drops any earlier copy,
 * registers a fresh data table and writes it row by row. Read rebuilds a RawData from the
 * directory and the rows in the order they were written.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.Persistence
{
    /// <summary>
    /// Keeps the tables of a project file in an SQLite database. A directory table (__Tables) maps
    /// each title and guid to a data table (T1, T2, …); __Columns lists each data table's columns
    /// with their value types. A data table has a RowGuid key and one text column per column,
    /// values written in invariant text.
    /// </summary>
    public class SQLitePersistenceStorage : IPersistenceStorage
    {
        /// <summary>
        /// Maps value types to the names kept in __Columns.Type; TypeName and TypeOf read it both
        /// ways, so a type saved under a name here comes back as the same type.
        /// </summary>
        private static readonly Dictionary<Type, string> s_typeNames = new Dictionary<Type, string>
        {
            { typeof(string), "string" },
            { typeof(double), "double" },
            { typeof(int), "int" },
            { typeof(long), "long" },
            { typeof(bool), "bool" },
            { typeof(Guid), "guid" },
            { typeof(Quantity), "quantity" },
        };

        /// <summary>
        /// Set by OpenOrCreate and cleared by Close; Connect throws while it is null.
        /// </summary>
        private string m_file;
        private SQLiteConnection m_connection;
        /// <summary>
        /// Null outside a transaction; Command passes it to every command, so statements join the
        /// open transaction when there is one.
        /// </summary>
        private SQLiteTransaction m_transaction;

        public void OpenOrCreate(string file)
        {
            m_file = file;
            var folder = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            if (!File.Exists(file))
            {
                SQLiteConnection.CreateFile(file);
            }
        }

        /// <summary>
        /// A second call on an open connection does nothing. The directory tables are created with
        /// IF NOT EXISTS on each connect, so a freshly created empty file gets them and an existing
        /// one keeps its contents.
        /// </summary>
        public void Connect()
        {
            if (m_file == null)
            {
                throw new InvalidOperationException("The database is not open.");
            }
            if (m_connection != null)
            {
                return;
            }
            m_connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = m_file, Version = 3 }.ToString());
            m_connection.Open();
            Execute("CREATE TABLE IF NOT EXISTS __Tables (Name TEXT PRIMARY KEY, Title TEXT NOT NULL, Guid TEXT NOT NULL)");
            Execute("CREATE TABLE IF NOT EXISTS __Columns (TableName TEXT NOT NULL, Position INTEGER NOT NULL, Name TEXT NOT NULL, Type TEXT NOT NULL)");
        }

        public void BeginTransaction()
        {
            m_transaction = Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            m_transaction?.Commit();
            m_transaction?.Dispose();
            m_transaction = null;
        }

        /// <summary>
        /// An open transaction is rolled back here, so anything saved since BeginTransaction
        /// without a commit is lost on disconnect.
        /// </summary>
        public void Disconnect()
        {
            if (m_transaction != null)
            {
                m_transaction.Rollback();
                m_transaction.Dispose();
                m_transaction = null;
            }
            m_connection?.Close();
            m_connection?.Dispose();
            m_connection = null;
        }

        public void Close()
        {
            Disconnect();
            // Clearing the path means Connect throws until OpenOrCreate is called again.
            m_file = null;
        }

        public bool Exist(string title, Guid guid)
        {
            return TableName(title, guid) != null;
        }

        public RawData Read(string title, Guid guid)
        {
            // Null when __Tables has no row for this title and guid, which Read passes on as null.
            var table = TableName(title, guid);
            if (table == null)
            {
                return null;
            }
            var raw = new RawData(title, guid);
            var columns = new List<(string Name, Type Type)>();
            // Position order rebuilds the columns in the order Save numbered them (C0, C1, …).
            using (var command = Command("SELECT Name, Type FROM __Columns WHERE TableName = @table ORDER BY Position", ("@table", table)))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var type = TypeOf(reader.GetString(1));
                    columns.Add((reader.GetString(0), type));
                    raw.AddColumn(reader.GetString(0), type);
                }
            }
            // SELECT * returns RowGuid first and then C0…Cn, so column i is read at reader index i
            // + 1. Ordering by rowid gives the rows back in the order Save inserted them.
            using (var command = Command("SELECT * FROM " + table + " ORDER BY rowid"))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = Guid.Parse(reader.GetString(0));
                    raw.AddRow(row);
                    for (var i = 0; i < columns.Count; i++)
                    {
                        // A NULL cell is skipped, so that value stays unwritten in the RawData,
                        // matching Save storing a null text as NULL.
                        if (!reader.IsDBNull(i + 1))
                        {
                            raw.WriteTo(columns[i].Name, row, ValueCodec.FromText(reader.GetString(i + 1), columns[i].Type));
                        }
                    }
                }
            }
            return raw;
        }

        public void Save(RawData data)
        {
            // Dropping the earlier copy first makes Save a replacement. The table also leaves
            // __Tables and comes back as the last row, so GetTableInfo then lists it last.
            DeleteTable(data.Name, data.Guid);
            // The new name is one past the highest number in use: with T1 and T3 registered,
            // SUBSTR gives 1 and 3, so the name is T4; with no tables, IFNULL gives 0 and the name
            // is T1. If the dropped table had the highest number, its name is used again.
            var table = "T" + (Scalar("SELECT IFNULL(MAX(CAST(SUBSTR(Name, 2) AS INTEGER)), 0) + 1 FROM __Tables")).ToString();
            NonQuery("INSERT INTO __Tables (Name, Title, Guid) VALUES (@name, @title, @guid)", ("@name", table), ("@title", data.Name), ("@guid", data.Guid.ToString("D")));
            var columns = new List<string> { "RowGuid TEXT PRIMARY KEY" };
            for (var i = 0; i < data.Columns.Count; i++)
            {
                // Columns are stored under positional names; their real names and types go to
                // __Columns, so any column name can be kept.
                columns.Add("C" + i + " TEXT");
                NonQuery("INSERT INTO __Columns (TableName, Position, Name, Type) VALUES (@table, @position, @name, @type)",
                    ("@table", table), ("@position", i), ("@name", data.Columns[i].Name), ("@type", TypeName(data.Columns[i].Type)));
            }
            Execute("CREATE TABLE " + table + " (" + string.Join(", ", columns) + ")");
            var names = new List<string> { "RowGuid" };
            var parameters = new List<string> { "@p0" };
            for (var i = 0; i < data.Columns.Count; i++)
            {
                names.Add("C" + i);
                parameters.Add("@p" + (i + 1));
            }
            var insert = "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parameters) + ")";
            foreach (var row in data.RowInfo)
            {
                var values = new List<(string, object)> { ("@p0", row.Guid.ToString("D")) };
                for (var i = 0; i < data.Columns.Count; i++)
                {
                    // A null text from ValueCodec becomes DBNull, so the parameter is bound as SQL
                    // NULL.
                    values.Add(("@p" + (i + 1), (object)ValueCodec.ToText(data.ReadFrom(data.Columns[i].Name, row.Guid)) ?? DBNull.Value));
                }
                using (var command = Command(insert, values.ToArray()))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Does nothing when the table is not registered. Otherwise it removes the data table, its
        /// column list and its directory row.
        /// </summary>
        public void DeleteTable(string title, Guid guid)
        {
            var table = TableName(title, guid);
            if (table == null)
            {
                return;
            }
            Execute("DROP TABLE IF EXISTS " + table);
            NonQuery("DELETE FROM __Columns WHERE TableName = @table", ("@table", table));
            NonQuery("DELETE FROM __Tables WHERE Name = @table", ("@table", table));
        }

        public IReadOnlyList<TableInfo> GetTableInfo()
        {
            var tables = new List<TableInfo>();
            using (var command = Command("SELECT Title, Guid FROM __Tables ORDER BY rowid"))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    tables.Add(new TableInfo(reader.GetString(0), Guid.Parse(reader.GetString(1))));
                }
            }
            return tables;
        }

        private SQLiteConnection Connection => m_connection ?? throw new InvalidOperationException("The database is not connected.");

        private string TableName(string title, Guid guid)
        {
            // Guids are matched as "D" text, the same format Save writes. ExecuteScalar gives null
            // when no row matches, so the cast yields null.
            return Scalar("SELECT Name FROM __Tables WHERE Title = @title AND Guid = @guid", ("@title", title), ("@guid", guid.ToString("D"))) as string;
        }

        private void Execute(string sql)
        {
            NonQuery(sql);
        }

        private void NonQuery(string sql, params (string, object)[] parameters)
        {
            using (var command = Command(sql, parameters))
            {
                command.ExecuteNonQuery();
            }
        }

        private object Scalar(string sql, params (string, object)[] parameters)
        {
            using (var command = Command(sql, parameters))
            {
                return command.ExecuteScalar();
            }
        }

        private SQLiteCommand Command(string sql, params (string Name, object Value)[] parameters)
        {
            // The transaction must belong to this connection. Connection throws when Disconnect or
            // Close has cleared it.
            var command = new SQLiteCommand(sql, Connection, m_transaction);
            foreach (var parameter in parameters)
            {
                command.Parameters.AddWithValue(parameter.Name, parameter.Value);
            }
            return command;
        }

        private static string TypeName(Type type)
        {
            // A type not in the map is saved under "string".
            return s_typeNames.TryGetValue(type, out var name) ? name : "string";
        }

        private static Type TypeOf(string name)
        {
            foreach (var pair in s_typeNames)
            {
                if (pair.Value == name)
                {
                    return pair.Key;
                }
            }
            // A name not in the map reads back as string.
            return typeof(string);
        }
    }
}
