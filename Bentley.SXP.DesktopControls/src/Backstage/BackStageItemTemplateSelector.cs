/*
 * Turns a BackstageStructure into bindable objects for a BackstageControl and picks XAML templates
 * for the resulting items. BackstageFactory.Run copies plain settings onto the control, then
 * builds the access item list. Each structure item becomes an AccessItemBind. List items get inner
 * ListItemBind collections, and their icons are loaded from the structure's ResourceManager. Run
 * must store that ResourceManager before the list is built, because icon lookup reads it.
 * Notification handlers are wired from each source object to its bound counterpart, so later
 * changes in the structure reach the control. The two template selectors then choose a
 * DataTemplate per bound item.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Backstage;
using Bentley.LorneRia.Core.Resources;


namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class BackStageItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate StandardButtonTemplate { get; set; }
        public DataTemplate BrowserButtonTemplate { get; set; }
        public DataTemplate LinkButtonTemplate { get; set; }

        /// <summary>
        /// Maps the item's ListItemType to one of the three template properties. Any other value
        /// returns null, so no template is selected for that item.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The item is expected to be a ListItemBind, as built by CreateInnerListWithBinding.
            ListItemType itemType = (item as ListItemBind).ListItemType;
            switch (itemType)
            {
                case ListItemType.Generic:
                    return StandardButtonTemplate;
                case ListItemType.Browser:
                    return BrowserButtonTemplate;
                case ListItemType.Link:
                    return LinkButtonTemplate;
            }

            return null;
        }
    }

    public class AccessListTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ButtonTemplate { get; set; }
        public DataTemplate SeparatorTemplate { get; set; }

        /// <summary>
        /// Separator entries get SeparatorTemplate. Every other access item, whether action, list
        /// or info, shares ButtonTemplate.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var value = item as AccessItemBind;
            if (value.IsSeparator)
                return SeparatorTemplate;
            
            return ButtonTemplate;
        }
    }

    public class BackstageFactory
    {
        #region Private Members

        /// <summary>
        /// Set by Run from structure.Resources and read by GetIcon. It stays null until Run is
        /// called.
        /// </summary>
        private System.Resources.ResourceManager m_resource;

        /// <summary>
        /// Re-encodes a System.Drawing.Icon through a MemoryStream so that WPF's BitmapDecoder can
        /// read it. The method returns the frame whose width equals size, or otherwise the
        /// narrowest frame. For example, with frames 16, 48 and 256 wide and size 32, no width
        /// matches, so the 16-wide frame is returned.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapSource ConvertIcoToBitmapSource(System.Drawing.Icon icon, int size)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            icon.Save(ms);
            // Icon.Save leaves the stream positioned at its end, so it is rewound before the
            // decoder reads it.
            ms.Position = 0;

            System.Windows.Media.Imaging.BitmapDecoder originalIcon = System.Windows.Media.Imaging.BitmapDecoder.Create(
                ms,
                System.Windows.Media.Imaging.BitmapCreateOptions.DelayCreation,
                System.Windows.Media.Imaging.BitmapCacheOption.Default);

            System.Windows.Media.Imaging.BitmapFrame result = originalIcon.Frames.FirstOrDefault(
                f => f.Width == size);

            if (result == null)
                result = originalIcon.Frames.OrderBy(f => f.Width).First();

            return result;
        }

        /// <summary>
        /// Looks the name up in the ResourceManager stored by Run and returns a 32-pixel frame. It
        /// returns null when the resource is not found.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapSource GetIcon(string iconName)
        {
            var res = m_resource.GetObject(iconName);

            if (res == null)
                return null;

            return this.ConvertIcoToBitmapSource(res as System.Drawing.Icon, 32);
        }
        
        /// <summary>
        /// Builds one AccessItemBind per entry in structure.MainAccessItems, keeping their order.
        /// Each branch compares exact runtime types, so a subclass of a handled type does not match
        /// its base type's branch.
        /// </summary>
        private AccessItemBind[] CreateAccessItemList(Bentley.LorneRia.Constructs.Backstage.BackstageStructure structure)
        {
            var accessItemList = new List<AccessItemBind>();

            for (int i = 0; i < structure.MainAccessItems.Length; ++i)
            {
                if (structure.MainAccessItems[i].GetType() == typeof(AccessSeparatorItem))
                {
                    // Separators become a parameterless AccessItemBind, which
                    // AccessListTemplateSelector routes by its IsSeparator flag.
                    accessItemList.Add(new AccessItemBind());
                    continue;
                }

                var objAux = structure.MainAccessItems[i] as AccessCaptionBaseItem;
                if (objAux.GetType() == typeof(AccessActionItem))
                {
                    var newItem = new AccessItemBind(
                        new ItemDescription(
                            objAux.Caption,
                            ItemType.ActionType
                        ),
                        objAux.Hint,
                        (objAux as AccessActionItem).Action,
                        objAux.Name);
                    accessItemList.Add(newItem);
                }
                else if (objAux.GetType() == typeof(AccessListItem))
                {
                    // List items also carry the structure-wide open-file-dialog settings, the
                    // initial file name callback, the ISM options action and the path linker.
                    accessItemList.Add(CreateAccessItemWithList(objAux, structure.OpenFileDialogFilter, structure.OpenFileDialogDefaultExt, structure.OpenFileDialogTitle, 
                        structure.InitFileName, structure.ISMOptionsAction, structure.PathLinker));
                }
                else if (objAux.GetType() == typeof(AccessInfoItem))
                {
                    var item = objAux as AccessInfoItem;
                    var newItem = new AccessItemBind(
                        new ItemDescription(
                            objAux.Caption,
                            item.ModelInfoItems,
                            item.FileInfoItems,
                            item.LoadingItems
                            ),
                          objAux.Hint, 
                          objAux.Name);
                    accessItemList.Add(newItem);
                }
                else
                    throw new ArgumentException(LanguageStrings.ERROR_UNKNOWN_TYPE);
            }
            return accessItemList.ToArray();
        }

        /// <summary>
        /// Wraps a list item: the inner ListItemBind entries are built first, then passed as an
        /// array into the ItemDescription together with the dialog settings that the caller
        /// forwards unchanged.
        /// </summary>
        private AccessItemBind CreateAccessItemWithList(AccessCaptionBaseItem currentItem, string openFileDialogFilter, string openFileDialogDefaultExt, string openFileDialogTitle, Func<string> initFileName,
            Action ismOptionsAction, IPropertyLinker<string> ismPathLinker)
        {
            var objAux = currentItem as AccessListItem;
            var tempCollection = CreateInnerListWithBinding(objAux);
            return new AccessItemBind(
                new ItemDescription(
                    currentItem.Caption,
                    tempCollection.ToArray(),
                    openFileDialogFilter,
                    openFileDialogDefaultExt,
                    openFileDialogTitle,
                    initFileName,
                    ismOptionsAction,
                    ismPathLinker
                    ),
                 currentItem.Hint, 
                 currentItem.Name);
        }

        /// <summary>
        /// Copies each entry of accessItem.List into a ListItemBind, in the same order.
        /// ListItemType is copied so that BackStageItemTemplateSelector can later choose the
        /// entry's template.
        /// </summary>
        private List<ListItemBind> CreateInnerListWithBinding(AccessListItem accessItem)
        {
            var tempCollection = new List<ListItemBind>();
            
            for(int j = 0; j < accessItem.List.Length; ++j)
            {
                var item = accessItem.List[j];
                var listItem = new ListItemBind(item.MainCaption, item.Action, item.IsEnabledLinker, item.TextLinker, item.Name);
                listItem.Description = item.Description;
                listItem.ListItemType = item.ListItemType;
                listItem.Hint = item.Hint;
                
                // An icon is loaded only when both the icon name and the resource URI id are
                // non-empty. Only the name is used for the lookup itself.
                if(HasIcon(item.Icon))
                    listItem.Icon = GetIcon(item.Icon.IconName);

                // Subscribes the bound item to the source item's NotifyHandler, so change
                // notifications raised on the source reach the ListItemBind. The source item keeps
                // a reference to the bound item through this subscription.
                item.NotifyHandler += new NotifyChangeHandler(listItem.NotifyChange);
                tempCollection.Add(listItem);
            }

            return tempCollection;
        }

        /// <summary>
        /// Returns true only when both IconName and ResourceUriID are non-empty. A null or empty
        /// value in either one means no icon.
        /// </summary>
        private bool HasIcon(IconDescriptor iconDescriptor)
        {
            if (String.IsNullOrEmpty(iconDescriptor.IconName))
                return false;
            if (String.IsNullOrEmpty(iconDescriptor.ResourceUriID))
                return false;

            return true;
        }

        private LinkItemBind[] CreateLinkList(Bentley.LorneRia.Constructs.Backstage.BackstageStructure structure)
        {
            IconResourcesDictionary resources = null;
            if (!String.IsNullOrEmpty(structure.LinksIconResourceDictionaryUri))
                resources = new IconResourcesDictionary(structure.LinksIconResourceDictionaryUri);

            List<LinkItemBind> tempCollection = new List<LinkItemBind>();
            for (int i = 0; i < structure.Links.Length; ++i)
            {
                var item = structure.Links[i];
                var listItem = new LinkItemBind(item.Action);
                listItem.MainCaption = item.MainCaption;
                listItem.SecondaryCaption = item.SecondaryCaption;
                listItem.Hint = item.Hint;
                if (resources != null)
                    listItem.Icon = resources.IconAsCanvas(item.IconName);
                
                tempCollection.Add(listItem);
            }

            return tempCollection.ToArray();
        }

        private RecentModelItemBind[] CreateRecentModelsList(Bentley.LorneRia.Constructs.Backstage.BackstageStructure structure)
        {
            List<RecentModelItemBind> tempCollection = new List<RecentModelItemBind>();
            for (int i = 0; i < structure.RecentModels.Length; ++i)
            {
                var item = structure.RecentModels[i];
                RecentModelItemBind listItem = new RecentModelItemBind(item.Action);
                listItem.MainCaption = item.MainCaption;
                listItem.SecondaryCaption = item.SecondaryCaption;
                listItem.AuxiliarCaption = item.AuxiliarCaption;
                listItem.Hint = item.Hint;

                if (item.Thumbnail != null)
                    listItem.Thumbnail = item.Thumbnail;

                tempCollection.Add(listItem);
            }

            return tempCollection.ToArray();
        }

        private Canvas GetFeedIcon(FeedType feedType)
        {
            return null;
        }

        private FeedItemBind[] CreateFeedList(BackstageStructure structure)
        {
            List<FeedItemBind> tempCollection = new List<FeedItemBind>();
            for (int i = 0; i < structure.Feeds.Length; ++i)
            {
                var item = structure.Feeds[i];
                FeedItemBind listItem = new FeedItemBind(item.Action);
                listItem.MainCaption = item.MainCaption;
                listItem.Description = item.Description;
                listItem.TimeStamp = item.TimeStamp;
                listItem.Hint = item.Hint;
                listItem.FeedIcon = GetFeedIcon(item.FeedType);

                tempCollection.Add(listItem);
            }

            return tempCollection.ToArray();
        }

        #endregion

        /// <summary>
        /// Fills the control from the structure. The order matters: m_resource is assigned before
        /// CreateAccessItemList, because building list entries calls GetIcon, which reads it.
        /// </summary>
        public void Run(BackstageControl control, Bentley.LorneRia.Constructs.Backstage.BackstageStructure structure)
        {
            m_resource = structure.Resources;
            control.IncludeLinks = structure.IncludeLinks;
            // The control receives the command object of BackAction, not the action wrapper
            // itself.
            control.BackAction = structure.BackAction.Command;
            control.ThumbnailImage = structure.Thumbnail;
            control.AccessItemList = CreateAccessItemList(structure);
            // The welcome screen flag is always set to true, whatever the structure contains.
            control.IncludeWelcomeScreen = true;
            // Subscribes the control to the structure's change notifications, so updates made
            // after Run still reach the control.
            structure.NotifyHandler += new NotifyChangeHandler(control.NotifyChange);
        }
    }
}
