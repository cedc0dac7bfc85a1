/*
 * Describes a property row whose value is a worksheet structure fixed at construction. It also
 * holds the settings for editing that structure in a pop-up: the OK, Cancel and editor captions,
 * the linked OK and Cancel commands, whether rows may be added or deleted, the new-row and
 * validation handlers, and a read-only flag. These are the same settings as
 * CustomContentComboWorksheetItem, without its caption and nested control array.
 */
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row whose value is a table, edited in a worksheet pop-up.
    /// </summary>
    public class PropertyWorksheetDataItem : PropertyBaseItem
    {
        public PropertyWorksheetDataItem(int id, string property, WorksheetStructure structure)
            : base(id, property)
        {
            Structure = structure;
        }

        public WorksheetStructure Structure { get; private set; }

        public string OkCaption { get; set; }

        public string CancelCaption { get; set; }

        public string EditorCaption { get; set; }

        public IMethodLinker OKAction { get; set; }

        public IMethodLinker CancelAction { get; set; }

        public bool AllowAddingRows { get; set; }

        public bool AllowDeletingRows { get; set; }

        public NewItemHandler NewItemHandler { get; set; }

        public ValidationHandler ValidationHandler { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
