using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Marks the bool property that enables or disables a group's check items, with its caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EnablingCheckItemsControllerAttribute : Attribute
    {
        public EnablingCheckItemsControllerAttribute(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; private set; }
    }
}
