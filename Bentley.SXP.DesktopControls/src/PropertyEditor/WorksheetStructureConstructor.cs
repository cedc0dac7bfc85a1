/*
 * Reflects over the element type of a collection to build its WorksheetStructure. ItemType finds
 * the element type. CreateFromCollectionType picks a sample object: the first item, or else a new
 * instance made with a parameterless constructor. For each property with a Property attribute,
 * CreateColumn picks the column class, using ValuesOf and the sample to read any value list.
 * Columns are sorted by key, and heading groups from GroupsBuilder are attached only when it
 * returns some.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Describes the worksheet of a collection of records from the records' type: a column per
    /// public property marked [Property] (in OrderIndex order, else id order), of the kind its
    /// type gives (yes/no, whole number, number, quantity of its [QuantitySpecifications] kind,
    /// text, or a list for enums and [PropertyValues] properties), read-only without a setter;
    /// and the heading groups of its [PropertyGroup] attributes.
    /// </summary>
    public class WorksheetStructureConstructor
    {
        /// <summary>
        /// Arrays give their element type. Otherwise the first IEnumerable&lt;T&gt; found gives T,
        /// so List&lt;Beam&gt; yields Beam. A non-generic collection falls back to the runtime type
        /// of its first item, or to object when it is empty or that item is null.
        /// </summary>
        private static Type ItemType(IEnumerable collection)
        {
            Type type = collection.GetType();
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            Type enumerable = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable != null)
            {
                return enumerable.GetGenericArguments()[0];
            }
            object first = collection.Cast<object>().FirstOrDefault();
            return first == null ? typeof(object) : first.GetType();
        }

        /// <summary>
        /// Pairs a column with the property whose PropertyValues attribute has the same ID, reads
        /// that property from the sample and copies its key/display pairs; a repeated key keeps the
        /// last display text. A null result, when there is no such property or no sample, makes
        /// CreateColumn fall back to the type-based column.
        /// </summary>
        private static IReadOnlyDictionary<object, string> ValuesOf(Type itemType, int id, object sample)
        {
            PropertyInfo values = itemType.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<PropertyValuesAttribute>(true)?.ID == id);
            if (values == null || sample == null)
            {
                return null;
            }
            var result = new Dictionary<object, string>();
            foreach (IDisplayedKeyValuePair pair in (IEnumerable)values.GetValue(sample))
            {
                result[pair.Key] = pair.Value;
            }
            return result;
        }

        /// <summary>
        /// The order of checks sets precedence: a matching value list beats every type test, so an
        /// int property with a list becomes a list column. Nullable types are unwrapped first, so
        /// int? gives an int column. Float shares the double column, and any type not matched falls
        /// through to text.
        /// </summary>
        private static ColumnData CreateColumn(Type itemType, PropertyInfo property, PropertyAttribute attribute, object sample)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            IReadOnlyDictionary<object, string> values = ValuesOf(itemType, attribute.ID, sample);
            if (values != null)
            {
                return new ListColumnData(property.Name, attribute.Title, values);
            }
            if (type.IsEnum)
            {
                return new ListColumnData(property.Name, attribute.Title, Enum.GetValues(type).Cast<object>().ToDictionary(value => value, value => value.ToString()));
            }
            if (type == typeof(bool))
            {
                return new BoolColumnData(property.Name, attribute.Title);
            }
            if (type == typeof(int))
            {
                return new IntColumnData(property.Name, attribute.Title);
            }
            if (type == typeof(double) || type == typeof(float))
            {
                return new DoubleColumnData(property.Name, attribute.Title);
            }
            if (type == typeof(Quantity))
            {
                var specification = property.GetCustomAttribute<QuantitySpecificationsAttribute>(true);
                // The attribute's ExampleValue feeds QuantityData; a property without the
                // attribute gets Quantity.FromFactor(0) instead.
                Quantity example = specification == null ? Quantity.FromFactor(0) : specification.ExampleValue;
                return new QuantityColumnData(property.Name, attribute.Title, new QuantityData(example, false));
            }
            return new StringColumnData(property.Name, attribute.Title);
        }

        public WorksheetStructure CreateFromCollectionType(IEnumerable collection)
        {
            Type itemType = ItemType(collection);
            // The sample is only used to read value lists, so an empty collection still gets them
            // if the type can be constructed without arguments.
            object sample = collection.Cast<object>().FirstOrDefault();
            if (sample == null && itemType.GetConstructor(Type.EmptyTypes) != null)
            {
                sample = Activator.CreateInstance(itemType);
            }
            var columns = new List<Tuple<int, ColumnData>>();
            // Only public instance properties are considered, and those without a Property
            // attribute are skipped.
            foreach (PropertyInfo property in itemType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var attribute = property.GetCustomAttribute<PropertyAttribute>(true);
                if (attribute == null)
                {
                    continue;
                }
                ColumnData column = CreateColumn(itemType, property, attribute, sample);
                // CanWrite is true for any set accessor, so only a property with no setter at all
                // gives a read-only column.
                column.Readonly = !property.CanWrite;
                column.Help = attribute.Html;
                // Sort key: an OrderIndex of -1 means unset, so the ID is used instead. For
                // example, OrderIndex -1 and ID 7 sorts at 7, next to an explicit OrderIndex 7;
                // OrderBy is stable, so ties keep reflection order.
                columns.Add(Tuple.Create(attribute.OrderIndex == -1 ? attribute.ID : attribute.OrderIndex, column));
            }
            // The worksheet is named after the item type's Name.
            var structure = new WorksheetStructure(itemType.Name, collection, columns.OrderBy(column => column.Item1).Select(column => column.Item2).ToList());
            PropertyGroupData[] groups = new GroupsBuilder().Build(itemType);
            if (groups != null)
            {
                structure.HeadingGroups = groups.Select(group => new HeadingGroupData(group.Title, group.Start, group.End)).ToArray();
            }
            return structure;
        }
    }
}
