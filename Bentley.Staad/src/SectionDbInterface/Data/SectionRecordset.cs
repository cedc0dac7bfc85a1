/*
 * Gives cursor-style access to the result of a SQLite SELECT over a SectionDataset. Open runs the
 * query with the base table's rowid added as the last column and loads the rows into an in-memory
 * DataSet. It also sets up a current-row index and BOF and EOF flags, which the Move, Find and
 * SetAbsolutePosition methods change. Edit, AddNew, SetFieldValue and SetFieldNull stage changes
 * on the current DataRow, and Update writes them as an UPDATE or INSERT keyed by rowid; Delete
 * issues its DELETE at once. Each Move method discards unsaved edits on the row it leaves, so
 * Update must come before moving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data;
using Bentley.Staad.SectionDbInterface.Helpers;

namespace Bentley.Staad.SectionDbInterface.Data
{
    public sealed class SectionRecordset : IDisposable
    {
        #region private enums

        /// <summary>
        /// The values GetEditMode returns as a short. They are derived from the current DataRow's
        /// RowState.
        /// </summary>
        enum SectionDBEditMode
        {
            secdbEditNone = 0,
            secdbEditInProgress = 1,
            secdbEditAdd = 2
        }

        /// <summary>
        /// Bit flags passed as nOptions to Open. Only ReadOnly and ForwardOnly are ever tested:
        /// ReadOnly by CanAppend, CanUpdate, CanTransact and Edit, and ForwardOnly by CanTransact
        /// alone.
        /// </summary>
        [Flags]
        enum RecordsetOptionEnum
        {
            secdbNone = 0,
            secdbDenyWrite = 0x1,
            secdbDenyRead = 0x2,
            secdbReadOnly = 0x4,
            secdbAppendOnly = 0x8,
            secdbInconsistent = 0x10,
            secdbConsistent = 0x20,
            secdbForwardOnly = 0x100,
            secdbSeeChanges = 0x200
        }

        /// <summary>
        /// Open type passed to Open. Only Snapshot changes behaviour: it makes CanAppend, CanUpdate
        /// and CanTransact return false.
        /// </summary>
        enum RecordsetOpenTypeEnum
        {
            secdbOpenTable = 1,
            secdbOpenDynaset = 2,
            secdbOpenSnapshot = 4
        }
        #endregion

        /// <summary>
        /// Owned by this recordset: Dispose disposes it too.
        /// </summary>
        private readonly SectionDataset _dsSection;
        /// <summary>
        /// Table parsed from the SELECT. UPDATE, INSERT, DELETE and the Find queries all target it.
        /// </summary>
        private string _strBaseTableName;
        /// <summary>
        /// Sort and filter are appended by Open as ORDER BY and WHERE, and Requery replaces them.
        /// They must be non-null because Open reads their Length; an empty string means no clause.
        /// </summary>
        internal string _strSort;
        internal string _strFilter;

        private RecordsetOptionEnum _nOptions;
        private RecordsetOpenTypeEnum _nOpenType;
        /// <summary>
        /// The caller's SQL as given, without the rowid column or the clauses, so Requery can
        /// rebuild the query from it.
        /// </summary>
        private string _cmdTxt;
        DataSet _ds;

        /// <summary>
        /// Both flags are set together when the result is empty. MoveNext past the end sets _eof
        /// and MovePrev before the start sets _bof, each with _currentRecord at -1, and this lets
        /// the opposite move step back onto a row.
        /// </summary>
        bool _bof;
        bool _eof;

        bool disposed;
        /// <summary>
        /// First table of the loaded DataSet, or null before Open and after Close.
        /// </summary>
        DataTable _DT
        {
            get { return _ds != null && _ds.Tables.Count > 0 ? _ds.Tables[0] : null; }
        }

        /// <summary>
        /// -1 means there is no current row. Otherwise it indexes _DT.Rows, which still holds rows
        /// marked deleted until a move accepts the deletion.
        /// </summary>
        int _currentRecord = -1; // 0 based

        /// <summary>
        /// Field metadata keyed by column name, rebuilt by every Open. FindFirst checks the
        /// filter's column against it.
        /// </summary>
        public Dictionary<string, SectionFieldInfo> mSectionFields;

        /// <summary>
        /// This instance has no dataset, so Open throws on it.
        /// </summary>
        public SectionRecordset() { }

        public SectionRecordset(SectionDataset dsSection, string sortText, string filterText)
        {
            _dsSection = dsSection;
            _strSort = sortText;
            _strFilter = filterText;
        }

        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Also disposes the SectionDataset passed to the constructor. The finalizer passes false,
        /// so it disposes nothing managed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Dispose of the associated database
                    if (_dsSection != null)
                    {
                        _dsSection.Dispose();
                    }

                    if (_ds != null)
                    {
                        _ds.Dispose();
                        _ds = null;
                    }
                }

            }
            disposed = true;
        }

        ~SectionRecordset()
        {
            Dispose(false);
        }

        /// <summary>
        /// Includes rows marked deleted but not yet accepted, and rows added by AddNew.
        /// </summary>
        public long GetRecordCount()
        {
            if (_DT == null) return 0;

            else
                return _DT.Rows.Count;
        }

        /// <summary>
        /// Leaves out the rowid column that Open appends: SELECT A, B loads 3 columns and gives a
        /// count of 2.
        /// </summary>
        public long GetFieldCount()
        {
            if (_DT == null) return 0;

            return _DT.Columns.Count - 1;
        }

        /// <summary>
        /// True from Open until Close or Dispose sets the DataSet to null.
        /// </summary>
        public bool IsOpen()
        {
            return _ds != null;
        }

        /// <summary>
        /// Builds the executed query from strSQL, loads it, then resets the cursor and rebuilds the
        /// field metadata and primary key.
        /// </summary>
        public void Open(int nOpenType, string strSQL, int nOptions)
        {
            if (_dsSection == null)
            {
                throw new SectionDbInterfaceException("Cannot open the Recordset, the associated database is null");
            }
            if (!_dsSection.IsOpen())
            {
                throw new SectionDbInterfaceException("Cannot open the Recordset, the associated database object is not open");
            }

            IDbCommand selectCommand = _dsSection.GetConnection().CreateCommand();

            // The rowid column goes in front of the first FROM, matched in any letter case. strSQL
            // must contain FROM after its first character; otherwise Insert gets a negative index
            // and throws.
            int nIndex = strSQL.IndexOf("FROM", StringComparison.CurrentCultureIgnoreCase);
            _strBaseTableName = SectionDataset.ExtractTableNameFromSql(strSQL);

            string strRowid = ", [" + _strBaseTableName + "].rowid";

            // Example: "SELECT A, B FROM T" with FROM at 12 gets ", [T].rowid" inserted at 11.
            // With filter "A > 1" and sort "B" it runs "SELECT A, B, [T].rowid FROM T WHERE A > 1
            // ORDER BY B".
            selectCommand.CommandText = strSQL.Insert(nIndex - 1, strRowid);

            if (_strFilter.Length > 0)
            {
                selectCommand.CommandText = selectCommand.CommandText + " WHERE " + _strFilter;
            }

            if (_strSort.Length > 0)
            {
                selectCommand.CommandText = selectCommand.CommandText + " ORDER BY " + _strSort;
            }
            // The adapter is created with strSQL, but its SelectCommand is then replaced, so the
            // built text with rowid and clauses is what runs.
            var adapter = UniversalDbInterfaceProvider.GetDbDataAdapterInterface(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, strSQL, _dsSection.GetConnection());
            adapter.SelectCommand = selectCommand;

            // Releases any earlier load, so a second Open or a Requery starts from fresh tables
            // and metadata.
            if (_ds != null)
            {
                _ds.Tables.Clear();
                _ds.Dispose();
                _ds = null;
            }
            if (mSectionFields != null)
            {
                mSectionFields.Clear();
                mSectionFields = null;
            }
            _ds = new DataSet();
            mSectionFields = new Dictionary<string, SectionFieldInfo>();

            UniversalDbInterfaceProvider.FillDataSet(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, adapter, _dsSection.GetConnection(), _strBaseTableName, _ds);
            selectCommand.Dispose();

            // Saved after loading so that Requery reruns the caller's SQL, not the built text. The
            // option and type integers are cast without range checks.
            _cmdTxt = strSQL;
            _nOptions = (RecordsetOptionEnum)nOptions; // Options are write access allowed, etc
            _nOpenType = (RecordsetOpenTypeEnum)nOpenType;

            // When the result is empty, there is no current row and both BOF and EOF are set.
            if (_ds.Tables[0].Rows.Count != 0) // The table is not empty
            {
                // Leaves the cursor on row 0 with both flags cleared.
                MoveFirst();
            }
            else
            {
                _currentRecord = -1;
                _bof = true;
                _eof = true;
            }

            List<DataColumn> listPK = new List<DataColumn>();

            // For a SELECT over several tables, metadata comes from the loaded DataColumns.
            // Otherwise it comes from the base table's table-info rows.
            if (_dsSection.HasMultipleTables(strSQL))
            {
                SectionFieldInfo pairFieldInfo;
                foreach (DataColumn column in (_ds.Tables[0].Columns))
                {
                    pairFieldInfo = new SectionFieldInfo();
                    pairFieldInfo.Fill(_strBaseTableName, column);
                    if (pairFieldInfo._isPrimaryKey)
                    {
                        listPK.Add(column);
                    }

                    mSectionFields.Add(pairFieldInfo._strName, pairFieldInfo);
                }

            }
            else
            {
                DataTable tableInfoTable = new DataTable();
                _dsSection.GetPragmaTableInfo(_strBaseTableName, ref tableInfoTable);
                foreach (DataRow column in (tableInfoTable.Rows))
                {
                    SectionFieldInfo pairFieldInfo = new SectionFieldInfo();
                    pairFieldInfo.Fill(_strBaseTableName, column);
                    if (pairFieldInfo._isPrimaryKey)
                    {
                        // Key columns from table info are matched to the loaded columns by name.
                        listPK.Add(_ds.Tables[0].Columns[pairFieldInfo._strName]);
                    }

                    mSectionFields.Add(pairFieldInfo._strName, pairFieldInfo);
                }
            }
            // The declared key, if any, is set on the loaded table.
            if (listPK.Count > 0)
            {

                // A DataTable with a PrimaryKey enforces unique, non-null values in those columns
                // for rows added or changed in memory.
                _ds.Tables[0].PrimaryKey = listPK.ToArray();
            }
        }


        /// <summary>
        /// Cancels a pending edit before dropping the loaded data and the field map. With an empty
        /// result it drops only the data and returns, so mSectionFields stays.
        /// </summary>
        public void Close()
        {
            if (_ds.Tables[0].Rows.Count == 0) // The table is empty
            {
                _ds.Tables.Clear();
                _ds.Dispose();
                _ds = null;
                return;
            }
            if (GetEditMode() != 0) // if the table is in editing
            {
                CancelUpdate();
            }
            if (_ds != null)
            {
                _ds.Tables.Clear();
                _ds.Dispose();
                _ds = null;
            }
            if (mSectionFields != null)
            {
                mSectionFields.Clear();
                mSectionFields = null;
            }
        }
        /// <summary>
        /// CanAppend and CanUpdate apply the same rule: false for ReadOnly or Snapshot, true
        /// otherwise. Before Open, options and type are both 0, so the answer is true.
        /// </summary>
        public bool CanAppend()
        {
            if ((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly || _nOpenType == RecordsetOpenTypeEnum.secdbOpenSnapshot)
            {
                return false;
            }
            return true;
        }

        public bool CanUpdate()
        {
            if ((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly || _nOpenType == RecordsetOpenTypeEnum.secdbOpenSnapshot)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// As CanUpdate, but ForwardOnly also gives false.
        /// </summary>
        public bool CanTransact()
        {
            if ((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly ||
                 (_nOptions & RecordsetOptionEnum.secdbForwardOnly) == RecordsetOptionEnum.secdbForwardOnly ||
                 _nOpenType == RecordsetOpenTypeEnum.secdbOpenSnapshot)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reruns Open with the saved SQL, options and type, so filter and sort are replaced, not
        /// combined. Pass empty strings for none. The cursor returns to row 0.
        /// </summary>
        public void Requery(string filterClause, string sortClause)
        {
            if (!IsOpen())
            {
                throw new SectionDbInterfaceException("Cannot execute Requery before calling Open");
            }
            _strFilter = filterClause;
            _strSort = sortClause;
            Open((int)_nOpenType, _cmdTxt, (int)_nOptions);
        }
        public void AddNew()
        {
            if (!CanAppend())
            {
                throw new SectionDbInterfaceException("The Recordset can not be appended");
            }
            // Check for opened recordset and write access here
            if (!IsOpen())
            {
                throw new SectionDbInterfaceException("The Recordset is not opened");
            }

            // New row gets added to the end of the table and we need to 
            // prepare for both auto or no auto update options.
            // The reason is we really don't know what code follows next,
            // to avoid creation of empty records if we don't call update
            // we need to store the intent here and make the new row editable
            // for auto update we should call update afterwards.

            DataRow newRow = _DT.NewRow();
            // The new row is in the Added state, so GetEditMode reports an add and Update will
            // INSERT it. Moving away before Update removes it again through RejectChanges.
            _DT.Rows.Add(newRow);
            _currentRecord = _DT.Rows.Count - 1; // Set the current record to the one added
        }

        /// <summary>
        /// Writes the current row back to the database and then accepts it, so its Original version
        /// matches what is stored. An Unchanged or Deleted row throws.
        /// </summary>
        public void Update()
        {
            DataRow currRow = _DT.Rows[_currentRecord];

            if (currRow.RowState == DataRowState.Modified)
            {

                // Only columns whose Current value differs from Original go into SET. Example:
                // changing B from "x" to "it's" on rowid 7 gives UPDATE T SET B = 'it''s' WHERE
                // rowid = 7. Values are always written as quoted text or NULL.
                string dmlStatement = "UPDATE " + _strBaseTableName + " SET ";

                for (int i = 0; i < _DT.Columns.Count - 1; i++) // Do not update the last column. It is rowid
                {
                    if (!currRow[i, DataRowVersion.Current].Equals(currRow[i, DataRowVersion.Original]))
                    {
                        dmlStatement += _DT.Columns[i].ColumnName + (currRow[i, DataRowVersion.Current] == DBNull.Value ? " = NULL, " : " = '" + currRow[i, DataRowVersion.Current].ToString().Replace("'", "''") + "', ");
                    }
                }
                // After an Edit that changed no column, no statement runs, but the row is still
                // accepted.
                if (!dmlStatement.EndsWith(" SET "))
                {
                    dmlStatement = dmlStatement.TrimEnd(' ', ',') + " WHERE rowid = " + currRow[_DT.Columns.Count - 1];
                    _dsSection.Execute(dmlStatement, 0);
                }
                currRow.AcceptChanges();
            }
            else if (currRow.RowState == DataRowState.Added)
            {
                //Should work but very unsafe, user might omit some fields at API level, or mistake the order
                string dmlStatement = "INSERT INTO " + _strBaseTableName + " VALUES (";

                for (int i = 0; i < _DT.Columns.Count - 1; i++) // Do not update the last column. It is rowid
                {
                    // Both null and DBNull become NULL. Everything else is inserted as quoted text
                    // with single quotes doubled.
                    if (currRow.ItemArray[i] == null || currRow.ItemArray[i] == DBNull.Value)
                    {
                        dmlStatement += "NULL, ";
                    }
                    else
                    {
                        dmlStatement += "'" + currRow[i, DataRowVersion.Current].ToString().Replace("'", "''") + "', ";
                    }
                }
                dmlStatement = dmlStatement.TrimEnd(' ', ',') + ")";
                _dsSection.Execute(dmlStatement, 0);

                // last_insert_rowid is per connection. It fetches the rowid of the INSERT just
                // run, and the row stores it so later Update, Delete and Find calls can locate the
                // row.
                dmlStatement = "SELECT last_insert_rowid()";
                int rowid = Convert.ToInt32(ExecuteSQL(dmlStatement).Tables[0].Rows[0].ItemArray[0]);
                currRow[_DT.Columns.Count - 1] = rowid;
                currRow.AcceptChanges();
            }
            else
            {
                throw new SectionDbInterfaceException("Update is called without a previous call to Edit or AddNew");
            }
        }

        /// <summary>
        /// Needs a current row and no ReadOnly flag. Snapshot alone does not block it.
        /// </summary>
        public void Edit()
        {
            if ((_currentRecord < 0) || (_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly)
            {
                throw new SectionDbInterfaceException("The recordset cannot be edited");
            }
            // Assigning column 0 to itself moves an Unchanged row to Modified. That is how
            // GetEditMode and Update recognise an edit in progress.
            _DT.Rows[_currentRecord][0] = _DT.Rows[_currentRecord][0];
        }

        /// <summary>
        /// Nulls every field except rowid, runs DELETE by rowid, then marks the DataRow Deleted.
        /// The row stays in _DT.Rows until the next move accepts the deletion, so the indexes of
        /// later rows do not shift yet.
        /// </summary>
        public void Delete()
        {
            if (_DT.Rows.Count >= 1)
            {
                SetFieldNull(-1);
                DataRow currentRow = _DT.Rows[_currentRecord];
                string deleteStm = "DELETE FROM " + _strBaseTableName + " WHERE rowid = " + Convert.ToInt32(currentRow[_DT.Columns.Count - 1]).ToString();
                _dsSection.Execute(deleteStm, 0);
                _DT.Rows[_currentRecord].Delete();
            }
            else
            {
                throw new SectionDbInterfaceException("Cannot execute Delete. There is no current record");
            }
        }

        /// <summary>
        /// RejectChanges restores a Modified row's original values and removes an Added row from
        /// the table outright. The Move methods clamp _currentRecord back into range afterwards.
        /// </summary>
        public void CancelUpdate()
        {
            if (GetEditMode() == (short)SectionDBEditMode.secdbEditNone) // There is no editing
            {
                throw new SectionDbInterfaceException("There is no update to cancel. Edit or AddNew not called");
            }
            _DT.Rows[_currentRecord].RejectChanges();
        }

        /// <summary>
        /// The search follows rowid order in the table, not the loaded sort order, and the filter
        /// text is spliced in as given. With no current row the bound is 0, so the search starts at
        /// the first rowid.
        /// </summary>
        public bool FindNext(string szFilter)
        {
            // The rowid of the current row is the bound, so this searches rows after it.
            string SQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE rowid > " + GetCurrentRowid() + " AND " + szFilter + " LIMIT 1";
            DataSet ds = ExecuteSQL(SQL);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) // It shouldn't find more than one
            {
                // On a miss, the index becomes -1 with both flags cleared. MoveNext and MovePrev
                // then throw until MoveFirst, MoveLast or a successful Find.
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }

            try
            {
                int rowid = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
                // If the rowid found is not among the loaded rows, for example because the filter
                // excluded it, the index becomes -1 and true is still returned.
                _currentRecord = GetRowIndexFromValue(rowid);
                return true;
            }
            catch (Exception)
            {
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }
        }
        /// <summary>
        /// Runs a standalone SELECT on the dataset's connection and returns a new DataSet. The
        /// recordset's loaded rows are left untouched.
        /// </summary>
        DataSet ExecuteSQL(string strSQL)
        {
            IDbCommand selectCommand = _dsSection.GetConnection().CreateCommand();
            selectCommand.CommandText = strSQL;
            var adapter = UniversalDbInterfaceProvider.GetDbDataAdapterInterface(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, strSQL, _dsSection.GetConnection());
            adapter.SelectCommand = selectCommand;
            var ds = new DataSet();
            UniversalDbInterfaceProvider.FillDataSet(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, adapter, _dsSection.GetConnection(), "", ds);

            selectCommand.Dispose();
            return ds;
        }
        /// <summary>
        /// Finds the highest matching rowid in the table, whatever the current row is.
        /// </summary>
        public bool FindLast(string szFilter)
        {
            string SQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE " + szFilter + " ORDER BY rowid DESC LIMIT 1";
            DataSet ds = ExecuteSQL(SQL);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) // It shouldn't find more than one
            {
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }

            try
            {
                int rowid = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
                _currentRecord = GetRowIndexFromValue(rowid);
                return true;
            }
            catch (Exception)
            {
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }
        }




        public bool FindPrev(string szFilter)
        {
            // This searches for rowids below the current row's rowid, nearest first.
            string SQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE rowid < " + GetCurrentRowid() + " AND " + szFilter + " ORDER BY rowid DESC LIMIT 1";
            DataSet ds = ExecuteSQL(SQL);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) // It shouldn't find more than one
            {
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }

            try
            {
                int rowid = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
                _currentRecord = GetRowIndexFromValue(rowid);
                return true;
            }
            catch (Exception)
            {
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }
        }

        /// <summary>
        /// Unlike the other Find methods, it first checks the filter's leading column against
        /// mSectionFields. For an unknown column it returns false and leaves the cursor as it was.
        /// For example, "[Name] = 'W8'" checks "Name". On an exception it keeps the index but
        /// clears both flags.
        /// </summary>
        public bool FindFirst(string szFilter)
        {
            string SQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE " + szFilter + " ORDER BY rowid ASC LIMIT 1";
            string columnName = GetColumnName(szFilter);
            if (!mSectionFields.ContainsKey(columnName))
            {
                return false;
            }

            DataSet ds = ExecuteSQL(SQL);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) // It shouldn't find more than one
            {
                _currentRecord = -1;
                _eof = false;
                _bof = false;
                return false;
            }

            try
            {
                int rowid = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
                _currentRecord = GetRowIndexFromValue(rowid);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                _eof = false;
                _bof = false;
                return false;
            }
        }

        /// <summary>
        /// Looks the rowid up in the rowid column appended by Open. A rowid not among the loaded
        /// rows gives -1.
        /// </summary>
        private int GetRowIndexFromValue(int value)
        {
            int rowidColumn = _DT.Columns.Count - 1;
            for (int i = 0; i < _DT.Rows.Count; i++)
            {
                DataRow row = _DT.Rows[i];
                // Deleted rows are skipped because reading their Current value throws. A null
                // rowid, as in a row from AddNew before Update, is skipped as well.
                if (row.RowState != DataRowState.Deleted && row[rowidColumn] != DBNull.Value && Convert.ToInt64(row[rowidColumn]) == value)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 0 stands for no valid current row. A row already marked deleted still yields its rowid
        /// from the Original version, so FindNext and FindPrev after Delete search relative to the
        /// deleted row.
        /// </summary>
        private long GetCurrentRowid()
        {
            if (_DT == null || _currentRecord < 0 || _currentRecord >= _DT.Rows.Count) return 0;
            DataRow row = _DT.Rows[_currentRecord];
            object value = row.RowState == DataRowState.Deleted ? row[_DT.Columns.Count - 1, DataRowVersion.Original] : row[_DT.Columns.Count - 1];
            return value == DBNull.Value ? 0 : Convert.ToInt64(value);
        }

        /// <summary>
        /// Takes the text after the first '=' and trims spaces and single quotes: "[Name] = 'W8'"
        /// gives W8. A filter without '=' throws IndexOutOfRangeException.
        /// </summary>
        private string GetColumnValue(string szFilter)
        {
            string value = szFilter.Split('=')[1];
            return value.Trim(new char[] { ' ', '\'' });
        }
        /// <summary>
        /// Takes the text before the first space and, if it holds both brackets, the part between
        /// them. "Depth&gt;10", which has no space, is returned whole.
        /// </summary>
        private string GetColumnName(string szFilter)
        {
            string strValue = szFilter.Split(' ')[0];
            if (strValue.IndexOf('[') > -1 && strValue.IndexOf(']') > -1)
            {
                strValue = strValue.Substring(strValue.IndexOf('[') + 1, strValue.IndexOf(']') - (strValue.IndexOf('[') + 1));
            }
            return strValue.Trim();
        }
        /// <summary>
        /// Settles the row it leaves: a deletion is accepted, and an edit or add is rejected. It
        /// then steps back one row. From row 0 it moves to BOF with index -1. An accepted deletion
        /// or a rejected add removes the row, so decrementing lands on the row before it.
        /// </summary>
        public void MovePrev()
        {
            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
            }
            if (_DT.Rows.Count == 0)
            {
                throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");
            }

            if (_currentRecord >= 0)
            {
                if (_currentRecord >= _DT.Rows.Count)
                {
                    _currentRecord = _DT.Rows.Count - 1;
                }

                DataRow curRow = _DT.Rows[_currentRecord];

                if (curRow.RowState == DataRowState.Deleted)
                {
                    curRow.AcceptChanges();
                }
                else if (curRow.RowState == DataRowState.Modified || curRow.RowState == DataRowState.Added)
                {
                    curRow.RejectChanges();
                }
                if (_currentRecord == 0)
                {
                    _currentRecord = -1;
                    _bof = true;
                    return;
                }
                _currentRecord--;
            }
            else
            {
                // From EOF (index -1, _eof set, _bof clear) it lands on the last row.
                if (!_bof && _eof)
                {
                    _currentRecord = _DT.Rows.Count - 1;
                    _eof = false;
                    return;
                }

                throw new SectionDbInterfaceException("Cannot execute MovePrev. The record pointer has reached BOF");
            }
        }

        /// <summary>
        /// A Modified row is rejected and then the cursor steps forward. A Deleted or Added row
        /// drops out of the table, so the same index already names the following row and is not
        /// incremented.
        /// </summary>
        public void MoveNext()
        {
            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
            }
            if (_DT.Rows.Count == 0)
            {
                throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");
            }

            if (_currentRecord >= 0)
            {
                if (_currentRecord >= _DT.Rows.Count)
                {
                    _currentRecord = _DT.Rows.Count - 1;
                }

                DataRow curRow = _DT.Rows[_currentRecord];

                // Example: after Delete on row 2 of 5, MoveNext accepts it, the old row 3 slides
                // to index 2, and the cursor stays at 2.
                if (curRow.RowState == DataRowState.Deleted)
                {
                    curRow.AcceptChanges(); // if record is deleted we have to keep track of the absolute position not a number of undeleted
                }
                else if (curRow.RowState == DataRowState.Modified)
                {
                    curRow.RejectChanges();
                    _currentRecord++; // Just in case the current record gets modified and saved in the middle of MoveNext
                }
                else if (curRow.RowState == DataRowState.Added)
                {
                    curRow.RejectChanges();
                }
                else
                {
                    _currentRecord++;
                }

                // Passing the last row sets EOF with index -1; _bof keeps its value.
                if (_currentRecord >= _DT.Rows.Count)
                {
                    _currentRecord = -1;
                    _eof = true;
                }
            }
            else
            {
                // From BOF (index -1, _bof set, _eof clear) it lands on row 0.
                if (_bof && !_eof)
                {
                    _currentRecord = 0;
                    _bof = false;
                    return;
                }

                throw new SectionDbInterfaceException("Cannot MoveNext. The record pointer reached EOF.");
            }
        }

        /// <summary>
        /// Settles the row it leaves as the other moves do, then goes to row 0 with both flags
        /// cleared. An empty table sets both flags and index -1, then throws.
        /// </summary>
        public void MoveFirst()
        {
            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
            }
            if (_DT.Rows.Count > 0)
            {
                if (_currentRecord >= 0)
                {
                    if (_currentRecord >= _DT.Rows.Count)
                    {
                        _currentRecord = _DT.Rows.Count - 1;
                    }

                    DataRow curRow = _DT.Rows[_currentRecord];

                    if (curRow.RowState == DataRowState.Deleted)
                    {
                        _DT.Rows[_currentRecord].AcceptChanges();
                    }
                    else if (curRow.RowState == DataRowState.Added || curRow.RowState == DataRowState.Modified)
                    {
                        curRow.RejectChanges();
                    }
                }

                // Checked again because rejecting an added row or accepting a deletion can leave
                // the table empty.
                if (_DT.Rows.Count > 0)
                {
                    _currentRecord = 0;
                    _eof = false;
                    _bof = false;
                }
                else
                {
                    _eof = true;
                    _bof = true;
                    _currentRecord = -1;
                }
            }
            else
            {
                _eof = true;
                _bof = true;
                _currentRecord = -1;
                throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");
            }
        }

        /// <summary>
        /// Same settling as MoveFirst, but it lands on the last row.
        /// </summary>
        public void MoveLast()
        {
            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
            }


            if (_DT.Rows.Count > 0)
            {
                if (_currentRecord >= 0)
                {
                    if (_currentRecord >= _DT.Rows.Count)
                    {
                        _currentRecord = _DT.Rows.Count - 1;
                    }

                    DataRow curRow = _DT.Rows[_currentRecord];

                    if (curRow.RowState == DataRowState.Deleted)
                    {
                        curRow.AcceptChanges();
                    }
                    else if (curRow.RowState == DataRowState.Added || curRow.RowState == DataRowState.Modified)
                    {
                        curRow.RejectChanges();
                    }
                }
                if (_DT.Rows.Count > 0)
                {
                    _currentRecord = _DT.Rows.Count - 1;
                    _eof = false;
                    _bof = false;
                }
                else
                {
                    _eof = true;
                    _bof = true;
                    _currentRecord = -1;
                }
            }
            else
            {
                _eof = true;
                _bof = true;
                _currentRecord = -1;
                throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");
            }
        }

        public bool IsBOF()
        {
            return _bof;
        }
        public bool IsEOF()
        {
            return _eof;
        }

        /// <summary>
        /// -1 when there is no current row. The index counts rows still marked deleted.
        /// </summary>
        public long GetAbsolutePosition()
        {
            return _currentRecord;
        }

        /// <summary>
        /// A position at or beyond the row count throws. On success both flags are cleared, and
        /// pending edits on the previous row are kept, unlike in the Move methods.
        /// </summary>
        public void SetAbsolutePosition(int position)
        {
            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot set position for an empty recordset");
            }
            if (position < _DT.Rows.Count)
            {
                _currentRecord = position;
                _eof = false;
                _bof = false;
                return;
            }

            throw new SectionDbInterfaceException("Cannot set the position. Range exceeded");
        }

        /// <summary>
        /// Valid indexes stop before the rowid column.
        /// </summary>
        public string GetFieldName(int index)
        {
            if (_DT != null && (_DT.Columns.Count - 1) > index)
            {
                return _DT.Columns[index].ColumnName;
            }
            else
            {
                throw new SectionDbInterfaceException("Cannot get field name. The index is invalid");
            }
        }

        public SectionFieldInfo GetFieldInfo(string fieldName)
        {
            if (mSectionFields.ContainsKey(fieldName))
            {
                return mSectionFields[fieldName];
            }
            else // there is no fieldName
            {
                throw new SectionDbInterfaceException("Cannot retrieve field info. No such field");
            }
        }

        /// <summary>
        /// An index below 0 nulls every field except the rowid column, which is how Delete calls
        /// it. bNull false does nothing. Setting a field moves an Unchanged row to Modified.
        /// </summary>
        public void SetFieldNull(int index, bool bNull = true)
        {
            if (_currentRecord < 0)
            {
                throw new SectionDbInterfaceException("Cannot execute SetFieldNull. There is no current selected record");
            }

            DataRow currRow = _DT.Rows[_currentRecord];

            if (bNull)
            {
                if (index < 0)
                {
                    for (int i = 0; i < _DT.Columns.Count - 1; i++)
                    {
                        currRow.SetField<DBNull>(i, System.DBNull.Value);
                    }
                }
                else
                {
                    currRow.SetField<DBNull>(index, System.DBNull.Value);
                }
            }
        }

        /// <summary>
        /// The rowid column's index returns the rowid. An index at or past the column count, or an
        /// empty table, gives a new plain object instead of throwing. A negative index, or a row
        /// already removed or marked deleted, throws the wrapped exception.
        /// </summary>
        public object GetFieldValue(int nIndex)
        {
            if (_currentRecord < 0)
            {
                throw new SectionDbInterfaceException("Cannot GetFieldValue, there is no current selected record");
            }

            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot GetFieldValue, the Recordset is empty");
            }

            try
            {
                return _DT.Rows.Count > 0 && nIndex < _DT.Rows[_currentRecord].ItemArray.Length ? _DT.Rows[_currentRecord][nIndex] : new object();
            }
            catch (Exception ex)
            {
                throw new SectionDbInterfaceException(ex.Message + " Check the column index");
            }
        }

        /// <summary>
        /// Changes only the in-memory row, moving it to Modified or keeping it Added. Nothing
        /// reaches the database until Update. DataColumn type conversion errors are wrapped.
        /// </summary>
        public void SetFieldValue(int nIndex, object varValue)
        {
            if (_DT == null)
            {
                throw new SectionDbInterfaceException("Cannot set field value, there is not recordset");
            }

            if (_DT.Rows.Count <= 0)
            {
                throw new SectionDbInterfaceException("Cannot set field value, The recordset is empty");
            }

            if (_currentRecord < 0)
            {
                throw new SectionDbInterfaceException("Cannot set field value, there is not currently selected record");
            }

            try
            {
                _DT.Rows[_currentRecord][nIndex] = varValue;
            }
            catch (Exception ex)
            {
                throw new SectionDbInterfaceException(ex.Message + " Check the column index");
            }
        }



        /// <summary>
        /// An index out of range, including -1, and Unchanged or Deleted rows all report none.
        /// Close and CancelUpdate decide from this value.
        /// </summary>
        public short GetEditMode()
        {
            if (_currentRecord >= _DT.Rows.Count || _currentRecord < 0)
            {
                return (short)SectionDBEditMode.secdbEditNone;
            }

            DataRow curRow = _DT.Rows[_currentRecord];

            if (curRow.RowState == DataRowState.Added)
            {
                return (short)SectionDBEditMode.secdbEditAdd;
            }
            else if (curRow.RowState == DataRowState.Modified)
            {
                return (short)SectionDBEditMode.secdbEditInProgress;
            }
            else
            {
                return (short)SectionDBEditMode.secdbEditNone;
            }
        }
    }

}
