/*
 * Holds a report table's columns in a new list copied from the params array. Later changes to that
 * array do not reach the list, and a call with no arguments gives an empty list.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.PreviewReport
{
    public class ColumnsDescription
    {
        public ColumnsDescription(params ColumnDescription[] descriptions)
        {
            Descriptions = new List<ColumnDescription>(descriptions);
        }

        public List<ColumnDescription> Descriptions { get; private set; }
    }
}
