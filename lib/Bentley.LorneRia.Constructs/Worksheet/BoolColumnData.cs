/*
 * A worksheet column of booleans; LinkedData, when given, binds the cells through a dynamic
 * property linker, and is null otherwise.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public class BoolColumnData : ColumnData
    {
        public BoolColumnData(string propertyName, string title, IDynamicPropertyLinker<bool> linkedData = null)
            : base(ColumnDataType.Boolean, propertyName, title)
        {
            LinkedData = linkedData;
        }

        public IDynamicPropertyLinker<bool> LinkedData { get; private set; }
    }
}
