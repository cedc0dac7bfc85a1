using System.Windows.Input;

namespace Bentley.LorneRia.Constructs.ContextMenu
{
    /// <summary>
    /// An entry of a context menu: a separator, or a caption with its action, an optional
    /// shortcut and sub-entries.
    /// </summary>
    public class ContextMenuItem : Notifier
    {
        public ContextMenuItem()
        {
            IsSeparator = true;
        }

        public ContextMenuItem(string caption, IMethodLinker action, KeyGesture gesture = null, params ContextMenuItem[] items)
        {
            Caption = caption;
            Action = action;
            Gesture = gesture;
            Items = items;
        }

        public bool IsSeparator { get; private set; }

        public string Caption { get; private set; }

        public IMethodLinker Action { get; private set; }

        public KeyGesture Gesture { get; private set; }

        public ContextMenuItem[] Items { get; private set; } = new ContextMenuItem[0];

        public IPropertyLinker<bool> IsEnabledLinker { get; set; }

        public IconDescriptor Icon { get; set; }
    }
}
