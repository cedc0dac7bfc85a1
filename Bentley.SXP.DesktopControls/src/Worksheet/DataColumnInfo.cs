/*
 * Holds a column's name, title, heading tag, value kind, editor kind and default value. Only the
 * full constructor sets them; the parameterless one leaves null strings, a null default and the
 * first members Id and TextBox.
 */
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// A column as the worksheet's events describe it.
    /// </summary>
    public class DataColumnInfo
    {
        public DataColumnInfo()
        {
        }

        public DataColumnInfo(string name, string title, string headingTag, DataColumnValueType dataType, DataColumnEditorType editorType, object defaultValue)
        {
            Name = name;
            Title = title;
            HeadingTag = headingTag;
            DataType = dataType;
            EditorType = editorType;
            DefaultValue = defaultValue;
        }

        public string Name { get; private set; }

        public string Title { get; private set; }

        public string HeadingTag { get; private set; }

        public DataColumnValueType DataType { get; private set; }

        public DataColumnEditorType EditorType { get; private set; }

        public object DefaultValue { get; private set; }
    }
}
