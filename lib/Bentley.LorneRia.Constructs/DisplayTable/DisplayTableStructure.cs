namespace Bentley.LorneRia.Constructs.DisplayTable
{
    /// <summary>
    /// A read-only table: a row per ID, Data holding RowCount × ColumnCount values
    /// (object[,]), and the callback told the IDs of the selected rows.
    /// </summary>
    public class DisplayTableStructure
    {
        public DisplayTableStructure(string idDescription, string[] ids, ColumnDescriptor[] columns, object[,] data, SelectedRowsID selectedRowsID)
        {
            IDdescription = idDescription;
            IDs = ids;
            Columns = columns;
            Data = data;
            SelectedRowsID = selectedRowsID;
        }

        public string IDdescription { get; private set; }

        public string[] IDs { get; private set; }

        public ColumnDescriptor[] Columns { get; private set; }

        public object Data { get; private set; }

        public SelectedRowsID SelectedRowsID { get; private set; }

        public int RowCount
        {
            get { return IDs.Length; }
        }

        public int ColumnCount
        {
            get { return Columns.Length; }
        }
    }
}
