// Stand-in for the ADOX COM type library (Microsoft ADO Ext. for DDL and Security): Columns, the
// table's columns in the order they were appended.
using System.Collections.Generic;

namespace ADOX
{
    public class Columns
    {
        private readonly List<Column> _columns = new List<Column>();

        public int Count
        {
            get { return _columns.Count; }
        }

        public Column this[object Item]
        {
            get { return _columns[(int)Item]; }
        }

        public void Append(object Item, DataTypeEnum Type = DataTypeEnum.adVarWChar, int DefinedSize = 0)
        {
            var column = (Column)Item;
            column.Type = Type;
            column.DefinedSize = DefinedSize;
            _columns.Add(column);
        }
    }
}
