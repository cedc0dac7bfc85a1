using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Marks the int property holding the index of a toolbar's selected item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ToolbarSelectedItemIndexAttribute : Attribute
    {
    }
}
