/*
 * Loads a complete XML document into an in-memory tree, then answers typed reads against it like a
 * cursor. The private recursive ReadElement walks the text reader once and builds XmlElement
 * nodes, whose children are grouped by name and whose attributes are kept by name, both
 * case-insensitively. A stack of entered elements marks the position: ReadStartElement pushes a
 * child, ReadEndElement pops it, and every value, attribute and element read applies to the top of
 * the stack, or to the root when the stack is empty. A load has to succeed before any read, and
 * Close discards the tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace General.Core
{
    public class XmlReader : IDisposable, IXmlReader
    {
        /// <summary>
        /// Disposing only drops the in-memory tree; the text reader was already disposed when the
        /// load finished.
        /// </summary>
        void IDisposable.Dispose() => Close();

        /// <summary>
        /// Builds the subtree under Parent with one recursion level per open element. Each call
        /// consumes nodes until it meets its own EndElement and returns, so the caller resumes
        /// right after the child's end tag. The outermost call has a null Parent and runs until
        /// Read reports end of input.
        /// </summary>
        private void ReadElement(XmlTextReader Reader, XmlElement Parent)
        {
            while (Reader.Read())
            {
                switch (Reader.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            // XmlTextReader reports 1-based lines when it tracks them; -1 marks an
                            // element without line information.
                            var xmlElement = new XmlElement(Reader.HasLineInfo() ? Reader.LineNumber : -1);

                            // The first element becomes the root only while mRoot is null, so a
                            // reader reused without Close keeps the earlier root.
                            if (mRoot == null)
                            {
                                mRoot = xmlElement;
                                mRootName = Reader.Name;
                            }

                            if (Parent != null)
                            {
                                // Children of one name share one list in document order, which
                                // FindNextChild later steps through.
                                Parent.AddChild(Reader.Name, xmlElement);
                            }

                            if (Reader.AttributeCount > 0)
                            {
                                // Names compare case-insensitively in the node, so two attributes
                                // that differ only in letter case make Dictionary.Add throw
                                // ArgumentException.
                                for (int i = 0; i < Reader.AttributeCount; i++)
                                {
                                    Reader.MoveToAttribute(i);
                                    xmlElement.AddAttribute(Reader.Name, Reader.Value);
                                }
                                // Moves back from the last attribute to the element node, because
                                // IsEmptyElement is only meaningful there.
                                Reader.MoveToElement();
                            }

                            // An element written as <x/> produces no EndElement node. Recursing
                            // into it would consume the parent's end tag and attach every
                            // following sibling to the wrong element.
                            if (!Reader.IsEmptyElement)
                            {
                                ReadElement(Reader, xmlElement);
                            }
                        }
                        break;

                    case XmlNodeType.Attribute:
                        Parent.AddAttribute(Reader.Name, Reader.Value);
                        break;

                    case XmlNodeType.EndElement:
                        return;

                    case XmlNodeType.Text:
                        // Each text node overwrites the previous one, so text split by a comment
                        // or a child element keeps only its last piece. Node types without a case
                        // here, such as CDATA, are passed over.
                        Parent.Value = Reader.Value;
                        break;

                    case XmlNodeType.Comment:
                        break;

                    case XmlNodeType.Whitespace:
                        break;

                    case XmlNodeType.SignificantWhitespace:
                        break;

                    case XmlNodeType.EndEntity:
                        break;

                    case XmlNodeType.XmlDeclaration:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the element last entered with ReadStartElement, or the root when none is open.
        /// Before a successful load this is null, so reads then fail with NullReferenceException.
        /// </summary>
        private XmlElement GetTopElement()
        {
            if (mStack.Count == 0)
            {
                return mRoot;
            }
            return mStack.Peek();
        }

        /// <summary>
        /// Advances the current element's shared same-name cursor. Reading the same name twice in a
        /// row therefore returns the second child of that name, and once they run out the result is
        /// null, which the callers turn into their default.
        /// </summary>
        private XmlElement FindElement(string ElementName)
        {
            XmlElement topElement = this.GetTopElement();
            return topElement.FindNextChild(ElementName);
        }

        /// <summary>
        /// Leaves RootName as it was; only the tree and the open-element stack are dropped.
        /// </summary>
        public void Close()
        {
            mStack.Clear();
            mRoot = null;
        }

        /// <summary>
        /// Reads the whole document and disposes the reader. With no resolver, external DTDs and
        /// entities are not fetched.
        /// </summary>
        private void ReadDocument(XmlTextReader xmlTextReader)
        {
            using (xmlTextReader)
            {
                xmlTextReader.XmlResolver = null;
                ReadElement(xmlTextReader, null);
            }
        }

        /// <summary>
        /// Parse errors propagate as XmlException from the text reader. A document that parsed but
        /// contained no element throws XMLExtensionsReaderFileException.
        /// </summary>
        public void LoadFromFile(string FileName)
        {
            ReadDocument(new XmlTextReader(FileName));

            if (mRoot == null)
            {
                throw new XMLExtensionsReaderFileException(FileName);
            }
        }

        public void LoadFromBuffer(string Content)
        {
            // The string is read as text, so an encoding named in its declaration does not apply.
            ReadDocument(new XmlTextReader(new StringReader(Content)));

            if (mRoot == null)
            {
                throw new XMLExtensionsReaderContentStringException(typeof(MemoryStream).FullName);
            }
        }

        /// <summary>
        /// Closing the text reader after the load also closes this stream.
        /// </summary>
        public void LoadFromBuffer(Stream Stream)
        {
            ReadDocument(new XmlTextReader(Stream));

            if (mRoot == null)
            {
                throw new XMLExtensionsReaderContentStringException(Stream.GetType().FullName);
            }
        }

        /// <summary>
        /// Enters the next child named ElementName: the first call for a name returns the first
        /// such child, and each repeat returns the next one. Once they run out it returns false and
        /// leaves the stack unchanged. For example, under
        /// &lt;List&gt;&lt;Item/&gt;&lt;Item/&gt;&lt;/List&gt; three calls for Item succeed,
        /// succeed, then fail. Each success needs a matching ReadEndElement before a sibling is
        /// looked up, because lookups start from the top of the stack.
        /// </summary>
        public bool ReadStartElement(string ElementName)
        {
            XmlElement topElement = this.GetTopElement();
            XmlElement xmlElement = topElement.FindNextChild(ElementName);
            if (xmlElement == null)
            {
                return false;
            }
            this.mStack.Push(xmlElement);
            return true;
        }

        /// <summary>
        /// Throws instead of popping past the root, so a ReadEndElement without a matching
        /// ReadStartElement is reported.
        /// </summary>
        public void ReadEndElement()
        {
            if (mStack.Count == 0)
            {
                throw new XMLExtensionsException("Root element has been reached");
            }
            mStack.Pop();
        }

        /// <summary>
        /// Null when the element has no text.
        /// </summary>
        public string ReadValueStr()
        {
            return GetTopElement().Value;
        }

        public double ReadValueDbl()
        {
            return mConversor.StrToDouble(GetTopElement().Value);
        }

        public int ReadValueInt()
        {
            return mConversor.StrToInteger(GetTopElement().Value);
        }

        public long ReadValueLong()
        {
            return mConversor.StrToLong(GetTopElement().Value);
        }

        /// <summary>
        /// Unlike the other value reads, this parses directly, so missing text throws
        /// ArgumentNullException instead of giving false.
        /// </summary>
        public bool ReadValueBool()
        {
            return bool.Parse(GetTopElement().Value);
        }

        public DateTime ReadValueDateTime()
        {
            return mConversor.StrToDateTime(GetTopElement().Value);
        }

        /// <summary>
        /// Finds any child with that name without moving the same-name cursor used by
        /// ReadStartElement and the element reads.
        /// </summary>
        public bool HasElement(string ElementName)
        {
            return GetTopElement().FindChild(ElementName) != null;
        }

        /// <summary>
        /// A missing attribute gives null here, which the conversor turns into 0. The other
        /// non-nullable attribute reads likewise give false, Guid.Empty or DateTime.MinValue, while
        /// ReadAttributeStr gives null.
        /// </summary>
        public int ReadAttributeInt(string Name)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            return mConversor.StrToInteger(data);
        }

        public long ReadAttributeLong(string Name)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            return mConversor.StrToLong(data);
        }

        public string ReadAttributeStr(string Name)
        {
            return GetTopElement().FindAttributeValue(Name);
        }

        public double ReadAttributeDbl(string Name)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            return mConversor.StrToDouble(data);
        }

        public bool ReadAttributeBool(string Name)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            return mConversor.StrToBool(data);
        }

        public Guid ReadAttributeGuid(string Name)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            return mConversor.StrToGuid(data);
        }

        public DateTime ReadAttributeDateTime(string Name)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            return mConversor.StrToDateTime(data);
        }

        public void ReadAttribute(string Name, out int Value) => Value = ReadAttributeInt(Name);

        public void ReadAttribute(string Name, out long Value) => Value = ReadAttributeLong(Name);

        public void ReadAttribute(string Name, out string Value) => Value = ReadAttributeStr(Name);

        public void ReadAttribute(string Name, out double Value) => Value = ReadAttributeDbl(Name);

        public void ReadAttribute(string Name, out bool Value) => Value = ReadAttributeBool(Name);

        public void ReadAttribute(string Name, out Guid Value) => Value = ReadAttributeGuid(Name);

        public void ReadAttribute(string Name, out DateTime Value) => Value = ReadAttributeDateTime(Name);

        /// <summary>
        /// The nullable overloads return null only when the attribute is absent. A present but
        /// empty attribute is still converted: it gives 0 here, while the long? and Guid?
        /// overloads, which parse without the conversor, throw on it.
        /// </summary>
        public void ReadAttribute(string Name, out int? Value)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            Value = data == null ? new int?() : mConversor.StrToInteger(data);
        }

        public void ReadAttribute(string Name, out long? Value)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            Value = data == null ? new long?() : long.Parse(data);
        }

        public void ReadAttribute(string Name, out double? Value)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            Value = data == null ? new double?() : mConversor.StrToDouble(data);
        }

        public void ReadAttribute(string Name, out Guid? Value)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            Value = data == null ? new Guid?() : new Guid(data);
        }

        public void ReadAttribute(string Name, out DateTime? Value)
        {
            string data = GetTopElement().FindAttributeValue(Name);
            Value = data == null ? new DateTime?() : mConversor.StrToDateTime(data);
        }

        /// <summary>
        /// A child the cursor doesn't find gives 0. A child that is present but has no text makes
        /// int.Parse throw, and ReadElementLong behaves the same way.
        /// </summary>
        public int ReadElementInt(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement == null ? 0 : int.Parse(xmlElement.Value);
        }

        public long ReadElementLong(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement == null ? 0 : long.Parse(xmlElement.Value);
        }

        public string ReadElementStr(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement?.Value;
        }

        public double ReadElementDbl(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement == null ? 0.0 : mConversor.StrToDouble(xmlElement.Value);
        }

        /// <summary>
        /// False when the child isn't found; otherwise bool.Parse accepts True or False in any
        /// letter case and throws on anything else.
        /// </summary>
        public bool ReadElementBool(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement != null && bool.Parse(xmlElement.Value);
        }

        public Guid ReadElementGuid(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement == null ? Guid.Empty : new Guid(xmlElement.Value);
        }

        public DateTime ReadElementDateTime(string ElementName)
        {
            XmlElement xmlElement = this.FindElement(ElementName);
            return xmlElement == null ? DateTime.MinValue : mConversor.StrToDateTime(xmlElement.Value);
        }

        public void ReadElement(string ElementName, out int Value) => Value = this.ReadElementInt(ElementName);

        public void ReadElement(string ElementName, out long Value) => Value = this.ReadElementLong(ElementName);

        public void ReadElement(string ElementName, out string Value) => Value = this.ReadElementStr(ElementName);

        public void ReadElement(string ElementName, out double Value) => Value = this.ReadElementDbl(ElementName);

        public void ReadElement(string ElementName, out bool Value) => Value = this.ReadElementBool(ElementName);

        public void ReadElement(string ElementName, out Guid Value) => Value = this.ReadElementGuid(ElementName);

        public void ReadElement(string ElementName, out DateTime Value) => Value = this.ReadElementDateTime(ElementName);

        /// <summary>
        /// Null only when the cursor finds no such child. Present text is parsed as in the
        /// non-nullable reads, so a child without text throws here but gives 0 in the double?
        /// overload.
        /// </summary>
        public void ReadElement(string Name, out int? Value)
        {
            XmlElement xmlElement = this.FindElement(Name);
            Value = xmlElement == null ? new int?() : int.Parse(xmlElement.Value);
        }

        public void ReadElement(string Name, out long? Value)
        {
            XmlElement xmlElement = this.FindElement(Name);
            Value = xmlElement == null ? new long?() : long.Parse(xmlElement.Value);
        }

        public void ReadElement(string Name, out double? Value)
        {
            XmlElement xmlElement = this.FindElement(Name);
            Value = xmlElement == null ? new double?() : mConversor.StrToDouble(xmlElement.Value);
        }

        public void ReadElement(string Name, out Guid? Value)
        {
            XmlElement xmlElement = this.FindElement(Name);
            Value = xmlElement == null ? new Guid?() : new Guid(xmlElement.Value);
        }
        public void ReadElement(string Name, out DateTime? Value)
        {
            XmlElement xmlElement = this.FindElement(Name);
            Value = xmlElement == null ? new DateTime?() : mConversor.StrToDateTime(xmlElement.Value);
        }

        /// <summary>
        /// Counts every child of the current element across all names, one per occurrence.
        /// </summary>
        public int ChildCount
        {
            get
            {
                return this.GetTopElement().GroupChildCount;
            }
        }

        /// <summary>
        /// Name of the first element seen by a load; the setter only changes what this property
        /// reports.
        /// </summary>
        public string RootName
        {
            get
            {
                return mRootName;
            }
            set
            {
                this.mRootName = value;
            }
        }

        /// <summary>
        /// Line of the child that the current element's cursor last returned. It is -1 before any
        /// lookup and after a lookup of an absent name.
        /// </summary>
        public int CurrentChildLineNumber => GetTopElement().CurrentChildLineNumber;

        /// <summary>
        /// Line of the current element's start tag, or -1 without line information.
        /// </summary>
        public int LineNumber => GetTopElement().LineNumber;

        private readonly XMLDataConversor mConversor = new XMLDataConversor();

        /// <summary>
        /// Entered elements with the innermost on top; an empty stack means the root is current.
        /// </summary>
        private readonly Stack<XmlElement> mStack = new Stack<XmlElement>();

        private XmlElement mRoot;

        private string mRootName;

        /// <summary>
        /// One node of the loaded tree. It holds its text, its start line, its children grouped by
        /// name and its attributes, plus a cursor over one list of same-named children.
        /// </summary>
        private class XmlElement
        {
            public void AddChild(string Name, XmlElement Child)
            {
                if (mChilds == null)
                {
                    mChilds = new Dictionary<string, List<XmlElement>>();
                }
                if (!mChilds.TryGetValue(Name, out var list))
                {
                    list = new List<XmlElement>();
                    mChilds.Add(Name, list);
                }
                list.Add(Child);
            }

            public void AddAttribute(string Name, string Value)
            {
                if (mAttributes == null)
                {
                    mAttributes = new Dictionary<string, string>();
                }
                mAttributes.Add(Name, Value);
            }

            /// <summary>
            /// Returns the first child of that name, or null. Unlike FindNextChild, it leaves the
            /// cursor alone.
            /// </summary>
            public XmlElement FindChild(string Name)
            {
                if (mChilds.TryGetValue(Name, out var value))
                {
                    return value[0];
                }
                return null;
            }

            /// <summary>
            /// Steps a cursor over same-named children; the cursor is shared by every lookup on
            /// this element. A new name selects its list and returns index 0, and the same name
            /// again advances. Past the end it returns null but keeps its place, so further calls
            /// stay null until another name is asked. For example, with children A, A, B the calls
            /// A, A, A, B, A return A[0], A[1], null, B[0], A[0]. An absent name clears the cursor.
            /// </summary>
            public XmlElement FindNextChild(string Name)
            {
                if (!mChilds.TryGetValue(Name, out var list))
                {
                    ResetDuplicateNameSearch();
                    return null;
                }
                // Lists are compared by reference, and each name owns one list, so this checks
                // whether the same name as last time was asked.
                if (mCurrentElementList != null && list == mCurrentElementList)
                {
                    if (mCurrentElementListIndex < mCurrentElementList.Count - 1)
                    {
                        return mCurrentElementList[++mCurrentElementListIndex];
                    }
                    return null;
                }
                mCurrentElementList = list;
                mCurrentElementListIndex = 0;
                return mCurrentElementList[mCurrentElementListIndex];
            }

            /// <summary>
            /// Null when absent; names compare without regard to letter case.
            /// </summary>
            public string FindAttributeValue(string Name)
            {
                if (mAttributes.TryGetValue(Name, out var value))
                {
                    return value;
                }
                return null;
            }
            private void ResetDuplicateNameSearch()
            {
                mCurrentElementList = null;
                mCurrentElementListIndex = -1;
            }

            private List<XmlElement> mCurrentElementList;

            /// <summary>
            /// Case-insensitive, so &lt;Item&gt; and &lt;item&gt; children share one list and can
            /// be read under either spelling.
            /// </summary>
            private Dictionary<string, List<XmlElement>> mChilds = new Dictionary<string, List<XmlElement>>(StringComparer.OrdinalIgnoreCase);

            private Dictionary<string, string> mAttributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            /// <summary>
            /// A value of -1 together with a null list means no child has been selected yet.
            /// </summary>
            private int mCurrentElementListIndex = -1;

            public XmlElement(int LineNumber)
            {
                this.mLineNumber = LineNumber;
            }

            private readonly int mLineNumber;

            private string mValue;

            public string Value
            {
                get
                {
                    return this.mValue;
                }
                set
                {
                    this.mValue = value;
                }
            }

            public int LineNumber
            {
                get
                {
                    return this.mLineNumber;
                }
            }

            public int CurrentChildLineNumber
            {
                get
                {
                    return mCurrentElementList?[mCurrentElementListIndex].LineNumber ?? -1;
                }
            }

            public int GroupChildCount
            {
                get
                {
                    int count = 0;
                    foreach (List<XmlElement> list in mChilds.Values)
                    {
                        count += list.Count;
                    }
                    return count;
                }
            }
        }
    }
}
