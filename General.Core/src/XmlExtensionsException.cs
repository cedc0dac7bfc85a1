/*
 * Defines the exception thrown by the XML reader and writer, plus subclasses with fixed messages.
 * The constructors that take arguments build their message with string.Format. MessageType,
 * LineNumber and LinePosition are set only by the last two base constructors; otherwise they keep
 * the enum's default value and null.
 */
using System;

namespace General.Core
{
    [Serializable]
    public class XMLExtensionsException : Exception
    {
        public XMLExtensionsException(string Message) : base(Message) { }

        public XMLExtensionsException(Exception InnerException, string Message) : base(Message, InnerException){ }

        public XMLExtensionsException(string Message, params object[] Args) : base(string.Format(Message, Args)) { }

        public XMLExtensionsException(Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), InnerException) { }

        public XMLExtensionsException(MessageLogType messageType, string messageText) : base(messageText)
        {
            MessageType = messageType;
        }

        /// <summary>
        /// Lets a reported problem carry its place in a document; either position stays null when
        /// it is unknown.
        /// </summary>
        public XMLExtensionsException(MessageLogType messageType, string messageText, int? lineNumber, int? linePosition) : base(messageText)
        {
            MessageType = messageType;
            LineNumber = lineNumber;
            LinePosition = linePosition;
        }

        public MessageLogType MessageType { get; }

        public int? LineNumber { get; }

        public int? LinePosition { get; }
    }

    public class XMLWriterPropertyWithoutGroupException : XMLExtensionsException
    {
        public XMLWriterPropertyWithoutGroupException() : base("WriteStartGroup must be called before properties or attributes can be written") { }
    }

    /// <summary>
    /// Thrown by XmlReader.LoadFromFile when the document yielded no element; the message names the
    /// file.
    /// </summary>
    public class XMLExtensionsReaderFileException : XMLExtensionsException
    {
        private static string GetMessage(string FileName) => string.Format("Error in file \"{0}\". No elements found", FileName);

        public XMLExtensionsReaderFileException(string FileName) : base(GetMessage(FileName)) { }
    }

    /// <summary>
    /// Thrown by the XmlReader.LoadFromBuffer overloads when no element was read; the argument
    /// names a source type, not the content.
    /// </summary>
    public class XMLExtensionsReaderContentStringException : XMLExtensionsException
    {
        private static string GetMessage(string ContainerName) => string.Format("No elements found in \"{0}\"", ContainerName);

        public XMLExtensionsReaderContentStringException(string ContainerName) : base(GetMessage(ContainerName)) { }
    }
}
