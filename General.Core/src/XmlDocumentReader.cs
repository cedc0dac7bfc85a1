/*
 * Opens an XML file for reading through its root XmlDocumentElement, validating it first against
 * an optional schema. If validation reports errors, the constructor stores them in ErrorList and
 * leaves the root unset. Otherwise it loads the file and wraps its root. Every other member
 * forwards to that root.
 */
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Linq;
using General.Core.Xml;

namespace General.Core
{
    public class XmlDocumentReader
    {
        private XmlDocumentElement m_root;

        public XmlDocumentReader(string fileName, string schemaPath = null)
        {
            try
            {
                var xmlValidator = new XmlValidator(fileName, schemaPath);
                ErrorList = new ObservableCollection<XMLExtensionsException>();
                ObservableCollection<XMLExtensionsException> errorList;
                var validate = xmlValidator.Validate(out errorList);
                // With no schema path, or one that does not exist, Validate returns false with no
                // entries, so loading still goes ahead.
                if (!validate && errorList.Count > 0)
                {
                    ErrorList = errorList;
                    // The root stays null here, so RootElementName and the other root-based
                    // members throw NullReferenceException; check ErrorList before using them.
                    return;
                }
                
                var xRoot = XDocument.Load(fileName,LoadOptions.SetLineInfo).Root;
                m_root = new XmlDocumentElement(xRoot);
            }
            catch (XmlException e)
            {
                // Malformed XML read without a schema surfaces here and is rethrown with its line
                // and position.
                throw new XMLExtensionsException(MessageLogType.Error,e.Message,e.LineNumber,e.LinePosition);
            }
        }

        public ObservableCollection<XMLExtensionsException> ErrorList
        {
            get;
            set;
        }
        public string RootElementName
        {
            get { return m_root.Name; }
        }

        public AttributeInfo RootAttribute(string attributeName)
        {
            return m_root.Attribute(attributeName);
        }

        public bool ElementExists(string elementName)
        {
            return m_root.ChildExists(elementName);
        }

        public int ElementCount
        {
            get { return m_root.ChildCount; }
        }

        public string ElementName(int index)
        {
            return m_root.ChildName(index);
        }

        public XmlDocumentElement Element(string elementName)
        {
            return m_root.Child(elementName);
        }

        public XmlDocumentElement Root
        {
            get { return m_root; }
        }
    }
}
