/*
 * Writes a tab-indented UTF-8 XML document through XmlTextWriter; the constructor opens the root
 * element and Close or Dispose closes it. Element and value writes skip a value equal to its
 * type's default (0, false, null, Guid.Empty, default DateTime), and XmlReader's element reads
 * return those same defaults for a missing child. Doubles, Guids and DateTimes in elements and
 * attributes go through XMLDataConversor for fixed text forms; other types use
 * XmlTextWriter.WriteValue.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace General.Core
{
    public class XmlWriter : IDisposable, IXmlWriter
    {
        void IDisposable.Dispose() => Close();

        /// <summary>
        /// Boxes Value and compares it with default(T). For strings only null counts as default, so
        /// an empty string is still written.
        /// </summary>
        private bool IsNullOrDefault<T>(T Value)
        {
            return object.ReferenceEquals(Value, null) || Value.Equals(default(T));
        }

        /// <summary>
        /// XmlTextWriter accepts attributes only right after a start element and before any
        /// content.
        /// </summary>
        private void WriteAttribute<T>(string Name, T Value)
        {
            if (IsNullOrDefault(Value))
            {
                return;
            }

            this.mWriter.WriteStartAttribute(Name);
            this.mWriter.WriteValue(Value);
            this.mWriter.WriteEndAttribute();
        }

        /// <summary>
        /// FileMode.Create replaces an existing file; the stream then belongs to the writer and is
        /// closed by Close.
        /// </summary>
        public XmlWriter(string FileName, string RootName) : this(new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None), RootName) { }

        private readonly XMLDataConversor mConversor = new XMLDataConversor();

        public XmlWriter(Stream Stream, string RootName)
        {
            this.mWriter = new XmlTextWriter(Stream, Encoding.UTF8);
            this.mWriter.Formatting = Formatting.Indented;
            this.mWriter.Indentation = 1;
            this.mWriter.IndentChar = '\t';
            // The root opens here, so everything written afterwards nests inside it until Close.
            this.mWriter.WriteStartElement(RootName);
        }

        /// <summary>
        /// Ends the root and closes the writer together with its stream. It has to run exactly
        /// once, because a second call, directly or through Dispose, writes to a closed writer.
        /// </summary>
        public void Close()
        {
            this.mWriter.WriteEndElement();
            this.mWriter.Close();
        }

        #region "Element"
        public void WriteStartElement(string Name) => this.mWriter.WriteStartElement(Name);

        public void WriteEndElement() => this.mWriter.WriteEndElement();

        public void WriteValue(string Value)
        {
            if (IsNullOrDefault(Value))
                return;

            this.mWriter.WriteValue(Value);
        }

        public void WriteValue(double Value)
        {
            if (IsNullOrDefault(Value))
                return;

            this.mWriter.WriteValue(this.mConversor.DoubleToStr(Value));
        }

        public void WriteValue(int Value)
        {
            if (Value == default(int))
                return;


            this.mWriter.WriteValue(Value);
        }

        /// <summary>
        /// Uses XmlTextWriter's own DateTime text, which differs from the conversor's
        /// slash-separated form used by WriteElement(string, DateTime).
        /// </summary>
        public void WriteValue(DateTime Value)
        {
            if (IsNullOrDefault(Value))
                return;

            this.mWriter.WriteValue(Value);
        }

        public void WriteValue(long Value)
        {
            if (Value == default(long))
                return;


            this.mWriter.WriteValue(Value);
        }

        public void WriteValue(bool Value)
        {
            if (!Value)
                return;


            this.mWriter.WriteValue(Value);
        }
        #endregion

        #region Attribute
        public void WriteAttribute(string Name, int Value) => WriteAttribute<int>(Name, Value);

        public void WriteAttribute( string Name, long Value) => WriteAttribute<long>(Name, Value);

        public void WriteAttribute(string Name, string Value) => WriteAttribute<string>(Name, Value);

        /// <summary>
        /// The double becomes a string before the default check, so 0.0 is still written as an
        /// attribute, unlike WriteElement. The Guid and DateTime overloads below treat Guid.Empty
        /// and the default DateTime the same way.
        /// </summary>
        public void WriteAttribute(string Name, double Value) => WriteAttribute<string>(Name, this.mConversor.DoubleToStr(Value));

        public void WriteAttribute(string Name, bool Value) => WriteAttribute<bool>(Name, Value);

        public void WriteAttribute(string Name, Guid Value) => WriteAttribute<string>(Name, this.mConversor.GuidToStr(Value));

        public void WriteAttribute(string Name, DateTime Value) => WriteAttribute<string>(Name, this.mConversor.DateTimeToStr(Value));
        #endregion

        #region Element
        public void WriteElement(string Name, long Value)
        {
            if (IsNullOrDefault(Value))
                return;

            this.mWriter.WriteStartElement(Name);
            this.mWriter.WriteValue(Value);
            this.mWriter.WriteEndElement();
        }

        public void WriteElement( string Name, int Value)
        {
            if (IsNullOrDefault(Value))
                return;

            this.mWriter.WriteStartElement(Name);
            this.mWriter.WriteValue(Value);
            this.mWriter.WriteEndElement();
        }

        /// <summary>
        /// WriteElementString escapes the text; an empty string still produces an element.
        /// </summary>
        public void WriteElement(string Name, string Value)
        {
            if (IsNullOrDefault(Value))
                return;


            this.mWriter.WriteElementString(Name, Value);
        }

        public void WriteElement( string Name, double Value)
        {
            if (IsNullOrDefault(Value))
                return;


            this.mWriter.WriteStartElement(Name);
            this.mWriter.WriteValue(this.mConversor.DoubleToStr(Value));
            this.mWriter.WriteEndElement();
        }

        /// <summary>
        /// Only true is written; false leaves no element.
        /// </summary>
        public void WriteElement(string Name, bool Value)
        {
            if (!Value)
                return;


            this.mWriter.WriteStartElement(Name);
            this.mWriter.WriteValue(Value);
            this.mWriter.WriteEndElement();
        }
        
        public void WriteElement(string Name, Guid Value)
        {
            if (IsNullOrDefault(Value))
                return;


            this.mWriter.WriteStartElement(Name);
            this.mWriter.WriteValue(this.mConversor.GuidToStr(Value));
            this.mWriter.WriteEndElement();
        }
        
        public void WriteElement(string Name, DateTime Value)
        {
            if (IsNullOrDefault(Value))
                return;


            this.mWriter.WriteStartElement(Name);
            this.mWriter.WriteValue(this.mConversor.DateTimeToStr(Value));
            this.mWriter.WriteEndElement();
        }

        /// <summary>
        /// A null and a 0 both skip the write, so a 0 written here comes back as null through
        /// XmlReader's int? element read. Otherwise the non-nullable overload writes the value
        /// after repeating the default check.
        /// </summary>
        public void WriteElement( string Name, int? Value)
        {
            if (!Value.HasValue || IsNullOrDefault(Value.Value))
                return;

            this.WriteElement(Name, Value.Value);
        }

        public void WriteElement( string Name, long? Value)
        {
            if (!Value.HasValue || IsNullOrDefault(Value.Value))
                return;

            this.WriteElement(Name, Value.Value);
        }

        public void WriteElement( string Name, double? Value)
        {
            if (!Value.HasValue || IsNullOrDefault(Value.Value))
                return;

            this.WriteElement(Name, Value.Value);
        }

        public void WriteElement(string Name, Guid? Value)
        {
            if (!Value.HasValue || IsNullOrDefault(Value.Value))
                return;
            
            this.WriteElement(Name, Value.Value);
        }
        public void WriteElement( string Name, DateTime? Value)
        {
            if (!Value.HasValue || IsNullOrDefault(Value.Value))
                return;

            this.WriteElement(Name, Value.Value);
        }
        #endregion

        private readonly XmlTextWriter mWriter;
    }
}
