using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// A column of a worksheet: its title, width, alignment and help, and how it reads, shows,
    /// parses and writes the value of a record (through its linker, or else the record property
    /// named by CreateBinding). While a cell of the column is edited, EditingElement holds the
    /// editor; Commit writes the editor's value when it parses.
    /// </summary>
    public abstract class DataColumn
    {
        private PropertyInfo m_property;

        protected DataColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, DataColumnValueType dataType, DataColumnEditorType editorType)
        {
            Name = name;
            Title = title;
            Width = width;
            Help = help;
            Alignment = alignment;
            Readonly = readOnly;
            DataType = dataType;
            EditorType = editorType;
        }

        public string Name { get; private set; }

        public string Title { get; private set; }

        public double Width { get; set; }

        public string Help { get; private set; }

        public bool HasHelpAssigned
        {
            get { return !string.IsNullOrEmpty(Help); }
        }

        /// <summary>
        /// A second heading line under the title (e.g. a quantity column's units); none by default.
        /// </summary>
        public virtual string HeadingTag
        {
            get { return null; }
        }

        public bool HasHeadingTag
        {
            get { return !string.IsNullOrEmpty(HeadingTag); }
        }

        public TextAligment Alignment { get; private set; }

        public bool Readonly { get; private set; }

        public DataColumnValueType DataType { get; private set; }

        public DataColumnEditorType EditorType { get; private set; }

        public object DefaultValue { get; set; }

        public bool IsNullable { get; private set; }

        public ListSortDirection? SortDirection { get; set; }

        public bool ShowSortIcon { get; set; }

        public bool IsNumericalDataType
        {
            get { return DataType == DataColumnValueType.Int || DataType == DataColumnValueType.Double || DataType == DataColumnValueType.Quantity; }
        }

        /// <summary>
        /// Reads and writes values through the record property of that name (used when the
        /// column has no linker).
        /// </summary>
        public void CreateBinding(string propertyName, bool isNullable)
        {
            Name = propertyName ?? Name;
            IsNullable = isNullable;
            m_property = null;
        }

        private PropertyInfo Property(object item)
        {
            if (m_property == null || !m_property.DeclaringType.IsInstanceOfType(item))
            {
                m_property = item.GetType().GetProperty(Name);
            }
            return m_property;
        }

        protected virtual object ReadValue(object item)
        {
            var property = Property(item);
            return property == null ? null : property.GetValue(item);
        }

        protected virtual void WriteValue(object item, object value)
        {
            var property = Property(item);
            if (property == null || !property.CanWrite)
            {
                return;
            }
            property.SetValue(item, value == null ? null : ConvertTo(value, property.PropertyType));
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, value);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        public object GetDataValue(object item)
        {
            return item == null ? null : ReadValue(item);
        }

        public void SetDataValue(object item, object value)
        {
            if (item != null && !Readonly)
            {
                WriteValue(item, value);
            }
        }

        /// <summary>
        /// The value as the cell shows it.
        /// </summary>
        public virtual string GetDisplayedDataValue(object item)
        {
            object value = GetDataValue(item);
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public virtual string GetClipboardFormatDataValue(object item)
        {
            return GetDisplayedDataValue(item);
        }

        /// <summary>
        /// Parses a shown text into a value of the column; false when it does not parse.
        /// </summary>
        protected abstract bool TryParse(string text, out object value);

        /// <summary>
        /// Writes a shown text (e.g. pasted) when it parses; otherwise the value is kept.
        /// </summary>
        public void SetDisplayedDataValue(object item, string text)
        {
            object value;
            if (TryParse(text, out value))
            {
                SetDataValue(item, value);
            }
        }

        /// <summary>
        /// Sets the value (Equal), adds, subtracts, multiplies or divides it by the given one, or
        /// changes its sign. Only numerical columns take arithmetic; others take Equal only.
        /// </summary>
        public void RunDataValueOperation(object item, string text, DataValueOperatorType operation)
        {
            if (operation == DataValueOperatorType.Equal)
            {
                SetDisplayedDataValue(item, text);
                return;
            }
            if (!IsNumericalDataType)
            {
                return;
            }
            double current = ToNumber(GetDataValue(item));
            double operand = 0;
            if (operation != DataValueOperatorType.Signed && !double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out operand))
            {
                return;
            }
            double result;
            switch (operation)
            {
                case DataValueOperatorType.Add: result = current + operand; break;
                case DataValueOperatorType.Sub: result = current - operand; break;
                case DataValueOperatorType.Mult: result = current * operand; break;
                case DataValueOperatorType.Div: result = operand == 0 ? current : current / operand; break;
                default: result = -current; break;
            }
            SetDataValue(item, FromNumber(result, item));
        }

        protected virtual double ToNumber(object value)
        {
            return value == null ? 0 : Convert.ToDouble(value, CultureInfo.CurrentCulture);
        }

        protected virtual object FromNumber(double value, object item)
        {
            return DataType == DataColumnValueType.Int ? (object)(int)Math.Round(value) : value;
        }

        /// <summary>
        /// Writes the column's default value into the record; false when it cannot be written.
        /// </summary>
        public bool ApplyDefaultValue(object item)
        {
            try
            {
                SetDataValue(item, DefaultValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region Editing

        public FrameworkElement EditingElement { get; private set; }

        public object EditingItem { get; private set; }

        public bool IsEditing
        {
            get { return EditingElement != null; }
        }

        protected abstract FrameworkElement CreateEditingElement(object item);

        public void BuildEditingElement(object item)
        {
            EditingItem = item;
            EditingElement = CreateEditingElement(item);
        }

        public void ClearEditingElement()
        {
            EditingElement = null;
            EditingItem = null;
        }

        /// <summary>
        /// Hands the input that started the edit (e.g. the key typed) to the editor.
        /// </summary>
        public virtual void BeginEdit(RoutedEventArgs editingEventArgs)
        {
            EditingElement?.Focus();
        }

        public virtual void CancelEdit()
        {
        }

        /// <summary>
        /// The editor's value; false when its content does not parse.
        /// </summary>
        protected abstract bool TryGetEditorValue(out object value);

        public abstract bool IsEmptyOrNullContent();

        private bool CommitTo(object item)
        {
            object value;
            if (item == null || !TryGetEditorValue(out value))
            {
                return false;
            }
            SetDataValue(item, value);
            return true;
        }

        /// <summary>
        /// Commits what was typed to select records (the id column); other columns commit their
        /// value.
        /// </summary>
        public virtual bool CommitSelectionItem()
        {
            return CommitEdit();
        }

        public bool CommitEdit()
        {
            return CommitTo(EditingItem);
        }

        public bool CommitAddingNewItem(object item)
        {
            return CommitTo(item);
        }

        #endregion
    }
}
