/*
 * Loads an XML file and returns its root element, or saves a root element through the document
 * that owns it.
 */
using System.Xml;

namespace Bentley.LorneRia.DesktopControls.FileIO
{
    /// <summary>
    /// Reads and writes an XML file by its root element.
    /// </summary>
    public static class XmlFile
    {
        public static XmlElement Load(string fileName)
        {
            var document = new XmlDocument();
            document.Load(fileName);
            return document.DocumentElement;
        }

        public static void Save(string fileName, XmlElement root)
        {
            XmlDocument document = root.OwnerDocument;
            // An XmlDocument holds a single document element, so a different current root is
            // removed before root is appended. Root must already belong to this document.
            if (document.DocumentElement != root)
            {
                if (document.DocumentElement != null)
                {
                    document.RemoveChild(document.DocumentElement);
                }
                document.AppendChild(root);
            }
            document.Save(fileName);
        }
    }
}
