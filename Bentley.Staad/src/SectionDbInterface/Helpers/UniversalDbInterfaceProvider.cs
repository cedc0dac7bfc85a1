/*
 * Factory helpers that build the connection, connection string, data adapter or data reader for
 * one of three ADO.NET providers chosen by DbProviderTypes: OLE DB for Access, System.Data.SQLite,
 * or SQL Server. Each factory switches on the provider type and, for None or any unlisted value,
 * returns the default: null for objects and an empty string for connection strings. SectionDataset
 * uses the SQLite branch to build its connection string and connection. The methods that take a
 * connection cast it to the provider's concrete class, so the connection must match the provider
 * type passed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using Bentley.Staad.SectionDbInterface.Data;

namespace Bentley.Staad.SectionDbInterface.Helpers
{
  public class UniversalDbInterfaceProvider
  {
    public enum DbProviderTypes
    {
      None,
      MsAccess,
      SqlLite,
      SqlServer
    }

    public static IDbConnection GetDbConnectionInterface(DbProviderTypes providerType, string connectionString)
    {
      var dbConnection = default(IDbConnection);
      switch (providerType)
      {
        case DbProviderTypes.MsAccess:
          dbConnection = new OleDbConnection(connectionString);
          break;
        case DbProviderTypes.SqlLite:
          dbConnection = new SQLiteConnection(connectionString);
          break;
        case DbProviderTypes.SqlServer:
          dbConnection = new SqlConnection(connectionString);
          break;
      }
      return dbConnection;
    }

    /// <summary>
    /// The source file is inserted unquoted after 'Data Source='; for SQLite the string also sets
    /// Version=3, New=False, Compress=True and Read Only=True.
    /// </summary>
    public static string BuildDbConnectionString(DbProviderTypes providerType, string sourceFile)
    {

      var connectionString = string.Empty;
      switch (providerType)
      {
        case DbProviderTypes.SqlLite:
          connectionString = string.Format("Version=3;New=False;Compress=True;Read Only=True;Data Source={0}", sourceFile);
          break;
        case DbProviderTypes.MsAccess:
          connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", sourceFile);
          break;
        case DbProviderTypes.SqlServer:
          connectionString = string.Format("Server=;User Id=;Password=;Database={0}", sourceFile);
          break;
      }
      return connectionString;
    }

    public static IDbDataAdapter GetDbDataAdapterInterface(DbProviderTypes providerType)
    {
      var dataAdapter = default(IDbDataAdapter);
      switch (providerType)
      {
        case DbProviderTypes.MsAccess:
          dataAdapter = new OleDbDataAdapter();
          break;
        case DbProviderTypes.SqlLite:
          dataAdapter = new SQLiteDataAdapter();
          break;
        case DbProviderTypes.SqlServer:
          dataAdapter = new SqlDataAdapter();
          break;
      }
      return dataAdapter;
    }

    /// <summary>
    /// Each provider case throws a plain Exception on a null connection before casting; None yields
    /// null.
    /// </summary>
    public static IDbDataAdapter GetDbDataAdapterInterface(
      DbProviderTypes providerType,
      string commandText,
      IDbConnection dbConn)
    {
      var dbDataAdapter = default(IDbDataAdapter);
      switch (providerType)
      {
        case DbProviderTypes.MsAccess:
          if (dbConn == null)
            throw new Exception("Connection not found");
          dbDataAdapter = new OleDbDataAdapter(commandText, (OleDbConnection)dbConn);
          break;
        case DbProviderTypes.SqlLite:
          if (dbConn == null)
            throw new Exception("Connection not found");
          dbDataAdapter = new SQLiteDataAdapter(commandText, (SQLiteConnection)dbConn);
          break;
        case DbProviderTypes.SqlServer:
          if (dbConn == null)
            throw new Exception("Connection not found");
          dbDataAdapter = new SqlDataAdapter(commandText, (SqlConnection)dbConn);
          break;
      }
      return dbDataAdapter;
    }

    /// <summary>
    /// Mapping 'Table' to sourceTableName makes the adapter's first result table carry that name in
    /// the DataSet instead of 'Table'. SQLite errors, including a null connection, come back as
    /// SectionDbInterfaceException with the original message, while Access and SQL Server errors
    /// are rethrown unchanged. None fills nothing.
    /// </summary>
    public static void FillDataSet(
      DbProviderTypes providerType,
      IDbDataAdapter dbAdapter,
      IDbConnection dbConn,
      string sourceTableName,
      DataSet dataset)
    {
      switch (providerType)
      {
        case DbProviderTypes.MsAccess:
          try
          {
            if (dbConn == null)
              throw new Exception("Connection not found");
            if (!string.IsNullOrEmpty(sourceTableName))
              dbAdapter.TableMappings.Add("Table", sourceTableName);
            dbAdapter.Fill(dataset);
            break;
          }
          catch (Exception)
          {
            throw;
          }
        case DbProviderTypes.SqlLite:
          try
          {
            if (dbConn == null)
              throw new SectionDbInterfaceException("Cannot execute FillDataSet because the connection object is null");
            if (!string.IsNullOrEmpty(sourceTableName))
              dbAdapter.TableMappings.Add("Table", sourceTableName);
            dbAdapter.Fill(dataset);
            break;
          }
          catch (Exception ex)
          {
            throw new SectionDbInterfaceException(ex.Message);
          }
        case DbProviderTypes.SqlServer:
          try
          {
            if (dbConn == null)
              throw new Exception("Connection not found");
            if (!string.IsNullOrEmpty(sourceTableName))
              dbAdapter.TableMappings.Add("Table", sourceTableName);
            dbAdapter.Fill(dataset);
            break;
          }
          catch (Exception)
          {
            throw;
          }
      }
    }

    /// <summary>
    /// There is no null check here: the connection must already be open and of the matching class.
    /// The command object is not kept, so the caller owns only the returned reader and must dispose
    /// it; None returns null.
    /// </summary>
    public static IDataReader GetDbDataReaderInterface(
      DbProviderTypes providerType,
      IDbConnection dbConn,
      string commandText)
    {
      var dataReader = default(IDataReader);
      switch (providerType)
      {
        case DbProviderTypes.MsAccess:
          dataReader = new OleDbCommand(commandText, (OleDbConnection)dbConn).ExecuteReader();
          break;
        case DbProviderTypes.SqlLite:
          dataReader = new SQLiteCommand(commandText, (SQLiteConnection)dbConn).ExecuteReader();
          break;
        case DbProviderTypes.SqlServer:
          dataReader = new SqlCommand(commandText, (SqlConnection)dbConn).ExecuteReader();
          break;
      }
      return dataReader;
    }
  }
}
