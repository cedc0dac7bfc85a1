/*
 * A worksheet column of strings; LinkedData, when given, binds the cells through a dynamic
 * property linker, and is null otherwise.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public class StringColumnData : ColumnData
    {
        public StringColumnData(string propertyName, string title, IDynamicPropertyLinker<string> linkedData = null)
            : base(ColumnDataType.String, propertyName, title)
        {
            LinkedData = linkedData;
        }

        public IDynamicPropertyLinker<string> LinkedData { get; private set; }
    }
}
