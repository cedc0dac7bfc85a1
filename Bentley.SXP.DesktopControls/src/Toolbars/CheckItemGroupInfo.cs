namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// A group of check items of an owner, with the property that enables them and its caption.
    /// </summary>
    internal class CheckItemGroupInfo
    {
        public CheckItemGroupInfo(object owner, string title, ItemCheckInfo[] items, string enablingControllerPropertyName, string controllerTitle)
        {
            Owner = owner;
            Title = title;
            Items = items;
            EnablingControllerPropertyName = enablingControllerPropertyName;
            ControllerTitle = controllerTitle;
        }

        public object Owner { get; private set; }

        public string Title { get; private set; }

        public ItemCheckInfo[] Items { get; private set; }

        public string EnablingControllerPropertyName { get; private set; }

        public string ControllerTitle { get; private set; }
    }
}
