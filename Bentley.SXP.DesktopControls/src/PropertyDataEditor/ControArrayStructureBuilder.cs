/*
 * Builds the control rows the property data editor shows for each kind of property data item. Each
 * factory creates a horizontal ControlArrayStructure and one editor control. It copies the item's
 * enabled state, hint, undefined flag, invalidation callback and linked value or values onto that
 * control. It then subscribes the control's NotifyChange to the item's NotifyHandler, and in every
 * builder except CreateBoolData also to the shared Notifier, before returning the structure.
 * CreateListData chooses among three private builders by the item's ListItemType.
 */
using System;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.ControlArray;
using Bentley.LorneRia.Constructs.PropertyTree;
using ListItemType = Bentley.LorneRia.Constructs.PropertyTree.ListItemType;
using System.Windows;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyDataEditor
{
    /// <summary>
    /// Holds no state, so each call returns a new structure whose control is tied only to the item
    /// and notifier passed in.
    /// </summary>
    static class ControArrayStructureBuilder
    {
        /// <summary>
        /// Factory method to create ControlArrayStructure for string data item
        /// </summary>
        public static ControlArrayStructure CreateStringData(PropertyStringDataItem item, Notifier notifier, double multiLinesItemHeight)
        {
            // Horizontal orientation matches every other builder here, even though only one
            // control is added.
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            // creation of string edit box
            StringEditBoxItem item0 = new StringEditBoxItem();
            // Wrapping follows the item's IsMultiline flag, but the height below is applied
            // whether or not the item is multiline.
            item0.ConsiderTextWrapping = item.IsMultiline;
            item0.LinkedText = item.LinkedText;
            item0.IsEnabled = item.IsEnabled;
            // An item-supplied read-only linker takes priority; otherwise a linker is built around
            // a lambda that captures the item and reads IsReadOnly whenever the lambda is called,
            // not once at build time.
            if (item.IsReadOnlyLinker != null)
            {
                item0.IsReadOnly = item.IsReadOnlyLinker;
            }
            else
            {
                item0.IsReadOnly = new EventPropertyLinker<Boolean>(() => item.IsReadOnly);
            }
            item0.Hint = item.Hint;
            item0.Height = multiLinesItemHeight;
            item0.IsUndefined = item.IsUndefined;
            item0.InvalidateItems = item.InvalidateItems;
            // Subscribing to both sources lets the edit box refresh either when the editor-wide
            // notifier fires or when this item alone raises its own NotifyHandler.
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddEditor(item0);

            return arrayOfControl;
        }

        /// <summary> 
        /// Factory method to create ControlArrayStructure for integer data item
        /// </summary>
        public static ControlArrayStructure CreateIntData(PropertyIntDataItem item, Notifier notifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            // Follows the same steps as the string builder, except that there are no wrapping or
            // height settings.
            IntEditBoxItem item0 = new IntEditBoxItem();
            item0.LinkedText = item.LinkedText;
            item0.IsEnabled = item.IsEnabled;
            if (item.IsReadOnlyLinker != null)
            {
                item0.IsReadOnly = item.IsReadOnlyLinker;
            }
            else
            {
                item0.IsReadOnly = new EventPropertyLinker<Boolean>(() => item.IsReadOnly);
            }
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddEditor(item0);

            return arrayOfControl;
        }

        /// <summary>
        /// This builder has no read-only handling, and it links the full item list as well as the
        /// selected items. The control is added through AddMultipleSelectCombo rather than
        /// AddEditor.
        /// </summary>
        internal static ControlArrayStructure CreateMultiSelectListData(PropertyMultiSelectListDataItem item, Notifier notifier, double multiLinesItemHeight, Action propertyNotifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            MultiSelectComboBoxItem multiSelectComboitem = new MultiSelectComboBoxItem();
            multiSelectComboitem.LinkedSelectedItemsValue = item.LinkedSelectedItemValue;
            multiSelectComboitem.IsEnabled = item.IsEnabled;
            multiSelectComboitem.LinkedItemsValue = item.LinkedItemsValue;
            multiSelectComboitem.Hint = item.Hint;
            multiSelectComboitem.IsUndefined = item.IsUndefined;
            multiSelectComboitem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += multiSelectComboitem.NotifyChange;
            item.NotifyHandler += multiSelectComboitem.NotifyChange;
            arrayOfControl.AddMultipleSelectCombo(multiSelectComboitem);

            return arrayOfControl;
        }

        public static ControlArrayStructure CreateDoubleData(PropertyDoubleDataItem item, Notifier notifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            DoubleEditBoxItem item0 = new DoubleEditBoxItem();
            item0.LinkedText = item.LinkedText;
            item0.IsEnabled = item.IsEnabled;

            // Read-only resolution matches the string and integer builders: the item's own linker
            // if present, otherwise a lambda over item.IsReadOnly.
            if (item.IsReadOnlyLinker != null)
            {
                item0.IsReadOnly = item.IsReadOnlyLinker;
            }
            else
            {
                item0.IsReadOnly = new EventPropertyLinker<Boolean>(() => item.IsReadOnly);
            }
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddEditor(item0);


            return arrayOfControl;
        }

        public static ControlArrayStructure CreateQuantityData(PropertyQuantityDataItem item, Notifier notifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            QuantityEditBoxItem item0 = new QuantityEditBoxItem();
            item0.LinkedText = item.LinkedText;
            item0.IsEnabled = item.IsEnabled;

            if (item.IsReadOnlyLinker != null)
            {
                item0.IsReadOnly = item.IsReadOnlyLinker;
            }
            else
            {
                item0.IsReadOnly = new EventPropertyLinker<Boolean>(() => item.IsReadOnly);
            }
            // Only the quantity editor receives ExampleValue; the other steps match the double
            // builder.
            item0.ExampleValue = item.ExampleValue;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddEditor(item0);

            return arrayOfControl;
        }

        /// <summary>
        /// Takes no Notifier, so this check box refreshes only when the item's own NotifyHandler
        /// fires.
        /// </summary>
        public static ControlArrayStructure CreateBoolData(PropertyBoolDataItem item)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            CheckItem item0 = new CheckItem();
            item0.IsEnabled = item.IsEnabled;
            item0.LinkedValue = item.LinkedValue;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.InvalidateItems = item.InvalidateItems;
            item.NotifyHandler += item0.NotifyChange;
            // Forwards mouse-down on the check box to the item's handler, without the null check
            // that CreateListItem makes.
            item0.MouseDown += item.MouseDown;

            arrayOfControl.AddCheck(item0);

            return arrayOfControl;
        }

        /// <summary>
        /// Only the item list is linked here. The control has no separate selected-items link,
        /// unlike ListItem built by CreateListItem, though both are added through AddList.
        /// </summary>
        public static ControlArrayStructure CreateItemListData(PropertyListBoxDataItem item, Notifier notifier, double multiLinesItemHeight)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            MultipleSelecctionListItem item0 = new MultipleSelecctionListItem();
            item0.IsEnabled = item.IsEnabled;
            item0.ItemsValue = item.LinkedItemsValue;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.Height = multiLinesItemHeight;
            item0.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddList(item0);

            return arrayOfControl;
        }

        /// <summary>
        /// For example, an item whose ListItemType is RadioGroup reaches CreateRadioGroupItem with
        /// the height and PropertyNotifier. Combo uses neither value, and List uses only the
        /// height.
        /// </summary>
        public static ControlArrayStructure CreateListData(PropertyListDataItem item, Notifier notifier, double multiLinesItemHeight, Action PropertyNotifier)
        {
            switch (item.ListItemType)
            {
                case ListItemType.Combo:
                    return CreateComboItem(item, notifier);
                case ListItemType.List:
                    return CreateListItem(item, notifier, multiLinesItemHeight);
                case ListItemType.RadioGroup:
                    return CreateRadioGroupItem(item, notifier, multiLinesItemHeight, PropertyNotifier);
                default:
                    // Any ListItemType outside Combo, List and RadioGroup throws an
                    // ArgumentException with no message.
                    throw new ArgumentException();

            }
        }

        public static ControlArrayStructure CreateWorksheetData(PropertyWorksheetDataItem item, Notifier notifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            // The worksheet control takes its caption from item.Property and its content from
            // item.Structure. It also receives the dialog captions, the OK and cancel actions, the
            // row add and delete permissions, and the new-item and validation handlers.
            CustomContentComboWorksheetItem item0 = new CustomContentComboWorksheetItem();
            item0.IsEnabled = item.IsEnabled;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.Caption = item.Property;
            item0.OkCaption = item.OkCaption;
            item0.CancelCaption = item.CancelCaption;
            item0.EditorCaption = item.EditorCaption;
            item0.CancelAction = item.CancelAction;
            item0.OKAction = item.OKAction;
            item0.AllowAddingRows = item.AllowAddingRows;
            item0.AllowDeletingRows = item.AllowDeletingRows;
            item0.NewItemHandler = item.NewItemHandler;
            item0.ValidationHandler = item.ValidationHandler;
            // The control's own ControlArrayStructure is set to null; what it shows is supplied
            // through Content instead.
            item0.ControlArrayStructure = null;
            item0.Content = item.Structure;
            item0.InvalidateItems = item.InvalidateItems;
            // Read-only is copied straight from the item here, not resolved through a linker as in
            // the edit-box builders.
            item0.IsReadOnly = item.IsReadOnly;
            arrayOfControl.AddCustomContentCombo(item0);

            // Handlers are attached after the control is added to the structure, unlike the other
            // builders, which subscribe first.
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            return arrayOfControl;
        }

        private static ControlArrayStructure CreateRadioGroupItem(PropertyListDataItem item, Notifier notifier, double multiLinesItemHeight, Action PropertyNotifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            RadioGroupItem item0 = new RadioGroupItem();
            // The radio group is bound to both the selected value and the full list of choices.
            // Its height comes from the shared multi-line height.
            item0.LinkedSelectedItemValue = item.LinkedSelectedItemValue;
            item0.IsEnabled = item.IsEnabled;
            item0.Height = multiLinesItemHeight;
            item0.LinkedItemsValue = item.LinkedItemsValue;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            // IsEnabled was already assigned above; this repeats the same value.
            item0.IsEnabled = item.IsEnabled;
            item0.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddRadioButton(item0);


            return arrayOfControl;
        }

        private static ControlArrayStructure CreateListItem(PropertyListDataItem item, Notifier notifier, double multiLinesItemHeight)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            ListItem item0 = new ListItem();
            // The list's selected items come from LinkedSelectedItemValue and its choices from
            // LinkedItemsValue.
            item0.SelectedItemsValue = item.LinkedSelectedItemValue;
            item0.IsEnabled = item.IsEnabled;
            item0.ItemsValue = item.LinkedItemsValue;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.IsEnabled = item.IsEnabled;
            item0.Height = multiLinesItemHeight;
            item0.InvalidateItems = item.InvalidateItems;
            // Mouse-down forwarding is attached only when the item supplies a handler.
            if (item.MouseDown != null)
            {
                item0.MouseDown += item.MouseDown;
            }
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddList(item0);


            return arrayOfControl;
        }

        private static ControlArrayStructure CreateComboItem(PropertyListDataItem item, Notifier notifier)
        {
            ControlArrayStructure arrayOfControl = new ControlArrayStructure(OrientationType.Horizontal);

            ComboBoxItem item0 = new ComboBoxItem();
            // A combo box links both the selected value and the available items. It takes no
            // height argument.
            item0.LinkedSelectedItemValue = item.LinkedSelectedItemValue;
            item0.IsEnabled = item.IsEnabled;
            item0.LinkedItemsValue = item.LinkedItemsValue;
            item0.IsEnabled = item.IsEnabled;
            item0.Hint = item.Hint;
            item0.IsUndefined = item.IsUndefined;
            item0.InvalidateItems = item.InvalidateItems;
            // Whether the user may type into the combo follows the item's IsEditable flag.
            item0.IsEditable = item.IsEditable;
            notifier.NotifyHandler += item0.NotifyChange;
            item.NotifyHandler += item0.NotifyChange;
            arrayOfControl.AddCombo(item0);


            return arrayOfControl;
        }
    }
}
