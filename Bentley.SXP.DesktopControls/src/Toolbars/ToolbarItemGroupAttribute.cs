using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Gives the title of a group of check items.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ToolbarItemGroupAttribute : Attribute
    {
        public ToolbarItemGroupAttribute(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }
}
