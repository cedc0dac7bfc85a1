/*
 * Turns a property set into one text and back again through TextList. The first item carries the
 * identifier, and each further item is itself a joined list of name, type name and value text.
 * Nested property sets, and sequences of them, are boxed and unboxed recursively through this same
 * instance, so their text is escaped once more inside the outer list. Other values go through the
 * first matching conversor given to the constructor, or through ValueCodec.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Boxes a property set into one text (its identifier, then each property's name, type and value)
    /// and back. On the way back the template the first callback gives for the identifier decides each
    /// property's type where it holds that property; otherwise the type written beside the value does.
    /// </summary>
    public class PropertySetConversor : IConversor
    {
        /// <summary>
        /// Receives the unboxed identifier, which may be null, and returns a template set whose
        /// value types override the type names written in the text.
        /// </summary>
        private readonly Func<object, IPropertySet> m_getProperties;
        private readonly Func<string, object> m_getIdentifier;
        private readonly Type m_identifierType;
        private readonly IReadOnlyList<IConversor> m_conversors;

        public PropertySetConversor(Func<object, IPropertySet> getProperties, Func<string, object> getIdentifier, Type identifierType, IEnumerable<IConversor> conversors)
        {
            m_getProperties = getProperties;
            m_getIdentifier = getIdentifier;
            // ValueCodec.FromText uses this type to read the identifier, but only when no
            // identifier callback is given.
            m_identifierType = identifierType ?? typeof(string);
            m_conversors = (conversors ?? Enumerable.Empty<IConversor>()).ToList();
        }

        public Type Type => typeof(IPropertySet);

        public Type BoxedType => typeof(string);

        public object Box(object value)
        {
            var set = value as IPropertySet;
            if (set == null)
            {
                return null;
            }
            // A first item is written in every case, empty when there is no identifier, so that
            // Unbox can skip it without checking.
            var items = new List<string> { set.Identifier == null ? string.Empty : "=" + ValueCodec.ToText(set.Identifier) };
            foreach (var property in set)
            {
                // Null values are dropped, so after a round trip those names are absent.
                if (property.Value == null)
                {
                    continue;
                }
                var type = property.Value.GetType();
                items.Add(TextList.Join(new[] { property.Key, ValueCodec.TypeName(type), BoxValue(property.Value) }));
            }
            return TextList.Join(items);
        }

        public object Unbox(object boxed)
        {
            var text = boxed as string;
            if (text == null)
            {
                // A value that is not text passes through when it is already a property set;
                // anything else gives null.
                return boxed as IPropertySet;
            }
            var items = TextList.Split(text);
            object identifier = null;
            // Without the leading '=' the identifier stays null, yet the first item is still
            // skipped below.
            if (items.Count > 0 && items[0].StartsWith("="))
            {
                var identifierText = items[0].Substring(1);
                identifier = m_getIdentifier != null ? m_getIdentifier(identifierText) : ValueCodec.FromText(identifierText, m_identifierType);
            }
            var template = m_getProperties?.Invoke(identifier);
            var list = new PropertyList();
            foreach (var item in items.Skip(1))
            {
                var parts = TextList.Split(item);
                // Malformed items that split into fewer than three parts are ignored.
                if (parts.Count < 3)
                {
                    continue;
                }
                // For example, when the template holds Width as an int, the text is read as an int
                // whatever type name was written beside it.
                var type = template?.TypeOfValue(parts[0]) ?? ValueCodec.TypeFromName(parts[1]) ?? typeof(string);
                list.Add(parts[0], UnboxValue(parts[2], type));
            }
            return PropertySet.New(list, identifier);
        }

        private string BoxValue(object value)
        {
            if (value is IPropertySet nested)
            {
                return (string)Box(nested);
            }
            if (value is IEnumerable<IPropertySet> sets)
            {
                return TextList.Join(sets.Select(s => (string)Box(s)));
            }
            // Boxing matches by instance, so a conversor for a base type or interface also serves
            // derived values; only conversors that box to text qualify.
            var conversor = m_conversors.FirstOrDefault(c => c.Type.IsInstanceOfType(value) && c.BoxedType == typeof(string));
            return conversor != null ? (string)conversor.Box(value) : ValueCodec.ToText(value);
        }

        private object UnboxValue(string text, Type type)
        {
            if (typeof(IPropertySet).IsAssignableFrom(type))
            {
                return Unbox(text);
            }
            if (typeof(IEnumerable<IPropertySet>).IsAssignableFrom(type))
            {
                return TextList.Split(text).Select(s => (IPropertySet)Unbox(s)).ToList();
            }
            if (type.IsEnum)
            {
                // Enum.Parse throws on a name that the enum does not define.
                return Enum.Parse(type, text);
            }
            // Unboxing requires an exact type match, unlike the instance match used when boxing.
            var conversor = m_conversors.FirstOrDefault(c => c.Type == type);
            return conversor != null ? conversor.Unbox(text) : ValueCodec.FromText(text, type);
        }
    }
}
