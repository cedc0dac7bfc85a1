using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using General.DataRepository;

namespace General.Core
{
    /// <summary>
    /// Upload/download data between the general spreadsheet data class <see cref="SpreadSheetData{T}"/> and the data interface <see cref="IData"/>
    /// The values are stored and read according to the property type
    /// </summary>
    /// <typeparam name="T">General data class</typeparam>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class SpreadSheetTableDataTransporter<T>
    {
        #region Class Variables

        /// <summary>
        /// Filled in declaration order from typeof(T).GetProperties(). Only string, bool, int,
        /// double and Quantity properties get a column and are written or read; properties of any
        /// other type are skipped in both directions.
        /// </summary>
        private readonly List<PropertyInfo> mProperties = new List<PropertyInfo>();
        /// <summary>
        /// Writing and parsing both use this format with the invariant culture, so quantity text
        /// round-trips regardless of the user's locale.
        /// </summary>
        private const string QUANTITY_VALUE_FORMAT = "G";

        private readonly SpreadSheetData<T> mSpreadsheetData;

        #endregion Class Variables

        #region Private Methods

        /// <summary>
        /// Create all the columns to set the values, according to the property type
        /// </summary>
        /// <param name="Table">Table to add the columns</param>      
        private void CreateColummns(ITable Table)
        {
            // Column types must match the checks in the Read helpers. Quantity is stored as text,
            // so ReadQuantityValue looks for a String column.
            foreach (var p in mProperties)
            {
                if (p.PropertyType == typeof(string)) // Is a string ?                  
                    Table.AddStringColumn(p.Name);
                else if (p.PropertyType == typeof(bool)) // Boolean?                 
                    Table.AddBoolColumn(p.Name);
                else if (p.PropertyType == typeof(int)) // Integer?                
                    Table.AddIntColumn(p.Name);
                else if (p.PropertyType == typeof(double)) // Double?                 
                    Table.AddDoubleColumn(p.Name);
                else if (p.PropertyType == typeof(Quantity)) // Quantity                 
                    Table.AddStringColumn(p.Name);
            }
        }

        /// <summary>
        /// Create a default quantity value according to the QuantitySpecificationsAttribute attribute defined in the spreadsheet class
        /// </summary>
        /// <param name="Property">Property of the spreadsheet</param>
        /// <returns>Default quantity</returns>
        private Quantity DefaultQuantity(PropertyInfo Property)
        {
            // The property must carry a QuantitySpecificationsAttribute because qs is dereferenced
            // below. If several are present, the last one is used.
            var qs = (from x in Property.GetCustomAttributes() where x is QuantitySpecificationsAttribute select x as QuantitySpecificationsAttribute).LastOrDefault();
            // The default is 0, built from the attribute's example value.
            return Quantity.FromSample(0, qs.ExampleValue); // default value
        }

        /// <summary>
        /// Return a string value from the table cell
        /// </summary>
        /// <param name="Table">Table of values</param>
        /// <param name="ColumnName">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <returns>Value in the table cell</returns>
        private string ReadStringValue(ITable Table, string ColumnName, int Index)
        {
            // A missing column, or one of another type, yields the type's default instead of
            // throwing, so a table written without this property still loads.
            if (!Table.HasColumn(ColumnName, EColumnType.String)) return string.Empty;
            return Table.StringColumn(ColumnName)[Index];
        }

        /// <summary>
        /// Return a boolean value from the table cell
        /// </summary>
        /// <param name="Table">Table of values</param>
        /// <param name="ColumnName">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <returns>Value in the table cell</returns>
        private bool ReadBoolValue(ITable Table, string ColumnName, int Index)
        {
            if (!Table.HasColumn(ColumnName, EColumnType.Bool)) return false;
            return Table.BoolColumn(ColumnName)[Index];
        }

        /// <summary>
        /// Return a double value from the table cell
        /// </summary>
        /// <param name="Table">Table of values</param>
        /// <param name="ColumnName">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <returns>Value in the table cell</returns>
        private double ReadDoubleValue(ITable Table, string ColumnName, int Index)
        {
            if (!Table.HasColumn(ColumnName, EColumnType.Double)) return 0;
            return Table.DoubleColumn(ColumnName)[Index];
        }

        /// <summary>
        /// Return an integer value from the table cell
        /// </summary>
        /// <param name="Table">Table of values</param>
        /// <param name="ColumnName">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <returns>Value in the table cell</returns>
        private int ReadIntValue(ITable Table, string ColumnName, int Index)
        {
            if (!Table.HasColumn(ColumnName, EColumnType.Int)) return 0;
            return Table.IntColumn(ColumnName)[Index];
        }

        /// <summary>
        /// Return a quantity value according to the associated quantity format from the table cell
        /// </summary>
        /// <param name="Table">Table of values</param>
        /// <param name="Property">Property of the spreadsheet</param>
        /// <param name="Index">Row's index</param>
        /// <returns></returns>
        private Quantity ReadQuantityValue(ITable Table, PropertyInfo Property, int Index)
        {
            // A missing column and an empty cell both give the default quantity. A null written by
            // WriteQuantityValue is stored as an empty string, so it reads back as the default
            // rather than as null.
            if (!Table.HasColumn(Property.Name, EColumnType.String)) return DefaultQuantity(Property);

            var value = Table.StringColumn(Property.Name)[Index];

            if (string.IsNullOrEmpty(value)) return DefaultQuantity(Property);

            // Must stay in step with the format and culture used in WriteQuantityValue.
            return Quantity.Parse(value, Quantity.ParseOptions.Default, QUANTITY_VALUE_FORMAT, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Write a text value in a cell
        /// </summary>
        /// <param name="Table">Table to set the data</param>
        /// <param name="Name">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <param name="Value">Value to save in the table</param>
        private void WriteStringValue(ITable Table, string Name, int Index, object Value)
        {
            // Null is stored as an empty string.
            if (Value == null) // Empty?
            {
                Table.StringColumn(Name)[Index] = string.Empty;
                return;
            }

            Table.StringColumn(Name)[Index] = Value.ToString();
        }

        /// <summary>
        /// Write an int value in a cell
        /// </summary>
        /// <param name="Table">Table to set the data</param>
        /// <param name="Name">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <param name="Value">Value to save in the table</param>
        private void WriteIntValue(ITable Table, string Name, int Index, object Value)
        {
            // Null is stored as 0.
            if (Value == null) // Empty?
            {
                Table.IntColumn(Name)[Index] = 0;
                return;
            }

            Table.IntColumn(Name)[Index] = Convert.ToInt32(Value);
        }

        /// <summary>
        /// Write a boolean value in a cell
        /// </summary>
        /// <param name="Table">Table to set the data</param>
        /// <param name="Name">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <param name="Value">Value to save in the table</param>
        private void WriteBoolValue(ITable Table, string Name, int Index, object Value)
        {
            // Null is stored as false.
            if (Value == null) // Empty?
            {
                Table.BoolColumn(Name)[Index] = false;
                return;
            }

            Table.BoolColumn(Name)[Index] = Convert.ToBoolean(Value);
        }

        /// <summary>
        /// Write a double value in a cell
        /// </summary>
        /// <param name="Table">Table to set the data</param>
        /// <param name="Name">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <param name="Value">Value to save in the table</param>
        private void WriteDoubleValue(ITable Table, string Name, int Index, object Value)
        {
            // Null is stored as 0.
            if (Value == null) // Empty?
            {
                Table.DoubleColumn(Name)[Index] = 0;
                return;
            }

            Table.DoubleColumn(Name)[Index] = Convert.ToDouble(Value);
        }

        /// <summary>
        /// Write a quantity value in a cell
        /// </summary>
        /// <param name="Table">Table to set the data</param>
        /// <param name="Name">Column's name</param>
        /// <param name="Index">Row's index</param>
        /// <param name="Value">Value to save in the table</param>
        private void WriteQuantityValue(ITable Table, string Name, int Index, object Value)
        {
            if (Value == null) // Empty?
            {
                Table.StringColumn(Name)[Index] = string.Empty;
                return;
            }

            // This is an exact type match, so a value whose runtime type differs from Quantity
            // throws.
            if (Value.GetType() != typeof(Quantity))
                throw new ArgumentException($"{Value.GetType().FullName} is not a valid Quantity type");

            Table.StringColumn(Name)[Index] = ((Quantity)Value).ToString(QUANTITY_VALUE_FORMAT, treatAsNativeUnits: false, provider: CultureInfo.InvariantCulture);
        }

        #endregion Private Methods

        #region Class Methods

        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <param name="Spreadsheet">General spreadsheet data class</param>
        public SpreadSheetTableDataTransporter(SpreadSheetData<T> Spreadsheet)
        {
            // The reference is kept, not copied: ReadFromTable clears and refills this same
            // instance.
            mSpreadsheetData = Spreadsheet;

            // Get the properties of the spreadsheet class
            foreach (var x in typeof(T).GetProperties())
            {
                mProperties.Add(x);
            }
        }

        /// <summary>
        /// Save the data to a DGNJ file
        /// </summary>
        /// <remarks>
        /// If there is already data for the given data name, it will be overwritten.
        /// </remarks>
        /// <param name="Name">Unique ID for data</param>
        /// <param name="Data">DGNJ where set the data</param>
        public void WriteToTable(string Name, IData Data)
        {
            // The table is named after the spreadsheet and sized to its current Count, but it is
            // stored under Name.
            var t = Data.NewTable(mSpreadsheetData.Name, mSpreadsheetData.Count); // Create a new table
            CreateColummns(t); // Create the columns

            // Assumes the table's RecordCount equals the spreadsheet's Count, since rows are
            // addressed by the same index in both.
            for (var i = 0; i < t.RecordCount; i++) // Each row
            {
                foreach (var p in mProperties) // Each property or colummn
                {
                    if (p.PropertyType == typeof(string)) // Is a string ?
                        WriteStringValue(t, p.Name, i, p.GetValue(mSpreadsheetData[i]));

                    else if (p.PropertyType == typeof(bool)) // Boolean
                        WriteBoolValue(t, p.Name, i, p.GetValue(mSpreadsheetData[i]));

                    else if (p.PropertyType == typeof(int)) // Integer
                        WriteIntValue(t, p.Name, i, p.GetValue(mSpreadsheetData[i]));

                    else if (p.PropertyType == typeof(double)) // Double
                        WriteDoubleValue(t, p.Name, i, p.GetValue(mSpreadsheetData[i]));

                    else if (p.PropertyType == typeof(Quantity)) // Quantity
                        WriteQuantityValue(t, p.Name, i, p.GetValue(mSpreadsheetData[i]));
                }
            }

            // Replaces any data already stored under Name.
            Data.Write(Name, t); // Save to the DGNJ
        }

        /// <summary>
        /// Load the data from DGNJ file
        /// </summary>
        /// <param name="Name">Unique ID for data</param>
        /// <param name="Data">DGNJ where retrieve the data</param>
        public void ReadFromTable(string Name, IData Data)
        {
            // When nothing is stored under Name, the spreadsheet keeps its current rows.
            var t = Data.Read(Name); // Read the table
            if (t == null) return;

            // Cleared only after a table was found, so a failed lookup loses nothing.
            mSpreadsheetData.Clear();

            for (var i = 0; i < t.RecordCount; i++) // Each row
            {
                // rowIndex is also used as the table row below. This relies on Append, after
                // Clear, returning 0, 1, 2… in step with i.
                var rowIndex = mSpreadsheetData.Append();

                foreach (var p in mProperties) // Each property
                {
                    if (p.PropertyType == typeof(string)) // Is a string ?
                        p.SetValue(mSpreadsheetData[rowIndex], ReadStringValue(t, p.Name, rowIndex));

                    else if (p.PropertyType == typeof(bool)) // Boolean
                        p.SetValue(mSpreadsheetData[rowIndex], ReadBoolValue(t, p.Name, rowIndex));

                    else if (p.PropertyType == typeof(int)) // Integer
                        p.SetValue(mSpreadsheetData[rowIndex], ReadIntValue(t, p.Name, rowIndex));

                    else if (p.PropertyType == typeof(double)) // Double
                        p.SetValue(mSpreadsheetData[rowIndex], ReadDoubleValue(t, p.Name, rowIndex));

                    else if (p.PropertyType == typeof(Quantity)) // Quantity
                        p.SetValue(mSpreadsheetData[rowIndex], ReadQuantityValue(t, p, rowIndex));
                }
            }
        }
        #endregion Class Methods
    }
}
