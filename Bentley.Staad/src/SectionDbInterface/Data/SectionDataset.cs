using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Bentley.Staad.SectionDbInterface.Helpers;

namespace Bentley.Staad.SectionDbInterface.Data
{
  public sealed class SectionDataset : IDisposable
  {
    /// <summary>
    /// Set only after the connection opens successfully and reset to an empty string by Close;
    /// GetName reads it.
    /// </summary>
    private string m_fileName;
    /// <summary>
    /// Shared by every command built in this class; each Open call creates a new connection object
    /// here.
    /// </summary>
    public IDbConnection m_dbConnObj = null;
    /// <summary>
    /// Only Close touches it: a transaction still bound to a connection is rolled back there.
    /// </summary>
    public IDbTransaction m_dbTransObj = null;
    /// <summary>
    /// Keyed by the generated key that OpenRecordset returns (table name plus four digits), not by
    /// the plain table name.
    /// </summary>
    internal readonly Dictionary<string, SectionRecordset> mSectionRecordsets = new Dictionary<string, SectionRecordset>();
    /// <summary>
    /// Keyed by table name; filled by OpenTableDef and CreateTableDef and emptied entry by entry by
    /// DeleteTableDef.
    /// </summary>
    public Dictionary<string, SectionTableDef> mSectionTableDefs = new Dictionary<string, SectionTableDef>();
    public Dictionary<string, SectionQueryDef> mSectionQueryDefs = new Dictionary<string, SectionQueryDef>();
    private bool disposed;

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Managed cleanup runs only when called from Dispose; the finalizer path just marks the object
    /// disposed. Close runs before the connection's Dispose so recordsets and table definitions are
    /// closed while their connection still exists.
    /// </summary>
    private void Dispose(bool disposing)
    {
      if (this.disposed)
        return;
      if (disposing)
      {
        if (this.m_dbConnObj != null)
        {
          this.Close();
          this.m_dbConnObj.Dispose();
        }
        this.mSectionRecordsets.Clear();
        this.mSectionTableDefs.Clear();
      }
      this.disposed = true;
    }

    ~SectionDataset() => this.Dispose(false);

    /// <summary>
    /// Throws rather than returning a stale or empty name when the connection is not open.
    /// </summary>
    public string GetName()
    {
      if (this.IsOpen())
        return this.m_fileName;
      throw new SectionDbInterfaceException("Cannot get the database name. Database is not open");
    }

    public IDbConnection GetConnection()
    {
      return this.m_dbConnObj;
    }

    public bool IsOpen()
    {
      return this.m_dbConnObj != null && this.m_dbConnObj.State == ConnectionState.Open;
    }

    /// <summary>
    /// A null or empty file name yields an empty connection string and is rejected before any
    /// connection is made. Any failure to create or open the connection is rethrown as
    /// SectionDbInterfaceException with the original message prepended, and m_fileName is set only
    /// after a successful open.
    /// </summary>
    public void Open(string fileName)
    {
      var connectionString = GetConnectionString(fileName);

      if (string.IsNullOrEmpty(connectionString))
      {
        throw new SectionDbInterfaceException("Cannot obtain Connection String from the file name specified");
      }

      try
      {
        this.m_dbConnObj = UniversalDbInterfaceProvider.GetDbConnectionInterface(
          UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, connectionString);
        this.m_dbConnObj.Open();
        this.m_fileName = fileName;
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + "Cannot create a connection object");
      }
    }

    /// <summary>
    /// Counts the same sqlite_master rows that GetTableList returns, so GetTableName accepts
    /// indices from zero up to this count minus one.
    /// </summary>
    public short GetTableDefCount()
    {
      short tableDefCount = 0;
      try
      {
        using (var cmd = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
        {
          cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
          using (var dataReader = cmd.ExecuteReader())
          {
            while (dataReader.Read())
            {
              tableDefCount++;
            }
          }
        }
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot retrieve number of tables in the database");
      }

      return tableDefCount;
    }

    /// <summary>
    /// Requires the table to exist in the file. A cached SectionTableDef for the name is reused;
    /// otherwise one is created and cached before it is opened, so repeated calls reopen the same
    /// object.
    /// </summary>
    public void OpenTableDef(string tableName)
    {
      if (this.findTable(tableName))
      {
        SectionTableDef sectionTable = null;
        if (!this.mSectionTableDefs.ContainsKey(tableName))
        {
          sectionTable = new SectionTableDef(this);
          this.mSectionTableDefs.Add(tableName, sectionTable);
        }
        else
          sectionTable = this.mSectionTableDefs[tableName];
        sectionTable.Open(tableName);
      }
      else
        throw new SectionDbInterfaceException("Cannot open TableDef, the table does not exist in the source database");
    }

    /// <summary>
    /// Returns null when the table is absent. Attributes are fixed at 0 and updatable at true, and
    /// the record count comes from a SELECT COUNT(*) run now, so it reflects the table at call
    /// time.
    /// </summary>
    public SectionTableDefInfo GetTableDefInfo(string tableName)
    {
      SectionTableDefInfo tableDefInfo = null;
      if (this.findTable(tableName))
      {
        tableDefInfo = new SectionTableDefInfo();
        tableDefInfo._strName = tableName;
        tableDefInfo._lAttributes = 0L;
        tableDefInfo._bUpdatable = true;
        string connectionString = this.m_dbConnObj.ConnectionString;
        tableDefInfo._strConnect = connectionString;
        long tableRecordCount = this.GetTableRecordCount(tableName);
        tableDefInfo._lRecordCount = tableRecordCount;
      }
      return tableDefInfo;
    }

    /// <summary>
    /// Looks only in the cache, so a table that exists in the file but was never opened or created
    /// here gives null.
    /// </summary>
    public SectionTableDef GetTableDef(string tableName)
    {
      return !this.mSectionTableDefs.ContainsKey(tableName) ? null : this.mSectionTableDefs[tableName];
    }

    /// <summary>
    /// Turns a cached, still-temporary table definition into a real table. The definition must be
    /// cached under tableName, be marked temporary and have at least one field; anything else
    /// throws.
    /// </summary>
    public void AppendTableDef(string tableName)
    {
      SectionTableDef sectionTableDef = this.mSectionTableDefs.ContainsKey(tableName) ? this.mSectionTableDefs[tableName] : null;
      if (sectionTableDef != null)
      {
        if (sectionTableDef._bIsTemp)
        {
          if (sectionTableDef.mSectionFields.Count != 0)
          {
            string columnDefs = null;
            // Each field adds its GetSqlColumnDef text plus a separator, e.g. fields Name TEXT and
            // Depth REAL give 'Name TEXT, Depth REAL, ', and the trim below removes the trailing
            // separator.
            foreach (SectionFieldInfo sectionField in sectionTableDef.mSectionFields.Values)
            {
              columnDefs = columnDefs + sectionField.GetSqlColumnDef() + ", ";
            }
            string columnsDef = columnDefs.Trim(',', ' ');
            using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
            {
              sqLiteCommand.CommandText = "CREATE TABLE [" + tableName + "](" + columnsDef + ");";
              sqLiteCommand.ExecuteNonQuery();
            }
          }
          else
            throw new SectionDbInterfaceException("Cannot append a table that has no fields. At least one field is required");
          // Reached only after CREATE TABLE succeeded, so a failed CREATE leaves the definition
          // temporary and a later retry possible.
          sectionTableDef._bIsTemp = false;
        }
        else
          throw new SectionDbInterfaceException("The tabledef object already has a source table");
      }
      else
        throw new SectionDbInterfaceException("Cannot append TableDef, check the name");
    }

    /// <summary>
    /// Refuses a name already present in the file; a cached definition of that name is reused and
    /// Create is called on it.
    /// </summary>
    public void CreateTableDef(string tableName)
    {
      if (!(this.findTable(tableName)))
      {
        SectionTableDef sectionTable = null;
        if (!this.mSectionTableDefs.ContainsKey(tableName))
        {
          sectionTable = new SectionTableDef(this);
          this.mSectionTableDefs.Add(tableName, sectionTable);
        }
        else
          sectionTable = this.mSectionTableDefs[tableName];
        sectionTable.Create(tableName);
      }
      else
        throw new SectionDbInterfaceException("Cannot create a duplicate table. A table with the same name already exist");
    }

    /// <summary>
    /// Scans every table name in sqlite_master and compares with string.Equals, which is ordinal
    /// and case-sensitive, so 'Beams' and 'BEAMS' do not match.
    /// </summary>
    private bool findTable(string tableName)
    {
      var found = false;
      using (var sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        sqLiteCommand.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
        try
        {
          using (var sqLiteDataReader = sqLiteCommand.ExecuteReader())
          {
            while (sqLiteDataReader.Read())
            {
              if (tableName.Equals((string)sqLiteDataReader[0]))
              {
                found = true;
                break;
              }
            }
          }
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message);
        }
      }

      return found;
    }

    /// <summary>
    /// Drops the table in the file first, then disposes and uncaches any matching definition; if
    /// the DROP throws, the cache is left as it was.
    /// </summary>
    public void DeleteTableDef(string tableName)
    {
      if ((this.findTable(tableName)))
      {
        this.DeleteSourceTable(tableName);
        if ((this.mSectionTableDefs).ContainsKey(tableName))
        {
          this.mSectionTableDefs[tableName].Dispose();
          this.mSectionTableDefs.Remove(tableName);
        }
      }
      else
        throw new SectionDbInterfaceException("TableDef specified for deletion does not exist in the database");
    }

    /// <summary>
    /// Closes every open recordset and table definition but keeps them in their dictionaries, so
    /// they can still be looked up after Close; Dispose is what clears them.
    /// </summary>
    public void Close()
    {
      foreach (var tableDef in mSectionRecordsets.Values)
      {
        if(tableDef.IsOpen()) tableDef.Close();
      }
      
      foreach (var tableDef in mSectionTableDefs.Values)
      {
        if (tableDef.IsOpen()) tableDef.Close();
      }

      this.m_fileName = "";
      // A transaction whose Connection is already null is only dropped, not rolled back.
      if (this.m_dbTransObj != null)
      {
        if (this.m_dbTransObj.Connection != null)
          this.m_dbTransObj.Rollback();
        this.m_dbTransObj = null;
      }
      // The connection object is kept, not disposed, so Dispose can still dispose it after calling
      // Close.
      if (this.m_dbConnObj == null)
        return;
      if (this.m_dbConnObj.State == ConnectionState.Open)
        this.m_dbConnObj.Close();
      
    }

    /// <summary>
    /// Opens the recordset first, so an Open failure leaves nothing registered. The key is the
    /// table name from the SQL plus a random four-digit suffix from 0000 to 9998, e.g. 'Beams0042';
    /// on a clash a new suffix is drawn until the key is unused. Callers must keep the returned key
    /// to reach the recordset later.
    /// </summary>
    public string OpenRecordset(int nOpenType, string sqlText, string sortText, string filterText, int nOptions)
    {
      var sectionRecordset = new SectionRecordset(this, sortText, filterText);
      sectionRecordset.Open(nOpenType, sqlText, nOptions);
      Random random = new Random();
      var tableName = ExtractTableNameFromSql(sqlText);
      var seed = random.Next(9999).ToString("D4");
      var recordsetKey = tableName + seed;
      while (this.mSectionRecordsets.ContainsKey(recordsetKey))
      {
        seed = random.Next(9999).ToString("D4");
        recordsetKey = tableName + seed;
      }
      this.mSectionRecordsets.Add(recordsetKey, sectionRecordset);

      return recordsetKey;
    }

    /// <summary>
    /// Expects the key returned by OpenRecordset, not a bare table name.
    /// </summary>
    public SectionRecordset GetRecordset(string tableName)
    {
      if (this.mSectionRecordsets.ContainsKey(tableName))
        return this.mSectionRecordsets[tableName];
      throw new SectionDbInterfaceException("Cannot find the Recordset. Check recordset name");
    }

    public bool HasRecordset(string recordsetName)
    {
      return this.mSectionRecordsets.ContainsKey(recordsetName);
    }

    /// <summary>
    /// Only removes the dictionary entry; the recordset is not closed here.
    /// </summary>
    public void RemoveRecordset(string tableName)
    {
      if (this.mSectionRecordsets.ContainsKey(tableName))
        this.mSectionRecordsets.Remove(tableName);
      else
        throw new SectionDbInterfaceException("Cannot remove the Recordset from the dictionary. table name does not exist");
    }

    /// <summary>
    /// Indices at or past the end give null; a negative index makes the List indexer throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public string GetTableName(int index)
    {
      string tableName = null;
      List<string> tableList = this.GetTableList();
      if (index < tableList.Count)
        tableName = tableList[index];
      return tableName;
    }

    /// <summary>
    /// SQLite returns COUNT(*) as a 64-bit integer, which is why the scalar is unboxed directly as
    /// long.
    /// </summary>
    internal long GetTableRecordCount(string tableName)
    {
      long tableRecordCount;
      try
      {
        using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
        {
          sqLiteCommand.CommandText = "SELECT COUNT(*) FROM [" + tableName + "]";
          tableRecordCount = (long)sqLiteCommand.ExecuteScalar();
        }
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot get the number of records in the source table");
      }
      return tableRecordCount;
    }

    /// <summary>
    /// DeleteTableDef calls this only after checking that the table exists; the name is wrapped in
    /// brackets so names with spaces are accepted.
    /// </summary>
    internal void DeleteSourceTable(string tableName)
    {
      using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        sqLiteCommand.CommandText = "DROP TABLE [" + tableName + "]";
        try
        {
          sqLiteCommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message + " Cannot delete the source table. Check table name");
        }
      }
    }

    /// <summary>
    /// Table names in the order sqlite_master yields them; GetTableName indexes into this list and
    /// HasMultipleTables scans it.
    /// </summary>
    internal List<string> GetTableList()
    {
      var tableList = new List<string>();
      try
      {
        using (var cmd = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
        {
          cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
          using (var dataReader = cmd.ExecuteReader())
          {
            while (dataReader.Read())
            {
              tableList.Add((string)dataReader[0]);
            }
          }
        }
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot retrieve the list of tables in the database");
      }
      return tableList;
    }

    public List<string> GetFieldList(string tableName)
    {
      var fieldList = new List<string>();
      var dataTable = new DataTable();
      this.GetPragmaTableInfo(tableName, ref dataTable);
      foreach (DataRow tableInfoRow in dataTable.Rows)
      {
        string name = (string)tableInfoRow[1];
        fieldList.Add(name);
      }
      return fieldList;
    }

    /// <summary>
    /// Names are bracket-quoted but not escaped, so neither may contain ']'.
    /// </summary>
    internal void RenameTable(string tableName, string newTableName)
    {
      using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        try
        {
          sqLiteCommand.CommandText = "ALTER TABLE [" + tableName + "] RENAME TO [" + newTableName + "]";
          sqLiteCommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message + " Cannot rename table");
        }
      }
    }

    /// <summary>
    /// The name is bound as a parameter. When no table matches, ExecuteScalar returns null,
    /// ToString throws, and that failure surfaces as SectionDbInterfaceException.
    /// </summary>
    internal string GetTableSqlDefinition(string tableName)
    {
      string sqlDefinition = null;
      using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        try
        {
          sqLiteCommand.CommandText = "SELECT sql FROM sqlite_master WHERE type='table' AND name=@tableName";
          sqLiteCommand.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
          sqlDefinition = sqLiteCommand.ExecuteScalar().ToString();
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message + " Cannot retrieve the SQL definition of the table specified");
        }
      }
      return sqlDefinition;
    }

    public void Execute(string actionQuery, int option)
    {
      using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        try
        {
          sqLiteCommand.CommandText = actionQuery;
          sqLiteCommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message + " Cannot execute the action query");
        }
      }
    }

    /// <summary>
    /// paramNames and paramValues are parallel: the i-th name is bound to the i-th value. The loop
    /// runs over paramNames, so paramValues needs at least as many entries.
    /// </summary>
    public void Execute(string actionQuery, string[] paramNames, object[] paramValues)
    {
      using (SQLiteCommand sqLiteCommand = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        try
        {
          sqLiteCommand.CommandText = actionQuery;
          for (int index = 0; index < paramNames.Length; ++index)
            sqLiteCommand.Parameters.AddWithValue(paramNames[index], paramValues[index]);
          sqLiteCommand.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message + " Cannot execute the parametrized query");
        }
      }
    }

    /// <summary>
    /// Looks the query definition up directly, so an unknown name throws KeyNotFoundException
    /// unwrapped. Without parameters the SQL runs through the plain overload; otherwise the keys
    /// and values of _dParams are copied by position into parallel arrays for the parameterized
    /// overload.
    /// </summary>
    public void Execute(string queryDefName)
    {
      var queryDef = this.mSectionQueryDefs[queryDefName];
      var paramCount = queryDef._dParams.Count;
      var sql = queryDef.GetSQL();
      if (paramCount == 0)
      {
        this.Execute(sql, 0);
      }
      else
      {
        var strArray = new string[paramCount];
        var objArray = new object[paramCount];
        for (int index = 0; index < paramCount; ++index)
        {
          strArray[index] = System.Linq.Enumerable.ElementAt(queryDef._dParams.Keys, index);
          objArray[index] = System.Linq.Enumerable.ElementAt(queryDef._dParams.Values, index);
        }
        this.Execute(sql, strArray, objArray);
      }
    }

    /// <summary>
    /// The column list is built from the destination table, so the source must have columns of the
    /// same names, and any extra source columns are ignored. For destination columns ID and Name
    /// the statement is 'INSERT INTO [dst] (ID, Name) SELECT ID, Name FROM [src]'; the destination
    /// needs at least one column for the list to exist.
    /// </summary>
    internal void CopyTable(string srcTableName, string dstTableName)
    {
      string columns = null;
      foreach (string fieldName in this.GetFieldList(dstTableName))
      {
        columns = columns + fieldName + ", ";
      }
      var columnList = columns.TrimEnd(',', ' ');
      using (var command = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
      {
        command.CommandText = "INSERT INTO [" + dstTableName + "] (" + columnList + ") SELECT " + columnList + " FROM [" + srcTableName + "]";
        try
        {
          command.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
          throw new SectionDbInterfaceException(ex.Message + " Cannot execute the INSERT statement.");
        }
      }
    }

    /// <summary>
    /// The table name is placed in single quotes with each embedded quote doubled. The adapter
    /// fills dt with one row per column holding cid, name, type, notnull, dflt_value and pk in that
    /// order, which GetFieldList and SectionFieldInfo.Fill read by index.
    /// </summary>
    internal void GetPragmaTableInfo(string tableName, ref DataTable dt)
    {
      try
      {
        using (var cmd = new SQLiteCommand((SQLiteConnection)this.m_dbConnObj))
        {
          cmd.CommandText = "PRAGMA table_info ('" + (tableName ?? string.Empty).Replace("'", "''") + "')";
          cmd.ExecuteNonQuery();
          var dataAdapter = new SQLiteDataAdapter(cmd);
          dataAdapter.Fill(dt);
        }
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot retrieve Pragma table_info");
      }
    }

    /// <summary>
    /// Counts only table names written in square brackets and matched as substrings of sqlText, and
    /// returns true as soon as a second name is found. 'SELECT * FROM [A], [B]' gives true;
    /// unbracketed names are never counted.
    /// </summary>
    public bool HasMultipleTables(string sqlText)
    {
      int tablesNamed = 0;
      foreach (string table in this.GetTableList())
      {
        if (sqlText.Contains("[" + table + "]"))
          ++tablesNamed;
        if (tablesNamed > 1)
          return true;
      }
      return false;
    }

    private static string GetConnectionString(string fileName)
    {
      return string.IsNullOrEmpty(fileName) ? string.Empty : UniversalDbInterfaceProvider.BuildDbConnectionString(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, fileName);
    }

    /// <summary>
    /// Finds the first FROM in any letter case and assumes one character separates it from the
    /// table name. For 'SELECT * FROM [Beams] WHERE x=1', FROM is at 9, '[' at 14 and the first ']'
    /// after FROM at 20, giving 'Beams'; empty brackets give null. Without brackets the name runs
    /// up to the next space or the end of the text.
    /// </summary>
    public static string ExtractTableNameFromSql(string sqlText)
    {
      var fromIndex = sqlText.IndexOf("FROM", StringComparison.InvariantCultureIgnoreCase);
      if (fromIndex == -1)
      {
        throw new SectionDbInterfaceException("Cannot extract the table name from the SQL statement. The statement does not have a table name");
      }

      // If the text ends right after 'FROM' or 'FROM ', this index passes the end of the string
      // and the indexer throws IndexOutOfRangeException.
      if (sqlText[fromIndex + 5] == '[')
      {
        var startIndex = fromIndex + 5;
        var endIndex = sqlText.IndexOf(']', fromIndex);
        if (endIndex <= startIndex + 1)
        {
          return null;
        }
        return sqlText.Substring(startIndex + 1, endIndex - startIndex - 1);
      }
      var startNormal = fromIndex + 5;
      var endNormal = sqlText.IndexOf(' ', startNormal);
      if (endNormal == -1)
      {
        endNormal = sqlText.Length;
      }
      return sqlText.Substring(startNormal, endNormal - startNormal);
    }

    /// <summary>
    /// Only sets the open flag; an unknown name is reported as SectionDbInterfaceException carrying
    /// the KeyNotFoundException message.
    /// </summary>
    public void OpenQueryDef(string QueryDefName)
    {
      SectionQueryDef sectionQueryDef = null;
      try
      {
        sectionQueryDef = this.mSectionQueryDefs[QueryDefName];
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot open the QueryDef object. Check the name");
      }
      sectionQueryDef._bOpen = true;
    }

    /// <summary>
    /// Marks an existing query definition as appended; nothing is written to the database file.
    /// </summary>
    public void AppendQueryDef(string queryName)
    {
      try
      {
        this.mSectionQueryDefs[queryName]._bAppended = true;
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot append QueryDef, check the name.");
      }
    }

    /// <summary>
    /// The definition is built before it is added and is marked open only if the add succeeds; a
    /// duplicate name makes Dictionary.Add throw, and that error is rewrapped.
    /// </summary>
    public void CreateQueryDef(string QueryDefName, string SQL)
    {
      var sectionQueryDef = new SectionQueryDef();
      sectionQueryDef.SetName(QueryDefName);
      sectionQueryDef.SetSQL(SQL);
      try
      {
        (this.mSectionQueryDefs).Add(QueryDefName, sectionQueryDef);
        sectionQueryDef._bOpen = true;
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + " Cannot create a new QueryDef.A QueryDef with the same name already exists in the QueryDefs dictionary");
      }
    }

    /// <summary>
    /// Unlike the other query-definition methods, a missing name gives null instead of an
    /// exception.
    /// </summary>
    public SectionQueryDef GetQueryDef(string QueryDefName)
    {
      SectionQueryDef sectionQueryDef = null;
      try
      {
        sectionQueryDef = this.mSectionQueryDefs[QueryDefName];
      }
      catch (Exception)
      {
      }
      return sectionQueryDef;
    }

    public void CloseQueryDef(string QueryDefName)
    {
      SectionQueryDef sectionQueryDef = null;
      try
      {
        sectionQueryDef = this.mSectionQueryDefs[QueryDefName];
      }
      catch (Exception ex)
      {
        throw new SectionDbInterfaceException(ex.Message + "Cannot close the QueryDef. The name could not be found");
      }
      sectionQueryDef._bOpen = false;
    }
  }
}
