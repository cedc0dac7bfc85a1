using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Gives a toolbar's icon resources and the icon of its back button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ToolbarHeadingAttribute : Attribute
    {
        public ToolbarHeadingAttribute(string uriResource, string backIconName = null)
        {
            UriResource = uriResource;
            BackIconName = backIconName;
        }

        public string UriResource { get; private set; }

        public string BackIconName { get; private set; }
    }
}
