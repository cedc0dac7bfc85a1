using System.Collections.Generic;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Contains information about a record that has been (un)selected
    /// </summary>
    public class RecordSelectionInfo
    {
        /// <summary>
        /// Built by one of two constructors: the single-record form leaves IdList null, and the
        /// record-set form leaves Id at 0. Callers read whichever member matches the constructor
        /// they used.
        /// </summary>
        private readonly int m_id;
        /// <summary>
        /// Starts as an empty list so readers can enumerate it without a null check, unless a
        /// caller assigns null through SelectedItems.
        /// </summary>
        private List<object> m_selectedItems = new List<object>();
        /// <summary>
        /// The collection is kept by reference, not copied, so later changes by the caller show
        /// through IdList.
        /// </summary>
        private ICollection<int> m_idList;
        private string m_msgError;
        private object m_selectedItem;
        private bool m_unselectAll;
        /// <summary>
        /// A selection counts as valid until a handler sets this to false, usually together with
        /// MsgError.
        /// </summary>
        private bool m_isValid = true;

        /// <summary>
        /// Creates new selection information for a given record
        /// </summary>
        /// <param name="id">The ID of the selected record</param>
        public RecordSelectionInfo(int id)
        {
            m_id = id;
        }

        /// <summary>
        /// Creates new selection information for a record set
        /// </summary>
        /// <param name="idList">
        /// A collection containing the IDs of the records belonging to the new 
        /// selection
        /// </param>
        public RecordSelectionInfo(ICollection<int> idList)
        {
            m_idList = idList;
        }

        /// <summary>
        /// Gets the ID of this selection
        /// </summary>
        public int Id 
        {
            get
            {
                return m_id;
            }
        }

        /// <summary>
        /// Gets or sets a collection containing the IDs of the records belonging to this selection
        /// </summary>
        public ICollection<int> IdList
        {
            get
            {
                return m_idList;
            }
            set
            {
                m_idList = value;
            }
        }

        /// <summary>
        /// Gets or sets if new selection is valid or not
        /// </summary>
        public bool IsValid
        {
            get
            {
                return m_isValid;
            }

            set
            {
                m_isValid = value;
            }
        }

        /// <summary>
        /// Gets or sets a message if selection is invalid
        /// </summary>
        public string MsgError
        {
            get
            {
                return m_msgError;
            }

            set
            {
                m_msgError = value;
            }
        }

        /// <summary>
        /// Gets or sets the item that is currently selected
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return m_selectedItem;
            }
            set
            {
                m_selectedItem = value;
            }
        }

        /// <summary>
        /// Gets or sets the items that are currently selected, in case of a
        /// multi-selection
        /// </summary>
        public List<object> SelectedItems
        {
            get
            {
                return m_selectedItems;
            }
            set
            {
                m_selectedItems = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this event represents an 
        /// unselect all operation
        /// </summary>
        public bool UnselectAll
        {
            get
            {
                return m_unselectAll;
            }
            set
            {
                m_unselectAll = value;
            }
        }
    }
}
