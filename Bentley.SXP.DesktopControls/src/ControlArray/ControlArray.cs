using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// A row (or column) of editors built from a control array description by
    /// ControlArrayFactory. It asks before any value is written (PreviewValueChange), tells after
    /// (ValueChanged), hands on arrow keys its editors do not use and reports mouse presses on
    /// them.
    /// </summary>
    public class ControlArray : UserControl
    {
        private readonly StackPanel m_panel = new StackPanel();
        private readonly List<BaseItemBind> m_items = new List<BaseItemBind>();

        public ControlArray()
        {
            Content = m_panel;
        }

        public IEnumerable<BaseItemBind> Items
        {
            get { return m_items; }
        }

        public ResourceDictionary ItemStyle
        {
            get { return Resources; }
            // A null assignment becomes an empty dictionary, so Resources is never left null.
            set { Resources = value ?? new ResourceDictionary(); }
        }

        public double ItemHeight { get; set; }

        public bool MultiLineEditor { get; set; }

        public event EventHandler<PreviewValueChangeEventArgs> PreviewValueChange;

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public event EventHandler<NavigationOptionsEventArgs> ExclusiveNavigationArrowKey;

        public event MouseButtonEventHandler MouseSelectedElement;

        internal void Clear(OrientationType orientation)
        {
            m_items.Clear();
            m_panel.Children.Clear();
            m_panel.Orientation = orientation == OrientationType.Horizontal ? Orientation.Horizontal : Orientation.Vertical;
        }

        internal void Add(BaseItemBind bind, FrameworkElement element)
        {
            // All subscribers share one args object, so the last handler to set IsValid decides
            // the outcome.
            bind.PreviewValueChange = value =>
            {
                var args = new PreviewValueChangeEventArgs(value);
                PreviewValueChange?.Invoke(this, args);
                return args.IsValid;
            };
            bind.ValueChanged = value => ValueChanged?.Invoke(this, new ValueChangedEventArgs(value));
            element.DataContext = bind;
            element.ToolTip = bind.Hint;
            // A positive item height always wins, and ItemHeight applies only to items without
            // one. Example: ItemHeight 22 with item Height 0 gives 22; item Height 30 gives 30
            // either way; both 0 leave the element's own sizing.
            if (ItemHeight > 0 && bind.Item.Height <= 0)
            {
                element.Height = ItemHeight;
            }
            else if (bind.Item.Height > 0)
            {
                element.Height = bind.Item.Height;
            }
            // PreviewMouseDown tunnels, so this fires even when an inner part of the editor
            // handles the press. The item is told before the array's subscribers.
            element.PreviewMouseDown += (sender, e) =>
            {
                bind.Item.RaiseMouseDown(sender, e);
                MouseSelectedElement?.Invoke(sender, e);
            };
            // Only TextboxWithPopup editors pass on the arrow keys they leave for the array.
            var popup = element as TextboxWithPopup.TextboxWithPopup;
            if (popup != null)
            {
                popup.ExclusiveNavigationArrowKey += (sender, e) => ExclusiveNavigationArrowKey?.Invoke(sender, e);
            }
            // Bindings and panel children are added in step, so a binding's index matches its
            // element's index.
            m_items.Add(bind);
            m_panel.Children.Add(element);
        }

        public bool HasError()
        {
            return m_items.Any(item => item.HasError);
        }

        public void SetFocus()
        {
            // Focuses the first child in panel order, whatever kind of editor it is; an empty
            // array does nothing.
            var first = m_panel.Children.OfType<UIElement>().FirstOrDefault();
            if (first != null)
            {
                first.Focus();
            }
        }

        /// <summary>
        /// Reads every editor's value again from its linker.
        /// </summary>
        public void InvalidateData()
        {
            foreach (var item in m_items)
            {
                item.NotifyChange(string.Empty);
            }
        }
    }
}
