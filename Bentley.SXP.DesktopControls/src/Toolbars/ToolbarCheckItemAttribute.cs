using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Marks a public bool property as a toggle item of a toolbar (or a check item of a group).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ToolbarCheckItemAttribute : Attribute
    {
        public ToolbarCheckItemAttribute(int id, string command, string caption, string hint, string iconName = null)
        {
            Id = id;
            Command = command;
            Caption = caption;
            Hint = hint;
            IconName = iconName;
        }

        public int Id { get; private set; }

        public string Command { get; private set; }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string IconName { get; private set; }

        public int OrderIndex { get; set; } = -1;

        public bool ShadowInverted { get; set; }
    }
}
