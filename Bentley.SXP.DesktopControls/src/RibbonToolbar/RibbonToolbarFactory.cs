/*
 * Builds a Telerik ribbon toolbar from a RibbonToolbarStructure description. Run clears the two
 * control registries, then turns the structure's tabs into tabs, groups, collapsible panels and
 * controls, builds the contextual groups and the quick access bar, and wires the tab selection
 * handler and the backstage command. Each control gets a binder object made from the item's
 * linkers. WPF bindings read the binder's properties, and the binder's NotifyChange is subscribed
 * to the item's NotifyHandler so the model can push changes. Icons are looked up by name in two
 * ResourceManagers and turned from WinForms icons into WPF bitmap frames.
 */
using Bentley.LorneRia.DesktopControls.TextboxWithPopup;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.RibbonToolbar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RibbonView;
using WinFormsIcon = System.Drawing.Icon;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// Its own state is only the two icon resource managers; ControlsList and RibbonTabList are
    /// filled while building and are cleared at the start of every Run.
    /// </summary>
    public class RibbonToolbarFactory
    {
        #region Private Members

        /// <summary>
        /// Icons that are displayed as large
        /// </summary>
        private readonly ResourceManager _iconsLarge;

        /// <summary>
        /// Icons that are displayed as small
        /// </summary>
        private readonly ResourceManager _iconsSmall;


        /// <summary>
        /// Width in device-independent units shared by the combo box and the string, integer and
        /// quantity editors; the double editor uses 400 instead.
        /// </summary>
        private const double EDITOR_WIDTH = 150;

        /// <summary>
        /// Saves the WinForms icon into a memory stream in .ico form and decodes it with WPF, so
        /// each image stored in the icon becomes one frame. The frame whose Width equals size wins;
        /// otherwise the narrowest frame is used. For example, with frames 16, 32 and 48 wide, size
        /// 32 returns the 32 frame, while size 24 has no match and returns the 16 frame.
        /// </summary>
        private BitmapSource ConvertIcoToBitmapSource(WinFormsIcon icon, int size)
        {
            // The stream is not disposed: with DelayCreation and the default cache option, the
            // returned frame can still need to read from it.
            var iconStream = new MemoryStream();
            icon.Save(iconStream);
            // Save leaves the position at the end of the stream; without rewinding, the decoder
            // would find no data to read.
            iconStream.Position = 0;
            BitmapDecoder iconDecoder = BitmapDecoder.Create(iconStream, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            BitmapFrame exactSize = iconDecoder.Frames.FirstOrDefault(f => f.Width == size);
            if (exactSize == null)
            {
                // Fallback to the smallest frame; First throws if the decoded icon has no frames
                // at all.
                exactSize = iconDecoder.Frames.OrderBy(f => f.Width).First();
            }
            return exactSize;
        }

        /// <summary>
        /// Maps the model's IconSize one-to-one onto Telerik's ButtonSize; any value other than
        /// Large, Medium or Small throws ArgumentException.
        /// </summary>
        private ButtonSize RibbonIconSize(IconSize iconSize)
        {
            switch (iconSize)
            {
                case IconSize.Large:
                    return ButtonSize.Large;
                case IconSize.Medium:
                    return ButtonSize.Medium;
                case IconSize.Small:
                    return ButtonSize.Small;
                default:
                    throw new ArgumentException("Size invalid, not defined");
            }
        }

        /// <summary>
        /// Looks up the icon by name in the large set. A null lookup returns null, so the control
        /// simply gets no large image. Otherwise the 32-wide frame is picked, or the narrowest
        /// frame when there is no 32-wide one.
        /// </summary>
        private BitmapSource LargeIconConverter(IconDescriptor icon)
        {
            var resource = _iconsLarge.GetObjectOrDefault(icon.IconName);
            if (resource == null)
            {
                return null;
            }

            var winFormsIcon = resource as WinFormsIcon;
            return ConvertIcoToBitmapSource(winFormsIcon, 32);
        }

        /// <summary>
        /// Same lookup as LargeIconConverter but against the small set, asking for the 16-wide
        /// frame.
        /// </summary>
        private BitmapSource SmallIconConverter(IconDescriptor icon)
        {
            var resource = _iconsSmall.GetObjectOrDefault(icon.IconName);
            if (resource == null)
            {
                return null;
            }

            var winFormsIcon = resource as WinFormsIcon;
            return ConvertIcoToBitmapSource(winFormsIcon, 16);
        }

        /// <summary>
        /// Builds a menu icon: the 16-wide frame from the small set, shown in an Image inside a
        /// Viewbox capped at 16 by 16 so a larger fallback frame is scaled down to fit. Because the
        /// cast to an icon comes before the null check, both a missing resource and one that is not
        /// an icon return null. The result is typed object because RadMenuItem.Icon takes any
        /// content.
        /// </summary>
        private object MenuIconConverter(IconDescriptor icon)
        {
            // The Viewbox is built before the lookup and is simply dropped when no icon is found.
            var image = new Viewbox
            {
                StretchDirection = StretchDirection.Both,
                MaxHeight = 16,
                MaxWidth = 16
            };
            var iconSource = _iconsSmall.GetObjectOrDefault(icon.IconName) as WinFormsIcon;
            if (iconSource == null)
            {
                return null;
            }

            var img = new Image { Source = ConvertIcoToBitmapSource(iconSource, 16) };
            image.Child = img;

            return image;
        }

        /// <summary>
        /// Fixed threshold shared by every icon button: it switches to small images when its ribbon
        /// group is shrunk to small.
        /// </summary>
        private CollapseThreshold IconCollapseToSmall()
        {
            return CollapseThreshold.WhenGroupIsSmall;
        }

        /// <summary>
        /// Fixed threshold shared by every icon button: it switches to medium size when its ribbon
        /// group is shrunk to medium.
        /// </summary>
        private CollapseThreshold IconCollapseToMedium()
        {
            return CollapseThreshold.WhenGroupIsMedium;
        }
        #endregion Private Members

        #region Item Converters
        /// <summary>
        /// Images, collapse thresholds and Size are set only when the item has an icon; without
        /// one, the button keeps Telerik's defaults. The command is taken straight from
        /// ActionLinker. Enabled state goes through a RibbonBaseItemBind, and a later model change
        /// reaches the button only through NotifyHandler calling the binder's NotifyChange.
        /// </summary>
        private RadRibbonButton CreateButton(RibbonButtonItem button)
        {
            var createdButton = new RadRibbonButton();
            if (button.HasIcon)
            {
                createdButton.LargeImage = LargeIconConverter(button.Icon);
                createdButton.SmallImage = SmallIconConverter(button.Icon);
                createdButton.CollapseToMedium = IconCollapseToMedium();
                createdButton.CollapseToSmall = IconCollapseToSmall();
                createdButton.Size = RibbonIconSize(button.Icon.IconSize);
            }
            createdButton.ToolTip = button.Hint;
            createdButton.Text = button.Caption;
            createdButton.Command = button.ActionLinker.Command;
            // Sets the key tip letters shown when the ribbon's keyboard access mode is active.
            createdButton.SetValue(KeyTipService.AccessTextProperty, button.AccessText);

            var binder = new RibbonBaseItemBind(button.IsEnabledLinker);
            createdButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled")
            {
                Source = binder
            });
            // The item's handler list now references the binder, so the binder lives at least as
            // long as the item does.
            button.NotifyHandler += binder.NotifyChange;

            return createdButton;
        }

        /// <summary>
        /// Each call loads the control-array resource dictionary from its pack URI to get the
        /// ribbon combo styles. Items in ItemList are shown by their Value property and selected by
        /// their Key property. ItemsSource and SelectedValue are bound two-way to the binder. The
        /// caption becomes a Label to the left of the combo box, inside a horizontal StackPanel,
        /// and that panel is what gets registered and placed in the ribbon.
        /// </summary>
        private FrameworkElement CreateComboBox(RibbonComboBoxItem combo)
        {
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri("/Bentley.SXP.DesktopControls;component/ControlArray/Resources/ControlArrayResourceDictionary.xaml", UriKind.Relative);
            var comboBox = new System.Windows.Controls.ComboBox();
            comboBox.DisplayMemberPath = "Value";
            comboBox.SelectedValuePath = "Key";
            comboBox.ToolTip = combo.Hint;
            comboBox.Width = EDITOR_WIDTH;
            comboBox.SetValue(KeyTipService.AccessTextProperty, combo.AccessText);

            var binder = new RibbonComboboxItemBind(combo.ItemsLinker, combo.SelectedItemLinker, combo.IsEnabledLinker);
            comboBox.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            comboBox.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ItemList") { Source = binder, Mode = BindingMode.TwoWay });
            comboBox.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, new Binding("SelectedItem") { Source = binder, Mode = BindingMode.TwoWay });
            combo.NotifyHandler += binder.NotifyChange;

            // The style lookups yield null if the dictionary lacks these keys, and the combo box
            // then keeps its default look.
            comboBox.ItemContainerStyle = resource["ComboBoxItemStyleRibbon"] as Style;
            comboBox.Style = resource["ComboBoxStyleRibbon"] as Style;

            // The combo is not editable, is out of the tab order, and swallows keys in
            // RadComboBox_PreviewKeyDown, so only the mouse can change the selection.
            comboBox.IsEditable = false;
            comboBox.IsTabStop = false;         
            comboBox.IsReadOnly = true;
            comboBox.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(RadComboBox_PreviewKeyDown);

            var label = new Label
            {
                Content = combo.Caption
            };

            return new StackPanel()
            {
                Orientation = Orientation.Horizontal,
                Children = { label, comboBox }
            };
        }

        /// <summary>
        /// Marks every key event handled while it is still tunneling, so neither the combo box nor
        /// its children act on keyboard input.
        /// </summary>
        private void RadComboBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;   
        }

        /// <summary>
        /// Built like CreateButton, except that it has no command of its own: clicking opens a
        /// context menu built from ContextualItems by CreateDropDownContent.
        /// </summary>
        private Telerik.Windows.Controls.RadRibbonDropDownButton CreateDropDown(RibbonDropDownItem dropdown)
        {
            var createdButton = new RadRibbonDropDownButton();
            if (dropdown.HasIcon)
            {
                createdButton.LargeImage = LargeIconConverter(dropdown.Icon);
                createdButton.SmallImage = SmallIconConverter(dropdown.Icon);
                createdButton.CollapseToMedium = IconCollapseToMedium();
                createdButton.CollapseToSmall = IconCollapseToSmall();
                createdButton.Size = RibbonIconSize(dropdown.Icon.IconSize);
            }
            createdButton.ToolTip = dropdown.Hint;
            createdButton.Text = dropdown.Caption;
            createdButton.DropDownContent = CreateDropDownContent(dropdown.ContextualItems);
            createdButton.SetValue(KeyTipService.AccessTextProperty, dropdown.AccessText);

            var binder = new RibbonBaseItemBind(dropdown.IsEnabledLinker);
            createdButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled")
            {
                Source = binder
            });
            dropdown.NotifyHandler += binder.NotifyChange;

            return createdButton;
        }

        /// <summary>
        /// Builds the drop-down menu for a split toggle. StaysOpen keeps the menu open. Each entry
        /// is either a separator or a checkable item. A checkable item's IsChecked is bound two-way
        /// to a RibbonMenuItemBind over its CheckedLinker, so a click writes back to the model and
        /// model changes reach the item through NotifyHandler. Separators get no header, icon or
        /// binder.
        /// </summary>
        private RadContextMenu CreateDropDownCheckableContent(RibbonMenuItemCheck[] menuItemList)
        {
            var context = new RadContextMenu
            {
                StaysOpen = true
            };

            foreach (var menuItemChk in menuItemList)
            {
                var menuItem = new RadMenuItem();

                if (menuItemChk.IsSeparator)
                {
                    menuItem.IsSeparator = true;
                }
                else
                {
                    menuItem.Header = menuItemChk.Caption;
                    if (menuItemChk.HasIcon)
                    {
                        menuItem.Icon = MenuIconConverter(menuItemChk.Icon);
                    }
                    menuItem.IsCheckable = true;
                    menuItem.ToolTip = menuItemChk.Hint;

                    var checkbinder = new RibbonMenuItemBind(menuItemChk.CheckedLinker);
                    menuItem.SetBinding(RadMenuItem.IsCheckedProperty, new Binding("IsChecked") { Source = checkbinder, Mode = BindingMode.TwoWay });
                    menuItemChk.NotifyHandler += checkbinder.NotifyChange;
                }

                context.Items.Add(menuItem);
            }

            return context;
        }

        /// <summary>
        /// Builds a command menu. The ribbon resource dictionary is loaded on every call for
        /// MenuItemHeaderTemplate. Each non-separator entry is a plain, non-checkable item that
        /// runs ActionLinker.Command. These items get no binder, so their enabled state comes only
        /// from the command.
        /// </summary>
        private RadContextMenu CreateDropDownContent(RibbonMenuItem[] menuItemList)
        {
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri("/Bentley.SXP.DesktopControls;component/RibbonToolbar/Resources/RibbonResourceDictionary.xaml", UriKind.Relative);

            var context = new RadContextMenu
            {
                StaysOpen = true
            };

            foreach (var menuItemChk in menuItemList)
            {
                var menuItem = new RadMenuItem();

                if (menuItemChk.IsSeparator)
                {
                    menuItem.IsSeparator = true;
                }
                else
                {
                    menuItem.Header = menuItemChk.Caption;
                    if (menuItemChk.HasIcon)
                    {
                        menuItem.Icon = MenuIconConverter(menuItemChk.Icon);
                    }
                    menuItem.IsCheckable = false;                
                    menuItem.ToolTip = menuItemChk.Hint;
                    menuItem.Command = menuItemChk.ActionLinker.Command;
                    menuItem.HeaderTemplate = resource["MenuItemHeaderTemplate"] as DataTemplate;
                }

                context.Items.Add(menuItem);
            }

            return context;
        }

        /// <summary>
        /// Dispatches on EditorDataType and casts the item to the matching concrete class, then
        /// sets the key tip text on the editor it gets back. Any other data type throws
        /// ArgumentException.
        /// </summary>
        private UIElement CreateEditBox(IEditBoxItem editBoxItem)
        {
            switch (editBoxItem.EditorDataType)
            {
                case EditorDataType.Double:
                    var editDIgnoreComma = CreateDoubleEditBoxWithPopup(editBoxItem as RibbonEditBoxDoubleItem);
                    editDIgnoreComma.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxDoubleItem).AccessText);
                    return editDIgnoreComma;
                case EditorDataType.Integer:
                    var editI = CreateIntegerEditBoxWithPopup(editBoxItem as RibbonEditBoxIntegerItem);
                    editI.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxIntegerItem).AccessText); 
                    return editI;
                case EditorDataType.Quantity:
                    var editQ = CreateQuantityEditBoxWithPopup(editBoxItem as RibbonEditBoxQuantityItem);
                    editQ.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxQuantityItem).AccessText);
                    return editQ;
                case EditorDataType.String:
                    var editS = CreateStringEditBoxWithPopup(editBoxItem as RibbonEditBoxStringItem);
                    editS.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxStringItem).AccessText);
                    return editS;
                default:
                    throw new ArgumentException("Data type for an editor should be Double, Integer, Quantity or String");
            }
        }

        /// <summary>
        /// Unlike the other editors, this one is 400 wide and always captioned "Value" instead of
        /// the item's caption. Text is bound two-way so typing reaches the binder; ErrorMessage and
        /// IsEnabled use the editor properties' default binding mode.
        /// </summary>
        private UIElement CreateDoubleEditBoxWithPopup(RibbonEditBoxDoubleItem item)
        {     
            var binder = new RibbonEditBoxDoubleItemBind(item.TextLinker, item.IsEnabledLinker);
            var textWithPop = new TextboxWithPopup.TextboxWithPopup
            {
                Hint = item.Hint,
                EditorWidth = 400.0,
                EditorIsFocusable = true,
                EditorIsTabStop = true,
                Caption = "Value",
            };
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = binder, Mode = BindingMode.TwoWay });
            item.NotifyHandler += binder.NotifyChange;

            return textWithPop;
        }

        /// <summary>
        /// Same wiring as the double editor, but with the shared editor width and the item's own
        /// caption.
        /// </summary>
        private UIElement CreateStringEditBoxWithPopup(RibbonEditBoxStringItem item)
        {
            var binder = new RibbonEditBoxStringItemBind(item.TextLinker, item.IsEnabledLinker);
            var textWithPop = new TextboxWithPopup.TextboxWithPopup
            {
                Hint = item.Hint,
                EditorWidth = EDITOR_WIDTH,
                EditorIsFocusable = true,
                EditorIsTabStop = true,
                Caption = item.Caption
            };
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = binder, Mode = BindingMode.TwoWay });
            item.NotifyHandler += binder.NotifyChange;

            return textWithPop;
        }

        /// <summary>
        /// Same wiring as the string editor, but with no caption set, so the editor keeps its
        /// default one.
        /// </summary>
        private UIElement CreateIntegerEditBoxWithPopup(RibbonEditBoxIntegerItem item)
        {
            var binder = new RibbonEditBoxIntegerItemBind(item.TextLinker, item.IsEnabledLinker);
            var textWithPop = new TextboxWithPopup.TextboxWithPopup
            {
                Hint = item.Hint,
                EditorWidth = EDITOR_WIDTH,
                EditorIsFocusable = true,
                EditorIsTabStop = true,
            };
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = binder, Mode = BindingMode.TwoWay });
            item.NotifyHandler += binder.NotifyChange;

            return textWithPop;
        }

        /// <summary>
        /// Same as the integer editor, except that the binder also receives the item's
        /// ExampleValue.
        /// </summary>
        private UIElement CreateQuantityEditBoxWithPopup(RibbonEditBoxQuantityItem item)
        {
            var binder = new RibbonEditBoxQuantityItemBind(item.TextLinker, item.IsEnabledLinker, item.ExampleValue);
            var textWithPop = new TextboxWithPopup.TextboxWithPopup
            {
                Hint = item.Hint,
                EditorWidth = EDITOR_WIDTH,
                EditorIsFocusable = true,
                EditorIsTabStop = true,
            };
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            textWithPop.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = binder, Mode = BindingMode.TwoWay });
            item.NotifyHandler += binder.NotifyChange;

            return textWithPop;
        }

        /// <summary>
        /// Split button in toggle form: IsToggle makes the main part check and uncheck, and that
        /// state is bound two-way to the binder's IsChecked. The arrow part opens the checkable
        /// menu built by CreateDropDownCheckableContent. KeepOpen is set on the button, and the
        /// menu sets its own StaysOpen.
        /// </summary>
        private RadRibbonSplitButton CreateSplit(RibbonSplitToggleItem item)
        {          
            var createdButton = new RadRibbonSplitButton();
            if (item.HasIcon)
            {
                createdButton.LargeImage = LargeIconConverter(item.Icon);
                createdButton.SmallImage = SmallIconConverter(item.Icon);
                createdButton.Size = RibbonIconSize(item.Icon.IconSize);
                createdButton.CollapseToMedium = IconCollapseToMedium();
                createdButton.CollapseToSmall = IconCollapseToSmall();
            }
            createdButton.ToolTip = item.Hint;
            createdButton.Text = item.Caption;
            createdButton.KeepOpen = true;
            createdButton.IsToggle = true;
            createdButton.DropDownContent = CreateDropDownCheckableContent(item.ContextualItems);
            createdButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            var binder = new RibbonSplitToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);
            createdButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            createdButton.SetBinding(RadSplitButton.IsCheckedProperty, new Binding("IsChecked") { Source = binder, Mode = BindingMode.TwoWay });
            item.NotifyHandler += binder.NotifyChange;

            return createdButton;
        }

        /// <summary>
        /// Split button in command form: IsToggle is false, the main part runs the binder's Action
        /// rather than ActionLinker.Command directly, and the arrow opens the command menu from
        /// CreateDropDownContent.
        /// </summary>
        private RadRibbonSplitButton CreateSplit(RibbonSplitButtonItem item)
        {
            var createdButton = new RadRibbonSplitButton();
            if (item.HasIcon)
            {
                createdButton.LargeImage = LargeIconConverter(item.Icon);
                createdButton.SmallImage = SmallIconConverter(item.Icon);
                createdButton.Size = RibbonIconSize(item.Icon.IconSize);
                createdButton.CollapseToMedium = IconCollapseToMedium();
                createdButton.CollapseToSmall = IconCollapseToSmall();
            }
            createdButton.ToolTip = item.Hint;
            createdButton.Text = item.Caption;
            createdButton.KeepOpen = true;
            createdButton.IsToggle = false;
            createdButton.DropDownContent = CreateDropDownContent(item.ContextualItems);
            createdButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            var binder = new RibbonSplitButtonItemBind(item.ActionLinker, item.IsEnabledLinker);
            createdButton.Command = binder.Action;
            createdButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            item.NotifyHandler += binder.NotifyChange;

            return createdButton;
        }

        /// <summary>
        /// Unlike the other icon controls, this one reads item.Icon with no HasIcon check. Images,
        /// thresholds and Size are always assigned, so the item must carry an icon descriptor.
        /// </summary>
        private RadRibbonToggleButton CreateToggle(RibbonToggleItem item)
        {
            var createdButton = new RadRibbonToggleButton()
            {
                ToolTip = item.Hint,
                Text = item.Caption,
                LargeImage = LargeIconConverter(item.Icon),
                SmallImage = SmallIconConverter(item.Icon),
                CollapseToMedium = IconCollapseToMedium(),
                CollapseToSmall = IconCollapseToSmall(),
            };

            createdButton.Size = RibbonIconSize(item.Icon.IconSize);
            createdButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);
            var binder = new RibbonToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);
            createdButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            // Two-way, so clicking writes the checked state back through the binder's
            // CheckedLinker.
            createdButton.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Source = binder, Mode = BindingMode.TwoWay });
            item.NotifyHandler += binder.NotifyChange;

            return createdButton;
        }

        /// <summary>
        /// Checkbox form of a toggle item: it has no icon, shows the caption as its content, and
        /// uses the same RibbonToggleItemBind wiring as CreateToggle.
        /// </summary>
        private CheckBox CreateCheckbox(RibbonToggleItem item)
        {
            var createdBox = new CheckBox()
            {
                ToolTip = item.Hint,
                Content = item.Caption
            };

            createdBox.SetValue(KeyTipService.AccessTextProperty, item.AccessText);
            var binder = new RibbonToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);
            createdBox.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            createdBox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Source = binder, Mode = BindingMode.TwoWay });  
            item.NotifyHandler += binder.NotifyChange;

            return createdBox;
        }

        /// <summary>
        /// Puts the editor in a Grid fixed at 130 units wide, whatever EditorWidth the editor
        /// itself was given. This wrapper is used only for ribbon tabs; the quick access bar takes
        /// the bare editor.
        /// </summary>
        private FrameworkElement CreateTextBoxWithPopUp(IEditBoxItem item)
        {
            var textboxWithPopupGrid = new Grid()
            {
                Children = { CreateEditBox(item) },
                Width = 130
            };

            return textboxWithPopupGrid;
        }

        /// <summary>
        /// Builds one tab control and registers it in ControlsList under GroupId joined to Name, or
        /// to Caption when Name is null. For example, GroupId 3, a null Name and the caption "Open"
        /// give the key "3_Open". A toggle item becomes a checkbox or a toggle button depending on
        /// IsCheckbox. Item types with no case here throw NotImplementedException.
        /// </summary>
        private UIElement CreateRadRibbonItem(RibbonBaseItem item)
        {
            var keyValue = string.Format("{0}_{1}", item.GroupId, item.Name ?? item.Caption);
            switch (item.ItemType)
            {
                case RibbonItemType.Button:
                    return AddToList(CreateButton(item as RibbonButtonItem),keyValue);

                case RibbonItemType.ComboBox:
                    return AddToList(CreateComboBox(item as RibbonComboBoxItem),keyValue);

                case RibbonItemType.DropDown:
                    return AddToList(CreateDropDown(item as RibbonDropDownItem),keyValue);

                case RibbonItemType.EditText:
                    return AddToList(CreateTextBoxWithPopUp(item as IEditBoxItem),keyValue);

                case RibbonItemType.SplitToggle:
                    return AddToList(CreateSplit(item as RibbonSplitToggleItem), keyValue);

                case RibbonItemType.SplitButton:
                    return AddToList(CreateSplit(item as RibbonSplitButtonItem), keyValue);

                case RibbonItemType.Toggle:
                    var toggle = item as RibbonToggleItem;
                    if (toggle.IsCheckbox)
                    {
                        return AddToList(CreateCheckbox(item as RibbonToggleItem), keyValue);
                    }
                    else
                    {
                        return AddToList(CreateToggle(item as RibbonToggleItem), keyValue);
                    }

                default:
                    throw new NotImplementedException("Not implemented ribbon control type");
            }
        }

        /// <summary>
        /// Registers the element under the key and hands the same element back, so each case in
        /// CreateRadRibbonItem can register and return in one expression.
        /// </summary>
        private UIElement AddToList(FrameworkElement radRibbonButton,string key)
        {
            ControlsList.Add(key, radRibbonButton, false);
            return radRibbonButton;
        }

        /// <summary>
        /// Lays out several items side by side as one borderless RadButtonGroup, one registered
        /// control per item in list order.
        /// </summary>
        private RadButtonGroup CreateRadButtonGroup(IReadOnlyList<RibbonBaseItem> Items)
        {
            RadButtonGroup Group = new RadButtonGroup();
            Group.BorderThickness = new Thickness(0, 0, 0, 0);

            foreach (var item in Items)
            {
                Group.Items.Add(CreateRadRibbonItem(item));
            }

            return Group;
        }

        /// <summary>
        /// Splits a group's items into panels with CreateGroups. Each panel becomes a
        /// RadCollapsiblePanel whose Tag holds the GapType of its first item;
        /// CreateRibbonTabGroupCollection later reads that Tag to place separators.
        /// PanelGroupConstructor divides the panel's items into sub-panels. A sub-panel holding one
        /// item is added as a bare control, and one with more items is wrapped in a RadButtonGroup.
        /// </summary>
        private RadCollapsiblePanel[] CreateRibbonGroupPanelList(RibbonBaseItem[] ribbonBaseItemList)
        {
            var panelItemList = new List<RadCollapsiblePanel>();
            var ribbonGroupedItems = CreateGroups(ribbonBaseItemList);
            foreach (var ribbonGroupItems in ribbonGroupedItems)
            {
                var radItemGroup = new RadCollapsiblePanel();
                radItemGroup.Tag = ribbonGroupItems.GapType;
                radItemGroup.VerticalAlignment = VerticalAlignment.Top;

                var constructor = new PanelGroupConstructor();
                constructor.Construct(ribbonGroupItems);
                foreach (var itemPanel in constructor.Panels)
                {
                    if (itemPanel.Items.Count == 1)
                    {
                        radItemGroup.Children.Add(CreateRadRibbonItem(itemPanel.FirstItem));
                    }
                    else
                    {
                        radItemGroup.Children.Add(CreateRadButtonGroup(itemPanel.Items));
                    }
                }
                panelItemList.Add(radItemGroup);
            }

            return panelItemList.ToArray();
        }

        /// <summary>
        /// Walks the items in order. Each item with IsFirstPanelItem set starts a new
        /// RibbonGroupedItems that takes its GapType, and every item is appended to the most
        /// recently started group. For example, flags true, false, true give two groups, of two
        /// items and of one item. If the first item is not a panel start, InvalidOperationException
        /// is thrown, naming the item type and the group.
        /// </summary>
        private List<RibbonGroupedItems> CreateGroups(RibbonBaseItem[] ribbonBaseItemList)
        {
            var ribbonGroups = new List<RibbonGroupedItems>();
            var panelIndex = 0;
            foreach (var ribbonBaseItem in ribbonBaseItemList)
            {
                if (ribbonBaseItem.IsFirstPanelItem == true)
                {
                    ribbonGroups.Add(new RibbonGroupedItems());
                    ribbonGroups.Last().GapType = ribbonBaseItem.GapType;
                    // panelIndex points at the group just added, so the items that follow land in
                    // it until the next panel start.
                    panelIndex = ribbonGroups.IndexOf(ribbonGroups.Last());
                }
                if (ribbonGroups.Count < 1)
                {
                    throw new InvalidOperationException($"There is not a panel start item for the {ribbonBaseItem.ItemType} item on the {ribbonBaseItem.GroupName} group");
                }
                ribbonGroups[panelIndex].Add(ribbonBaseItem);
            }

            return ribbonGroups;
        }

        /// <summary>
        /// Builds one RadRibbonGroup per model group. When HasLaunchButton is set, the dialog
        /// launcher is shown, runs LaunchDialogLinker's command and takes LaunchDialogHint as its
        /// screen tip title; otherwise it is collapsed. The group icon comes from the large set.
        /// Panels are then added in order.
        /// </summary>
        private IEnumerable CreateRibbonTabGroupCollection(RibbonGroup[] ribbonGroups)
        {
            List<RadRibbonGroup> ribbonGroupCollection = new List<RadRibbonGroup>();
            foreach (var grp in ribbonGroups)
            {
                var ribbonGroup = new RadRibbonGroup
                {
                    Header = grp.Header
                };

                if (grp.HasLaunchButton)
                {
                    ribbonGroup.DialogLauncherCommand = grp.LaunchDialogLinker.Command;
                    ribbonGroup.DialogLauncherVisibility = Visibility.Visible;
                    ScreenTip.SetTitle(ribbonGroup, grp.LaunchDialogHint);
                }
                else
                {
                    ribbonGroup.DialogLauncherVisibility = Visibility.Collapsed;
                }

                if (grp.HasIcon)
                {
                    ribbonGroup.Icon = LargeIconConverter(grp.Icon);
                }

                var tabItemList = CreateRibbonGroupPanelList(grp.Items);
                for (int i = 0; i < tabItemList.Length; i++) //Forces the enumeration to add separator between RadCollapsable panel which corresponds to Group item panels
                {
                    // A separator goes before any panel except the first whose Tag is
                    // GapType.Before. For example, tags Before, other, Before give panel, panel,
                    // separator, panel.
                    if (i > 0 && (GapType)tabItemList[i].Tag == GapType.Before)
                    {
                        ribbonGroup.Items.Add(new RadToolBarSeparator());
                    }

                    ribbonGroup.Items.Add(tabItemList[i]);
                }

                ribbonGroupCollection.Add(ribbonGroup);
            }

            return ribbonGroupCollection;
        }

        /// <summary>
        /// Each tab gets its header, its groups as ItemsSource and its ID in Tag, and is registered
        /// in RibbonTabList under the ID text. IsSelected is bound two-way only when the tab has an
        /// IsSelectedLinker.
        /// </summary>
        private IEnumerable CreateRibbonTabsCollection(RibbonTab[] ribbonTabs)
        {
            List<RadRibbonTab> ribbonTabsCollecion = new List<RadRibbonTab>();
            foreach (var ribbonTab in ribbonTabs)
            {
                var tab = new RadRibbonTab
                {
                    Header = ribbonTab.Header,
                    ItemsSource = CreateRibbonTabGroupCollection(ribbonTab.Groups),
                    Tag = ribbonTab.ID
                };
                tab.SetValue(KeyTipService.AccessTextProperty, ribbonTab.AccessText);


                if (ribbonTab.IsSelectedLinker != null)
                {
                    var tabBinder = new RibbonTabItemBind(ribbonTab.IsSelectedLinker);
                    tab.SetBinding(RadRibbonTab.IsSelectedProperty, new Binding("IsSelected") { Source = tabBinder, Mode = BindingMode.TwoWay });
                    ribbonTab.NotifyHandler += tabBinder.NotifyChange;
                }

                if (ribbonTab.IsContextual)
                {
                    // This name must match the Name of a RadRibbonContextualGroup built by
                    // CreateContextualTabsCollection for the tab to join that group.
                    tab.ContextualGroupName = ribbonTab.ContextualName;
                }
                ribbonTabsCollecion.Add(tab);
                RibbonTabList.Add(ribbonTab.ID.ToString(), tab);
            }

            return ribbonTabsCollecion;
        }

        /// <summary>
        /// Makes one RadRibbonContextualGroup per distinct ContextualName among contextual tabs.
        /// The group's activation is bound two-way to a RibbonContextualTabBind over the tab's
        /// IsActiveLinker.
        /// </summary>
        private IEnumerable CreateContextualTabsCollection(RibbonTab[] ribbonTabs)
        {
            List<RadRibbonContextualGroup> ribbonContGroupCollection = new List<RadRibbonContextualGroup>();
            HashSet<string> ribbonContextualNameList = new HashSet<string>();
            foreach (var ribbonTab in ribbonTabs)
            {
                if (ribbonTab.IsContextual)
                {
                    RadRibbonContextualGroup ribbonContGroup = new RadRibbonContextualGroup();
                    // Activating the group does not switch the ribbon to its first tab.
                    ribbonContGroup.SelectFirstTabOnActivation = false;
                    ribbonContGroup.Name = ribbonTab.ContextualName;
                    ribbonContGroup.Header = ribbonTab.ContextualHeader;
                    ribbonContGroup.Color = new SolidColorBrush
                    {   
                        // Gray transparent color for contextual groups header.
                        Color = Color.FromArgb(0x28,0x00, 0x00,0x00)
                    };
                    var contextualBinder = new RibbonContextualTabBind(ribbonTab.IsActiveLinker);
                    ribbonContGroup.SetBinding(RadRibbonContextualGroup.IsActiveProperty, new Binding("IsActive") { Source = contextualBinder, Mode = BindingMode.TwoWay });
                    ribbonTab.NotifyHandler += contextualBinder.NotifyChange;

                    // HashSet.Add returns false for a name already seen, so only the group built
                    // for the first tab with each name is kept in the result.
                    var isNew = ribbonContextualNameList.Add(ribbonContGroup.Name);
                    if (isNew)
                    {
                        ribbonContGroupCollection.Add(ribbonContGroup);
                    }
                }
            }
            return ribbonContGroupCollection;
        }

        /// <summary>
        /// Maps tab ID to the tab's Action for tabs that have one; tabs without an Action are left
        /// out. Dictionary.Add throws ArgumentException if two tabs with actions share an ID.
        /// </summary>
        private Dictionary<int, IMethodLinker> GetTabActionList(RibbonTab[] ribbonTabs)
        {
            Dictionary<int, IMethodLinker> tabActionList = new Dictionary<int, IMethodLinker>();
            foreach (var ribbonTab in ribbonTabs)
            {
                if (ribbonTab.Action != null)
                {
                    tabActionList.Add(ribbonTab.ID, ribbonTab.Action);
                }
            }

            return tabActionList;
        }

        /// <summary>
        /// Builds a fresh set of controls for the quick access bar. It differs from
        /// CreateRadRibbonItem in three ways: nothing is registered in ControlsList, edit boxes are
        /// not wrapped in the 130-wide Grid, and a toggle always becomes a toggle button even when
        /// IsCheckbox is set. An item that also appears in a tab gets two separate controls, each
        /// with its own binder subscribed to the item.
        /// </summary>
        private IEnumerable CreateQuickAccessToolbarCollection(RibbonBaseItem[] itemList)
        {
            var controlList = new List<object>();
            
            foreach (var item in itemList)
            {
                switch (item.ItemType)
                {
                    case RibbonItemType.Button:
                        controlList.Add(CreateButton(item as RibbonButtonItem));
                        break;

                    case RibbonItemType.ComboBox:
                        controlList.Add(CreateComboBox(item as RibbonComboBoxItem));
                        break;

                    case RibbonItemType.DropDown:
                        controlList.Add(CreateDropDown(item as RibbonDropDownItem));
                        break;

                    case RibbonItemType.EditText:
                        controlList.Add(CreateEditBox(item as IEditBoxItem));
                        break;

                    case RibbonItemType.SplitToggle:
                        controlList.Add(CreateSplit(item as RibbonSplitToggleItem));
                        break;

                    case RibbonItemType.SplitButton:
                        controlList.Add(CreateSplit(item as RibbonSplitButtonItem));
                        break;

                    case RibbonItemType.Toggle:
                        controlList.Add(CreateToggle(item as RibbonToggleItem));
                        break;

                    default:
                        throw new NotImplementedException("Not implemented ribbon control type");
                }
            }

            return controlList;
        }

        #endregion Item Converters

        /// <summary>
        /// The large set supplies 32-wide button images and group icons; the small set supplies
        /// 16-wide button images and menu icons.
        /// </summary>
        public RibbonToolbarFactory(ResourceManager iconsLarge, ResourceManager iconsSmall)
        {
            _iconsLarge = iconsLarge;
            _iconsSmall = iconsSmall;
        }

        /// <summary>
        /// Both registries are cleared first, so they hold only the controls and tabs from this
        /// build. Tabs and contextual groups are built from the same structure.Items, so a
        /// contextual tab's ContextualGroupName finds its group by name. Quick access controls come
        /// from QuickAccessItems. Tab selection changes go to a TabSelection holding the per-tab
        /// action map. The backstage command is set only when BackstageOpen is present.
        /// </summary>
        public void Run(Bentley.LorneRia.DesktopControls.RibbonToolbar.RibbonToolbar ribbonToolbar, RibbonToolbarStructure structure)
        {
            ControlsList.Clear();
            RibbonTabList.Clear();
            ribbonToolbar.ItemsSource = CreateRibbonTabsCollection(structure.Items);
            ribbonToolbar.ContextualGroupsItems = CreateContextualTabsCollection(structure.Items);
            ribbonToolbar.TabStripAdditionalSource = structure.TabStripStructure;
            ribbonToolbar.QuickAccessItemsSource = CreateQuickAccessToolbarCollection(structure.QuickAccessItems);

            var tabSelection = new TabSelection(GetTabActionList(structure.Items));
            ribbonToolbar.TabSelectionChanged += tabSelection.SelectionChanged;

            if (structure.BackstageOpen != null)
            {
                ribbonToolbar.BackstageOpen = structure.BackstageOpen.Command;
            }
        }
    }
}
