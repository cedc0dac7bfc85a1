// Stand-in for the native ISM runtime (not to be had here): an ISM repository as one XML file,
// the model's objects with their property values and the list of revisions written to it. Values
// are kept in the API units they were written in; the units are noted on the file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal static class Repository
    {
        /// <summary>
        /// Writes the model to the file, with the revisions already there and one more.
        /// </summary>
        internal static void Write(string path, IsmModel model, IsmApi api, IsmChangeMagnitude magnitude, string message, bool create)
        {
            List<XElement> revisions = create || !System.IO.File.Exists(path)
                ? new List<XElement>()
                : XDocument.Load(path).Root.Elements("Revision").ToList();
            revisions.Add(new XElement("Revision",
                new XAttribute("number", revisions.Count + 1),
                new XAttribute("magnitude", magnitude),
                new XAttribute("application", api.ApplicationName ?? string.Empty),
                new XAttribute("time", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture)),
                message ?? string.Empty));

            var root = new XElement("IsmRepository", new XAttribute("version", "9.0"), new XAttribute("units", api.UnitsText()), revisions);
            foreach (IsmObject ismObject in model.Objects)
            {
                var element = new XElement("Object", new XAttribute("type", ismObject.IsmType), new XAttribute("id", ismObject.Id));
                if (ismObject.Owner != null)
                {
                    element.Add(new XAttribute("owner", ismObject.Owner.Id));
                }
                foreach (KeyValuePair<string, object> property in ismObject.Properties)
                {
                    element.Add(new XElement("Property", new XAttribute("name", property.Key), Value(property.Value)));
                }
                foreach (KeyValuePair<string, string> custom in ismObject.Custom)
                {
                    element.Add(new XElement("Custom", new XAttribute("name", custom.Key), custom.Value));
                }
                root.Add(element);
            }
            new XDocument(root).Save(path);
        }

        /// <summary>
        /// The file's revisions, oldest first: a major revision starts the next major version, any
        /// other the next minor version of it; the author is the application that wrote it. A file
        /// that is not there has none.
        /// </summary>
        internal static IList<IIsmDesignHistoryRevision> History(string path)
        {
            var history = new List<IIsmDesignHistoryRevision>();
            if (!System.IO.File.Exists(path))
            {
                return history;
            }
            int major = 0, minor = 0;
            foreach (XElement revision in XDocument.Load(path).Root.Elements("Revision"))
            {
                if ((string)revision.Attribute("magnitude") == IsmChangeMagnitude.Major.ToString())
                {
                    major++;
                    minor = 0;
                }
                else
                {
                    minor++;
                }
                history.Add(Forwarder.Create<IIsmDesignHistoryRevision>(new DesignHistoryRevision(major, minor, (string)revision.Attribute("application"), revision.Value)));
            }
            return history;
        }

        internal static IsmModel Read(string path)
        {
            XElement root = XDocument.Load(path).Root;
            var model = new IsmModel();
            var elements = root.Elements("Object").ToDictionary(e => (string)e.Attribute("id"));
            var objects = new Dictionary<string, IsmObject>();
            foreach (XElement element in elements.Values)
            {
                Create(element, elements, objects, model);
            }
            foreach (XElement element in elements.Values)
            {
                IsmObject ismObject = objects[(string)element.Attribute("id")];
                foreach (XElement property in element.Elements("Property"))
                {
                    ismObject.Properties[(string)property.Attribute("name")] = Value(property.Elements().First(), objects);
                }
                foreach (XElement custom in element.Elements("Custom"))
                {
                    ismObject.Custom[(string)custom.Attribute("name")] = custom.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Creates an object, its owner first.
        /// </summary>
        private static IsmObject Create(XElement element, Dictionary<string, XElement> elements, Dictionary<string, IsmObject> objects, IsmModel model)
        {
            string id = (string)element.Attribute("id");
            IsmObject ismObject;
            if (!objects.TryGetValue(id, out ismObject))
            {
                string ownerId = (string)element.Attribute("owner");
                IsmObject owner = ownerId == null ? null : Create(elements[ownerId], elements, objects, model);
                ismObject = model.Add((IsmObjectType)Enum.Parse(typeof(IsmObjectType), (string)element.Attribute("type")), id, owner);
                objects[id] = ismObject;
            }
            return ismObject;
        }

        private static XElement Value(object value)
        {
            IsmObject ismObject = IsmObject.Of(value);
            if (ismObject != null)
            {
                return new XElement("Ref", new XAttribute("id", ismObject.Id));
            }
            Geometry geometry = value is IIsmGeometric ? Geometry.Of(value) : null;
            if (geometry != null)
            {
                return Value(geometry);
            }
            if (value is Enum)
            {
                return new XElement("Enum", new XAttribute("type", value.GetType().Name), value.ToString());
            }
            if (value is IList)
            {
                return new XElement("List", ((IList)value).Cast<object>().Select(Value));
            }
            if (value is double)
            {
                return new XElement("Double", ((double)value).ToString("R", CultureInfo.InvariantCulture));
            }
            if (value is int || value is bool || value is string)
            {
                return new XElement(value.GetType().Name, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            throw new NotSupportedException("The ISM stand-in can't store a " + value.GetType().Name);
        }

        private static XElement Value(Geometry geometry)
        {
            var element = new XElement("Geometry", new XAttribute("kind", geometry.Kind));
            if (geometry.Closed)
            {
                element.Add(new XAttribute("closed", true));
            }
            if (geometry.Values.Length > 0)
            {
                element.Add(new XAttribute("values", string.Join(" ", geometry.Values.Select(v => v.ToString("R", CultureInfo.InvariantCulture)))));
            }
            element.Add(geometry.Parts.Select(Value));
            return element;
        }

        private static Geometry GeometryValue(XElement element)
        {
            string values = (string)element.Attribute("values");
            return new Geometry((string)element.Attribute("kind"),
                values == null ? null : values.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray(),
                element.Elements("Geometry").Select(GeometryValue).ToArray(),
                (bool?)element.Attribute("closed") ?? false);
        }

        private static object Value(XElement element, Dictionary<string, IsmObject> objects)
        {
            switch (element.Name.LocalName)
            {
                case "Ref": return objects[(string)element.Attribute("id")].Proxy;
                case "Geometry": return GeometryValue(element).Proxy;
                case "Enum": return Enum.Parse(typeof(IIsmObject).Assembly.GetType("Bentley.Structural.Ism.Api_9_0." + (string)element.Attribute("type"), true), element.Value);
                case "List": return element.Elements().Select(e => Value(e, objects)).ToList();
                case "Double": return double.Parse(element.Value, CultureInfo.InvariantCulture);
                case "Int32": return int.Parse(element.Value, CultureInfo.InvariantCulture);
                case "Boolean": return bool.Parse(element.Value);
                case "String": return element.Value;
            }
            throw new NotSupportedException("Unknown value " + element.Name + " in the repository");
        }
    }
}
