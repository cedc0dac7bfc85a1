/*
 * Read-only wrapper around an array of matrix items, exposing it by index, count and enumeration
 * so it can be bound as one toolbar level. UncheckAllItems walks the items depth-first and clears
 * IsChecked on every item, and through UncheckItem on every descendant of a group.
 */
using System;
using System.Collections;

namespace Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated
{
    public class MatrixElements:IEnumerable
    {
        #region Fields
        
        /// <summary>
        /// Holds the array reference passed in rather than a copy, so later changes to that array
        /// show through here.
        /// </summary>
        private readonly IMatrixItem[] mItems;
        
        #endregion

        #region Properties

        public IMatrixItem[] Items
        {
            get { return mItems; }
        }

        public Int32 Count
        {
            get { return mItems.Length;}
        }
       
        public IMatrixItem this[Int32 Index]
        {
            get { return mItems[Index];}
        }
        #endregion

        #region Construtors

        /// <summary>
        /// Constructor.
        /// </summary>
        public MatrixElements(IMatrixItem[] Items)
        {
            mItems = Items;
        }
       
        #endregion

        #region Private Methods

        private void UncheckItem(IMatrixItem Item)
        {
            Item.IsChecked = false;

            // Only groups are descended; per MatrixItem, a group always receives a Content set
            // from its collector.
            if (Item.ButtonType == Toolbars.ItemButtonType.Group)
            {
                foreach (IMatrixItem SubItem in Item.Content)
                {
                    UncheckItem(SubItem);
                }
            }
        }

        #endregion

        #region Public methods

        public void UncheckAllItems()
        {
            foreach (IMatrixItem Item in mItems)
            {
                UncheckItem(Item);
            }
        }
       
       #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator()
        {
            return mItems.GetEnumerator();
        }
        #endregion
    }
}
