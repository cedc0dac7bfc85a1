using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

namespace Bentley.Staad.Utils.Data
{
    /// <summary>
    /// Opens connections, adapters and table lists for the database kinds the data files come in:
    /// SQLite files, and Access files through the Jet OLE DB provider (Windows only). Unset gives
    /// null objects and empty results.
    /// </summary>
    public class UniversalDbInterfaceProvider
    {
        public enum DbProviderTypes
        {
            Unset,
            MsAccess,
            SqLite
        }

        public static string BuildDbConnectionString(DbProviderTypes providerType, string sourceFile)
        {
            switch (providerType)
            {
                case DbProviderTypes.SqLite:
                    // The data files are only read, so the connection is opened read-only.
                    return string.Format("Version=3;New=False;Compress=True;Read Only=True;Data Source={0}", sourceFile);
                case DbProviderTypes.MsAccess:
                    return string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", sourceFile);
            }
            return string.Empty;
        }

        public static IDbConnection GetDbConnectionInterface(DbProviderTypes providerType, string connectionString)
        {
            switch (providerType)
            {
                case DbProviderTypes.MsAccess:
                    return new OleDbConnection(connectionString);
                case DbProviderTypes.SqLite:
                    return new SQLiteConnection(connectionString);
            }
            return null;
        }

        /// <summary>
        /// The connection must be open and of the provider's own type.
        /// </summary>
        public static IDbDataAdapter GetDbDataAdapterInterface(DbProviderTypes providerType, string commandText,
            IDbConnection dbConn)
        {
            if (providerType != DbProviderTypes.Unset && dbConn == null)
                throw new Exception("Connection not found");
            switch (providerType)
            {
                case DbProviderTypes.MsAccess:
                    return new OleDbDataAdapter(commandText, (OleDbConnection)dbConn);
                case DbProviderTypes.SqLite:
                    return new SQLiteDataAdapter(commandText, (SQLiteConnection)dbConn);
            }
            return null;
        }

        /// <summary>
        /// Fills the data set; with a source table name the first result table is stored under that
        /// name instead of "Table".
        /// </summary>
        public static void FillDataSet(DbProviderTypes providerType, IDbDataAdapter dbAdapter, IDbConnection dbConn,
            string sourceTableName, DataSet dataset)
        {
            if (providerType == DbProviderTypes.Unset)
                return;
            if (dbConn == null)
                throw new Exception("Connection not found");
            if (!string.IsNullOrEmpty(sourceTableName))
                dbAdapter.TableMappings.Add("Table", sourceTableName);
            dbAdapter.Fill(dataset);
        }

        /// <summary>
        /// Names of the user tables of the open database, system tables left out.
        /// </summary>
        public static List<string> GetDbTableNameList(DbProviderTypes providerType, IDbConnection dbConn)
        {
            var tableNames = new List<string>();
            switch (providerType)
            {
                case DbProviderTypes.MsAccess:
                    var schema = ((OleDbConnection)dbConn).GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                        new object[] { null, null, null, "TABLE" });
                    if (schema != null)
                        foreach (DataRow row in schema.Rows)
                            tableNames.Add(row["TABLE_NAME"].ToString());
                    break;
                case DbProviderTypes.SqLite:
                    using (var command = dbConn.CreateCommand())
                    {
                        command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";
                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                tableNames.Add(reader.GetString(0));
                    }
                    break;
            }
            return tableNames;
        }

        /// <summary>
        /// Table names are compared ignoring case, as both databases do.
        /// </summary>
        public static bool DoesTableExist(DbProviderTypes providerType, IDbConnection dbConn, string tableName)
        {
            return GetDbTableNameList(providerType, dbConn)
                .Exists(name => string.Equals(name, tableName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
