/*
 * Turns a DisplayTableStructure into what a grid consumes: a read-only map from column header to
 * layout settings, the selected row IDs, and a DataTable. The DataTable's first column holds the
 * row IDs, and each further column holds one structure column's cell values, typed from its
 * declared data type. Run assigns these three to the given DisplayTable. A null structure resets
 * them to an empty map, a null selection and an empty table. Raw column headers are the keys of
 * the map and the names of the DataTable columns, so they must be unique.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Data;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Bentley.LorneRia.DesktopControls.DisplayTable
{
    public struct ColumnLayoutConfiguration
    {
        /// <summary>
        /// Properties have private setters, so each configuration is fixed once built; chaining to
        /// this() lets the struct constructor assign its auto-properties.
        /// </summary>
        public ColumnLayoutConfiguration(Constructs.ColumnCellJustification alignment,
                                         double width, string header, 
                                         Constructs.DisplayTable.ColumnDataType dataType,
                                         Constructs.DisplayTable.DataFormatterDelegate dataFormatter) : this()
        {
            Alignment = alignment;
            Width = width;
            Header = header;
            DataFormatter = dataFormatter;
            DataType = dataType;
        }

        /// <summary>
        /// Holds the display text, which may carry a unit line, not the raw header used as the
        /// dictionary key.
        /// </summary>
        public string Header { get; private set; }
         
        public Constructs.ColumnCellJustification Alignment { get; private set; }

        public double Width { get; private set; }

        public Constructs.DisplayTable.DataFormatterDelegate DataFormatter { get; private set; }

        public Constructs.DisplayTable.ColumnDataType DataType { get; private set; }
    }
   

    public class DisplayTableFactory
    {
        /// <summary>
        /// Adds the unit on a second line in brackets: title "Length" with unit "m" gives
        /// "Length\n[m]". A null or empty unit returns the title unchanged.
        /// </summary>
        string ColumnHeader(string title, string unit)
        {
            if (!string.IsNullOrEmpty(unit))
            {
                return $"{title}\n[{unit}]";
            }
            return title;
        }

        /// <summary>
        /// Keys the map by the raw header while the stored configuration keeps the unit-decorated
        /// header. Dictionary.Add throws ArgumentException if two columns share a header.
        /// </summary>
        ReadOnlyDictionary<string, ColumnLayoutConfiguration> CreateColumnConfiguration(Constructs.DisplayTable.DisplayTableStructure structure)
        {
            Dictionary<string, ColumnLayoutConfiguration> columns = new Dictionary<string, ColumnLayoutConfiguration>();

            for (int i = 0; i < structure.ColumnCount; i++)
            {
                var columnConf = structure.Columns[i];
                string columnHeader = ColumnHeader(columnConf.Header, columnConf.DisplayUnit);
                columns.Add(columnConf.Header, new ColumnLayoutConfiguration(columnConf.Alignment, columnConf.Width, columnHeader, columnConf.DataType, columnConf.DataFormatter) );
            }
            return new ReadOnlyDictionary<string,ColumnLayoutConfiguration>( columns );
        }

        /// <summary>
        /// Chooses the CLR type of each DataTable column. Values not listed fall back to string,
        /// the same as String.
        /// </summary>
        Type ColumnConvertedDataType( Constructs.DisplayTable.ColumnDataType dataType)
        {
            switch (dataType)
            {
                case  Constructs.DisplayTable.ColumnDataType.Boolean:
                    return typeof(bool);
                case  Constructs.DisplayTable.ColumnDataType.Double:
                    return typeof(double);
                case Constructs.DisplayTable.ColumnDataType.Integer:
                    return typeof(int);
                case Constructs.DisplayTable.ColumnDataType.Quantity:
                    // Quantity cells are stored as QuantityFilterColumn objects rather than
                    // numbers, so their ordering comes from that type's comparison operators.
                    return typeof(Constructs.DisplayTable.QuantityFilterColumn);
                case Constructs.DisplayTable.ColumnDataType.String:
                    return typeof(string);
                default:
                    return typeof(string);
            }

        }

        /// <summary>
        /// Column 0 is named by IDdescription and typed string, and structure column j becomes
        /// table column j + 1. DataTable rejects duplicate column names, so IDdescription must
        /// differ from every header. IDs must hold at least RowCount entries.
        /// </summary>
        DataTable CreateDataTable(Constructs.DisplayTable.DisplayTableStructure structure)
        {
            DataTable dataTable = new DataTable();

            dataTable.Columns.Add(new DataColumn(structure.IDdescription, typeof(string)) );
            for (int i = 0; i < structure.ColumnCount; ++i)
            {
                 dataTable.Columns.Add(new DataColumn(structure.Columns[i].Header,
                                                      ColumnConvertedDataType(structure.Columns[i].DataType)));
            }

            for (int i = 0; i < structure.RowCount; ++i)
            {
                var dataRow = dataTable.NewRow();
                dataRow[0] = structure.IDs[i];
                for (int j = 0; j < structure.ColumnCount; ++j)
                {
                    // Data must be a two-dimensional object array indexed [row, column], or the
                    // cast throws. With two columns, row i's cells [i,0] and [i,1] land in
                    // dataRow[1] and dataRow[2]. Each value must convert to its column's type.
                    dataRow[j + 1] = ((System.Object[,])structure.Data)[i, j];
                }
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        public void Run(DisplayTable displayTable, Constructs.DisplayTable.DisplayTableStructure structure)
        {

            
            // Clears every bound property so the grid shows no stale rows or columns from an
            // earlier structure.
            if (structure == null)
            {
                displayTable.ColumnConfiguration = new ReadOnlyDictionary<string, ColumnLayoutConfiguration>(new  Dictionary<string, ColumnLayoutConfiguration>() );
                displayTable.SelectedRowsID = null;
                displayTable.ItemsSource = new DataTable();
                return;
            }

            displayTable.ColumnConfiguration = CreateColumnConfiguration(structure);
            displayTable.SelectedRowsID = structure.SelectedRowsID;
            displayTable.ItemsSource = CreateDataTable(structure);
        }
    }


  
}
