/*
 * Immutable description of one access-column entry, which BackstageControl's Button_Click reads to
 * choose what to show. The constructor picks the ItemType: the list constructors set ListType, the
 * info constructor sets HomeType, and the two-argument one takes any type and leaves every list
 * null. Only the longest constructor fills the file-dialog, options-action and path-linker
 * properties; all other constructors leave them null.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Backstage;
namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class ItemDescription
    {
        private readonly string m_caption;
        private readonly ListItemBind[] m_list;
        private readonly InfoBaseItem[] m_modelInfolist;
        private readonly InfoBaseItem[] m_loadingList;
        private readonly FileInfoItem[] m_fileInfoList;
        private readonly ItemType m_itemType;
        public ItemDescription(string caption, ItemType itemType)
        {
            m_caption = caption;
            m_itemType = itemType;
        }

        public ItemDescription(string caption, ListItemBind[] list): this(caption, ItemType.ListType)
        {
            m_list = list;
        }
        public ItemDescription(string caption, InfoBaseItem[] modelInfoList, FileInfoItem[] fileInfoList, InfoBaseItem[] loadingList): this(caption, ItemType.HomeType)
        {
            m_modelInfolist = modelInfoList;
            m_fileInfoList = fileInfoList;
            m_loadingList = loadingList;
        }

        /// <summary>
        /// Chains through the list constructor, so the item is ListType and List is set before
        /// these settings are stored.
        /// </summary>
        public ItemDescription(string caption, ListItemBind[] list, string openFileDialogFilter, string openFileDialogDefaultExt, string openFileDialogTitle, Func<string> initFileName, Action ismOptionsAction, IPropertyLinker<string> pathLinker) : this(caption, list)
        {
            OpenFileDialogDefaultExt = openFileDialogDefaultExt;
            InitFileName = initFileName;
            OpenFileDialogFilter = openFileDialogFilter;
            OpenFileDialogTitle = openFileDialogTitle;
            ISMOptionsAction = ismOptionsAction;
            PathLinker = pathLinker;
        }

        public ListItemBind[] List { get { return m_list; } }
        public FileInfoItem[] FileInfoList { get { return m_fileInfoList; } }
        public InfoBaseItem[] LoadingList { get { return m_loadingList; } }
        public InfoBaseItem[] ModelInfolist { get { return m_modelInfolist; } }
        public ItemType ItemType { get { return m_itemType; } }
        /// <summary>
        /// The caption comes back from ToString, which Button_Click uses as the title of the
        /// file-action view.
        /// </summary>
        public override string ToString() { return m_caption; }
        public string OpenFileDialogFilter { get; private set; }
        public string OpenFileDialogDefaultExt { get; private set; }
        public string OpenFileDialogTitle { get; private set; }
        public Func<string> InitFileName { get; private set; }
        public Action ISMOptionsAction { get; private set; }
        public IPropertyLinker<string> PathLinker { get; private set; }
    }
}
