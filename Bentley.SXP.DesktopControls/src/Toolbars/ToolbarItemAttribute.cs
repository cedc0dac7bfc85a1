using System;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// Marks a public method as a toolbar item (its action, or the source of a group). Items are
    /// ordered by OrderIndex, or by Id when it is -1.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ToolbarItemAttribute : Attribute
    {
        public ToolbarItemAttribute(int id, string command, string caption, string hint, string iconName, ItemActionType itemType = ItemActionType.Action)
        {
            Id = id;
            Command = command;
            Caption = caption;
            Hint = hint;
            IconName = iconName;
            ItemType = itemType;
        }

        public int Id { get; private set; }

        public string Command { get; private set; }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string IconName { get; private set; }

        public ItemActionType ItemType { get; private set; }

        public int OrderIndex { get; set; } = -1;

        public bool ShadowInverted { get; set; }
    }
}
