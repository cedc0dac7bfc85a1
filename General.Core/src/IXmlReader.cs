/*
 * COM-visible XML reader contract. Its methods fall into groups: start and end element, typed
 * reads of the current value, typed attribute reads by name, and typed reads of a named element.
 * HasElement and the line-number and child-count properties complete the set.
 */
using System;
using System.Runtime.InteropServices;

namespace General.Core
{
    /// <summary>
    /// Only Guid and DispIds are declared, with no InterfaceType attribute, so COM's default dual
    /// interface type applies; DispIds 1 to 25 are the contract.
    /// </summary>
    [ComVisible(true)]
    [Guid("0DA25A7C-533C-4F50-9197-9607F087EA05")]
    public interface IXmlReader
    {
        #region Methods

        [DispId(1)]
        bool ReadStartElement(string ElementName);

        [DispId(2)]
        void ReadEndElement();

        /// <summary>
        /// Typed reads of the current value, DispIds 3 to 8, for string, double, int, long, bool
        /// and DateTime.
        /// </summary>
        [DispId(3)]
        string ReadValueStr();

        [DispId(4)]
        double ReadValueDbl();

        [DispId(5)]
        int ReadValueInt();

        [DispId(6)]
        long ReadValueLong();

        [DispId(7)]
        bool ReadValueBool();

        [DispId(8)]
        DateTime ReadValueDateTime();

        [DispId(9)]
        bool HasElement(string ElementName);

        /// <summary>
        /// Attribute reads by name, DispIds 10 to 16, take no default argument, unlike the
        /// ReadAttribute methods of IControlStateReader.
        /// </summary>
        [DispId(10)]
        int ReadAttributeInt(string Name);

        [DispId(11)]
        string ReadAttributeStr(string Name);

        [DispId(12)]
        double ReadAttributeDbl(string Name);

        [DispId(13)]
        bool ReadAttributeBool(string Name);

        [DispId(14)]
        Guid ReadAttributeGuid(string Name);

        [DispId(15)]
        DateTime ReadAttributeDateTime(string Name);

        [DispId(16)]
        long ReadAttributeLong(string Name);

        /// <summary>
        /// Reads of a named element, DispIds 17 to 22, cover int, string, double, bool, Guid and
        /// DateTime; there is no long variant, although attributes have one.
        /// </summary>
        [DispId(17)]
        int ReadElementInt(string ElementName);

        [DispId(18)]
        string ReadElementStr(string ElementName);

        [DispId(19)]
        double ReadElementDbl(string ElementName);

        [DispId(20)]
        bool ReadElementBool(string ElementName);

        [DispId(21)]
        Guid ReadElementGuid(string ElementName);

        [DispId(22)]
        DateTime ReadElementDateTime(string ElementName);

        #endregion

        #region Properties

        /// <summary>
        /// Line numbers and child count use DispIds 23 to 25.
        /// </summary>
        [DispId(23)]
        int LineNumber { get; }

        [DispId(24)]
        int CurrentChildLineNumber { get; }

        [DispId(25)]
        int ChildCount { get; }

        #endregion
    }
}
