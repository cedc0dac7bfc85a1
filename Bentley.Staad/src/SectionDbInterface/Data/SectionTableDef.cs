/*
 * Describes one table's columns. Open reads them from an existing SQLite table; Create followed by
 * CreateField assembles them in memory. Field metadata lives in mSectionFields, keyed by column
 * name, and the table name and connection string live in a SectionTableDefInfo built by Open or
 * Create; IsOpen only tests that object. On an opened table, DeleteField rebuilds the stored
 * table: it rewrites the CREATE statement, renames the original to name_OLD, runs the new
 * statement, then has the dataset CopyTable and DeleteSourceTable with the _OLD table. Dispose
 * disposes the dataset passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Bentley.Staad.SectionDbInterface.Data
{
    public class SectionTableDef : IDisposable
    {
        private SectionDataset _dsSection;
        public SectionTableDefInfo _tdInfo;

        private bool disposed;
        /// <summary>
        /// Starts true and only Open clears it; Create leaves it as it was. While it is true,
        /// DeleteField changes only the in-memory field map.
        /// </summary>
        public bool _bIsTemp = true;
        public Dictionary<string, SectionFieldInfo> mSectionFields = new Dictionary<string, SectionFieldInfo>();
        private SectionTableDef() { }
        public SectionTableDef(SectionDataset dsSection)
        {
            _dsSection = dsSection;
        }

        ~SectionTableDef()
        {            
        }
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposed flag makes sure the shared dataset is disposed at most once.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (_dsSection != null)
                    {
                        _dsSection.Dispose();
                    }
                }
            }
            disposed = true;
        }

        public void Open(string tableName)
        {
            if (_dsSection == null)
            {
                throw new SectionDbInterfaceException("Cannot open the TableDef object. There is no associated database object");
            }
            if (!_dsSection.IsOpen())
            {
                throw new SectionDbInterfaceException("Cannot open the TableDef object. The associated database is not open");
            }
            _tdInfo = new SectionTableDefInfo();
            _bIsTemp = false;
            _tdInfo._strName = tableName;
            _tdInfo._strConnect = _dsSection.m_dbConnObj.ConnectionString;
            _tdInfo._lRecordCount = _dsSection.GetTableRecordCount(tableName);
            DataTable tableInfoTable = new DataTable();
            _dsSection.GetPragmaTableInfo(tableName, ref tableInfoTable);
            // Each table-info row becomes one SectionFieldInfo. An entry with the same name is
            // replaced, so repeated Open calls do not throw on duplicates.
            foreach(DataRow row in tableInfoTable.Rows)
            {
                SectionFieldInfo fieldInfo = new SectionFieldInfo();
                fieldInfo.Fill(tableName, row);
                if(mSectionFields.ContainsKey(fieldInfo._strName))
                {
                    mSectionFields.Remove(fieldInfo._strName);
                }
                mSectionFields.Add(fieldInfo._strName, fieldInfo);

            }

        }

        public void Create(string tableName)
        {

            if (_dsSection == null)
            {
                throw new SectionDbInterfaceException("Cannot create the TableDef object. There is no associated database object");
            }
            if (!_dsSection.IsOpen())
            {
                throw new SectionDbInterfaceException("Cannot create the TableDef object. The associated database is not open");
            }

            _tdInfo = new SectionTableDefInfo();
            _tdInfo._strName = tableName;
            _tdInfo._strConnect = _dsSection.m_dbConnObj.ConnectionString;
        }

        /// <summary>
        /// A size of 0 counts as unset and takes the type's default, and the change is visible
        /// through the caller's variable. The field is recorded only in memory. A duplicate name
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public void CreateField(ref SectionFieldInfo objFieldInfo)
        {
            if (objFieldInfo._lSize == 0)
            {
                objFieldInfo._lSize = objFieldInfo.GetFieldDefaultSize();
            }
            mSectionFields.Add(objFieldInfo._strName, objFieldInfo);
        }

        public SectionFieldInfo GetFieldInfo(string fieldName)
        {
            if (mSectionFields.ContainsKey(fieldName))
            {
                return mSectionFields[fieldName];
            }
            else // there is no fieldName
            {
                throw new SectionDbInterfaceException("Cannot GetFieldInfo from the TableDef instance. No such field name");
            }
        }

        /// <summary>
        /// Reads the table info afresh on every call and returns column 1 of the row at that index,
        /// which holds the column name. A negative index throws from DataRowCollection, not the
        /// custom exception.
        /// </summary>
        public string GetFieldName(int index)
        {
            DataTable tablePragmaInfo = new DataTable();
            _dsSection.GetPragmaTableInfo(_tdInfo._strName, ref tablePragmaInfo);
            if (index < tablePragmaInfo.Rows.Count)
            {
                return tablePragmaInfo.Rows[index][1].ToString();
            }
            else
            {
                throw new SectionDbInterfaceException("Cannot GetFieldName from the TableDef instance. Invalid index");
            }
        }
        public void DeleteField(string fieldName)
        {

            string tableName = _tdInfo._strName;
            if (!_bIsTemp)
            {
                // The CREATE text is rewritten before the rename so the new table keeps the
                // original name. It runs after the rename because the name would otherwise still
                // be taken.
                string tableSql = _dsSection.GetTableSqlDefinition(tableName);
                RemoveFieldFromSql(fieldName, ref tableSql);
                _dsSection.RenameTable(tableName, tableName + "_OLD");
                try
                {
                    // If creating the new table fails, the exception is wrapped and the rows
                    // remain under name_OLD.
                    using (SQLiteCommand comm = new SQLiteCommand((SQLiteConnection)_dsSection.m_dbConnObj))
                    {
                        comm.CommandText = tableSql;
                        comm.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    throw new SectionDbInterfaceException(ex.Message + " Cannot delete field");
                }

                _dsSection.CopyTable(tableName + "_OLD", tableName); // Copy to a new
                _dsSection.DeleteSourceTable(tableName + "_OLD");            // Delete old
            }
            // Runs for both temporary and stored definitions. Remove on an absent name simply
            // returns false.
            mSectionFields.Remove(fieldName);
        }

        /// <summary>
        /// Takes the first occurrence of the name as a whole column name in the list. "(A INTEGER, B TEXT, C
        /// REAL)" without B becomes "(A INTEGER,  C REAL)". Without C it becomes "(A INTEGER, B
        /// TEXT)". Returns false and leaves the SQL unchanged when the name is absent.
        /// </summary>
        static bool RemoveFieldFromSql(string fieldName, ref string tableSql)
        {
            // Remove the fieldname field from the chunk tableSql
            bool bRetVal = false;
            int nFieldPos = tableSql.IndexOf(fieldName);
            // Skips matches inside longer names or types. Looking for "B" in "(AB INTEGER, B
            // TEXT)" rejects index 2, which follows 'A', and accepts index 13, which follows ", ".
            while (nFieldPos >= 0 && !IsColumnNameAt(tableSql, nFieldPos, fieldName.Length))
            {
                nFieldPos = tableSql.IndexOf(fieldName, nFieldPos + 1);
            }
            if (nFieldPos >= 0)
            {
                // Steps back onto an opening single quote so that it is removed together with the
                // name.
                if (tableSql[nFieldPos - 1] == '\'') // The name might have quotes around it
                {
                    nFieldPos--;
                }

                // Removes from the name through the next comma, keeping the space after it; that
                // space is where the summary's double space comes from.
                int nCommaPos = tableSql.IndexOf(',', nFieldPos);// Also remove the next comma
                if (nCommaPos > 0)
                {
                    tableSql = tableSql.Remove(nFieldPos, nCommaPos - nFieldPos + 1);
                }
                else // The field is last - need to remove the parenthesis
                {
                    // For the last column, this steps back over the preceding ", " and removes
                    // everything up to the final character. With C at 20 in the 27-character "(A
                    // INTEGER, B TEXT, C REAL)", the start is 18 and the count 8, so ", C REAL" is
                    // removed and ")" stays.
                    nFieldPos -= 2; // Proper position is to remove '(' not ')'
                    tableSql = tableSql.Remove(nFieldPos, tableSql.Length - nFieldPos - 1);
                }
                bRetVal = true;
            }
            return bRetVal;
        }


        /// <summary>
        /// A match counts as a column name only when two things hold. Before it, after an optional
        /// opening quote or bracket and any whitespace, must come '(' or ','. After it must come
        /// whitespace, a closing quote or bracket, ',' or ')'. A match at the very end of the
        /// string is rejected.
        /// </summary>
        private static bool IsColumnNameAt(string sql, int pos, int len)
        {
            int i = pos - 1;
            if (i >= 0 && (sql[i] == '\'' || sql[i] == '"' || sql[i] == '[' || sql[i] == '`')) i--;
            while (i >= 0 && char.IsWhiteSpace(sql[i])) i--;
            if (i < 0 || (sql[i] != '(' && sql[i] != ',')) return false;
            int end = pos + len;
            return end < sql.Length && (char.IsWhiteSpace(sql[end]) || sql[end] == '\'' || sql[end] == '"'
                || sql[end] == ']' || sql[end] == '`' || sql[end] == ',' || sql[end] == ')');
        }

        public int GetFieldCount()
        {
            return mSectionFields.Count();
        }
        
        public bool IsOpen()
        {
            return _tdInfo != null;
        }

        /// <summary>
        /// Forgets the info object and the fields but leaves the dataset open; only Dispose
        /// disposes it.
        /// </summary>
        public void Close()
        {
            _tdInfo = null;
            mSectionFields.Clear();
        }
    }
}
