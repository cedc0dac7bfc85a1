/*
 * Code-behind for a drill-down matrix toolbar whose list shows one level of items at a time. A
 * stack of item arrays records the path from the root set to the level in view. Clicking a group
 * pushes its children and shows them behind a back button, and the back button pops a level.
 * Setting Command searches for the item with a matching Command, opens the levels that contain it
 * and selects it as if clicked. Selections other than the back button are reported to
 * OnClickMethod on Owner, toggles only when their Checked event fires.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Bentley.LorneRia.Core.Resources;
using Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated
{
    /// <summary>
    /// Interaction logic for MatrixToolbarControl.xaml
    /// </summary>
    public partial class MatrixToolbarControl
    {
        public static readonly DependencyProperty IsItemFoundProperty =
            DependencyProperty.Register("IsItemFound", typeof(bool), typeof(MatrixToolbarControl));

        public static readonly DependencyProperty ItemsProperty = 
            DependencyProperty.Register("Items", 
            typeof(MatrixElements),
            typeof(MatrixToolbarControl), 
            new FrameworkPropertyMetadata(ItemsHasChanged));
        
        public static readonly DependencyProperty BackIconProperty =
            DependencyProperty.Register("BackIcon",
                                        typeof(Object),
                                        typeof(MatrixToolbarControl),
                                        new PropertyMetadata(BackIconHasChanged));

        /// <summary>
        /// WPF calls the change callback only when the value differs, so assigning the same command
        /// twice in a row does not repeat the search.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(String), typeof(MatrixToolbarControl),
                                        new PropertyMetadata(FindItemForCommand));
      

        #region Fields
        
        /// <summary>
        /// Placed at index 0 of every level below the root.
        /// </summary>
        private IMatrixItem m_backButton;
        
        /// <summary>
        /// The bottom entry is the root array from Items; the top is the level in view or, during a
        /// command search, the level being descended into.
        /// </summary>
        private readonly Stack<IMatrixItem[]> m_matrixStack;

        /// <summary>
        /// Last item passed to SelectItem; ToggleButton_Checked reports this item.
        /// </summary>
        private IMatrixItem m_currentItem;
        #endregion

        #region Properties

        /// <summary>
        /// Invoked on Owner with the arguments (ID, ButtonType), so the target method must accept
        /// an Int32 and an ItemButtonType.
        /// </summary>
        public MethodInfo OnClickMethod
        {
            get;
            set;
        }
        
        public Object Owner
        {
            get;
            set;
        }
        #endregion

        #region DP

        public Boolean IsItemFound
        {
            get { return (Boolean)GetValue(IsItemFoundProperty); }
            set { SetValue(IsItemFoundProperty, value); }
        }

        private static void ItemsHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MatrixToolbarControl MatrixToolBar = d as MatrixToolbarControl;
            if (MatrixToolBar == null) return;

            MatrixToolBar.UpdateCollection(e.NewValue as MatrixElements);
        }
        
        private void UpdateCollection(MatrixElements ButtonCollection)
        {
            if (ButtonCollection != null)
            {
                // Resetting to a single-entry stack makes the root level show without a back
                // button.
                m_matrixStack.Clear();
                m_matrixStack.Push(ButtonCollection.Items);
                libMatrixToolbar.ItemsSource = ButtonCollection.Items;
            }
            else
            {
                libMatrixToolbar.ItemsSource = null;
            }
        }
        
        public MatrixElements Items
        {
            get { return (MatrixElements)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }
             
        public Object BackIcon
        {
            get { return GetValue(BackIconProperty); }
            set { SetValue(BackIconProperty, value); }
        }

        private static void BackIconHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MatrixToolbarControl MatrixToolBar = d as MatrixToolbarControl;
            if (MatrixToolBar == null) return;

            MatrixToolBar.AssignBackIcon(e.NewValue);
        }
        
        private void AssignBackIcon(Object Icon)
        {
            // Levels already displayed keep the previous back item until GetMatrixItemsSource runs
            // again.
            if (m_backButton != null)
            {
                // Keeps the current hint and click handler and swaps in the new icon.
                m_backButton = new MatrixBackItem(m_backButton.Hint, OnBackButtonClick, Icon);
            }
        }

        public String Command
        {
            get { return (String)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        private static void FindItemForCommand(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MatrixToolbarControl MatrixToolBar = d as MatrixToolbarControl;
            if (MatrixToolBar == null)
            {
                return;
            }

            // Clearing Command does nothing, and IsItemFound is not reset here.
            if(e.NewValue == null)
            {
                return;
            }

            MatrixToolBar.FindItem(e.NewValue.ToString());
        }
        #endregion
        
        #region Construtors

        public MatrixToolbarControl()
        {
            InitializeComponent();
           
            m_backButton = new MatrixBackItem(LanguageStrings.BUTTON_BACK, OnBackButtonClick, null);
            m_matrixStack = new Stack<IMatrixItem[]>();
        }

        #endregion
        #region Private Methods

        private void SelectItem(IMatrixItem Item)
        {
            m_currentItem = Item;
            
            // Toggle returns before ClickMethod, and its report comes from ToggleButton_Checked
            // instead; Button and Group go on to ClickMethod after acting.
            switch (Item.ButtonType)
            {
                case ItemButtonType.Button:
                    if (Item.HasAction())
                    {
                        Item.ExecuteAction();

                    }
                   
                    break;

                case ItemButtonType.Toggle:
                    return;

                case ItemButtonType.Group:
                    // Example: from the root (depth 1), opening a group of 3 items makes depth 2
                    // and shows 4 entries, with the back button first.
                    m_matrixStack.Push(Item.Content.Items);
                    libMatrixToolbar.ItemsSource = GetMatrixItemsSource(m_matrixStack.Peek());

                    break;
            }
            ClickMethod(Item);
        }

        private void ClickMethod(IMatrixItem Item)
        {
            // Back-button clicks are never reported to the owner.
            if (OnClickMethod != null && !Item.IsBackButton)
            {
                OnClickMethod.Invoke(Owner, new object[] { Item.ID, Item.ButtonType });
            } 
        }

        /// <summary>
        /// Depth-first search in which each group entered pushes its children and a miss undoes the
        /// push. When a match is found, the stack top is the array that contains it, or is
        /// unchanged if the match sits at the level searched from.
        /// </summary>
        private IMatrixItem FindSubItem(IMatrixItem SubItem, String Command)
        {
            if(Command.Equals(SubItem.Command))
            {
                return SubItem;
            }
                        
            if (SubItem.Content == null) return null;
            
            m_matrixStack.Push(SubItem.Content.Items);
            
            
            foreach (IMatrixItem Item in SubItem.Content)
            {
                IMatrixItem FoundItem = FindSubItem(Item, Command);
                if (FoundItem != null)
                {
                    return FoundItem;
                }
            }

            m_matrixStack.Pop();
            return null;
        }
        
        private void FindItem(String Command)
        {
            // The search starts from the level in view rather than the root and stops at the first
            // match.
            foreach (IMatrixItem Item in libMatrixToolbar.ItemsSource)
            {
               IMatrixItem FoundItem =  FindSubItem(Item, Command);

               if (FoundItem != null)
               {
                   ExecuteSelectedItemAction(FoundItem);
                   IsItemFound = true;
                   return;
               }
            }
        }

        private void ExecuteSelectedItemAction(IMatrixItem Item)
        {
            // Shows the level holding the match before selecting it; if the match is a group,
            // SelectItem then opens it one level deeper.
            libMatrixToolbar.ItemsSource = GetMatrixItemsSource(m_matrixStack.Peek());
            
            SelectItem(Item);
            // Toggles and groups are marked checked; plain buttons are not.
            if(Item.ButtonType != ItemButtonType.Button)
            {
                Item.IsChecked = true;
            }
        }
        
        private IMatrixItem[] GetMatrixItemsSource(IMatrixItem[] CurrentCollection)
        {
            // At the root the array is returned as is, with no back button.
            if (m_matrixStack.Count <= 1)
            {
                return CurrentCollection;
            }

            IMatrixItem[] NewItemSource = new IMatrixItem[CurrentCollection.Length + 1];
            
            //Assign Back Button
            NewItemSource[0] = m_backButton;

            //Assign Actual elements to the new item source
            Array.Copy(CurrentCollection, 0, NewItemSource, 1, CurrentCollection.Length);

            return NewItemSource;
        }

        private void OnBackButtonClick()
        {
            // The back button appears only when the stack holds two or more levels, so a click
            // always leaves at least the root.
            m_matrixStack.Pop();
            libMatrixToolbar.ItemsSource = GetMatrixItemsSource(m_matrixStack.Peek());
        }
        #endregion
        
        #region Event Handlers
        private void ItemPreviewOnMouseDown(object sender, MouseButtonEventArgs e)
        {
            ListBoxItem ListBoxItem = sender as ListBoxItem;
            IMatrixItem SelectedItem = ListBoxItem.Content as IMatrixItem;

            SelectItem(SelectedItem);
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            // Null until the first selection, in which case the Checked event is not reported.
            if (m_currentItem != null)
            {
                ClickMethod(m_currentItem);
            }
        }

        #endregion
    }

   
}
