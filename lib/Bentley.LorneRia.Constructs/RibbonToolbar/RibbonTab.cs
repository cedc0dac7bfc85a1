namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// A tab and its groups. A contextual tab shows under its contextual group (ContextualName)
    /// while IsActiveLinker is true; Action runs when the tab is selected.
    /// </summary>
    public class RibbonTab : Notifier
    {
        public RibbonTab(int id, string header, RibbonGroup[] groups)
        {
            ID = id;
            Header = header;
            Groups = groups;
        }

        public int ID { get; private set; }

        public string Header { get; private set; }

        public RibbonGroup[] Groups { get; private set; }

        public string AccessText { get; set; }

        public IPropertyLinker<bool> IsSelectedLinker { get; set; }

        public IMethodLinker Action { get; set; }

        public bool IsContextual { get; set; }

        public string ContextualName { get; set; }

        public string ContextualHeader { get; set; }

        public IPropertyLinker<bool> IsActiveLinker { get; set; }
    }
}
