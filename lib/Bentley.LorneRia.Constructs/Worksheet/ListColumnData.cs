using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// A column choosing one of a list; ValueList pairs each stored value with its caption.
    /// </summary>
    public class ListColumnData : ColumnData
    {
        public ListColumnData(string propertyName, string title, IReadOnlyDictionary<object, string> valueList, IDynamicPropertyLinker<object> linkedData = null)
            : base(ColumnDataType.Enum, propertyName, title)
        {
            ValueList = valueList;
            LinkedData = linkedData;
        }

        public IReadOnlyDictionary<object, string> ValueList { get; private set; }

        public object LinkedData { get; private set; }
    }
}
