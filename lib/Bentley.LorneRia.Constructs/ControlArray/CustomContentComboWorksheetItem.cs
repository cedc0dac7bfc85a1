/*
 * Describes a control that opens a worksheet pop-up. It holds the button caption, the OK, Cancel
 * and editor captions, and the commands linked to OK and Cancel. It also holds whether rows may be
 * added or deleted, the new-row and validation handlers, a nested control array, the worksheet
 * content and a read-only flag.
 */
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A button that opens a worksheet in a pop-up, with OK and Cancel.
    /// </summary>
    public class CustomContentComboWorksheetItem : ControlArrayBaseItem
    {
        public string Caption { get; set; }

        public string OkCaption { get; set; }

        public string CancelCaption { get; set; }

        public string EditorCaption { get; set; }

        public IMethodLinker OKAction { get; set; }

        public IMethodLinker CancelAction { get; set; }

        public bool AllowAddingRows { get; set; }

        public bool AllowDeletingRows { get; set; }

        public NewItemHandler NewItemHandler { get; set; }

        public ValidationHandler ValidationHandler { get; set; }

        public ControlArrayStructure ControlArrayStructure { get; set; }

        public WorksheetStructure Content { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
