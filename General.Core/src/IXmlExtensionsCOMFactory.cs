/*
 * COM-visible factory that creates XML readers from a file name or from a string buffer. It also
 * creates an XML writer from a file name and a root element name.
 */
using System;
using System.Runtime.InteropServices;

namespace General.Core
{
    [ComVisible(true)]
    [Guid("DE9A8828-0A0B-4E15-9CA8-BEBDA508E915")]
    public interface IXmlExtensionsCOMFactory
    {
        #region Methods

        [DispId(1)]
        IXmlReader CreateXmlReader(string FileName);

        [DispId(2)]
        IXmlReader CreateXmlReaderFromBuffer(string Content);

        [DispId(3)]
        IXmlWriter CreateXmlWriter(string FileName, string RootName);

        #endregion
    }
}
