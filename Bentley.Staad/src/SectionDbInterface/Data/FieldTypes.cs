/*
 * Two enums name SQLite field attributes and field data types. Apart from one attribute, their
 * numbers come from declaration order, so reordering or inserting members changes the values they
 * stand for.
 */
namespace Bentley.Staad.SectionDbInterface.Data
{
    public enum FieldAttributes
    {
        SQLITE_DEFAULT,
        SQLITE_FIXED_FIELD,
        SQLITE_VARIABLE_FIELD,
        /// <summary>
        /// The numbers run 0, 1, 2 and then jump to 4, which is set here explicitly.
        /// </summary>
        SQLITE_UPDATABLE_FIELD = 4
    }

    public enum FieldType
    {
        SQLITE_DEFAULT,
        SQLITE_BIGINT,
        SQLITE_BOOLEAN,
        SQLITE_CHAR,
        SQLITE_DATE,
        SQLITE_DATETIME,
        SQLITE_TIME,
        SQLITE_DECIMAL,
        SQLITE_DOUBLE,
        SQLITE_INT,
        SQLITE_NUMERIC,
        SQLITE_STRING,
        SQLITE_VARCHAR,
        SQLITE_NONE,
        SQLITE_INTEGER,   
        SQLITE_REAL,  
        SQLITE_TEXT,  
        SQLITE_BLOB,  
    }
}
