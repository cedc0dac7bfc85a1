/*
 * A worksheet column of doubles; LinkedData, when given, binds the cells through a dynamic
 * property linker, and is null otherwise.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public class DoubleColumnData : ColumnData
    {
        public DoubleColumnData(string propertyName, string title, IDynamicPropertyLinker<double> linkedData = null)
            : base(ColumnDataType.Double, propertyName, title)
        {
            LinkedData = linkedData;
        }

        public IDynamicPropertyLinker<double> LinkedData { get; private set; }
    }
}
