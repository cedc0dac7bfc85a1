/*
 * Shows the zone set as its DataContext and rebuilds whenever that changes. A zone with Data gets
 * a PropertyEditorView. Otherwise a combo lists its active children, and a nested ZoneControlView
 * shows the selected one, recursing to any depth. The selection and field-boundary events of the
 * editor or child are raised again with this view as sender, so one outer listener hears them all.
 * Field selection and moves to the first or last field pass down the same way.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl.View
{
    /// <summary>
    /// The view of a zone (its DataContext): the property editor of its data, or a combo of its
    /// active child zones with the view of the selected one. Field navigation passes through.
    /// </summary>
    public class ZoneControlView : UserControl
    {
        /// <summary>
        /// Holds either the editor alone, or the combo followed by the child view.
        /// </summary>
        private readonly StackPanel m_panel = new StackPanel();
        private PropertyEditorView m_editor;
        private ZoneControlView m_child;

        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        public event EventHandler<MoveAfterLastFieldEventArgs> MoveDownAfterLastField;

        public event EventHandler<MoveAfterLastFieldEventArgs> MoveUpAfterFirstField;

        public ZoneControlView()
        {
            Content = m_panel;
            DataContextChanged += (sender, e) => Build();
        }

        private IZone Zone
        {
            get { return DataContext as IZone; }
        }

        /// <summary>
        /// The editor and child references are cleared first so navigation never reaches views of
        /// the previous zone. Data takes precedence over children, and a zone with neither leaves
        /// the panel empty.
        /// </summary>
        private void Build()
        {
            m_panel.Children.Clear();
            m_editor = null;
            m_child = null;
            var zone = Zone;
            if (zone == null)
            {
                return;
            }
            if (zone.Data != null)
            {
                m_editor = new PropertyEditorView { DataSource = zone.Data };
                m_editor.SelectedChanged += (sender, e) => SelectedChanged?.Invoke(this, e);
                m_editor.MoveDownAfterLastField += (sender, e) => MoveDownAfterLastField?.Invoke(this, e);
                m_editor.MoveUpAfterFirstField += (sender, e) => MoveUpAfterFirstField?.Invoke(this, e);
                m_panel.Children.Add(m_editor);
                return;
            }
            if (zone.Children == null || zone.Children.Count == 0)
            {
                return;
            }
            // Only children active at build time are listed; later activity changes show up only
            // after the next rebuild.
            var combo = new ComboBox { ItemsSource = zone.Children.Items.Where(child => child.IsActive).Select(child => new ComboBoxZoneItem(child)).ToArray() };
            m_child = new ZoneControlView();
            m_child.SelectedChanged += (sender, e) => SelectedChanged?.Invoke(this, e);
            m_child.MoveDownAfterLastField += (sender, e) => MoveDownAfterLastField?.Invoke(this, e);
            m_child.MoveUpAfterFirstField += (sender, e) => MoveUpAfterFirstField?.Invoke(this, e);
            // Writes the choice back to the zone, then points the child view at it; that
            // DataContext change makes the child rebuild itself.
            combo.SelectionChanged += (sender, e) =>
            {
                var item = combo.SelectedItem as ComboBoxZoneItem;
                if (item == null)
                {
                    return;
                }
                zone.Children.SelectedItem = item.Zone;
                m_child.DataContext = item.Zone;
            };
            // Preselects the zone's current SelectedItem; when it is not among the active
            // children, nothing is selected.
            combo.SelectedItem = ((ComboBoxZoneItem[])combo.ItemsSource).FirstOrDefault(item => item.Zone == zone.Children.SelectedItem);
            m_panel.Children.Add(combo);
            m_panel.Children.Add(m_child);
        }

        public bool IsZoneActive()
        {
            return Zone != null && Zone.IsActive;
        }

        /// <summary>
        /// Selects the property of that id when this zone (or its shown child) edits it.
        /// </summary>
        public bool SelectedPropertyID(int ID)
        {
            // The editor is selected only if the data's type has a property whose Property
            // attribute carries this ID. Without an editor, the request goes to the shown child,
            // and the result is false when there is neither.
            if (m_editor != null)
            {
                if (Zone.Data.GetType().GetProperties().Any(property => property.GetCustomAttributes(typeof(PropertyAttribute), true).Cast<PropertyAttribute>().Any(attribute => attribute.ID == ID)))
                {
                    m_editor.SelectedProperty = ID;
                    return true;
                }
                return false;
            }
            return m_child != null && m_child.SelectedPropertyID(ID);
        }

        public void MoveToFirstField()
        {
            // Goes to the editor when there is one, otherwise to the child view; nothing happens
            // when neither exists.
            if (m_editor != null)
            {
                m_editor.MoveToFirstField();
            }
            else
            {
                m_child?.MoveToFirstField();
            }
        }

        public void MoveToLastField()
        {
            if (m_editor != null)
            {
                m_editor.MoveToLastField();
            }
            else
            {
                m_child?.MoveToLastField();
            }
        }
    }
}
