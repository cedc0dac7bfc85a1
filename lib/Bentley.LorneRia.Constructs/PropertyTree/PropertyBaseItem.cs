namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row of the property tree: its caption (Property) and what its editor shows. IsVisible and
    /// IsEnabled may be null (visible, enabled).
    /// </summary>
    public abstract class PropertyBaseItem : Notifier
    {
        protected PropertyBaseItem(int id, string property)
        {
            Id = id;
            Property = property;
        }

        public int Id { get; private set; }

        public string Property { get; private set; }

        public IPropertyLinker<bool> IsVisible { get; set; }

        public IPropertyLinker<bool> IsEnabled { get; set; }

        public string HelpFile { get; set; }

        public string Hint { get; set; }

        public TextJustification PropertyJustification { get; set; }

        public bool IsUndefined { get; set; }

        public bool InvalidateItems { get; set; }
    }
}
