/*
 * An identifier column; LinkedData is exposed as object, so a reader casts it back to its linker
 * type.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public class IdColumnData : ColumnData
    {
        public IdColumnData(string propertyName, string title, IDynamicPropertyLinker<object> linkedData = null)
            : base(ColumnDataType.Id, propertyName, title)
        {
            LinkedData = linkedData;
        }

        public object LinkedData { get; private set; }
    }
}
