/*
 * Holds a string value and, optionally, the line number and position it was read at; the
 * one-argument constructor leaves both null.
 */
namespace General.Core
{
    public class AttributeInfo
    {
        public AttributeInfo(string value)
        {
            this.Value = value;
        }

        public AttributeInfo(string value, int? lineNo, int? linePos)
        {
            this.Value = value;
            this.LineNo = lineNo;
            this.LinePos = linePos;
        }

        public string Value { get; }

        public int? LineNo { get; }

        public int? LinePos { get; }
    }
}
