/*
 * Turns objects into text and back by reflection over their stored properties, and copies one
 * object's stored values onto another. Encode and ToText walk the cached property list of a type
 * and pick a form for each value: items as guids, parts and nested collections as nested key/value
 * lists, then known value types, registered conversors, sequences and field structs. Decode and
 * FromText walk the same list back, creating parts and lists as they go. They record each item
 * reference not yet found as a PendingReference, whose setter fills the slot once the item is
 * loaded. The property cache and the conversor list are static and shared by all callers.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The text form of the items of object collections, property by property: what RawData holds for
    /// a collection and what a copy into another model goes through. Items referred to are written by
    /// guid and found again through the container; owned parts and nested collections are written
    /// inside their owner.
    /// </summary>
    public static class ItemCodec
    {
        /// <summary>
        /// Filled once per type on first use by Properties; every encode, decode and copy of that
        /// type reads the same array, so its order is the order of the text.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> s_properties = new ConcurrentDictionary<Type, PropertyInfo[]>();
        private static readonly List<IConversor> s_conversors = new List<IConversor>();
        private static readonly PropertySetConversor s_propertySets = new PropertySetConversor(null, null, typeof(string), ConversorFor.All);

        /// <summary>
        /// Adds the conversor of a value type the codec does not know (a point, a vector).
        /// </summary>
        public static void Register(IConversor conversor)
        {
            lock (s_conversors)
            {
                // A second conversor for a type already registered is ignored; the first one keeps
                // serving that type.
                if (!s_conversors.Any(c => c.Type == conversor.Type))
                {
                    s_conversors.Add(conversor);
                }
            }
        }

        /// <summary>
        /// The stored properties of a type: public, readable, settable (or an owned part or a nested
        /// collection), not marked NotStored, and not the identity of an item.
        /// </summary>
        public static PropertyInfo[] Properties(Type type)
        {
            // Getter-only properties are kept only when they hold an owned part or collection,
            // which are filled in place rather than set; sorting by metadata token keeps the order
            // fixed between writing and reading.
            return s_properties.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && p.GetGetMethod() != null)
                .Where(p => p.Name != nameof(ObjectItem.ID) && p.Name != nameof(ObjectItem.Guid) && p.Name != nameof(ObjectItem.Owner))
                .Where(p => !p.IsDefined(typeof(NotStoredAttribute), true))
                .Where(p => (p.CanWrite && p.GetSetMethod() != null) || IsOwned(p.PropertyType))
                .OrderBy(p => p.MetadataToken)
                .ToArray());
        }

        private static bool IsOwned(Type type)
        {
            return typeof(IObjectPart).IsAssignableFrom(type) || typeof(IObjectCollection).IsAssignableFrom(type);
        }

        /// <summary>
        /// Each stored property of the object with its text; null values are left out.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> Encode(object value)
        {
            foreach (var property in Properties(value.GetType()))
            {
                var text = ToText(property.GetValue(value), property.PropertyType);
                if (text != null)
                {
                    yield return new KeyValuePair<string, string>(property.Name, text);
                }
            }
        }

        /// <summary>
        /// Sets the properties named in values on target; items referred to are looked up in the
        /// container, or resolved later (ResolvePending) when they are not there yet.
        /// </summary>
        public static void Decode(object target, IEnumerable<KeyValuePair<string, string>> values, IObjectContainer container, List<PendingReference> pending)
        {
            var properties = Properties(target.GetType());
            foreach (var value in values)
            {
                var property = properties.FirstOrDefault(p => p.Name == value.Key);
                if (property == null)
                {
                    // Names the type no longer has are skipped, so the rest of the text still
                    // loads.
                    continue;
                }
                if (IsOwned(property.PropertyType) && !(property.CanWrite && property.GetSetMethod() != null))
                {
                    var owned = property.GetValue(target);
                    if (owned != null)
                    {
                        // An owned property without a setter is filled inside the instance the
                        // target already holds; when that instance is null the text is dropped.
                        DecodeInto(owned, value.Value, container, pending);
                    }
                    continue;
                }
                var setter = new Action<object>(v => property.SetValue(target, v));
                // The setter assigns the decoded value at once, null for an item not found yet,
                // and FromText also keeps it in a PendingReference so the item can be written
                // later.
                setter(FromText(value.Value, property.PropertyType, container, pending, setter));
            }
        }

        /// <summary>
        /// Copies the stored properties of source onto target of the same type: values and items
        /// referred to are shared, owned parts and nested collections are copied.
        /// </summary>
        public static void CopyValues(object source, object target)
        {
            foreach (var property in Properties(source.GetType()))
            {
                if (property.IsDefined(typeof(PlacementAttribute), true))
                {
                    continue;
                }
                var value = property.GetValue(source);
                if (IsOwned(property.PropertyType))
                {
                    var text = ToText(value, property.PropertyType);
                    var owned = property.GetValue(target);
                    if (!(property.CanWrite && property.GetSetMethod() != null) && owned != null)
                    {
                        if (text != null)
                        {
                            // The target's own part is refilled from the source's text with no
                            // container and no pending list, so a part decoded this way finds no
                            // item it refers to and gets null for it.
                            DecodeInto(owned, text, null, null);
                        }
                        continue;
                    }
                    if (value is IObjectPart && text != null)
                    {
                        // A settable part goes through text into a new instance of its runtime
                        // type, so source and target never share it.
                        var copy = Activator.CreateInstance(value.GetType());
                        DecodeInto(copy, text, null, null);
                        value = copy;
                    }
                }
                if (property.CanWrite && property.GetSetMethod() != null)
                {
                    property.SetValue(target, value);
                }
            }
        }

        public static string ToText(object value, Type declared)
        {
            if (value == null)
            {
                return null;
            }
            // The order of cases matters: an item is written as its guid before any other rule can
            // see it, and a string is returned before the IEnumerable branch could split it into
            // characters.
            switch (value)
            {
                case ObjectItem item:
                    return ValueCodec.ToText(item.Guid);
                case IObjectCollection collection:
                    return TextList.Join(((IEnumerable)collection).Cast<ObjectItem>().Select(EncodeItem));
                case IObjectPart part:
                    return TextList.Join(Encode(part).SelectMany(kv => new[] { kv.Key, kv.Value }));
                case IPropertySet set:
                    return (string)s_propertySets.Box(set);
                case string text:
                    return text;
                case Enum member:
                    return member.ToString();
            }
            var type = value.GetType();
            if (ValueCodec.IsStorable(type))
            {
                return ValueCodec.ToText(value);
            }
            var conversor = ConversorOf(type);
            if (conversor != null)
            {
                return (string)conversor.Box(value);
            }
            if (value is IEnumerable sequence)
            {
                var element = ElementType(type) ?? typeof(object);
                // A null element becomes an empty string so the other elements keep their
                // positions in the list.
                return TextList.Join(sequence.Cast<object>().Select(o => ToText(o, element) ?? string.Empty));
            }
            if (IsFieldStruct(type))
            {
                return TextList.Join(Fields(type).Select(f => ToText(f.GetValue(value), f.FieldType) ?? string.Empty));
            }
            return ValueCodec.ToText(value);
        }

        /// <summary>
        /// A struct given by its public fields (a point, a vector), written field by field.
        /// </summary>
        private static bool IsFieldStruct(Type type)
        {
            return type.IsValueType && !type.IsPrimitive && !type.IsEnum && Fields(type).Length > 0;
        }

        private static FieldInfo[] Fields(Type type)
        {
            // Writer and reader both take fields in this order, since values are matched to fields
            // by position only.
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray();
        }

        internal static string EncodeItem(ObjectItem item)
        {
            // Guid and ID lead under keys starting with '@', which ObjectCollection.Load reads
            // itself and keeps out of Decode; the result is one flat list of alternating names and
            // texts.
            var values = new List<string> { "@Guid", ValueCodec.ToText(item.Guid), "@ID", ValueCodec.ToText(item.ID) };
            values.AddRange(Encode(item).SelectMany(kv => new[] { kv.Key, kv.Value }));
            return TextList.Join(values);
        }

        internal static IEnumerable<KeyValuePair<string, string>> Pairs(string text)
        {
            var parts = TextList.Split(text);
            // Elements are taken two at a time; an odd last element has no partner and is dropped,
            // e.g. ["A", "1", "B"] gives only (A, 1).
            for (var i = 0; i + 1 < parts.Count; i += 2)
            {
                yield return new KeyValuePair<string, string>(parts[i], parts[i + 1]);
            }
        }

        private static void DecodeInto(object owned, string text, IObjectContainer container, List<PendingReference> pending)
        {
            if (owned is IObjectCollection collection)
            {
                // A collection's text is a list of item texts, each itself a flat list of names
                // and values.
                collection.Load(TextList.Split(text).Select(item => Pairs(item).ToList()), container, pending);
            }
            else
            {
                Decode(owned, Pairs(text), container, pending);
            }
        }

        private static object FromText(string text, Type type, IObjectContainer container, List<PendingReference> pending, Action<object> assign)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (typeof(ObjectItem).IsAssignableFrom(underlying))
            {
                var guid = Guid.Parse(text);
                var item = container?.FindItem(guid);
                if (item == null && pending != null)
                {
                    // Recorded only when a list was given; the null returned now is overwritten
                    // through assign once ResolveReferences finds the item.
                    pending.Add(new PendingReference(guid, assign));
                }
                return item;
            }
            if (typeof(IObjectPart).IsAssignableFrom(underlying))
            {
                var part = Activator.CreateInstance(underlying);
                Decode(part, Pairs(text), container, pending);
                return part;
            }
            if (typeof(IPropertySet).IsAssignableFrom(underlying))
            {
                return s_propertySets.Unbox(text);
            }
            if (underlying == typeof(string) || ValueCodec.IsStorable(underlying) || underlying.IsEnum)
            {
                return ValueCodec.FromText(text, underlying);
            }
            var conversor = ConversorOf(underlying);
            if (conversor != null)
            {
                return conversor.Unbox(text);
            }
            if (IsFieldStruct(underlying))
            {
                // Fields are set on the boxed copy and that box is returned; setting them on an
                // unboxed struct would change only a copy.
                var boxed = Activator.CreateInstance(underlying);
                var texts = TextList.Split(text);
                var fields = Fields(underlying);
                // Fewer texts than fields leaves the remaining fields at their defaults; extra
                // texts are ignored.
                for (var i = 0; i < fields.Length && i < texts.Count; i++)
                {
                    fields[i].SetValue(boxed, FromText(texts[i], fields[i].FieldType, container, pending, null));
                }
                return boxed;
            }
            var element = ElementType(underlying);
            if (element != null)
            {
                var items = TextList.Split(text);
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                for (var i = 0; i < items.Count; i++)
                {
                    // A copy of i for each pass: the for variable is one variable for the whole
                    // loop, so closures over it would all see items.Count when a pending reference
                    // resolves later.
                    var index = i;
                    // The element added now, possibly null, holds each element's index for the
                    // later write.
                    list.Add(FromText(items[i], element, container, pending, v => list[index] = v));
                }
                if (underlying.IsArray)
                {
                    var array = Array.CreateInstance(element, list.Count);
                    list.CopyTo(array, 0);
                    return array;
                }
                return list;
            }
            return ValueCodec.FromText(text, underlying);
        }

        private static IConversor ConversorOf(Type type)
        {
            lock (s_conversors)
            {
                // Matches the exact type only; a conversor registered for a base type is not used
                // for its subtypes.
                return s_conversors.FirstOrDefault(c => c.Type == type);
            }
        }

        private static Type ElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            // Takes the type itself when it is IEnumerable<>, otherwise the first IEnumerable<>
            // interface reflection lists for it, e.g. KeyValuePair<K, V> for a Dictionary<K, V>.
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }
    }

    /// <summary>
    /// A reference read before the item it names was loaded.
    /// </summary>
    public class PendingReference
    {
        /// <summary>
        /// Assign is the setter captured when the reference was read; calling it with the found
        /// item writes that item into the property or list slot.
        /// </summary>
        public PendingReference(Guid guid, Action<object> assign)
        {
            Guid = guid;
            Assign = assign;
        }

        public Guid Guid { get; }

        public Action<object> Assign { get; }
    }
}
