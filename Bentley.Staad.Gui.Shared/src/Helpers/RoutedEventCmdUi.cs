/*
 * Plain settable state for a command's checked, enabled, radio and text display; every property is
 * virtual so a subclass can override it.
 */
using Bentley.Staad.Gui.Shared.Interfaces;

namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class RoutedEventCmdUi : ICmdUITarget
    {
        public virtual bool Checked { get; set; }

        public virtual bool Enabled { get; set; }

        public virtual bool RadioCheck { get; set; }

        public virtual string Text { get; set; }
    }
}
