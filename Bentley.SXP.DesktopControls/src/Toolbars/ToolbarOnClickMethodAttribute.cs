using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Marks the method a toolbar calls with the id of any item clicked.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ToolbarOnClickMethodAttribute : Attribute
    {
    }
}
