/*
 * A WPF toolbar control that builds its buttons from the object bound to Source and reports clicks
 * back to that object. Setting Source reads the object through ToolbarTreeItemsReflection, keeps
 * the click method it finds and fills the main list with items from MatrixItemsFactory. A click on
 * an item unchecks the others and hides the side panel. Depending on the button type it then runs
 * the item's action and invokes the click method with the item's ID and type. Toggle buttons whose
 * tag holds elements open those elements in the side panel. Setting Command searches the items,
 * including those inside groups, and selects or reveals the match.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.MatrixAccessToolbarDeprecated
{
    public partial class MatrixAccessToolbarControl : UserControl
    {
        /// <summary>
        /// Found by reflection on Source in Build and invoked on Source by ClickMethod; while null,
        /// clicks are not reported.
        /// </summary>
        private MethodInfo mOnClickMethod;
        /// <summary>
        /// Item last pressed in the list; the toggle handlers report this item rather than the
        /// button that raised the event.
        /// </summary>
        private IMatrixItem m_currentItem;

        private static void OnSourceHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is MatrixAccessToolbarControl tool))
            {
                return;
            }

            // Rebuilds on every change of Source.
            tool.Build(e.NewValue, e.OldValue);
        }

        public static readonly DependencyProperty SourceProperty =
                 DependencyProperty.Register("Source",
                                             typeof(object),
                                             typeof(MatrixAccessToolbarControl),
                                             new PropertyMetadata(OnSourceHasChanged));

        public object Source
        {
            get => GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        private void Build(object NewSource, object OldSource)
        {
            ToolbarTreeItemsReflection treeItemsReflection = new ToolbarTreeItemsReflection(NewSource);
            treeItemsReflection.Read();
            var collection = treeItemsReflection.Collection;
            // Replaced before the item check, so a Source with no items still changes which method
            // receives clicks.
            mOnClickMethod = treeItemsReflection.OnClickMethod;

            // With no items the list keeps its previous ItemsSource.
            if (collection.ItemCount == 0)
            {
                return;
            }

            MatrixItemsFactory Factory = new MatrixItemsFactory(collection.UriResource);
            libMainToolbar.ItemsSource = Factory.Build(collection.Owner, collection.Items);
            // The side panel starts hidden for each new set of items.
            uctrlMatrixControl.Visibility = Visibility.Collapsed;
            uctrlMatrixControl.BackIcon = Factory.CreateBackIcon(collection.BackIconName);
        }

        public static readonly DependencyProperty OrientationProperty =
                 DependencyProperty.Register("Orientation",
                                             typeof(Orientation),
                                             typeof(MatrixAccessToolbarControl),
                                             new PropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get => (Orientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        /// <summary>
        /// Each change of Command triggers a search for the matching item.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
                 DependencyProperty.Register("Command",
                                             typeof(string),
                                             typeof(MatrixAccessToolbarControl),
                                             new PropertyMetadata(FindItemForCommand));

        public string Command
        {
            get => (string)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        private static void FindItemForCommand(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is MatrixAccessToolbarControl tool))
            {
                return;
            }

            // Clearing Command does nothing, so the side panel keeps its current state.
            if (e.NewValue == null)
            {
                return;
            }

            tool.FindItem(e.NewValue.ToString());
        }

        private void ExecuteSelectedItemAction(IMatrixItem Item)
        {
            SelectItem(Item);

            // Command buttons stay unchecked; other button types are marked checked so the found
            // item shows as selected.
            if (Item.ButtonType != ItemButtonType.Command)
            {
                Item.IsChecked = true;
            }
        }

        /// <summary>
        /// Resets the side panel first so that a failed search leaves it hidden and empty. A
        /// top-level command is tested before its group is searched, and the first group whose
        /// items report a match opens the panel. Before Build has set ItemsSource (no Source yet, or
        /// one with no items) nothing is found.
        /// </summary>
        private void FindItem(string Command)
        {
            uctrlMatrixControl.IsItemFound = false;
            uctrlMatrixControl.Items = null;
            uctrlMatrixControl.Visibility = Visibility.Collapsed;

            if (!(libMainToolbar.ItemsSource is MatrixElements items))
            {
                return;
            }

            foreach (IMatrixItem CurrentItem in items)
            {
                if (Command.Equals(CurrentItem.Command))
                {
                    ExecuteSelectedItemAction(CurrentItem);
                    return;
                }

                if (CurrentItem.Content != null)
                {
                    uctrlMatrixControl.Items = CurrentItem.Content;
                    uctrlMatrixControl.Command = Command;

                    if (uctrlMatrixControl.IsItemFound)
                    {
                        uctrlMatrixControl.Visibility = Visibility.Visible;
                        return;
                    }
                }
            }
        }

        public MatrixAccessToolbarControl()
        {
            InitializeComponent();
        }

        private void ClarAndHideMatrixControl()
        {
            // Hides the side panel and drops its items.
            uctrlMatrixControl.Visibility = Visibility.Collapsed;
            uctrlMatrixControl.Items = null;
        }

        private void ShowMatrixControl(MatrixElements Elements)
        {
            uctrlMatrixControl.Items = Elements;
            uctrlMatrixControl.Visibility = Visibility.Visible;
            // Gives the side panel the same owner and click method, so its items report clicks the
            // same way as the main list.
            uctrlMatrixControl.Owner = Source;
            uctrlMatrixControl.OnClickMethod = mOnClickMethod;
        }

        private void UncheckedAllItems(IMatrixItem ExcludeItem)
        {
            // Expects ItemsSource to be the MatrixElements set by Build.
            foreach (IMatrixItem CurrentItem in libMainToolbar.ItemsSource as MatrixElements)
            {
                if (CurrentItem != ExcludeItem)
                {
                    CurrentItem.IsChecked = false;

                    // Selecting anything other than a group also clears the checks inside every
                    // other group's content.
                    if (ExcludeItem.ButtonType != ItemButtonType.Group &&
                        CurrentItem.ButtonType == ItemButtonType.Group)
                    {
                        CurrentItem.Content.UncheckAllItems();
                    }
                }
            }
        }

        private void ClickMethod(IMatrixItem matrixItem)
        {
            if (mOnClickMethod != null)
            {
                // Arguments are the item ID and the button type, in that order, so the reflected
                // method must accept exactly these two.
                mOnClickMethod.Invoke(Source, new object[] { matrixItem.ID, matrixItem.ButtonType });
            }
        }

        private void SelectItem(ListBoxItem Item)
        {
            // The sender must be a ListBoxItem whose Content is the item.
            var matrixItem = Item.Content as IMatrixItem;

            // Remembered so the toggle handlers can report it.
            m_currentItem = matrixItem;

            SelectItem(matrixItem);
        }

        private void SelectItem(IMatrixItem matrixItem)
        {
            UncheckedAllItems(matrixItem);
            ClarAndHideMatrixControl();

            // Toggle items stop after the reset: no action runs and no click is reported from
            // here.
            if (matrixItem.ButtonType == ItemButtonType.Toggle)
            {
                return;
            }

            // Only command items run their own action; every non-toggle item is reported to the
            // click method.
            if (matrixItem.ButtonType == ItemButtonType.Command && matrixItem.HasAction())
                matrixItem.ExecuteAction();

            ClickMethod(matrixItem);
        }

        private void ItemPreviewOnMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Selection runs on mouse down through the list item that received it.
            SelectItem(sender as ListBoxItem);
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            var toggleButton = sender as System.Windows.Controls.Primitives.ToggleButton;
            // Only a button whose Tag holds elements opens the panel; the click is reported either
            // way.
            if (toggleButton != null && toggleButton.Tag is MatrixElements)
            {
                ShowMatrixControl(toggleButton.Tag as MatrixElements);
            }

            ClickMethod(m_currentItem);
        }

        private void ToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            var toggleButton = sender as System.Windows.Controls.Primitives.ToggleButton;
            if (toggleButton != null && toggleButton.Tag is MatrixElements)
            {
                // Unchecking closes the panel; the click is still reported with the remembered
                // item.
                ClarAndHideMatrixControl();
            }

            ClickMethod(m_currentItem);
        }
    }
}
