using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Bentley.Structural.Units;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Builds the property editor's rows from an object's members: each public property marked
    /// [Property] is a row (ordered by OrderIndex, else by id), grouped under the last leading
    /// row before it; [PropertyVisible], [PropertyValues], [PropertyDifferentValues] and
    /// [PropertyArticleItemsValues] members of the same id give its visibility, its values, its
    /// undefined state and its articles; [PropertyWorksheet] arrays are edited in a worksheet
    /// and [QuantitySpecifications] gives a quantity's kind. Each row's editor (text box, check
    /// box, combo) is bound to the property; focusing it begins a transaction and losing the
    /// focus ends it.
    /// </summary>
    internal class PropertyDefinitionsFactory
    {
        private readonly Action m_beginTransaction;
        private readonly Action m_endTransaction;
        private readonly EditorTooltipHandler m_tooltip;

        public PropertyDefinitionsFactory(Action beginTransaction, Action endTransaction, EditorTooltipHandler tooltip)
        {
            m_beginTransaction = beginTransaction;
            m_endTransaction = endTransaction;
            m_tooltip = tooltip;
        }

        /// <summary>
        /// Keeps the first member found for each id and skips members without the attribute. Later
        /// members with the same id are ignored. The order comes from GetProperties or GetMethods.
        /// </summary>
        private static Dictionary<int, T> MembersById<T>(IEnumerable<T> members, Func<T, int?> idOf)
        {
            var result = new Dictionary<int, T>();
            foreach (var member in members)
            {
                int? id = idOf(member);
                if (id.HasValue && !result.ContainsKey(id.Value))
                {
                    result.Add(id.Value, member);
                }
            }
            return result;
        }

        private static int? IdOf<TAttribute>(MemberInfo member, Func<TAttribute, int> id) where TAttribute : Attribute
        {
            var attribute = member.GetCustomAttribute<TAttribute>(true);
            return attribute == null ? (int?)null : id(attribute);
        }

        /// <summary>
        /// The rows of the item's properties, in order, without editors (their templates are made
        /// by FillPropertyDefinitios).
        /// </summary>
        public static List<PropertyDefinitionInfo> CreateDefinitions(object item)
        {
            // item must not be null, since GetType is called on it.
            Type type = item.GetType();
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            MethodInfo[] methods = type.GetMethods(BindingFlags.Instance | BindingFlags.Public);
            // Only public instance members are looked up; non-public members with these attributes
            // are not used.
            var visible = MembersById(properties, p => IdOf<PropertyVisibleAttribute>(p, a => a.ID));
            var values = MembersById(properties, p => IdOf<PropertyValuesAttribute>(p, a => a.ID));
            var different = MembersById(properties, p => IdOf<PropertyDifferentValuesAttribute>(p, a => a.ID));
            var articles = MembersById(methods, m => IdOf<PropertyArticleItemsValuesAttribute>(m, a => a.ID));

            var rows = new List<PropertyDefinitionInfo>();
            foreach (PropertyInfo property in properties)
            {
                var attribute = property.GetCustomAttribute<PropertyAttribute>(true);
                if (attribute == null)
                {
                    continue;
                }
                // An OrderIndex of -1 falls back to the id, so id 12 sorts beside an explicit
                // OrderIndex of 12. Description holds the leading flag only until the grouping
                // loop clears it.
                var row = new PropertyDefinitionInfo(attribute.ID, property)
                {
                    DisplayName = attribute.Title,
                    OrderIndex = attribute.OrderIndex == -1 ? attribute.ID : attribute.OrderIndex,
                    HTML = attribute.Html,
                    IsReadOnly = !property.CanWrite,
                    Description = attribute.IsLeading ? "Leading" : null
                };
                PropertyInfo member;
                if (visible.TryGetValue(attribute.ID, out member))
                {
                    // Copied to a local so each lambda keeps its own property. The shared out
                    // variable is overwritten by the next TryGetValue.
                    var visibleProperty = member;
                    // The property must return bool; otherwise the cast fails each time IsVisible
                    // is read.
                    row.Visible = () => (bool)visibleProperty.GetValue(item);
                }
                if (values.TryGetValue(attribute.ID, out member))
                {
                    var valuesProperty = member;
                    row.Values = () => valuesProperty.GetValue(item);
                }
                if (different.TryGetValue(attribute.ID, out member))
                {
                    var differentProperty = member;
                    row.DifferentValues = () => (bool)differentProperty.GetValue(item);
                }
                MethodInfo articleMethod;
                if (articles.TryGetValue(attribute.ID, out articleMethod))
                {
                    // The method is invoked on every call with the criteria as its only argument;
                    // its result must be a NameImagePair[].
                    row.Articles = criteria => (NameImagePair[])articleMethod.Invoke(item, new object[] { criteria });
                }
                var quantity = property.GetCustomAttribute<General.Core.QuantitySpecificationsAttribute>(true);
                if (quantity != null)
                {
                    row.ExampleValue = quantity.ExampleValue;
                }
                rows.Add(row);
            }
            foreach (PropertyInfo property in properties)
            {
                var worksheet = property.GetCustomAttribute<PropertyWorksheetAttribute>(true);
                // Worksheet rows need an array property. A property with both [Property] and
                // [PropertyWorksheet] gets a plain row and a worksheet row.
                if (worksheet == null || !property.PropertyType.IsArray)
                {
                    continue;
                }
                // GetSetMethod gives null when the property has no public setter.
                var router = new WorksheetRouter(item, property.PropertyType.GetElementType(), property.GetSetMethod());
                // int.MaxValue sorts worksheets after every other row, so they join the group open
                // at the end.
                rows.Add(new PropertyDefinitionInfo(-1, property)
                {
                    DisplayName = worksheet.Title,
                    OrderIndex = int.MaxValue,
                    Worksheet = new WorksheetData(worksheet.Title, router)
                });
            }
            // OrderBy is stable, so rows with equal OrderIndex keep their property order.
            rows = rows.OrderBy(row => row.OrderIndex).ToList();
            // Rows before the first leading row get a null group.
            string group = null;
            foreach (var row in rows)
            {
                // The marker set above is cleared here, so Description is null on every returned
                // row.
                if (row.Description == "Leading")
                {
                    group = row.DisplayName;
                    row.Description = null;
                }
                row.GroupName = group;
            }
            return rows;
        }

        private FrameworkElementFactory CreateEditor(PropertyDefinitionInfo row)
        {
            Type type = row.Property.PropertyType;
            // Read-only rows bind one way so the editor never writes back. Other rows write to the
            // item when the editor loses focus.
            var binding = new Binding(row.Property.Name) { Mode = row.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.LostFocus };
            FrameworkElementFactory editor;
            if (type == typeof(bool))
            {
                editor = new FrameworkElementFactory(typeof(CheckBox));
                editor.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, binding);
            }
            else if (row.Values != null)
            {
                editor = new FrameworkElementFactory(typeof(ComboBox));
                // Values() is read once, when the template is built. Later changes to the list
                // appear only after the rows are rebuilt.
                editor.SetValue(ItemsControl.ItemsSourceProperty, row.Values());
                // Each value item needs Value (shown) and Key (written to the property).
                editor.SetValue(ItemsControl.DisplayMemberPathProperty, "Value");
                editor.SetValue(System.Windows.Controls.Primitives.Selector.SelectedValuePathProperty, "Key");
                editor.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, binding);
            }
            else
            {
                editor = new FrameworkElementFactory(typeof(TextBox));
                // The quantity check applies only to text boxes; bool and combo rows skip it.
                if (row.ExampleValue.HasValue)
                {
                    binding.ValidationRules.Add(new QuantityValidationRule(row.ExampleValue.Value));
                }
                editor.SetBinding(TextBox.TextProperty, binding);
                editor.SetValue(TextBox.IsReadOnlyProperty, row.IsReadOnly);
            }
            // Getting focus begins a transaction and shows the hint. Losing focus hides it and
            // ends the transaction.
            editor.AddHandler(UIElement.GotFocusEvent, new RoutedEventHandler((sender, e) =>
            {
                m_beginTransaction?.Invoke();
                m_tooltip?.Show(sender as FrameworkElement);
            }));
            editor.AddHandler(UIElement.LostFocusEvent, new RoutedEventHandler((sender, e) =>
            {
                m_tooltip?.Hide();
                m_endTransaction?.Invoke();
            }));
            return editor;
        }

        /// <summary>
        /// Adds the rows of the item (only those visible now) with their editors.
        /// </summary>
        public void FillPropertyDefinitios(object item, ObservableCollection<PropertyDefinition> definitions)
        {
            // IsVisible is checked only here, so a row that becomes visible later appears only
            // after the list is filled again.
            foreach (var row in CreateDefinitions(item).Where(row => row.IsVisible))
            {
                if (row.Worksheet.HasValue == false)
                {
                    row.EditorTemplate = new DataTemplate { VisualTree = CreateEditor(row) };
                }
                definitions.Add(row);
            }
        }
    }
}
