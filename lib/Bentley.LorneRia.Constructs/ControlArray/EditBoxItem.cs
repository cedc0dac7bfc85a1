namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A text editor; the text is validated by the kind of editor before it is written to
    /// LinkedText. IsReadOnly may be null (editable).
    /// </summary>
    public abstract class EditBoxItem : ControlArrayBaseItem
    {
        public IPropertyLinker<string> LinkedText { get; set; }

        public IPropertyLinker<bool> IsReadOnly { get; set; }
    }
}
