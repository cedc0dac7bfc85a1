/*
 * Pairs a row cursor with an optional data-editor handler and forwards the edit steps to it, doing
 * nothing when the handler is null.
 */
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class RowInfo
    {
        private readonly int m_cursor;
        private readonly IDataEditorHandler m_data;
        
        public RowInfo(int cursor, IDataEditorHandler data)
        {
            m_cursor = cursor;
            m_data = data;
        }

        #region properties
        /// <summary>
        /// Always false, so CanEditControl depends only on whether a control exists.
        /// </summary>
        public bool IsReadonly { get { return false; } }

        public int Cursor { get { return m_cursor; } }

        /// <summary>
        /// Null when there is no handler; otherwise the handler's own Control.
        /// </summary>
        public UIElement Control { 
            get 
            {
                if (m_data != null)
                {
                    return m_data.Control;
                }
                
                return null;
            } 
        }
        #endregion

        public void PrepareForEdition()
        {
            if (m_data != null)
            {
                m_data.PrepareForEdition();
            }
        }

        public void CommitEdition()
        {
            if (m_data != null)
            {
                m_data.CommitEdition();
            }
        }

        public void CancelEdition()
        {
            if (m_data != null)
            {
                m_data.CancelEdition();
            }
        }

        /// <summary>
        /// True only when a handler exists and its Control is not null.
        /// </summary>
        public bool CanEditControl()
        {
            return !IsReadonly && Control != null;
        }
    }
}
