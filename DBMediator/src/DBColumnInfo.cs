/*
 * Plain description of one database column: its name, type, key and null flags, and default value.
 */
namespace DBMediator
{
    public class DBColumnInfo
    {
        public string NameOfColumn { get; set; }

        public string DataType { get; set; }

        public bool IsPrimaryKey { get; set; }

        public bool IsAllowNull { get; set; }

        public string DefaultValue { get; set; }
    }
}
