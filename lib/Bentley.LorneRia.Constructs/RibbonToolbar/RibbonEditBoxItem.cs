namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// A text box of the ribbon; the text is checked as its data type before it is written.
    /// </summary>
    public abstract class RibbonEditBoxItem : RibbonBaseItem, IEditBoxItem
    {
        protected RibbonEditBoxItem(EditorDataType editorDataType, string caption, IPropertyLinker<string> textLinker)
            : base(RibbonItemType.EditText, caption)
        {
            EditorDataType = editorDataType;
            TextLinker = textLinker;
        }

        public EditorDataType EditorDataType { get; private set; }

        public IPropertyLinker<string> TextLinker { get; private set; }
    }
}
