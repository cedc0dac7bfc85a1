/*
 * Supplies the back entry of a toolbar level as a fixed IMatrixItem. It is a plain button with ID
 * -1, no command, content, context or children. Its one behaviour is running the action handed to
 * the constructor.
 */
using System;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated
{
    /// <summary>
    /// The back button shown first in a group's level: clicking it runs the given action (the
    /// toolbar returns to the previous level).
    /// </summary>
    internal class MatrixBackItem : IMatrixItem
    {
        /// <summary>
        /// May be null, in which case HasAction reports false.
        /// </summary>
        private readonly Action m_action;

        public MatrixBackItem(string hint, Action action, object icon)
        {
            Hint = hint;
            m_action = action;
            Icon = icon;
        }

        public int ID
        {
            get { return -1; }
        }

        public object Icon { get; private set; }

        public string Hint { get; private set; }

        public string Command
        {
            get { return string.Empty; }
        }

        public ItemButtonType ButtonType
        {
            get { return ItemButtonType.Button; }
        }

        /// <summary>
        /// The only settable member; nothing in this class reads it.
        /// </summary>
        public bool IsChecked { get; set; }

        public bool ShadowInverted
        {
            get { return false; }
        }

        public MatrixElements Content
        {
            get { return null; }
        }

        public bool HasContext
        {
            get { return false; }
        }

        public bool IsBackButton
        {
            get { return true; }
        }

        public bool HasChild()
        {
            return false;
        }

        public bool HasAction()
        {
            return m_action != null;
        }

        public void ExecuteAction()
        {
            m_action();
        }
    }
}
