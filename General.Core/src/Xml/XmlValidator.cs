/*
 * Checks an XML file against an XSD file and gathers every problem as an XMLExtensionsException
 * entry in one collection. Validate loads the schema, then loads the document with line info and
 * validates it. Schema validation calls ValidationEventHandler for each issue, which maps severity
 * through SeverityToMessageTypeConveter. Parse and schema errors caught while loading land in the
 * same list.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace General.Core.Xml
{
   
    
    public class XmlValidator
    {
        private XmlSchemaSet m_schemaSet;
        private readonly string m_xmlPath;
        private readonly string m_schemaPath;
        /// <summary>
        /// The list is never cleared, so calling Validate twice on one instance returns the entries
        /// of both runs.
        /// </summary>
        private ObservableCollection<XMLExtensionsException> m_errorList;
        public XmlValidator(string xmlpath, string schemaPath)
        {   
            m_schemaPath = schemaPath;
            m_xmlPath = xmlpath;
            m_schemaSet = new XmlSchemaSet();
            m_errorList = new ObservableCollection<XMLExtensionsException>();
        }

        public bool Validate(out ObservableCollection<XMLExtensionsException> errorList)
        {
            errorList = m_errorList;
            // Exceptions other than XmlException and XmlSchemaException, such as a missing XML
            // file, are not caught here and reach the caller.
            try
            {
                
                // A missing or null schema path returns false and leaves the list empty, unlike a
                // failed validation, which always adds at least one entry.
                if (File.Exists(m_schemaPath))
                {
                    m_schemaSet.Add(null, m_schemaPath);
                    var doc = XDocument.Load(System.Xml.XmlReader.Create(m_xmlPath),LoadOptions.SetLineInfo);
                    doc.Validate(m_schemaSet, ValidationEventHandler);
                    // Warnings count too: any entry, of any severity, makes the result false.
                    return errorList.Count > 0 ? false : true;
                }

                return false;
            }
            catch (XmlException e)
            {
                m_errorList.Add(new XMLExtensionsException(MessageLogType.Error, e.Message, e.LineNumber, e.LinePosition));
                return false;
            }
            catch (XmlSchemaException e)
            {
                // So is a well-formed schema that is not valid as a schema.
                m_errorList.Add(new XMLExtensionsException(MessageLogType.Error, e.Message, e.LineNumber, e.LinePosition));
                return false;
            }
        }

        public void ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            m_errorList.Add(new XMLExtensionsException(SeverityToMessageTypeConveter(e.Severity),e.Message,e.Exception.LineNumber,e.Exception.LinePosition));
        }

        public MessageLogType SeverityToMessageTypeConveter(XmlSeverityType severity)
        {
            switch (severity)
            {
                case XmlSeverityType.Error:
                    return MessageLogType.Error;

                case XmlSeverityType.Warning:
                    return MessageLogType.Warning;
                default:
                    return MessageLogType.Info;
            }
            
        }
       
    }
}
