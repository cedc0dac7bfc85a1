/*
 * Builds property editors out of control-array structures. A DataEditor subclass describes a
 * property item through CreateStructure. Build then creates a fresh ControlArray and has a
 * ControlArrayFactory fill it. The focus, commit, cancel and key-navigation methods forward to
 * that control or to overridable hooks. PropertyDataEditorFactory instead picks a structure from
 * the item's concrete type and runs it into an existing PropertyDataEditor's view, optionally with
 * a resource manager. SelectedElementEventArgs carries the data-editor handler of a selected
 * element to event listeners.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using Bentley.LorneRia.DesktopControls.ControlArray;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.ControlArray;
using Bentley.LorneRia.Constructs.PropertyTree;

namespace Bentley.LorneRia.DesktopControls.PropertyDataEditor
{
    #region Event Handlers

    public class SelectedElementEventArgs : EventArgs
    {
        private readonly PropertyTree.IDataEditorHandler m_dataEditor;

        public PropertyTree.IDataEditorHandler DataEditor
        {
            get { return m_dataEditor; }
        }
        public SelectedElementEventArgs(PropertyTree.IDataEditorHandler dataEditor)
        {
            m_dataEditor = dataEditor;
        }
    }

    #endregion

    #region PropertyDataEditor

    /// <summary>
    /// Subclasses set the layout through CreateStructure and may override Commit, Cancel and
    /// IsKeyNavigationRequested; by default the first two do nothing and no key navigation is
    /// reported.
    /// </summary>
    internal abstract class DataEditor: Notifier
    {
        #region Attributes

        private ControlArray.ControlArray m_control;

        public ControlArray.ControlArray Control { get { return m_control; } }
        /// <summary>
        /// Starts at 30; each set calls NotifyChange, even when the new value equals the old one.
        /// </summary>
        private double m_width = 30;
        public double Width { get { return m_width; } set { m_width = value; NotifyChange(); } }
         #endregion

        protected DataEditor()
        {

        }

        protected abstract ControlArrayStructure CreateStructure(PropertyBaseItem item);

        private void CreateControl()
        {
            m_control = new ControlArray.ControlArray();
        }

        protected virtual void Commit()
        { }
        protected virtual void Cancel()
        {}
        protected virtual bool IsKeyNavigationRequested()
        {
            return false;
        }

        #region IDataEditor Implementation
        /// <summary>
        /// Each call replaces m_control with a new instance, so callers that kept the earlier
        /// Control still point to the old one; the factory here gets no resource manager.
        /// </summary>
        public void Build(PropertyBaseItem item)
        {
            CreateControl();
           
            var builder = new ControlArrayFactory();
            builder.Run(Control, CreateStructure(item));
        }

        /// <summary>
        /// Build must run first, since m_control stays null until CreateControl is called.
        /// </summary>
        public void SetFocus()
        {
            m_control.Focus();
        }

        public void CommitEdition()
        {
            Commit();
        }

        public void CancelEdition()
        {
            Cancel();
        }

        public bool IsKeyNavigationInUse()
        {
            return IsKeyNavigationRequested();
        }
        #endregion
    }
    #endregion

    #region PropertyDataEditorFactory
    internal class PropertyDataEditorFactory
    {
        /// <summary>
        /// Type tests run top to bottom and the first match wins. Only string, list, multi-select
        /// list and list-box items get multiLinesItemHeight, only list and multi-select list items
        /// get PropertyNotifier, and bool items get no notifier. A structure item returns its own
        /// DataStructure unchanged instead of having one built.
        /// </summary>
        private ControlArrayStructure CreateControlArrayStructure(PropertyBaseItem item, Notifier notifier, double multiLinesItemHeight, Action PropertyNotifier)
        {
            if (item is PropertyStringDataItem)
            {
                return ControArrayStructureBuilder.CreateStringData(item as PropertyStringDataItem, notifier, multiLinesItemHeight);
            }

            if (item is PropertyIntDataItem)
            {
                return ControArrayStructureBuilder.CreateIntData(item as PropertyIntDataItem, notifier);
            }
            
            if (item is PropertyDoubleDataItem)
            {
                return ControArrayStructureBuilder.CreateDoubleData(item as PropertyDoubleDataItem, notifier);
            }
            
            if (item is PropertyQuantityDataItem)
            {
                return ControArrayStructureBuilder.CreateQuantityData(item as PropertyQuantityDataItem, notifier);
            }            
                
            if (item is PropertyBoolDataItem)
            {
                return ControArrayStructureBuilder.CreateBoolData(item as PropertyBoolDataItem);
            }

            if (item is PropertyListDataItem)
            {
                return ControArrayStructureBuilder.CreateListData(item as PropertyListDataItem, notifier, multiLinesItemHeight, PropertyNotifier);
            }

            if (item is PropertyMultiSelectListDataItem)
            {
                return ControArrayStructureBuilder.CreateMultiSelectListData(item as PropertyMultiSelectListDataItem, notifier, multiLinesItemHeight, PropertyNotifier);
            }

            if (item is PropertyWorksheetDataItem)
            {
                return ControArrayStructureBuilder.CreateWorksheetData(item as PropertyWorksheetDataItem, notifier);
            }

            if (item is PropertyStructureDataItem)
            {
                return (item as PropertyStructureDataItem).DataStructure;
            }

            if (item is PropertyListBoxDataItem)
            {
                return ControArrayStructureBuilder.CreateItemListData(item as PropertyListBoxDataItem, notifier, multiLinesItemHeight);
            }

            // Reached for a null item, because every is test is false for null, and for any type
            // not tested above.
            throw new ArgumentException("The expected item is not defined as Property Data Editor ");

        }

        /// <summary>
        /// Fills the given editor's controlArrayView rather than creating a new control, and passes
        /// that editor's own Notifier to the structure; resourceManager goes to the factory and may
        /// stay null.
        /// </summary>
        public void Build(PropertyDataEditor control, PropertyBaseItem item, double multiLinesItemHeight, Action PropertyNotifier, System.Resources.ResourceManager resourceManager = null)
        {
            var builder = new ControlArrayFactory(resourceManager);
            builder.Run(control.controlArrayView, CreateControlArrayStructure(item, control.Notifier, multiLinesItemHeight, PropertyNotifier));

        }
    }
    #endregion
}
