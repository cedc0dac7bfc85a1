/*
 * Wraps one XElement and exposes its name, text, attributes and children, wrapping each returned
 * child in a new XmlDocumentElement. Childs and Attribute compare full names ignoring case, while
 * Child(name), ChildExists and ChildCountByName use exact XName matching. Attribute reports a line
 * and position, which are only meaningful when the element came from a document loaded with line
 * info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace General.Core
{
    public class XmlDocumentElement
    {
        private XElement m_element;

        private XElement GetChild(string childName)
        {
            // Returns null both when no child has that exact name and when the wrapped element is
            // null.
            var child = m_element?.Element(childName);
            return child ?? null;
        }

        public XmlDocumentElement[] GetChilds(string childName)
        {
            var childs = new List<XmlDocumentElement>();

            foreach (var child in m_element.Elements()) //We get all elements childs
            {
                // XName.ToString includes a namespace as {uri}local, so a namespaced child matches
                // only when childName carries the same braced namespace.
                if (child.Name.ToString().Equals(childName,
                                                 StringComparison.OrdinalIgnoreCase)) // search element by elementname
                {
                    childs.Add(new XmlDocumentElement(child));
                }
            }

            return childs.ToArray();
        }

        private AttributeInfo GetAttribute(string attributeName)
        {
            foreach (var attribute in m_element.Attributes())
            {
                if (attribute == null)
                    continue;

                var attr = attribute;
                if (!attr.Name.ToString().Equals(attributeName,
                                                 StringComparison.OrdinalIgnoreCase))
                    continue;
                
                return new AttributeInfo(attr.Value,
                                         ((IXmlLineInfo)attribute).LineNumber,
                                         ((IXmlLineInfo)attribute).LinePosition);

            }

            // An absent attribute yields an empty value with null line and position, not null. By
            // value alone it looks the same as an attribute whose value is empty.
            return new AttributeInfo(string.Empty, null, null);
        }

        

        private int GetChildCount(string childName)
        {
            return m_element.Elements(childName).Count();
        }

        private int GetChildCount()
        {
            return m_element.Elements().Count();
        }

        public XmlDocumentElement(XElement element)
        {
            m_element = element;
        }

        public string Name
        {
            get { return m_element.Name.ToString(); }
        }

        public string Text
        {
            // XElement.Value concatenates the text of all descendants, not just this element's own
            // text.
            get { return m_element.Value; }
        }

        /// <summary>
        /// Get the Atribute inside de XML Element
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public AttributeInfo Attribute(string attributeName)
        {
            return GetAttribute(attributeName);
            
        }

        public bool ChildExists(string childName)
        {
            return GetChild(childName) != null;
        }

        public string ChildName(int index)
        {
            var elements = m_element.Elements().ToList();
            // An index at or past the child count returns null, and a negative index throws from
            // the list indexer; with three children, index 3 gives null.
            if (index < elements.Count())
                return elements[index].Name.ToString();
            else
                return null;
        }

        public int ChildCount
        {
            get { return GetChildCount(); }
        }

        public int ChildCountByName(string childName)
        {
            return GetChildCount(childName);
        }

        public XmlDocumentElement Child(string childName)
        {
            var element = GetChild(childName);

            return element != null ? new XmlDocumentElement(element) : null;
           
        }

        public XmlDocumentElement Child(int index)
        {
            // Each call copies all children into a new list, so looping over every index costs
            // time proportional to the square of the child count.
            var elements = m_element.Elements().ToList();
            if (index < elements.Count())
            {
                return new XmlDocumentElement(elements[index]);
            }

            return null;
            
        }

        public XmlDocumentElement[] Childs(string childName)
        {
            return GetChilds(childName);
        }


    }
}
