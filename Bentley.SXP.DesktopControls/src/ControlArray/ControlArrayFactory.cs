using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Bentley.LorneRia.Constructs.ControlArray;
using Bentley.LorneRia.DesktopControls.Worksheet;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// Builds a control array's editors from its description, each bound to its item's binding:
    /// text boxes (with their validation), check boxes, combos, radio buttons, list boxes,
    /// multi-select lists, labels, buttons and the worksheet pop-up.
    /// </summary>
    public class ControlArrayFactory
    {
        private readonly ResourceManager m_resourceManager;

        public ControlArrayFactory(ResourceManager resourceManager = null)
        {
            m_resourceManager = resourceManager;
        }

        /// <summary>
        /// Paths resolve against the element's DataContext. PropertyChanged only matters for
        /// two-way bindings, where each change is written back at once.
        /// </summary>
        private static Binding Bind(string path, BindingMode mode = BindingMode.OneWay)
        {
            return new Binding(path) { Mode = mode, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
        }

        /// <summary>
        /// Binds IsEnabled to the item's IsEnabled and hands back the same element, so the creators
        /// can return it directly.
        /// </summary>
        private static FrameworkElement Enabled(FrameworkElement element)
        {
            element.SetBinding(UIElement.IsEnabledProperty, Bind("IsEnabled"));
            return element;
        }

        private FrameworkElement CreateEditBox(EditBoxItemBind bind)
        {
            var editor = new TextboxWithPopup.TextboxWithPopup { EditorIsFocusable = true, EditorIsTabStop = true };
            // LostFocus makes the Text setter, and so validation and the write, run once when the
            // box loses focus rather than on every keystroke.
            editor.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.LostFocus });
            editor.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, Bind("ErrorMessage"));
            editor.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, Bind("IsEnabled"));
            editor.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsReadOnlyProperty, Bind("IsReadOnly"));
            editor.SetBinding(TextboxWithPopup.TextboxWithPopup.ConsiderTextWrappingProperty, Bind("IsMultiline"));
            editor.SetBinding(TextboxWithPopup.TextboxWithPopup.IsUndefinedProperty, Bind("IsUndefined"));
            return editor;
        }

        private FrameworkElement CreateCheck(CheckItemBind bind)
        {
            var check = new CheckBox { Content = bind.Caption, IsThreeState = false };
            check.SetBinding(ToggleButton.IsCheckedProperty, Bind("IsChecked", BindingMode.TwoWay));
            return Enabled(check);
        }

        /// <summary>
        /// The selector arrives already configured as a combo or list box. Only its items,
        /// selection and enabled state are bound here.
        /// </summary>
        private FrameworkElement CreateSelector(Selector selector)
        {
            selector.SetBinding(ItemsControl.ItemsSourceProperty, Bind("Items"));
            selector.SetBinding(Selector.SelectedIndexProperty, Bind("SelectedIndex", BindingMode.TwoWay));
            return Enabled(selector);
        }

        private FrameworkElement CreateRadioGroup(SelectionItemBind bind)
        {
            var group = new StackPanel();
            // A fresh group name per call keeps the buttons of two radio groups in one window from
            // clearing each other.
            string groupName = System.Guid.NewGuid().ToString();
            for (int i = 0; i < bind.Items.Length; i++)
            {
                // Copied so each handler keeps its own index. Capturing i would give every handler
                // the final value, bind.Items.Length.
                int index = i;
                // Only the initial state comes from SelectedIndex, and -1 leaves every button
                // unchecked.
                var radio = new RadioButton { Content = bind.Items[i], GroupName = groupName, IsChecked = bind.SelectedIndex == i };
                // Attached after IsChecked is set, so building the group does not write the
                // selection back.
                radio.Checked += (sender, e) => bind.SelectedIndex = index;
                group.Children.Add(radio);
            }
            return Enabled(group);
        }

        private FrameworkElement CreateMultipleSelection(MultipleSelectionItemBind bind, bool asCombo)
        {
            // Entries is read once here. Each check box keeps its position so SetChecked can
            // update that entry.
            var checks = bind.Entries.Select((entry, index) =>
            {
                var check = new CheckBox { Content = entry.Key, IsChecked = entry.Value };
                // Click is not raised when IsChecked is set in code, so only user clicks write.
                // IsChecked is a nullable bool, so only true counts as checked.
                check.Click += (sender, e) => bind.SetChecked(index, check.IsChecked == true);
                return check;
            }).ToArray();
            // Both host the check boxes themselves as items, so the selector's own selection is
            // not bound.
            ItemsControl list = asCombo ? (ItemsControl)new ComboBox() : new ListBox();
            list.ItemsSource = checks;
            return Enabled(list);
        }

        private FrameworkElement CreateWorksheetCombo(CustomContentComboWorksheetItem item)
        {
            var combo = new CustomContentCombo
            {
                Caption = item.Caption,
                OkCaption = item.OkCaption,
                CancelCaption = item.CancelCaption,
                OKCommand = item.OKAction?.Command,
                CancelCommand = item.CancelAction?.Command
            };
            // Without content the pop-up gets no worksheet.
            if (item.Content != null)
            {
                var worksheet = new Worksheet.Worksheet();
                new WorksheetFactory().Build(worksheet, item.Content);
                combo.ContentControl = worksheet;
            }
            return combo;
        }

        /// <summary>
        /// The first matching type wins, so a type deriving from another listed type must be tested
        /// before it.
        /// </summary>
        private void Add(ControlArray control, ControlArrayBaseItem item)
        {
            var editBox = item as EditBoxItem;
            if (editBox != null)
            {
                var bind = new EditBoxItemBind(editBox);
                control.Add(bind, CreateEditBox(bind));
                return;
            }
            var check = item as CheckItem;
            if (check != null)
            {
                var bind = new CheckItemBind(check);
                control.Add(bind, CreateCheck(bind));
                return;
            }
            var combo = item as Constructs.ControlArray.ComboBoxItem;
            if (combo != null)
            {
                var bind = new SelectionItemBind(combo, combo.LinkedItemsValue, combo.LinkedSelectedItemValue);
                control.Add(bind, CreateSelector(new ComboBox { IsEditable = combo.IsEditable }));
                return;
            }
            var list = item as ListItem;
            if (list != null)
            {
                var bind = new SelectionItemBind(list, list.ItemsValue, list.SelectedItemsValue);
                control.Add(bind, CreateSelector(new ListBox()));
                return;
            }
            var radio = item as RadioGroupItem;
            if (radio != null)
            {
                var bind = new SelectionItemBind(radio, radio.LinkedItemsValue, radio.LinkedSelectedItemValue);
                control.Add(bind, CreateRadioGroup(bind));
                return;
            }
            var multiCombo = item as MultiSelectComboBoxItem;
            if (multiCombo != null)
            {
                var bind = new MultipleSelectionItemBind(multiCombo, multiCombo.LinkedItemsValue, multiCombo.LinkedSelectedItemsValue);
                control.Add(bind, CreateMultipleSelection(bind, true));
                return;
            }
            var multiList = item as MultipleSelecctionListItem;
            if (multiList != null)
            {
                var bind = new MultipleSelectionItemBind(multiList, multiList.ItemsValue);
                control.Add(bind, CreateMultipleSelection(bind, false));
                return;
            }
            var worksheet = item as CustomContentComboWorksheetItem;
            if (worksheet != null)
            {
                // The pop-up shows no linked text, so its bind gets no text linker.
                control.Add(new LabelItemBind(worksheet, null), CreateWorksheetCombo(worksheet));
                return;
            }
            var label = item as LabelItem;
            if (label != null)
            {
                var bind = new LabelItemBind(label, label.LinkedText);
                var text = new TextBlock();
                text.SetBinding(TextBlock.TextProperty, Bind("Text"));
                control.Add(bind, text);
                return;
            }
            // Any item not matched above must be a ButtonItem. Another type throws
            // InvalidCastException, and a null item fails on button.Caption.
            var button = (ButtonItem)item;
            control.Add(new LabelItemBind(button, null), Enabled(new Button { Content = button.Caption, Command = button.Action?.Command }));
        }

        /// <summary>
        /// Clears the array and sets its orientation, then adds one editor per item in the
        /// structure's order.
        /// </summary>
        public void Run(ControlArray control, ControlArrayStructure structure)
        {
            control.Clear(structure.Orientation);
            foreach (var item in structure.Items)
            {
                Add(control, item);
            }
        }
    }
}
