// Stand-in for Telerik UI for WPF's RadPropertyGrid (Telerik.Windows.Controls), which is not served: the object
// shown (Item), its property definitions (grouped by GroupName), the selected definition and the group expansion
// state. It draws its fields through a PropertyGridPresenter listing the definitions.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Telerik.Windows.Controls
{
    public class RadPropertyGrid : Control
    {
        private readonly HashSet<string> m_expandedGroups = new HashSet<string>();
        private PropertyDefinition m_selectedPropertyDefinition;

        public static readonly DependencyProperty ItemProperty =
            DependencyProperty.Register("Item", typeof(object), typeof(RadPropertyGrid));

        public object Item
        {
            get { return GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }

        /// <summary>
        /// Setting this generates no definitions here; in Telerik, true builds one per property of
        /// Item.
        /// </summary>
        public bool AutoGeneratePropertyDefinitions { get; set; }

        public bool IsGrouped { get; set; }

        public ObservableCollection<PropertyDefinition> PropertyDefinitions { get; } = new ObservableCollection<PropertyDefinition>();

        public ObservableCollection<PropertyDefinition> SelectedPropertyDefinitions { get; } = new ObservableCollection<PropertyDefinition>();

        public PropertyGridCommandProvider CommandProvider { get; set; }

        public PropertyDefinition SelectedPropertyDefinition
        {
            get { return m_selectedPropertyDefinition; }
            set
            {
                var old = m_selectedPropertyDefinition;
                m_selectedPropertyDefinition = value;
                SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(new List<object> { old }, new List<object> { value }));
            }
        }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public void ExpandGroup(string groupName)
        {
            // Only records the name for IsGroupExpanded; nothing is drawn expanded, unlike
            // Telerik, which expands the shown group.
            m_expandedGroups.Add(groupName);
        }

        public bool IsGroupExpanded(string groupName)
        {
            return m_expandedGroups.Contains(groupName);
        }
    }
}
