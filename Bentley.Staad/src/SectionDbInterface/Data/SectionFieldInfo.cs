using System;
using System.Data;
using System.Linq;

namespace Bentley.Staad.SectionDbInterface.Data
{
  // Provides an information object for a TableDef Field
  public class SectionFieldInfo
  {
    public string _strName = null;
    public short _nType = 0;
    public long _lSize = 0;
    public long _lAttributes = 0;
    public bool _isPrimaryKey = false;
    public short _nOrdinalPosition = 0;
    public bool _bRequired = false;
    public bool _bAllowZeroLength = false;
    public long _lCollatingOrder = 0;
    public string _strForeignName = null;
    public string _strSourceField = null;
    public string _strSourceTable = null;
    public string _strValidationRule = null;
    public string _strValidationText = null;
    public string _strDefaultValue = null;

    /// <summary>
    /// Parses "SQLITE_" plus the first word, case-sensitively, with any declared length left out:
    /// "TEXT(50)" parses as "SQLITE_TEXT". On failure TryParse sets the result to the enum's zero
    /// value, not SQLITE_DEFAULT.
    /// </summary>
    internal short StringToFieldType(string strFieldType)
    {
      var type = strFieldType.Split(' ', '(').First();
      FieldType fieldType = FieldType.SQLITE_DEFAULT;
      Enum.TryParse<FieldType>("SQLITE_" + type, out fieldType);
      return (short)fieldType;
    }

    /// <summary>
    /// Returns the text after the first underscore of the enum name, e.g. SQLITE_TEXT becomes TEXT.
    /// </summary>
    internal string FieldTypeToString(short nType)
    {
      var type = ((FieldType)nType).ToString();
      return type.Split('_')[1];
    }

    /// <summary>
    /// These defaults decide when GetSqlColumnDef leaves out a length, so changing one changes the
    /// SQL emitted for fields of that size.
    /// </summary>
    internal long GetFieldDefaultSize()
    {
      long sizeInBytes;
      switch ((FieldType)_nType)
      {
        case FieldType.SQLITE_BOOLEAN:
        case FieldType.SQLITE_CHAR: sizeInBytes = 1;
          break;
        case FieldType.SQLITE_NUMERIC:
        case FieldType.SQLITE_INTEGER: sizeInBytes = 2;
          break;
        case FieldType.SQLITE_BIGINT:
        case FieldType.SQLITE_INT: sizeInBytes = 4;
          break;
        case FieldType.SQLITE_DATE:
        case FieldType.SQLITE_DATETIME:
        case FieldType.SQLITE_TIME:
        case FieldType.SQLITE_DECIMAL:
        case FieldType.SQLITE_DOUBLE:
        case FieldType.SQLITE_REAL: sizeInBytes = 8;
          break;
        case FieldType.SQLITE_STRING:
        case FieldType.SQLITE_VARCHAR:
        case FieldType.SQLITE_TEXT:
          sizeInBytes = 255;
          break;
        default:
          sizeInBytes = 0;
          break;
      }

      return sizeInBytes;
    }

    internal bool IsDefaultSize()
    {
      return this._lSize == GetFieldDefaultSize();
    }

    // Prepares the string in the format accepted in the sqlCreate queries when a table is being created
    public string GetSqlColumnDef()
    {
      var type   = this.FieldTypeToString(this._nType);
      // E.g. a required TEXT field Name of size 50 gives 'Name TEXT(50) NOT NULL', while size 255
      // gives 'Name TEXT NOT NULL'.
      var length = this.IsDefaultSize() ? "" : "(" + _lSize.ToString() + ")";
      var notNull  = this._bRequired ? " NOT NULL" : "";

      var columnDef = this._strName + " " + type + length + notNull;
      return columnDef;
    }

    internal void Fill(string tableName, DataRow tableInfoRow)
    {
      this._strName = (string)tableInfoRow[1];
      this._nType = StringToFieldType((string)tableInfoRow[2]);

      // 'VARCHAR(40)' splits on both parentheses into 'VARCHAR', '40' and '', so three parts mean
      // an explicit length; plain 'TEXT' gives one part and the default size.
      var typeLength = ((string)tableInfoRow[2])
        .Split("()".ToCharArray());
      if (typeLength.Length == 3)
      {
        this._lSize = Int64.Parse(typeLength[1]);
      }
      else
      {
        this._lSize = this.GetFieldDefaultSize();
      }

      // Flags are ORed into the existing value, so filling the same object twice keeps the bits
      // from the first fill.
      this._lAttributes |= (long)FieldAttributes.SQLITE_UPDATABLE_FIELD;
      var isText = this._nType == (short)FieldType.SQLITE_TEXT;
      var isString = this._nType == (short)FieldType.SQLITE_STRING;
      var isVarchar = this._nType == (short)FieldType.SQLITE_VARCHAR;

      if (isText || isString || isVarchar)
      {
        this._lAttributes |= (long)FieldAttributes.SQLITE_VARIABLE_FIELD;
      }
      else
      {
        this._lAttributes |= (long)FieldAttributes.SQLITE_FIXED_FIELD;
      }

      this._strSourceField = this._strName;
      this._strSourceTable = tableName;
      this._nOrdinalPosition = Convert.ToInt16(tableInfoRow[0]);
      this._bRequired = Convert.ToBoolean(tableInfoRow[3]);
      this._isPrimaryKey = Convert.ToBoolean(tableInfoRow[5]);
      // A NULL default becomes null; any other default is cast to string.
      this._strDefaultValue = tableInfoRow[4] == DBNull.Value ? null : (string)tableInfoRow[4];
    }

    /// <summary>
    /// Same derivation as the row overload, but the type text comes from the column's .NET DataType
    /// name, required from AllowDBNull being false, primary key from the Unique flag, and the
    /// default value is cast to string unless it is DBNull.
    /// </summary>
    internal void Fill(string tableName, DataColumn dataColumn)
    {
      this._strName = dataColumn.ColumnName;
      this._nType = StringToFieldType(dataColumn.DataType.ToString());

      var typeLength = dataColumn.DataType.ToString()
        .Split("()".ToCharArray());
      if (typeLength.Length == 3)
      {
        this._lSize = Int64.Parse(typeLength[1]);
      }
      else
      {
        this._lSize = this.GetFieldDefaultSize();
      }

      this._lAttributes |= (long)FieldAttributes.SQLITE_UPDATABLE_FIELD;
      var isText = this._nType == (short)FieldType.SQLITE_TEXT;
      var isString = this._nType == (short)FieldType.SQLITE_STRING;
      var isVarchar = this._nType == (short)FieldType.SQLITE_VARCHAR;

      if (isText || isString || isVarchar)
      {
        this._lAttributes |= (long)FieldAttributes.SQLITE_VARIABLE_FIELD;
      }
      else
      {
        this._lAttributes |= (long)FieldAttributes.SQLITE_FIXED_FIELD;
      }

      this._strSourceField = this._strName;
      this._strSourceTable = tableName;
      this._nOrdinalPosition = Convert.ToInt16(dataColumn.Ordinal);
      this._bRequired = !dataColumn.AllowDBNull;
      this._isPrimaryKey = dataColumn.Unique;
      this._strDefaultValue = dataColumn.DefaultValue == DBNull.Value ? null : (string)dataColumn.DefaultValue;
    }

    ~SectionFieldInfo()
    {
    }
  }
}
