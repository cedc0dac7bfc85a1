// Stand-in for DevExpress XtraReports' tables, which are not served: a table of rows of cells (each a control).
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }

        public object DataSource { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; private set; }
    }

    public class XRTableCell : XRLabel
    {
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable m_table;

        public XRTableRowCollection(XRTable table)
        {
            m_table = table;
        }

        protected override void InsertItem(int index, XRTableRow item)
        {
            m_table.Controls.Add(item);
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Adds the row and gives its index.
        /// </summary>
        public new int Add(XRTableRow row)
        {
            base.Add(row);
            return Count - 1;
        }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow m_row;

        public XRTableCellCollection(XRTableRow row)
        {
            m_row = row;
        }

        protected override void InsertItem(int index, XRTableCell item)
        {
            m_row.Controls.Add(item);
            base.InsertItem(index, item);
        }
    }
}
