using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A list box of check boxes: each entry is a caption and whether it is checked.
    /// </summary>
    public class MultipleSelecctionListItem : ControlArrayBaseItem
    {
        public IPropertyLinker<KeyValuePair<string, bool>[]> ItemsValue { get; set; }
    }
}
