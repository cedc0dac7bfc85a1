using System.Reflection;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// The items an owner declares, in order, with its icon resources, back icon, the property
    /// of the selected index and the method told of clicks.
    /// </summary>
    internal class ItemTreeInfoCollection
    {
        public ItemTreeInfoCollection(object owner, ItemTreeInfo[] items, string uriResource, string backIconName, string selectedItemIndexPropertyName, MethodInfo onClickMethod)
        {
            Owner = owner;
            Items = items;
            UriResource = uriResource;
            BackIconName = backIconName;
            SelectedIndexPropertyName = selectedItemIndexPropertyName;
            OnClickMethod = onClickMethod;
        }

        public object Owner { get; private set; }

        public ItemTreeInfo[] Items { get; private set; }

        public int ItemCount
        {
            get { return Items.Length; }
        }

        public string UriResource { get; private set; }

        public string BackIconName { get; private set; }

        public string SelectedIndexPropertyName { get; private set; }

        public MethodInfo OnClickMethod { get; private set; }
    }
}
