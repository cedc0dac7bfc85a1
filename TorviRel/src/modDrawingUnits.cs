/*
 * Converts values for drawing output into a metric or an English (inch) form, for single numbers,
 * for chosen columns of a DataTable and for scale labels. ConvertToDrawingUnit does the division,
 * rounding and optional inch mark; ConvertDtToDrawingUnit applies it to whole cells or to numbers
 * inside delimited text, rewriting the table in place through parallel arrays indexed by column
 * position. GetScaleText turns a scale factor into a 1:N or 1/N label.
 */
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace TorviRel
{
    public static class modDrawingUnits
    {
        /// <summary>
        /// Metric starts at 1, so the default 0 matches neither member; the methods below only test
        /// for English and treat every other value like Metric.
        /// </summary>
        public enum DrawingStyle
        {
            Metric = 1,
            English
        }

        public enum ConvertValueType
        {
            Spacing,
            Dimensions,
            Length
        }

        /// <summary>
        /// Any value other than these two leaves the separator empty, giving "1N".
        /// </summary>
        public enum ScaleChar
        {
            Colon = 1,
            Forward_Slash
        }

        /// <summary>
        /// Converts Units
        /// </summary>
        /// <param name="p_Value"></param>
        /// <param name="p_Drawing_Style"></param>
        /// <param name="p_InchNotation"></param>
        /// <returns></returns>
        public static object ConvertToDrawingUnit(double p_Value, DrawingStyle p_Drawing_Style, ConvertValueType p_ConvertValueType, bool p_InchNotation = true)
        {
            object result;
            // Metric keeps the value in its own units with no decimals; English divides by 25.4,
            // the millimetres in an inch, and keeps one decimal for Spacing and two otherwise.
            double inch_Notation = 1.0;
            double smallest_Spacing = 1.0;
            int decimal_Places = 0;
            if (p_Drawing_Style == DrawingStyle.English)
            {
                inch_Notation = 25.4;
                smallest_Spacing = 0.01;
                if (p_ConvertValueType == ConvertValueType.Spacing)
                {
                    decimal_Places = 1;
                }
                else
                {
                    decimal_Places = 2;
                }
            }
            if (p_ConvertValueType == ConvertValueType.Length)
            {
                // Length is floored to the smallest step, so it never rounds up. Example: English
                // 1000 gives 39.370... inches, 3937.007 steps floored to 3937, so 39.37; Metric
                // 1234.7 gives 1234.
                p_Value = Math.Round(Math.Floor(p_Value / inch_Notation / smallest_Spacing) * smallest_Spacing, decimal_Places);
            }
            else
            {
                // Math.Round rounds midpoints to even. Example: English spacing 150 is 5.905...
                // inches, giving 5.9; Metric 1234.7 gives 1235.
                p_Value = Math.Round(p_Value / inch_Notation, decimal_Places);
            }
            // The result is a string only for English with inch notation, such as 5.9 followed by
            // an inch mark; otherwise it is the boxed double.
            if (p_InchNotation && p_Drawing_Style == DrawingStyle.English)
            {
                result = Conversions.ToString(p_Value) + "\"";
            }
            else
            {
                result = p_Value;
            }
            return result;
        }

        /// <summary>
        /// Convert Datatable to Drawing unit.
        /// </summary>
        /// <param name="p_DT"></param>
        /// <param name="p_Drawing_Style"></param>
        /// <param name="p_Columns"></param>
        /// <param name="p_ConvertValueType"></param>
        /// <param name="p_InchNotation"></param>
        /// <param name="p_SplitSymbol"></param>
        /// <param name="p_ConvertIndex"></param>
        /// <returns></returns>
        public static DataTable ConvertDtToDrawingUnit(DataTable p_DT, DrawingStyle p_Drawing_Style, string[] p_Columns, ConvertValueType[] p_ConvertValueType, bool p_InchNotation = true, string[] p_SplitSymbol = null, int[][] p_ConvertIndex = null)
        {
            // p_ConvertValueType, and p_SplitSymbol and p_ConvertIndex when given, are read at the
            // same index as p_Columns and need an entry for each column; a null p_Columns returns
            // the table untouched.
            if (p_Columns != null)
            {
                int CCounter = 0;
                int loopTo = checked(p_Columns.Length - 1);
                for (CCounter = 0; CCounter <= loopTo; CCounter = checked(CCounter + 1))
                {
                    IEnumerator enumerator = null;
                    if (!string.IsNullOrEmpty(p_Columns[CCounter]) && p_DT.Columns.Contains(p_Columns[CCounter]))
                    {
                        try
                        {
                            enumerator = p_DT.Rows.GetEnumerator();
                            while (enumerator.MoveNext())
                            {
                                DataRow DtRow = (DataRow)enumerator.Current;
                                // DBNull and empty cells are left alone; any other cell is
                                // converted and written back into the same row.
                                if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(DtRow[p_Columns[CCounter]])) && !string.IsNullOrEmpty(Conversions.ToString(DtRow[p_Columns[CCounter]])))
                                {
                                    int iCounter = 0;
                                    if (Information.IsNothing(p_SplitSymbol) || string.IsNullOrEmpty(p_SplitSymbol[CCounter]))
                                    {
                                        DtRow[p_Columns[CCounter]] = RuntimeHelpers.GetObjectValue(modDrawingUnits.ConvertToDrawingUnit(Conversions.ToDouble(DtRow[p_Columns[CCounter]]), p_Drawing_Style, p_ConvertValueType[CCounter], p_InchNotation));
                                    }
                                    else
                                    {
                                        string[] strText = DtRow[p_Columns[CCounter]].ToString().Split(new char[] { Conversions.ToChar(p_SplitSymbol[CCounter]) });
                                        for (int i = 0; i < strText.Length; i = checked(i + 1))
                                        {
                                            string txt = strText[i];
                                            // iCounter always equals i, so a part is converted
                                            // only when the inner array holds its own position at
                                            // that position; -1 or any other number skips it, and
                                            // the inner array needs an entry for every part.
                                            if (p_ConvertIndex != null && !Information.IsNothing(p_ConvertIndex[CCounter]) && p_ConvertIndex[CCounter][iCounter] != -1 && p_ConvertIndex[CCounter][iCounter] == iCounter)
                                            {
                                                // This is the 1-based position where this part
                                                // begins in the current cell text. The replacement
                                                // below searches from here so the text before it
                                                // is kept.
                                                string[] sParts = Conversions.ToString(DtRow[p_Columns[CCounter]]).Split(new char[] { Conversions.ToChar(p_SplitSymbol[CCounter]) });
                                                int iIndex = 1;
                                                for (int k = 0; k < i && k < sParts.Length; k = checked(k + 1))
                                                {
                                                    iIndex = checked(iIndex + sParts[k].Length + 1);
                                                }
                                                // Only numeric space-separated tokens of the part
                                                // are converted. Example, English Spacing: cell "12
                                                // @ 150" becomes "0.5" @ 150", the "@" moves the
                                                // start to 6, then 150 becomes 5.9 with an inch
                                                // mark.
                                                string[] splitsTxt = txt.Split(new char[] { ' ' });
                                                for (int j = 0; j < splitsTxt.Length; j = checked(j + 1))
                                                {
                                                    string sTxt = splitsTxt[j];
                                                    if (!string.IsNullOrEmpty(sTxt) && Versioned.IsNumeric(sTxt))
                                                    {
                                                        object oVal = RuntimeHelpers.GetObjectValue(modDrawingUnits.ConvertToDrawingUnit(Conversions.ToDouble(sTxt), p_Drawing_Style, p_ConvertValueType[CCounter], p_InchNotation));
                                                        // Strings.Replace returns text only from iIndex
                                                        // onward and replaces just the first match, so the
                                                        // Mid prefix restores what came before; iIndex is
                                                        // not moved after a numeric token.
                                                        DtRow[p_Columns[CCounter]] = Strings.Mid(Conversions.ToString(DtRow[p_Columns[CCounter]]), 1, checked(iIndex - 1)) + Strings.Replace(Conversions.ToString(DtRow[p_Columns[CCounter]]), sTxt, Conversions.ToString(oVal), iIndex, 1);
                                                    }
                                                    else if (!string.IsNullOrEmpty(sTxt))
                                                    {
                                                        // A non-numeric token moves the search start to its
                                                        // first position in the cell from the current start.
                                                        iIndex = Strings.InStr(iIndex, Conversions.ToString(DtRow[p_Columns[CCounter]]), sTxt, CompareMethod.Binary);
                                                    }
                                                }
                                            }
                                            iCounter = checked(iCounter + 1);
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Disposes the row enumerator even when a conversion throws.
                            if (enumerator is IDisposable)
                            {
                                (enumerator as IDisposable).Dispose();
                            }
                        }
                    }
                }
            }
            return p_DT;
        }

        public static string GetScaleText(DrawingStyle p_Drawing_Style, double p_ScaleFactor, ScaleChar wKey = ScaleChar.Colon)
        {
            string result;
            string scale_Char = "";
            double piVal;
            // English factors are adjusted by 0.041 of themselves, Metric factors not at all.
            if (p_Drawing_Style == DrawingStyle.English)
            {
                piVal = 0.041;
            }
            else
            {
                piVal = 0.0;
            }
            switch (wKey)
            {
                case ScaleChar.Colon:
                    {
                        scale_Char = ":";
                        break;
                    }

                case ScaleChar.Forward_Slash:
                    {
                        scale_Char = "/";
                        break;
                    }
            }
            // Factors above 1 give 1:round(100 / (f * (1 + adj))), others 1:round(100 * f * (1 -
            // adj)). Examples: Metric 4 gives 1:25, Metric 0.2 gives 1:20, English 2 gives 100 /
            // 2.082 = 48.03, so 1:48.
            if (p_ScaleFactor > 1.0)
            {
                result = ("1" + scale_Char) + Conversions.ToString(Math.Round(100.0 / (p_ScaleFactor + piVal * p_ScaleFactor)));
            }
            else
            {
                result = ("1" + scale_Char) + Conversions.ToString(Math.Round(100.0 * (p_ScaleFactor - piVal * p_ScaleFactor)));
            }
            return result;
        }
    }
}
