namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// An icon by name in the resources the view is given (ResourceUriID names that resource set).
    /// </summary>
    public class IconDescriptor
    {
        public IconDescriptor(string iconName, string resourceUriID, IconSize iconSize = IconSize.Small)
        {
            IconName = iconName;
            ResourceUriID = resourceUriID;
            IconSize = iconSize;
        }

        public string IconName { get; private set; }

        public string ResourceUriID { get; private set; }

        public IconSize IconSize { get; private set; }
    }
}
