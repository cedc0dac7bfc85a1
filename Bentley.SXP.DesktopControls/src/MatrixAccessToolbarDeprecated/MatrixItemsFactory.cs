/*
 * Turns a tree of ItemTreeInfo descriptions into MatrixItem objects, wrapped in a MatrixElements
 * set for the matrix toolbar. Build maps each top-level description through BuildMatrixItem, which
 * picks a MatrixItem constructor by ItemType. It looks up the item's icon by name in a resource
 * dictionary loaded from the URI given to the constructor. Group descriptions get a collector
 * delegate that CreateContentItem fulfils, and MatrixItem's group constructor calls it at once.
 * The whole subtree is therefore built eagerly and recursively before Build returns.
 */
using System;
using System.Windows;
using Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.MatrixAccessToolbarDeprecated
{
    /// <summary>
    /// Class that builds the set of items that will be handled by matrix toolbar.
    /// </summary>
    internal class MatrixItemsFactory
    {
        #region Fields

        private readonly ResourceDictionary mResources = new ResourceDictionary();

       
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for the model.
        /// </summary>
        /// <param name="UriResource">
        /// Uri path to the Xaml resource file that contains the icons used on buttons.
        /// </param>
        public MatrixItemsFactory(String UriResource)
        {
            // A null or empty URI skips loading, so the dictionary has no entries for icon
            // lookups.
            if (!String.IsNullOrEmpty(UriResource))
            {
                mResources.Source = new Uri(UriResource, UriKind.RelativeOrAbsolute);
            }
        }
        
        #endregion

        #region Public Methods
        public MatrixElements Build(Object Owner, ItemTreeInfo[] ItemsInfo)
        {
            // The output array lines up by position with ItemsInfo, and an item type that
            // BuildMatrixItem does not handle leaves a null at that index.
            MatrixItem[] NewMatrixItems = new MatrixItem[ItemsInfo.Length];
            Int32 Index = 0;
            foreach (ItemTreeInfo ItemInfo in ItemsInfo)
            {
                NewMatrixItems[Index] = BuildMatrixItem(Owner, ItemInfo);
                Index++;
            }
            // Array reference conversion: the same array backs the returned MatrixElements.
            IMatrixItem[] IMatrixItems = NewMatrixItems;
            return new MatrixElements(IMatrixItems);
        }
        
        /// <summary>
        /// Supplies the toolbar's back-button icon, returning null for a null or empty name instead
        /// of querying the dictionary.
        /// </summary>
        public Object CreateBackIcon(String IconName)
        {
            if (!String.IsNullOrEmpty(IconName))
            {
                return GetIcon(IconName);
            }
            return null;
        }
        #endregion

        #region Private Methods
        private Object GetIcon(String IconName)
        {
            if (mResources != null && !String.IsNullOrEmpty(IconName))
            {
                return mResources[IconName];
            }
            return null;
        }

        /// <summary>
        /// Builds a group's children from its nested collection using that collection's own Owner
        /// rather than the parent's, so sub-items can dispatch actions and bind state to a
        /// different object.
        /// </summary>
        private void CreateContentItem(ItemTreeInfoCollection SourceItemCollection, 
            out MatrixItem[] NewMatrixItems)
        {
            NewMatrixItems = new MatrixItem[SourceItemCollection.Items.Length];

            Int32 Index = 0;
            foreach (ItemTreeInfo ItemInfo in SourceItemCollection.Items)
            {
                NewMatrixItems[Index] = BuildMatrixItem(SourceItemCollection.Owner, ItemInfo);
                Index++;
            }
        }

        /// <summary>
        /// Button and Toggle both get the owner. Button receives ActionMethod to invoke on click,
        /// while Toggle receives StatePropertyName, which MatrixItem binds two-way to IsChecked on
        /// Owner.
        /// </summary>
        private MatrixItem BuildMatrixItem(Object Owner, ItemTreeInfo ItemInfo)
        {
            MatrixItem NewMatrixItem = null;

            switch (ItemInfo.ItemType)
            {
                case ItemButtonType.Button:
                    NewMatrixItem = new MatrixItem(ItemInfo.ID,
                                                   Owner,
                                                   GetIcon(ItemInfo.IconName),
                                                   ItemInfo.Hint,
                                                   ItemInfo.Command,
                                                   ItemInfo.ActionMethod,
                                                   ItemInfo.ShadowInverted);

                    break;
                case ItemButtonType.Toggle:
                    NewMatrixItem = new MatrixItem(ItemInfo.ID,
                                                   Owner,
                                                   GetIcon(ItemInfo.IconName),
                                                   ItemInfo.Hint,
                                                   ItemInfo.Command,
                                                   ItemInfo.StatePropertyName,
                                                   ItemInfo.ShadowInverted);
                    break;
                case ItemButtonType.Group:
                    // Group items take no owner; their children come from the Content of this
                    // description.
                    NewMatrixItem = new MatrixItem(ItemInfo.ID,
                                                   GetIcon(ItemInfo.IconName),
                                                   ItemInfo.Hint,
                                                   ItemInfo.Command, 
                                                   ItemInfo.ShadowInverted,
                                                   delegate(out MatrixItem[] NewMatrixItems)
                                                           { 
                                                                // The delegate captures ItemInfo and runs inside the
                                                                // MatrixItem constructor, recursing back into
                                                                // BuildMatrixItem for every nested level.
                                                                CreateContentItem(ItemInfo.Content, out NewMatrixItems); 
                                                            });
                    break;
            }

            // Null when ItemType matches none of the three cases.
            return NewMatrixItem;
        }
        #endregion
    }
}
