/*
 * COM-visible XML writer contract that parallels IXmlReader. It writes start and end elements,
 * typed values, typed attributes by name and typed named elements, and Close ends the writer.
 */
using System;
using System.Runtime.InteropServices;

namespace General.Core
{
    [ComVisible(true)]
    [Guid("C93BB4F8-A57E-4653-AA1F-FF76D13076F3")]
    public interface IXmlWriter
    {
        #region Methods

        /// <summary>
        /// Close takes DispId 1, ahead of the element and value writers.
        /// </summary>
        [DispId(1)]
        void Close();

        [DispId(2)]
        void WriteStartElement(string ElementName);

        [DispId(3)]
        void WriteEndElement();

        /// <summary>
        /// The WriteValue overloads, DispIds 4 to 9, cover string, double, int, DateTime, long and
        /// bool; COM gives each overload its own DispId.
        /// </summary>
        [DispId(4)]
        void WriteValue(string Value);

        [DispId(5)]
        void WriteValue(double Value);

        [DispId(6)]
        void WriteValue(int Value);

        [DispId(7)]
        void WriteValue(DateTime Value);

        [DispId(8)]
        void WriteValue(long Value);

        [DispId(9)]
        void WriteValue(bool Value);

        /// <summary>
        /// The WriteAttribute overloads, DispIds 10 to 16, add Guid beyond the value types.
        /// </summary>
        [DispId(10)]
        void WriteAttribute(string Name, int Value);

        [DispId(11)]
        void WriteAttribute(string Name, long Value);

        [DispId(12)]
        void WriteAttribute(string Name, string Value);

        [DispId(13)]
        void WriteAttribute(string Name, double Value);

        [DispId(14)]
        void WriteAttribute(string Name, bool Value);

        [DispId(15)]
        void WriteAttribute(string Name, Guid Value);

        [DispId(16)]
        void WriteAttribute(string Name, DateTime Value);

        /// <summary>
        /// The WriteElement overloads, DispIds 17 to 23, take an element name and a value; the long
        /// overload has no ReadElement counterpart in IXmlReader.
        /// </summary>
        [DispId(17)]
        void WriteElement(string Name, long Property);

        [DispId(18)]
        void WriteElement(string Name, int Property);

        [DispId(19)]
        void WriteElement(string Name, string Property);

        [DispId(20)]
        void WriteElement(string Name, double Property);

        [DispId(21)]
        void WriteElement(string Name, bool Property);

        [DispId(22)]
        void WriteElement(string Name, Guid Property);

        [DispId(23)]
        void WriteElement(string Name, DateTime Property);

        #endregion
    }
}
