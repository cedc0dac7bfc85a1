/*
 * Code-behind for a backstage panel that shows either a welcome view or a file-action list next to
 * a column of access buttons. Assigning AccessItemList rebuilds that column in ListCollection as
 * ListBoxes split at separator items, and the Loaded handler registers the buttons of the first
 * group in ControlsList. Clicking an access button switches the view from its ItemDescription. A
 * ListType click also copies that item's file-dialog settings, options action and path linker into
 * fields that PathFile, the browse button and the options button use afterwards, so such a click
 * must come first. ValidatePath colours the path text box whenever the path or the selected item
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using Bentley.LorneRia.DesktopControls.FileIO;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Backstage;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public partial class BackstageControl : INotifyPropertyChanged
    {
        /// <summary>
        /// The links, recent-model and feed properties below are plain registrations with no change
        /// callback. They default to null arrays, false flags and null titles, and hold only what a
        /// caller or binding sets.
        /// </summary>
        public static readonly DependencyProperty LinksAreaTitleProperty =
            DependencyProperty.Register("LinksAreaTitle", typeof(string), typeof(BackstageControl));
        public static readonly DependencyProperty LinkListProperty =
            DependencyProperty.Register("LinkList", typeof(LinkItemBind[]), typeof(BackstageControl));
        public static readonly DependencyProperty IncludeLinksProperty =
            DependencyProperty.Register("IncludeLinks", typeof(bool), typeof(BackstageControl));

        public string LinksAreaTitle
        {
            get { return (string)GetValue(LinksAreaTitleProperty); }
            set { SetValue(LinksAreaTitleProperty, value); }
        }

        public LinkItemBind[] LinkList
        {
            get { return (LinkItemBind[])GetValue(LinkListProperty); }
            set { SetValue(LinkListProperty, value); }
        }

        public bool IncludeLinks
        {
            get { return (bool)GetValue(IncludeLinksProperty); }
            set { SetValue(IncludeLinksProperty, value); }
        }

        public static readonly DependencyProperty RecentModelListProperty =
            DependencyProperty.Register("RecentModelList", typeof(RecentModelItemBind[]), typeof(BackstageControl));

        public static readonly DependencyProperty IncludeRecentModelsProperty =
            DependencyProperty.Register("IncludeRecentModels", typeof(bool), typeof(BackstageControl));

        public static readonly DependencyProperty RecentModelsAreaTitleProperty =
            DependencyProperty.Register("RecentModelsAreaTitle", typeof(string), typeof(BackstageControl));

        public RecentModelItemBind[] RecentModelList
        {
            get { return (RecentModelItemBind[])GetValue(RecentModelListProperty); }
            set { SetValue(RecentModelListProperty, value); }
        }

        public bool IncludeRecentModels
        {
            get { return (bool)GetValue(IncludeRecentModelsProperty); }
            set { SetValue(IncludeRecentModelsProperty, value); }
        }

        public string RecentModelsAreaTitle
        {
            get { return (string)GetValue(RecentModelsAreaTitleProperty); }
            set { SetValue(RecentModelsAreaTitleProperty, value); }
        }

        public static readonly DependencyProperty FeedListProperty =
            DependencyProperty.Register("FeedList", typeof(FeedItemBind[]), typeof(BackstageControl));

        public static readonly DependencyProperty IncludeFeedsProperty =
            DependencyProperty.Register("IncludeFeeds", typeof(bool), typeof(BackstageControl));

        public static readonly DependencyProperty FeedsAreaTitleProperty =
            DependencyProperty.Register("FeedsAreaTitle", typeof(string), typeof(BackstageControl));

        public FeedItemBind[] FeedList
        {
            get { return (FeedItemBind[])GetValue(FeedListProperty); }
            set { SetValue(FeedListProperty, value); }
        }

        public bool IncludeFeeds
        {
            get { return (bool)GetValue(IncludeFeedsProperty); }
            set { SetValue(IncludeFeedsProperty, value); }
        }

        public string FeedsAreaTitle
        {
            get { return (string)GetValue(FeedsAreaTitleProperty); }
            set { SetValue(FeedsAreaTitleProperty, value); }
        }

        /// <summary>
        /// Unlike the other list properties, this one registers UpdateAccesItemList, so every
        /// assignment rebuilds the access column in ListCollection.
        /// </summary>
        public static readonly DependencyProperty AccessItemListProperty =
            DependencyProperty.Register("AccessItemList", typeof(AccessItemBind[]), typeof(BackstageControl), new PropertyMetadata(UpdateAccesItemList));

        public AccessItemBind[] AccessItemList
        {
            get { return (AccessItemBind[])GetValue(AccessItemListProperty); }
            set { SetValue(AccessItemListProperty, value); }
        }

        private static void UpdateAccesItemList(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var backStageControl = d as BackstageControl;
            // Each change replaces the children of ListCollection; children added by earlier calls
            // are removed first.
            if (backStageControl == null) return;
            backStageControl.ListCollection.Children.Clear();
            backStageControl.UpdateAccesItemList(e.NewValue as AccessItemBind[]);
        }

        /// <summary>
        /// Splits the array at separator items: each run of non-separator items becomes one
        /// ListBox, and each separator adds a Separator between runs. Example: [A, B, sep, C] gives
        /// ListBox(A, B), Separator, ListBox(C). [A, sep] ends with an empty ListBox, two adjacent
        /// separators leave an empty ListBox between them, and an empty array yields one empty
        /// ListBox.
        /// </summary>
        private void UpdateAccesItemList(AccessItemBind[] accessItemList)
        {
            var subList = new List<AccessItemBind>();
            var first = true;

            foreach (var item in accessItemList)
            {
                // A fresh list is started after each separator so the next group does not keep the
                // items already handed to AddList.
                if (first)
                {
                    subList = new List<AccessItemBind>();
                    first = false;
                }

                if (item.IsSeparator)
                {
                    AddList(subList);
                    AddSeparator();
                    first = true;
                }
                else
                    subList.Add(item);
            }
            // Flushes the last group, which happens even when the array ends with a separator.
            AddList(subList);
        }

        private void AddSeparator()
        {
            // A half-transparent white rule, inset 25 units on the left and 30 on the right.
            ListCollection.Children.Add(new Separator()
            {
                Foreground = Brushes.White,
                Background = Brushes.White,
                Opacity = 0.5,
                Margin = new Thickness(25, 0, 30, 0)
            });
        }

        /// <summary>
        /// Builds one ListBox for a group from the ListBoxStyle, ItemStyle and ButtonAccessTemplate
        /// resources; FindResource throws if a key cannot be resolved from this control upward.
        /// ItemsSource gets an array copy of the group, so later changes to the list do not reach
        /// the ListBox.
        /// </summary>
        private void AddList(List<AccessItemBind> items)
        {
            var list = new ListBox();
            var style = FindResource("ListBoxStyle") as Style;
            var itemStyle = FindResource("ItemStyle") as Style;
            var template = FindResource("ButtonAccessTemplate") as DataTemplate;
            list.ItemTemplate = template;
            list.Style = style;
            list.ItemContainerStyle = itemStyle;
            list.Background = Brushes.Transparent;
            list.Foreground = Brushes.White;
            list.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            list.ItemsSource = items.ToArray();

            ListCollection.Children.Add(list);
        }

        public static readonly DependencyProperty LogoCaptionProperty =
            DependencyProperty.Register("LogoCaption", typeof(string), typeof(BackstageControl));
        public static readonly DependencyProperty LogoAuxiliarCaptionProperty =
            DependencyProperty.Register("LogoAuxiliarCaption", typeof(string), typeof(BackstageControl));
        public static readonly DependencyProperty LogoImageProperty =
            DependencyProperty.Register("LogoImage", typeof(ImageSource), typeof(BackstageControl));
        /// <summary>
        /// The field is named ImageSourceProperty but registered as ThumbnailImage, which is the
        /// name bindings must use.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ThumbnailImage", typeof(BitmapSource), typeof(BackstageControl));
        public static readonly DependencyProperty BackActionProperty =
            DependencyProperty.Register("BackAction", typeof(ICommand), typeof(BackstageControl));

        public string LogoCaption
        {
            get { return (string)GetValue(LogoCaptionProperty); }
            set { SetValue(LogoCaptionProperty, value); }
        }

        public string LogoAuxiliarCaption
        {
            get { return (string)GetValue(LogoAuxiliarCaptionProperty); }
            set { SetValue(LogoAuxiliarCaptionProperty, value); }
        }

        public ImageSource LogoImage
        {
            get { return (ImageSource)GetValue(LogoImageProperty); }
            set { SetValue(LogoImageProperty, value); }
        }

        public BitmapSource ThumbnailImage
        {
            get { return (BitmapSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public ICommand BackAction
        {
            get { return (ICommand)GetValue(BackActionProperty); }
            set { SetValue(BackActionProperty, value); }
        }

        /// <summary>
        /// An ordinary field rather than a dependency property, so IncludeWelcomeScreen cannot be a
        /// binding target and raises no change notification.
        /// </summary>
        private bool m_includeWelcomeScreen;
        public bool IncludeWelcomeScreen
        {
            get
            {
                return m_includeWelcomeScreen;
            }
            set
            {
                m_includeWelcomeScreen = value;
                // Turning it on shows the welcome view filled from the first access item's
                // description, so AccessItemList must already hold at least one item with a
                // non-null Description. Turning it off shows the list view.
                if (m_includeWelcomeScreen)
                    ActivateWelcomeScreenVisibility(AccessItemList[0].Description.ModelInfolist, AccessItemList[0].Description.FileInfoList, AccessItemList[0].Description.LoadingList);
                else
                    ActivateListContentVisibility();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public void NotifyChange(string propertyName)
        {
            NotifyPropertyChanged(propertyName);

        }
        /// <summary>
        /// An empty property name tells WPF bindings that every property of this object may have
        /// changed.
        /// </summary>
        public void NotifyChange()
        {
            NotifyPropertyChanged(string.Empty);

        }
        /// <summary>
        /// Shows the welcome view and hands the info lists to infoControl. ThumbnailImage is read
        /// once here, so a later change to it is not pushed until this runs again.
        /// </summary>
        private void ActivateWelcomeScreenVisibility(InfoBaseItem[] modelinfoItems, FileInfoItem[] fileInfoItems, InfoBaseItem[] loadingItems)
        {
            WelcomeContent.Visibility = Visibility.Visible;
            ListContent.Visibility = Visibility.Collapsed;
            infoControl.ModelInfoItems = modelinfoItems;
            infoControl.FileInfoItems = fileInfoItems;
            infoControl.LoadingItems = loadingItems;
            infoControl.ImageSource = ThumbnailImage;
        }
        private void ActivateListContentVisibility()
        {
            WelcomeContent.Visibility = Visibility.Collapsed;
            ListContent.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Handles a click on an access button whose Content must be an ItemDescription. HomeType
        /// shows the welcome view with that item's lists. ListType shows the file-action view and
        /// stores the item's dialog and path settings for PathFile, Button_Click_1 and
        /// OptionButton_Click. Any other type does nothing.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var itemInfo = (sender as Button).Content as ItemDescription;
            switch (itemInfo.ItemType)
            {
                case ItemType.HomeType:
                    {
                        ActivateWelcomeScreenVisibility(itemInfo.ModelInfolist, itemInfo.FileInfoList, itemInfo.LoadingList);
                        break;
                    }
                case ItemType.ListType:
                    {
                        ActivateListContentVisibility();
                        FileActionList.ItemsSource = itemInfo.List;
                        FileActionTitle.Text = itemInfo.ToString();
                        m_openFileDialogFilter = itemInfo.OpenFileDialogFilter;
                        m_openFileDialogDefaultExt = itemInfo.OpenFileDialogDefaultExt;
                        m_openFileDialogTitle = itemInfo.OpenFileDialogTitle;
                        m_initFileName = itemInfo.InitFileName;
                        m_ismOptionsAction = itemInfo.ISMOptionsAction;
                        m_pathFile = itemInfo.PathLinker;

                        // ValidatePath reads m_pathFile.Value, so a ListType item reaching this
                        // point needs a PathLinker.
                        ValidatePath();
                        NotifyChange();
                        if (FileActionList.Items.Count > 0)
                        {
                            // UpdateLayout forces the item containers to be generated now; without
                            // it, ContainerFromItem can return null for items not yet laid out.
                            FileActionList.UpdateLayout();
                            foreach (var item in FileActionList.Items)
                            {
                                var container = (ListBoxItem)FileActionList.ItemContainerGenerator.ContainerFromItem(item);
                                // Each row's container is registered in ControlsList under the
                                // ListItemBind's Name.
                                ControlsList.Add(((ListItemBind)item).Name, container, true);
                            }
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        private void ItemOnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ((ListBoxItem)sender).IsSelected = true;
        }

        public BackstageControl()
        {
            InitializeComponent();

            // Registration of the access buttons waits for Loaded because the templated Button
            // exists only once the visual tree has been built.
            Loaded += OnBackstageControlLoaded;
        }

        private void OnBackstageControlLoaded(object sender, RoutedEventArgs e)
        {
            // Only the first ListBox, the group before the first separator, has its buttons
            // registered; later groups are skipped.
            if (ListCollection.Children != null && ListCollection.Children.Count > 0)
            {
                var listBox = ListCollection.Children[0] as ListBox;
                if (listBox != null)
                {
                    foreach (var item in listBox.Items)
                    {
                        var container = (ListBoxItem)listBox.ItemContainerGenerator.ContainerFromItem(item);
                        var control = FindVisualChild<ContentPresenter>(container);
                        // The Button is found by the name BackstageItem inside the item template
                        // applied to the container's ContentPresenter.
                        var button = (Button)control.ContentTemplate.FindName("BackstageItem", control);
                        ControlsList.Add(((AccessItemBind)item).Name, button, true);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that checks each child before descending into it. It returns the
        /// first descendant of the requested type, or null when the subtree has none. Example: for
        /// ListBoxItem &gt; Border &gt; ContentPresenter, asking for ContentPresenter descends
        /// through Border and returns the presenter found below it.
        /// </summary>
        private ChildControl FindVisualChild<ChildControl>(DependencyObject DependencyObj) where ChildControl : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(DependencyObj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(DependencyObj, i);
                if (child != null && child is ChildControl)
                {
                    return (ChildControl)child;
                }
                else
                {
                    ChildControl childOfChild = FindVisualChild<ChildControl>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }

        public string PathFile
        {
            get
            {
                // Reads as empty until a ListType item with a path linker has been clicked.
                if (m_pathFile == null)
                    return string.Empty;
                return m_pathFile.Value;
            }
            set
            {
                // Writes through the linker, so a ListType item with a PathLinker must have been
                // clicked first. It then recolours the text box, refreshes the action list's items
                // view and announces a change of every property.
                m_pathFile.Value = value;
                ValidatePath();
                FileActionList.Items.Refresh();
                NotifyChange();
            }
        }

        private void ValidatePath()
        {
            // && binds tighter than ||, so the path counts as valid when it is empty, or when it
            // names an existing file ending with ism.dgn in any letter case. Example: an existing
            // plant.ism.dgn stays white, while plant.dgn or a missing file turns red.
            if (string.IsNullOrEmpty(m_pathFile.Value) ||
                System.IO.File.Exists(m_pathFile.Value) && m_pathFile.Value.EndsWith("ism.dgn", StringComparison.CurrentCultureIgnoreCase))
            {
                txtPathFile.Background = Brushes.White;
                txtPathFile.BorderBrush = Brushes.Black;
            }
            else
            {
                // Red at alpha 64 of 255, about a quarter opacity, with the green and blue
                // channels zero.
                txtPathFile.Background = new SolidColorBrush(new Color() { R = 255, A = 64 });
                txtPathFile.BorderBrush = Brushes.Red;
            }
        }

        /// <summary>
        /// Copied from the last clicked ListType ItemDescription and kept until another ListType
        /// item is clicked; HomeType clicks leave them unchanged.
        /// </summary>
        private string m_openFileDialogFilter;
        private string m_openFileDialogDefaultExt;
        private string m_openFileDialogTitle;
        private Func<string> m_initFileName;
        private Action m_ismOptionsAction;
        private IPropertyLinker<string> m_pathFile;
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            string file;
            // Uses the settings of the last ListType item, and InitFileName is called at click
            // time, with null giving no initial name. Only when Open returns true does the chosen
            // file go through the PathFile setter, which revalidates it.
            if (CommonDialogs.Open(m_openFileDialogFilter, m_openFileDialogDefaultExt, out file, m_openFileDialogTitle, m_initFileName?.Invoke()))
                PathFile = file;
        }

        private void OptionButton_Click(object sender, RoutedEventArgs e)
        {
            // Needs a clicked ListType item that supplied a non-null options action.
            m_ismOptionsAction.Invoke();
        }
    }
}
