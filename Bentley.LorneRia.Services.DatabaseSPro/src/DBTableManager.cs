/*
 * Stores catalog rows as typed tables in a SQLite-backed PersistenceService and reads them back.
 * Each table is named from the shape or table property of an incoming property set and keyed by a
 * string column. The columns are built from the types of that set's values and cached per table
 * name on first use. Save fills one row and writes the whole table back. Tables, Items and
 * PropertiesFromDatabase list tables, list row keys and rebuild a property set for one row. Every
 * database access opens, connects and begins a transaction, then commits, disconnects and closes
 * in a finally block.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Bentley.LorneRia.Data;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.Persistence;
using Bentley.LorneRia.Services.ModelData;

using SQLite = Bentley.LorneRia.Services.Persistence.SQLitePersistenceStorage;
using Quantity = Bentley.Structural.Units.Quantity;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    internal class DBTableManager
    {
        #region Fields and Constructor

        /// <summary>
        /// Property name whose value selects the table; when a set lacks it, the name itself is
        /// used as the table name.
        /// </summary>
        private readonly string m_tablePropName;  // "Shape"
        /// <summary>
        /// Property name of the string key column that identifies a row within a table.
        /// </summary>
        private readonly string m_keyName;        // "Section"
        /// <summary>
        /// Nothing is opened here; each method that reads or writes opens and closes the database
        /// around its own work.
        /// </summary>
        private readonly PersistenceService m_service;

        /// <summary>
        /// Private so that instances come only from New, which refuses a missing database path.
        /// </summary>
        private DBTableManager( string tablePropName, string keyName, string tablesDB )
        {
            m_tablePropName = tablePropName;
            m_keyName = keyName;
            m_service = new PersistenceService( new SQLite(), tablesDB );
        }

        /// <summary>
        /// Creates new DBTableManager.
        /// </summary>
        /// <returns>null if tablesDB n/a else new DBTableManager</returns>
        public static DBTableManager New( string tablePropName,
                                          string keyName,
                                          string tablesDB,
                                          IConversor propertySetConversor = null )
        {
            // An empty or null path yields null instead of an instance, so callers must check the
            // result before use.
            if( string.IsNullOrEmpty( tablesDB) )
            {
                return null;
            }
            // The conversor is set through an object initializer, before any table is read, so
            // array columns created later can use it.
            return new DBTableManager( tablePropName, keyName, tablesDB )
            {
                PropertySetConversor = propertySetConversor
            };
        }

        #endregion

        #region Database properties names to SPC names conversion

		/// <summary>
		/// Maps short shape codes to table names as stored; for example "L2" becomes "Genericñ2L".
		/// Any other name goes through GetTableName, which turns each '-' into 'ñ' ("A-B" becomes
		/// "AñB") or falls back to m_tablePropName when empty.
		/// </summary>
		private string ToSpcTableName(string tableName)
		{
			switch (tableName)
			{
				case "I": return "GenericñPFI";
				case "C": return "GenericñC";
				case "L": return "GenericñL";
				case "L2": return "Genericñ2L";
				case "HSSRECT": return "GenericñHSSRECT";
				case "T": return "GenericñPFT";
				case "RECT": return "RECT";
				case "CIRCLE": return "Circle";
				case "PIPE": return "GenericñHSSROUND";

				// Unlisted names are not looked up, only character-substituted, so new codes need
				// both this switch and ToSProTableName updated to round-trip.
				default: return GetTableName(tableName);
			}
		}

		/// <summary>
		/// Reverses ToSpcTableName for the nine listed names; any other name is returned unchanged,
		/// and Tables then turns 'ñ' back into '-'.
		/// </summary>
		private static string ToSProTableName(string tableName)
		{
			switch (tableName)
			{
				case "GenericñPFI": return "I";
				case "GenericñC": return "C";
				case "GenericñL": return "L";
				case "Genericñ2L": return "L2";
				case "GenericñHSSRECT": return "HSSRECT";
				case "GenericñPFT": return "T";
				case "RECT": return "RECT";
				case "Circle": return "CIRCLE";
				case "GenericñHSSROUND": return "PIPE";
				default: return tableName;
			}
		}
		#endregion

		#region SPC key handling logic
		/// <summary>
		/// Shared by both table-name paths: 'ñ' stands in for '-' in stored table names.
		/// </summary>
		private string GetTableName( string tableName )
        {
            if( string.IsNullOrEmpty( tableName ))
            {
                return m_tablePropName;
            }
            else
            {
                return tableName.Replace( '-', 'ñ' );
            }
        }

        /// <summary>
        /// A string value is used as given after dash substitution; a SectionShape value is mapped
        /// through its enum name by ToSpcTableName; a missing property makes the property name
        /// itself the table name.
        /// </summary>
        private string GetTableName( IPropertySet properties )
        {
            object value;
            if( properties.TryGet<string>( m_tablePropName, out value ) )
            {
                return GetTableName( value as string );
            }
            else if (properties.TryGet<SectionShape>(m_tablePropName, out value))
            {
                return ToSpcTableName(value.ToString());
            }
            else
            {
                return m_tablePropName;
            }
        }

        /// <summary>
        /// The key must be present as a string; any other case throws, which stops Save and a
        /// PropertiesFromDatabase call without an explicit key.
        /// </summary>
        private string GetKeyName( IPropertySet properties )
        {
            object value;
            if( properties.TryGet<string>( m_keyName, out value ) )
            {
                return value as string;
            }
            else
            {
                throw new InvalidOperationException( string.Format( Database.ERROR_SET_NOT_CONTAIN_PROPERTY, m_keyName ) );
            }
        }

        /// <summary>
        /// Returns the existing row for the key or appends one and writes the key into it, so each
        /// key maps to at most one row created here.
        /// </summary>
        private Guid GetRow( Table table, string key, out bool isNewGuid )
        {
            isNewGuid = false;
            if( TryFindRow( table, key, out Guid row ) )
            {
                return row;
            }

            isNewGuid = true;
            var newRow = table.Append();
            table.Column<DataColumn<string>>( m_keyName )[newRow] = key;
            return newRow;
        }

        /// <summary>
        /// Only the first match from the key index is used; when nothing matches the out value is
        /// Guid.Empty and the result false.
        /// </summary>
        private bool TryFindRow( Table table, string key, out Guid row )
        {
            foreach( var found in table.Column<DataColumn<string>>( m_keyName ).Find( key ) )
            {
                row = found;
                return true;
            }

            row = Guid.Empty;
            return false;
        }

        /// <summary>
        /// Cache of loaded tables by stored name. A table's columns are fixed by the property set
        /// given on its first load; later calls reuse it whatever their properties.
        /// </summary>
        private readonly Dictionary<string, Table> m_tables = new Dictionary<string, Table>();
        /// <summary>
        /// Builds the table schema from the property set, then fills it from the database if a
        /// table of that name exists there. On success the table is cached and true is returned;
        /// failures surface as exceptions, not as false.
        /// </summary>
        private bool TryReadTable( string tableName, IPropertySet properties, out Table table )
        {
            if( m_tables.TryGetValue( tableName, out table ) )
            {
                return true;
            }

            // Guid.Empty serves as the table id here and in the Exist and Read calls below, so the
            // same id must be used to find stored data again.
            table = new Table( tableName, Guid.Empty );

            // Add all type converters
            table.AddConverters( ConversorFor.All );

            // Create row indexer
            var indexer = new ColumnIndexer<string>( 
                                key: "Indexer",
                    linkedColumn: table.RowSet,
                   keyComparer: null,
                defaultValue: null,
                  indexerType: IndexerType.Dictionary );

            // Add column KEY with indexer
            table.AddColumn<string>( m_keyName, indexer );

            // Add Properties
            foreach( var property in properties )
            {
                // The table-name and key properties get no data columns; the key already has its
                // indexed column above.
                if( property.Key.Equals( m_tablePropName ) || property.Key.Equals( m_keyName ) )
                {
                    continue;   // portion of table's name
                }

                // Quantity columns compare with tolerance, and their default is zero in the same
                // unit as the sample value.
                if (property.Value is Quantity)
                {
                    table.AddColumn<Quantity>(property.Key,
                                              new QuantityComparer(),
                                              Quantity.FromSample(0.0, (Quantity)property.Value));
                }
                else if (property.Value is double)
                {
                    table.AddColumn<double>(property.Key);
                }
                else if( property.Value is string)
                {
                    table.AddColumn<string>(property.Key);
                }
                else if( property.Value is IReadOnlyList<IPropertySet> )
                {
                    table.AddArrayColumn<IPropertySet>( property.Key, PropertySetConversor );
                }
                else if (property.Value is bool)
                {
					table.AddColumn<bool>(property.Key);
				}
                else
                {
                    // Any other value type stops schema creation before the database is touched,
                    // and the table is not cached.
                    throw new InvalidOperationException();
                }
            }

            
            // Restore table from a db if file exists
            m_service.OpenOrCreateDatabase();
            // The same open, connect, begin order is repeated in Save and Tables, and the finally
            // block undoes it in reverse.
            m_service.ConnectDatabase();
            m_service.BeginTransaction();

            try
            {
                if( m_service.Exist( tableName, Guid.Empty) )
                {
                    // The whole stored table is loaded in one call and then mapped onto the
                    // columns defined above.
                    var rawData = m_service.Read( tableName, Guid.Empty );  // read all !
                    RawDataHandler.AssignTo( table, rawData );
                }
            
                // Reached only if reading succeeded, so a failed read leaves no half-filled table
                // in the cache and the next call retries.
                m_tables.Add( tableName, table );
                return true;
            }
            finally
            {
                // Commit runs even when reading throws, followed by disconnect and close, so no
                // connection stays open between calls.
                m_service.CommitTransaction();
                m_service.DisconnectDatabase();
                m_service.CloseDatabase();
            }
        }

        #region QuantityComparer
        /// <summary>
        /// Treats two quantities as equal when they differ by less than the first one's tolerance,
        /// compared as plain doubles.
        /// </summary>
        private class QuantityComparer : IEqualityComparer<Quantity>
        {
            public bool Equals(Quantity x, Quantity y)
            {
                return Math.Abs(x.ToDouble()-y.ToDouble()) < x.Tolerance().ToDouble();
            }

            public int GetHashCode(Quantity obj)
            {
                // Tolerance-based equality can join values that would hash differently, so every
                // quantity shares one hash code to keep equal values in the same bucket.
                return 1; // one index for all
            }
        }
        #endregion
        #region SPX API
        /// <summary>
        /// Saves an <paramref name="properties"/> to the table.
        /// </summary>
        /// <param name="properties">Should contain two enties with predefined names: 
        /// <see cref="m_tablePropName"/> as table oname, and <see cref="m_keyName"/> as a KEY.</param>
        /// <exception cref="InvalidOperationException"></exception>
        public void Save( IPropertySet properties )
        {
            // The table is loaded or created before the key is read, so an unknown value type
            // fails before a missing key does.
            string tableName = GetTableName( properties );
            if( !TryReadTable( tableName, properties, out Table table ) )
            {
                throw new InvalidOperationException( string.Format( Database.ERROR_READ_CREATE_TABLE, tableName ));
            }
            string keyName = GetKeyName( properties );

            // Add record
            var row = GetRow( table, keyName, out bool isNewGuid );
            // Each value goes into the column of the same type defined when the table was first
            // built; the table-name and key entries are skipped again.
            foreach( var property in properties )
            {
                if( property.Key.Equals( m_tablePropName ) || property.Key.Equals( m_keyName ) )
                {
                    continue;   // portion of table's name
                }

                if (property.Value is Quantity)
                {
                    table.Column<DataColumn<Quantity>>(property.Key)[row] = (Quantity)property.Value;
                }
                else if (property.Value is double)
                {
                    table.Column<DataColumn<double>>(property.Key)[row] = (double)property.Value;
                }
                else if (property.Value is string)
                {
                    table.Column<DataColumn<string>>(property.Key)[row] = property.Value as string;
                }
                else if (property.Value is IReadOnlyList<IPropertySet>)
                {
                    table.Column<ArrayColumn<IPropertySet>>(property.Key)[row] = property.Value as IReadOnlyList<IPropertySet>;
                }
                else if (property.Value is bool)
                {
                    table.Column<DataColumn<bool>>(property.Key)[row] = (bool)property.Value;
                }
                else
                {
                    throw new InvalidOperationException( Database.ERROR_UNKNOWN_PROPERTY_TYPE );
                }
            }

            // Extract raw data:   null - all columns
            var rawData = RawDataHandler.ExtractFrom( table, null ); 

            // save values to database
            m_service.OpenOrCreateDatabase();
            m_service.ConnectDatabase();
            m_service.BeginTransaction();

            try
            {
                m_service.Save( rawData );
            }
            finally
            {
                // Commit, disconnect and close run even if saving throws.
                m_service.CommitTransaction();
                m_service.DisconnectDatabase();
                m_service.CloseDatabase();
            }
        }

        /// <summary>
        /// Being an iterator, nothing opens until enumeration starts; the finally block runs when
        /// enumeration ends or the enumerator is disposed, so stopping early still closes the
        /// database.
        /// </summary>
        public IEnumerable<string> Tables()
        {
            m_service.OpenOrCreateDatabase();
            m_service.ConnectDatabase();
            m_service.BeginTransaction();

            try
            {
                var tables = m_service.GetTableInfo();
                if (tables != null)
                {
                    foreach (var table in tables)
                    {
                        // Stored titles are mapped back to short codes where known and then have
                        // 'ñ' turned back into '-'; for example "Genericñ2L" yields "L2".
                        yield return ToSProTableName(table.Title ).Replace('ñ', '-');
                    }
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
        /// Lists the key of every row of one table. The property set serves only as the schema if
        /// the table has to be loaded. Nothing runs until the result is enumerated, and a null set
        /// yields an empty sequence.
        /// </summary>
        public IEnumerable<string> Items( IPropertySet properties, string tableName )
        {
            if( properties == null )
            {
                yield break;
            }
            // The caller passes a short code or dashed name, which is converted to the stored
            // table name before the cache lookup.
            if( !TryReadTable( ToSpcTableName( tableName ), properties, out Table table ) )
            {
                yield break;
            }

            foreach( var guid in table.RowSet )
            {
                yield return table.Column<DataColumn<string>>( m_keyName )[guid];
            }
        }

        /// <summary>
        /// Retrieves properties of row with given <paramref name="properties"/>
        /// </summary>
        /// <returns>property set or null if no value exists.</returns>
        /// <exception cref="InvalidOperationException"></exception>
        public IPropertySet PropertiesFromDatabase( IPropertySet properties, string tableName, string key )
        {
            // Null properties, a table that cannot be read, or a key with no row all give null
            // rather than an exception.
            if( properties == null )
            {
                return null;
            }
            if( !TryReadTable( ToSpcTableName( tableName ), properties, out Table table ) )
            {
                return null;
            }

            // Find record
            if( !TryFindRow( table, string.IsNullOrEmpty( key ) ? GetKeyName( properties ) : key, out Guid row ) )
            {
                return null; // no record in the table!
            }

            var propList = new PropertyList();
            foreach( var property in properties )
            {
                // The table-name entry is rebuilt from the table's own name with 'ñ' turned back
                // into '-', not from the stored data.
                if( property.Key.Equals( m_tablePropName ) )
                {
                    propList.Add(m_tablePropName, table.Name.Replace('ñ', '-'));
                    continue;   // portion of table's name
                }
                else
                {
                    // The output keeps the keys of the given set, and each value's type picks the
                    // column to read. The key entry is not skipped: it is a string and so is read
                    // from the key column itself.
                    if (property.Value.GetType() == typeof(string))
                    {
                        propList.Add(property.Key, table.Column<DataColumn<string>>(property.Key)[row]);
                    }
                    else if (property.Value.GetType() == typeof(Quantity))
                    {
                        propList.Add(property.Key, table.Column<DataColumn<Quantity>>(property.Key)[row]);
                    }
                    else if (property.Value.GetType() == typeof(double))
                    {
                        propList.Add(property.Key, table.Column<DataColumn<double>>(property.Key)[row]);
                    }
                    else if ( property.Value is IReadOnlyList<IPropertySet> )
                    {
						propList.Add(property.Key, table.Column<ArrayColumn<IPropertySet>>(property.Key)[row]);
					}
                    else if( property.Value.GetType() == typeof( bool ))
                    {
						propList.Add(property.Key, table.Column<DataColumn<bool>>(property.Key)[row]);
					}
                    else
                    {
                        throw new InvalidOperationException( Database.ERROR_UNKNOWN_PROPERTY_TYPE );
                    }
				}
            }

            // The result holds one entry per property in the given set, read from the found row.
            return PropertySet.New( propList );
        }

        /// <summary>
        /// ArrayColumn restoration routine.
        /// </summary>
        public IConversor PropertySetConversor { get; set; }
        #endregion
        #endregion
    }
}
