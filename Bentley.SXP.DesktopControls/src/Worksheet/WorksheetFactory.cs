/*
 * Turns a WorksheetStructure into a configured Worksheet control. Build passes the structure's
 * column definitions to CreateNewColumns, which validates each one, resolves its text alignment,
 * width and default value, and creates the matching column type. Build then adds a comments column
 * when one is configured and copies the source name, items and read-only flag onto the control.
 * Last, it hands the columns and the converted heading groups to CreateColumnsCollection. The
 * private helpers map data type to justification, justification to alignment, and data type to a
 * fallback default value.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Headings;
using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public class WorksheetFactory
    {
        /// <summary>
        /// Default justification for a column whose CellJustification is UNKNOWN: Id and Boolean
        /// are centered, Integer, Double and Quantity go right, and Enum, String and any other type
        /// go left.
        /// </summary>
        ColumnCellJustification GetCellJustificationFrom(ColumnDataType columnType)
        {
            switch (columnType)
            {
                case ColumnDataType.Id:
                case ColumnDataType.Boolean:
                    return ColumnCellJustification.CENTER;

                case ColumnDataType.Integer:
                case ColumnDataType.Double:
                case ColumnDataType.Quantity:
                    return ColumnCellJustification.RIGHT;

                default:
                case ColumnDataType.Enum:
                    return ColumnCellJustification.LEFT;
            }
        }

        /// <summary>
        /// Maps justification to alignment; any value other than CENTER or RIGHT, UNKNOWN included,
        /// becomes Left.
        /// </summary>
        TextAligment GetTextAligmentFrom(ColumnCellJustification CellJustification)
        {
            switch (CellJustification)
            {
                default:
                case ColumnCellJustification.LEFT:
                    return TextAligment.Left;

                case ColumnCellJustification.CENTER:
                    return TextAligment.Center;

                case ColumnCellJustification.RIGHT:
                    return TextAligment.Right;
            }
        }

        /// <summary>
        /// Fallback default per data type: Id, Integer and Enum give a boxed int 0, Boolean gives
        /// false, Double gives 0.0, and Quantity, String and any other type give null.
        /// </summary>
        object GetColumnDefaultPrimitiveValue(ColumnDataType dataType)
        {
            switch (dataType)
            {
                case ColumnDataType.Id:
                    return default(int);

                case ColumnDataType.Boolean:
                    return default(bool);

                case ColumnDataType.Integer:
                    return default(int);

                case ColumnDataType.Double:
                    return default(double);

                case ColumnDataType.Quantity:
                    return null;

                case ColumnDataType.String:
                    return null;

                case ColumnDataType.Enum:
                    return default(int);

                default:
                    return null;
            }
        }

        /// <summary>
        /// An explicit DefaultValue always wins; otherwise nullable columns get null and the rest
        /// get the type's fallback. Example: a non-nullable Integer column with no DefaultValue
        /// gets 0, and a nullable one gets null.
        /// </summary>
        object GetColumnDefaultValue(ColumnData Data)
        {
            if(Data.DefaultValue != null)
            {
                return Data.DefaultValue;
            }

            return Data.IsNullable? null : GetColumnDefaultPrimitiveValue(Data.DataType);
        }

        /// <summary>
        /// Builds the columns in input order. Each DataType expects its matching ColumnData
        /// subclass, such as BoolColumnData for Boolean and IntColumnData for Integer, read through
        /// an as cast for its LinkedData and extra settings. Id columns go through AddIdColumn and
        /// all others through Add. An empty input yields a collection holding only the default
        /// IdColumn.
        /// </summary>
        ColumnsCollection CreateNewColumns(IReadOnlyCollection<ColumnData> columnsData, Func<string,double> autoAdjustMethod)
        {
            // Set once any Id column is seen, so the default IdColumn is added only when none was
            // supplied.
            bool containsIdColumn = false;
            ColumnsCollection newCollection = new ColumnsCollection();
            // Zero-based index used in the error message; it is raised only after a column is
            // built, so the first column reports 0.
            int actualColumnIndex = 0;
            foreach (ColumnData columnData in columnsData)
            {
                // Any invalid definition aborts the whole build with ArgumentException, and no
                // partial collection is returned.
                if (!columnData.IsValid())
                {
                    throw new ArgumentException($"The definition of the column \"{actualColumnIndex}\", has invalid arguments or it is not completely defined");
                }

                TextAligment textAligment;
                // UNKNOWN means no justification was chosen, so one is derived from the data type;
                // for example, a Double column with UNKNOWN ends up right-aligned.
                if (columnData.CellJustification == ColumnCellJustification.UNKNOWN)
                {
                    textAligment = GetTextAligmentFrom(
                                        GetCellJustificationFrom(columnData.DataType));
                }
                else
                {
                    textAligment = GetTextAligmentFrom(columnData.CellJustification);
                }

                double width;
                // Auto width comes from the supplied method applied to the title; in Build that is
                // the title's measured text width plus 5.
                if (columnData.AutoAdjustWidth)
                {   
                    width = autoAdjustMethod(columnData.Title);
                }
                else
                {
                    width = columnData.Width;
                }

                DataColumn newColumn;

                switch (columnData.DataType)
                {
                    case ColumnDataType.Boolean:
                        newColumn = new CheckBoxColumn(columnData.PropertyName,
                                                       columnData.Title,
                                                       width,
                                                       columnData.Help,
                                                       textAligment,
                                                       columnData.Readonly,
                                                       (columnData as BoolColumnData).LinkedData);
                        break;
                    case ColumnDataType.Integer:
                        newColumn = new IntDataColumn(columnData.PropertyName,
                                                      columnData.Title,
                                                      width,
                                                      columnData.Help,
                                                      textAligment,
                                                      columnData.Readonly,
                                                      (columnData as IntColumnData).LinkedData);
                        break;
                    case ColumnDataType.Double:
                        newColumn = new DoubleDataColumn(columnData.PropertyName,
                                                        columnData.Title,
                                                        width,
                                                        columnData.Help,
                                                        textAligment,
                                                        columnData.Readonly,
                                                        (columnData as DoubleColumnData).LinkedData);
                        break;
                    case ColumnDataType.Enum:
                        var listColumnData = columnData as ListColumnData;
                        // Enum columns are combo boxes whose choices come from ValueList; the
                        // linked data is passed as an object linker.
                        ComboBoxColumn newEnumDataColumn = new ComboBoxColumn(columnData.PropertyName,
                                                                 columnData.Title,
                                                                 width,
                                                                 columnData.Help,
                                                                 textAligment,
                                                                 columnData.Readonly,
                                                                 listColumnData.LinkedData as IDynamicPropertyLinker<object>);
                        newEnumDataColumn.AssignItemsSource(listColumnData.ValueList);
                        newColumn = newEnumDataColumn;
                        break;
                    case ColumnDataType.Quantity:
                        var quantityColumnData = columnData as QuantityColumnData;
                        var quantityDataColumn = new QuantityDataColumn(columnData.PropertyName,
                                                         columnData.Title,
                                                         width,
                                                         columnData.Help,
                                                         textAligment,
                                                         columnData.Readonly,
                                                         quantityColumnData.LinkedData);
                        // Quantity columns take their example value, unit display and nullability
                        // here and set their own default through AssignDefaultValue. That is why
                        // the generic default assignment below skips them.
                        quantityDataColumn.InitializeData(quantityColumnData.QuantityData.ExampleValue,
                                                         quantityColumnData.QuantityData.ShowUnits,
                                                         columnData.IsNullable);

                        quantityDataColumn.AssignDefaultValue(columnData.DefaultValue, columnData.IsNullable);
                        newColumn = quantityDataColumn;
                        break;
                    case ColumnDataType.String:
                        newColumn = new StringDataColumn(columnData.PropertyName,
                                                         columnData.Title,
                                                         width,
                                                         columnData.Help,
                                                         textAligment,
                                                         columnData.Readonly,
                                                         (columnData as StringColumnData).LinkedData);
                        break;
                    case ColumnDataType.Id:
                        {
                            containsIdColumn = true;
                            // Id columns take no help text and pass false where the other columns
                            // pass columnData.Readonly.
                            newColumn = new IdColumn(columnData.PropertyName,
                                                     columnData.Title,
                                                     width,
                                                     textAligment,
                                                     false,
                                                     (IDynamicPropertyLinker<object>)(columnData as IdColumnData).LinkedData);
                        }
                        break;
                    default:
                        newColumn = null;
                        break;
                }
                actualColumnIndex += 1;
                // Every column is bound to its PropertyName with the definition's nullability
                // before its default is set.
                newColumn.CreateBinding(columnData.PropertyName, columnData.IsNullable);
                if(columnData.DataType != ColumnDataType.Quantity)
                {
                    newColumn.DefaultValue = GetColumnDefaultValue(columnData);
                }

                if(columnData.DataType == ColumnDataType.Id)
                {
                    newCollection.AddIdColumn(newColumn as IdColumn);
                }
                else
                {
                    newCollection.Add(newColumn);
                }
            }

            // Ensures the collection always has an Id column, using a default-constructed IdColumn
            // when none was defined.
            if (!containsIdColumn)
            {
                newCollection.AddIdColumn(new IdColumn());
            }

            return newCollection;
        }

        /// <summary>
        /// Copies each HeadingGroupData into a HeadingGroupDefinition with the same Title, Start
        /// and End, keeping order and length. A null array stays null and is passed on as such to
        /// CreateColumnsCollection.
        /// </summary>
        HeadingGroupDefinition[] ConvertHeadingGroupDataToDefinition(HeadingGroupData[] source)
        {
            if (source == null)
            {
                return null;
            }

            HeadingGroupDefinition[] conversion = new HeadingGroupDefinition[source.Length];
            int i = 0;
            foreach (var item in source)
            {
                conversion[i] = new HeadingGroupDefinition(item.Title, item.Start, item.End);
                i++;
            }
            return conversion;
        }

        /// <summary>
        /// Columns are built first, so an invalid definition throws before any control property is
        /// changed. The control's SourceName, ItemsSource and IsReadonly are then set before
        /// CreateColumnsCollection receives the finished columns.
        /// </summary>
        public void Build(Worksheet control, WorksheetStructure structure)
        {
            ColumnsCollection newColumns = CreateNewColumns(structure.Columns, 
                (string inputValue) => 
                                { 
                                    return control.CalculateWidthText(inputValue) + 5;
                                });

            // The comments column is added only when the structure reports a comment
            // configuration, after the data columns have been created.
            if (structure.HasCommentConfig())
            {
                newColumns.AddCommentsColumn(structure.CommentsConfiguration.Name, structure.CommentsConfiguration.LinkedData);
            }


            control.SourceName = structure.SourceName;
            control.ItemsSource = structure.CollectionData;
            control.IsReadonly = structure.IsReadOnly;
            control.CreateColumnsCollection(newColumns, ConvertHeadingGroupDataToDefinition(structure.HeadingGroups));
        }
    }
}
