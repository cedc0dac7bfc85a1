namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row edited as text. IsReadOnlyLinker, when given, decides over IsReadOnly.
    /// </summary>
    public abstract class PropertyTextDataItem : PropertyBaseItem
    {
        protected PropertyTextDataItem(int id, string property, IPropertyLinker<string> linkedText)
            : base(id, property)
        {
            LinkedText = linkedText;
        }

        public IPropertyLinker<string> LinkedText { get; private set; }

        public bool IsReadOnly { get; set; }

        public IPropertyLinker<bool> IsReadOnlyLinker { get; set; }
    }
}
