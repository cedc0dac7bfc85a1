// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): Tables.
// Append records the table and its columns ("TABLE", "COLUMN" lines) in the catalog's file.
using System;
using System.Data.Common;
using System.IO;
using System.Text;

namespace ADOX
{
    public class Tables
    {
        private readonly Catalog _catalog;

        internal Tables(Catalog catalog)
        {
            _catalog = catalog;
        }

        public void Append(object Item)
        {
            var table = (Table)Item;
            var text = new StringBuilder("TABLE\t" + table.Name + Environment.NewLine);
            for (int i = 0; i < table.Columns.Count; i++)
            {
                Column column = table.Columns[i];
                text.Append("COLUMN\t" + column.Name + "\t" + column.Type + "\t" + column.DefinedSize + "\t" + column.Attributes + Environment.NewLine);
            }
            var builder = new DbConnectionStringBuilder { ConnectionString = ((ADODB.Connection)_catalog.ActiveConnection).ConnectionString };
            File.AppendAllText((string)builder["Data Source"], text.ToString());
        }
    }
}
