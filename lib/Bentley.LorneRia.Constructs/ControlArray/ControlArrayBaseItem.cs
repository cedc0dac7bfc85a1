using System.Windows.Input;

namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// What every editor of a control array shares. IsEnabled may be null (always enabled);
    /// IsUndefined shows the editor empty (several objects with different values); InvalidateItems
    /// makes the view read the item lists again on each change notice.
    /// </summary>
    public abstract class ControlArrayBaseItem : Notifier
    {
        public IPropertyLinker<bool> IsEnabled { get; set; }

        public string Hint { get; set; }

        public bool IsUndefined { get; set; }

        public bool InvalidateItems { get; set; }

        public double Height { get; set; }

        public event MouseButtonEventHandler MouseDown;

        public void RaiseMouseDown(object sender, MouseButtonEventArgs e)
        {
            MouseDown?.Invoke(sender, e);
        }
    }
}
