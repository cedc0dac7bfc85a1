/*
 * Stores and reads keyed records of property sets in database tables, one row per key value. Each
 * public call reaches a table through TryReadTable, which builds the column layout from the value
 * types of a sample property set. It then loads any saved contents and caches the table by name in
 * m_tables, so the first property set seen for a name fixes that table's columns for the life of
 * the manager. Save finds or appends the row for the key and writes the whole table back, while
 * Items and PropertiesFromDatabase read from the cached table. Every database access opens,
 * connects and begins a transaction, then commits, disconnects and closes in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.Persistence;

namespace Bentley.LorneRia.Services.Database
{
    class DBTableManager
    {
        /// <summary>
        /// Tables already loaded, keyed by stored table name (with '-' already turned into 'ñ');
        /// entries are only added, so a cached table is never re-read from the database.
        /// </summary>
        readonly Dictionary<string, Table> m_tables = new Dictionary<string, Table>();        
        /// <summary>
        /// Name of the property whose value selects the table; it is also the fallback table name
        /// when that value is missing or empty, and the property itself is never stored as a
        /// column.
        /// </summary>
        readonly string m_tablePropName;
        /// <summary>
        /// Name of the property holding each row's key; it becomes the indexed key column of every
        /// table.
        /// </summary>
        readonly string m_keyName;
        readonly PersistenceService m_service;

        /// <summary>
        /// Handed to AddArrayColumn when a table is first built, for columns of nested property
        /// sets; assigning a new value later does not reach tables already cached.
        /// </summary>
        public IConversor PropertySetConversor { get; set; }

        private DBTableManager(string tablePropName, string keyName, string tablesDB)
        {
            m_tablePropName = tablePropName;
            m_keyName = keyName;

            // Each manager owns its own persistence service over SQLite storage at tablesDB.
            m_service = new PersistenceService(new SQLitePersistenceStorage(), tablesDB);
        }

        /// <summary>
        /// Returns null instead of a manager when tablesDB is null or empty, so callers must allow
        /// for a null result.
        /// </summary>
        public static DBTableManager New(string tablePropName,
                                         string keyName,
                                         string tablesDB,
                                         IConversor propertySetConversor = null)
        {
            return string.IsNullOrEmpty(tablesDB) ? null : new DBTableManager(tablePropName, keyName, tablesDB)
            {
                PropertySetConversor = propertySetConversor
            };
        }

        /// <summary>
        /// Maps a requested name to its stored form: null or empty falls back to m_tablePropName,
        /// otherwise each '-' becomes 'ñ', so "HE-A" is stored as "HEñA". Applying it twice gives
        /// the same result, which matters because Save passes an already mapped name into
        /// TryReadTable.
        /// </summary>
        private string GetTableName(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return m_tablePropName;

            return tableName.Replace('-', 'ñ');
        }

        /// <summary>
        /// Takes the table name from the table property when TryGet finds it as a string; otherwise
        /// the fallback name m_tablePropName is used.
        /// </summary>
        private string GetTableName(IPropertySet properties)
        {
            if (properties.TryGet(m_tablePropName, out string strValue))
                return GetTableName(strValue);
            else
                return m_tablePropName;
        }

        /// <summary>
        /// The key property is required: a property set without it makes Save, and
        /// PropertiesFromDatabase without an explicit key, throw.
        /// </summary>
        private string GetKeyName(IPropertySet properties)
        {
            if (!properties.TryGet(m_keyName, out string strValue))
                throw new InvalidOperationException(String.Format(Bentley.LorneRia.Resources.Database.ERROR_SET_NOT_CONTAIN_PROPERTY, m_keyName));

            return strValue;
        }

        /// <summary>
        /// Returns the row for key, appending a new row and writing key into the key column when
        /// none exists; isNewGuid reports which case happened.
        /// </summary>
        private Guid GetRow(Table table, string key, out bool isNewGuid)
        {
            isNewGuid = false;
            if (TryFindRow(table, key, out Guid guid))
                return guid;

            //If not found then create a new table register with the key
            isNewGuid = true;
            var guidRow = table.Append();
            table.Column<DataColumn<string>>(m_keyName)[guidRow] = key;

            return guidRow;
        }

        /// <summary>
        /// Takes the first match yielded by the key column's Find, or gives Guid.Empty and false
        /// when it yields nothing.
        /// </summary>
        private bool TryFindRow(Table table, string key, out Guid guid)
        {
            foreach (var found in table.Column<DataColumn<string>>(m_keyName).Find(key))
            {
                guid = found;
                return true;
            }

            guid = Guid.Empty;
            return false;
        }

        /// <summary>
        /// Returns the cached table for the mapped name, or builds one: a key column backed by a
        /// one-to-one string indexer, then one column per other property chosen by the runtime type
        /// of its value (Quantity, double, string or a read-only list of property sets; any other
        /// type throws). Saved rows are then assigned in if the table exists in the database, and
        /// the table is cached only after that read succeeds. Every path that does not throw
        /// returns true.
        /// </summary>
        private bool TryReadTable(string tableName, IPropertySet properties, out Table table)
        {
            string name = GetTableName(tableName);
            if (m_tables.TryGetValue(name, out table))
                return true;

            table = new Table(name, Guid.Empty);

            table.AddConverters(ConversorFor.All);

            ColumnIndexer<string> indexer = new ColumnIndexer<string>("Indexer", table.RowSet, null, null, IndexerType.OneToOne);

            table.AddColumn(m_keyName, indexer );

            // The table and key properties are skipped because the key already has its column and
            // the table name is not stored as data.
            foreach (var item in properties)
            {
                if (!item.Key.Equals(m_tablePropName) && !item.Key.Equals(m_keyName))
                {
                    // These type branches are mirrored in Save and PropertiesFromDatabase, which
                    // look the columns up by the same types.
                    if (item.Value is Bentley.Structural.Units.Quantity)
                        table.AddColumn<Bentley.Structural.Units.Quantity>(item.Key);
                    else if (item.Value is double)
                        table.AddColumn<double>(item.Key);
                    else if (item.Value is string)
                        table.AddColumn<string>(item.Key);
                    else if (item.Value is IReadOnlyList<IPropertySet>)
                        table.AddArrayColumn<IPropertySet>(item.Key, PropertySetConversor);
                    else
                        throw new InvalidOperationException();
                }
            }            

            //Read the table
            m_service.OpenOrCreateDatabase();
            m_service.ConnectDatabase();
            m_service.BeginTransaction();
            // The finally block commits and closes even when Read or AssignTo throws, and in that
            // case the table is not cached.
            try
            {
                // A table absent from the database is still cached and starts with no rows.
                if (m_service.Exist(name, Guid.Empty))
                {
                    RawData rawData = m_service.Read(name, Guid.Empty);
                    RawDataHandler.AssignTo(table, rawData);
                }

                m_tables.Add(name, table);
                return true;
            }
            finally
            {
                m_service.CommitTransaction();
                m_service.DisconnectDatabase();
                m_service.CloseDatabase();
            }
        }

        /// <summary>
        /// Writes one property set as a row: the table and row come from its table and key
        /// properties, and every other property goes into the column of matching type. Then the
        /// entire table, not just the changed row, is extracted and saved.
        /// </summary>
        public void Save(IPropertySet properties)
        {
            string name = GetTableName(properties);
            if (!TryReadTable(name, properties, out Table table))
                throw new InvalidOperationException(string.Format(Bentley.LorneRia.Resources.Database.ERROR_READ_CREATE_TABLE, name));

            // Throws if the key property is missing; by then the table has already been loaded and
            // cached.
            string keyValue = GetKeyName(properties);

            Guid guid = GetRow(table, keyValue, out bool isNewGuid);

            foreach(var item in properties)
            {
                if (!item.Key.Equals(m_tablePropName) && !item.Key.Equals(m_keyName))
                {
                    if (item.Value is Bentley.Structural.Units.Quantity)
                        table.Column<DataColumn<Bentley.Structural.Units.Quantity>>(item.Key)[guid] = (Bentley.Structural.Units.Quantity)item.Value;
                    else if (item.Value is double)
                        table.Column<DataColumn<double>>(item.Key)[guid] = (double)item.Value;
                    else if (item.Value is string)
                        table.Column<DataColumn<string>>(item.Key)[guid] = item.Value as string;
                    else if (item.Value is IReadOnlyList<IPropertySet>)
                        table.Column<ArrayColumn<IPropertySet>>(item.Key)[guid] = item.Value as IReadOnlyList<IPropertySet>;
                    else
                        throw new InvalidOperationException(Bentley.LorneRia.Resources.Database.ERROR_UNKNOWN_PROPERTY_TYPE);
                }
            }

            RawData rawData = RawDataHandler.ExtractFrom(table, null);

            m_service.OpenOrCreateDatabase();
            m_service.ConnectDatabase();
            m_service.BeginTransaction();
            // Commit and close run in finally whether or not m_service.Save throws.
            try
            {
                m_service.Save(rawData);
            }
            finally
            {
                m_service.CommitTransaction();
                m_service.DisconnectDatabase();
                m_service.CloseDatabase();
            }
        }

        /// <summary>
        /// An iterator, so the database is opened only when enumeration starts, and the finally
        /// block runs when enumeration ends or the enumerator is disposed; a caller that stops
        /// early must dispose it (foreach does) for the database to be closed. Stored names get 'ñ'
        /// turned back into '-', so "HEñA" is listed as "HE-A".
        /// </summary>
        public IEnumerable<string> Tables()
        {
            m_service.OpenOrCreateDatabase();
            m_service.ConnectDatabase();
            m_service.BeginTransaction();

            try
            {
                var list = m_service.GetTableInfo();
                // A null table list yields nothing rather than failing.
                if (list != null)
                {
                    foreach (var item in list)
                        yield return item.Title.Replace('ñ', '-');
                }
            }
            finally
            {
                m_service.CommitTransaction();
                m_service.DisconnectDatabase();
                m_service.CloseDatabase();
            }
        }

        /// <summary>
        /// Lists the key of every row in the named table, loading it with properties as the column
        /// layout if it is not cached; a null properties yields nothing, and being an iterator
        /// nothing runs until enumeration.
        /// </summary>
        public IEnumerable<string> Items(IPropertySet properties, string tableName)
        {
            if (properties == null)
                yield break;

            if (TryReadTable(tableName, properties, out Table table))
            {
                foreach (Guid guid in table.RowSet)
                    yield return table.Column<DataColumn<string>>(m_keyName)[guid];
            }
        }

        /// <summary>
        /// Builds a property set for one stored row, with key, when null or empty, taken from the
        /// key property in properties. Each property of the template is filled from the column of
        /// its value type, except the table property, which gets the stored table name mapped back
        /// from 'ñ' to '-'. Returns null when properties is null or no row has the key.
        /// </summary>
        public IPropertySet PropertiesFromDatabase(IPropertySet properties, string tableName, string key)
        {
            if (properties == null)
                return null;

            if (!TryReadTable(tableName, properties, out Table table))
                return null;            

            string keyValue = string.IsNullOrEmpty(key) ? GetKeyName(properties) : key;

            if (!TryFindRow(table, keyValue, out Guid guid))
                return null;            

            PropertyList pl = new PropertyList();

            foreach (var item in properties)
            {
                // String, Quantity and double are matched here by exact runtime type, while
                // TryReadTable and Save use is; a list is matched with is in all three.
                if (item.Key.Equals(m_tablePropName))                
                    pl.Add(m_tablePropName, table.Name.Replace('ñ', '-'));                
                else if (item.Value.GetType() == typeof(string))
                    pl.Add(item.Key, table.Column<DataColumn<string>>(item.Key)[guid]);
                else if (item.Value.GetType() == typeof(Bentley.Structural.Units.Quantity))
                    pl.Add(item.Key, table.Column<DataColumn<Bentley.Structural.Units.Quantity>>(item.Key)[guid]);
                else if (item.Value.GetType() == typeof(double))
                    pl.Add(item.Key, table.Column<DataColumn<double>>(item.Key)[guid]);
                else if (item.Value is IReadOnlyList<IPropertySet>)
                    pl.Add(item.Key, table.Column<ArrayColumn<IPropertySet>>(item.Key)[guid]);
                else
                    throw new InvalidOperationException(Bentley.LorneRia.Resources.Database.ERROR_UNKNOWN_PROPERTY_TYPE);
            }

            return PropertySet.New(pl);
        }
    }
}
