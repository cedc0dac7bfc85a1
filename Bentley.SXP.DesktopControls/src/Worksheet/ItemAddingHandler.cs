namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The record being added on the new-row row: adding starts with the edit, the record is
    /// created on the first committed value and the adding ends with the edit.
    /// </summary>
    internal class ItemAddingHandler
    {
        public bool IsAdding { get; private set; }

        public object Item { get; private set; }

        public bool ExistsItem
        {
            get { return Item != null; }
        }

        public void Start()
        {
            IsAdding = true;
            Item = null;
        }

        public void AssignItem(object item)
        {
            Item = item;
        }

        public void Terminate()
        {
            IsAdding = false;
            Item = null;
        }
    }
}
