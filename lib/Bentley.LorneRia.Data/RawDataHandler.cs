using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Moves a Table to a RawData (ExtractFrom) and a RawData into a Table (AssignTo). Values a
    /// project file holds as they are (text, numbers, booleans, guids, quantities) pass unchanged;
    /// the others are boxed by the column's own conversor or by the table's converter for their type.
    /// </summary>
    public static class RawDataHandler
    {
        /// <summary>
        /// The rows given (all the table's rows when null) with every column.
        /// </summary>
        public static RawData ExtractFrom(Table table, IEnumerable<Guid> rows)
        {
            var raw = new RawData(table.Name, table.Guid);
            var conversors = table.Columns.Select(c => ConversorOf(table, c)).ToList();
            for (var i = 0; i < table.Columns.Count; i++)
            {
                raw.AddColumn(table.Columns[i].Name, conversors[i] == null ? table.Columns[i].ValueType : conversors[i].BoxedType);
            }
            foreach (var row in rows ?? table.RowSet)
            {
                raw.AddRow(row);
                for (var i = 0; i < table.Columns.Count; i++)
                {
                    var column = table.Columns[i];
                    if (!column.HasValue(row))
                    {
                        continue;
                    }
                    var value = column.GetValue(row);
                    raw.WriteTo(column.Name, row, conversors[i] == null ? value : conversors[i].Box(value));
                }
            }
            return raw;
        }

        /// <summary>
        /// Adds the rows of raw to the table (a row already there keeps its key) and sets each of the
        /// table's columns the raw data holds.
        /// </summary>
        public static void AssignTo(Table table, RawData raw)
        {
            if (raw == null)
            {
                return;
            }
            var columns = table.Columns.Where(c => raw.HasColumn(c.Name)).ToList();
            var conversors = columns.Select(c => ConversorOf(table, c)).ToList();
            foreach (var row in raw.RowInfo)
            {
                table.Append(row.Guid);
                for (var i = 0; i < columns.Count; i++)
                {
                    var value = raw.ReadFrom(columns[i].Name, row.Guid);
                    if (value == null)
                    {
                        continue;
                    }
                    columns[i].SetValue(row.Guid, ValueCodec.ChangeType(conversors[i] == null ? value : conversors[i].Unbox(value), columns[i].ValueType));
                }
            }
        }

        private static IConversor ConversorOf(Table table, ITableColumn column)
        {
            if (column.Conversor != null)
            {
                return column.Conversor;
            }
            if (ValueCodec.IsStorable(column.ValueType))
            {
                return null;
            }
            var conversor = table.Conversors.FirstOrDefault(c => c.Type.IsAssignableFrom(column.ValueType));
            if (conversor == null)
            {
                throw new InvalidOperationException(string.Format("No conversor for the column '{0}' of type {1}.", column.Name, column.ValueType.Name));
            }
            return conversor;
        }
    }
}
