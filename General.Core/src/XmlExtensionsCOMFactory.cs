/*
 * Exposes creation of the XML reader and writer to COM clients under a fixed ProgId and class id.
 * The methods are explicit interface implementations, so they are reached only through
 * IXmlExtensionsCOMFactory. Each reader is returned already loaded, and each writer already has
 * its root element open until Close.
 */
using System.Runtime.InteropServices;
using General.Core;

namespace General.Core
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("General.Core.XmlExtensionsCOMFactory")]
    [ComVisible(true)]
    [Guid("56594B39-C3B9-4A70-A0E9-7568196C8D8A")]
    public class XmlExtensionsCOMFactory : IXmlExtensionsCOMFactory
    {
        IXmlReader IXmlExtensionsCOMFactory.CreateXmlReader(string FileName)
        {
            var xmlReader = new XmlReader();
            xmlReader.LoadFromFile(FileName);
            return xmlReader;
        }

        IXmlReader IXmlExtensionsCOMFactory.CreateXmlReaderFromBuffer(string Content)
        {
            var xmlReader = new XmlReader();
            xmlReader.LoadFromBuffer(Content);

            return xmlReader;
        }

        IXmlWriter IXmlExtensionsCOMFactory.CreateXmlWriter(string FileName, string RootName) => new XmlWriter(FileName, RootName);
    }
}
