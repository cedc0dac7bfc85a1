/*
 * A worksheet column of integers; LinkedData, when given, binds the cells through a dynamic
 * property linker, and is null otherwise.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public class IntColumnData : ColumnData
    {
        public IntColumnData(string propertyName, string title, IDynamicPropertyLinker<int> linkedData = null)
            : base(ColumnDataType.Integer, propertyName, title)
        {
            LinkedData = linkedData;
        }

        public IDynamicPropertyLinker<int> LinkedData { get; private set; }
    }
}
