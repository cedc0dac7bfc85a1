/*
 * Picks a top-steel bar arrangement whose total area exceeds a required area. It tries each
 * diameter row of a DataTable in table order, layer by layer. The arrangement is returned as a
 * string array: slot 0 holds the total area as text, and each later slot holds one layer's label,
 * such as a count, "T" and the row's BarMark. Each layer after the first reads the previous
 * layer's label back through GetDiaAndBarNo, which limits the diameters it may use, so the order
 * of filling the slots matters. The width limit, the label parsing and the leg count are all
 * forwarded to zISBDE.
 */
using System;
using System.Linq;
using TorviRel;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using scisde;


namespace LanvoMex
{
    public partial class ScBeamDesManager
    {

        /// <summary>
        /// To provide the bar configuration for the given area of reinforcement in the top
        /// </summary>
        /// <param name="wAstCal">Area of reinforcement required </param>
        /// <param name="wNoOfLayers">No. of Layers in which the bar need to be provided </param>
        /// <param name="wBreadth">Breadth of the beam section</param>
        /// <param name="wBarDiaTable">Bar Diameter table used to filter diameter</param>
        /// <param name="wMaxNoOfBar">Max no of bar selected from the ui </param>
        /// <param name="wM2">Hogging moment </param>
        /// <param name="wCover">Concrete Cover from steel </param>
        /// <param name="wHSpc">Vertical spacing between bars </param>
        /// <returns> String array of area of steel provided and computed BarDiaStr</returns>
        public string[] getFlexureReinforcementTop(double wAstCal, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable,
                    int wMaxNoOfBar, double wM2, double wCover, double wHSpc)
        {
            // Set either by an early return through NormalRet or after the search, where an
            // insufficient total is replaced by zero.
            string[] result;
            double wBarNoEval = 0;
            string[] oFlexRet = new string[1];
            // The caller's bar count is kept here because wMaxNoOfBar is overwritten for every
            // row. It serves both as the upper cap and as the starting count of the first-layer
            // loops.
            int wDefaultwMaxNoOfBar = wMaxNoOfBar;
            try
            {

                // Rows are tried in table order, and the first row that yields more area than
                // wAstCal ends the method. A row that fails leaves its partial array only until
                // the next row resets it.
                foreach (DataRow wBarRow in wBarDiaTable.Rows)
                {
                    int iBarNo;
                    // The width-based count for this row's diameter uses the breadth rounded to a
                    // whole number. It stays in force for every layer of this row, including the
                    // inner-table diameters tried in upper layers.
                    wMaxNoOfBar = getMaxBar(
                                        Conversions.ToInteger(wBarRow["BarDia"]),
                                        Convert.ToInt32(Math.Round(wBreadth)),
                                        wCover,
                                        wM2,
                                        false
                                        );
                    // Example: getMaxBar gives 6 and the caller asked for 4, so 4 is used. If
                    // getMaxBar gives 3, the value stays 3, and the loops below that start at 4 do
                    // not run.
                    if (wMaxNoOfBar > wDefaultwMaxNoOfBar)
                    {
                        wMaxNoOfBar = wDefaultwMaxNoOfBar;
                    }
                    // Fresh one-slot array per diameter, so totals and labels from a failed row do
                    // not leak into this one.
                    oFlexRet = new string[1];

                    // Rows whose BarDia is at or below zISBDE.MinDia are placed in a single row of
                    // bars with a two-slot result. Larger diameters go through the layered search.
                    if (Operators.ConditionalCompareObjectLessEqual(wBarRow["BarDia"], zISBDE.MinDia, false))
                    {
                        // Utils.CopyArray keeps existing elements while growing to two slots: area
                        // in slot 0 and label in slot 1.
                        oFlexRet = (string[])Utils.CopyArray(oFlexRet, new string[2]);
                       
                        // Because of the cap above, this range holds at most the single count
                        // wDefaultwMaxNoOfBar. It is empty when the width allows fewer bars.
                        for (iBarNo=wDefaultwMaxNoOfBar;iBarNo<= wMaxNoOfBar; iBarNo++)
                        {
                            if (iBarNo==wDefaultwMaxNoOfBar)
                            {
                                // Example: count 4 and BarArea 200 give 800. With wAstCal 700 this
                                // returns "800" and "4T" followed by the row's BarMark.
                                wBarNoEval = Conversions.ToDouble(Operators.MultiplyObject(iBarNo, wBarRow["BarArea"]));
                                if (wBarNoEval > wAstCal)
                                {
                                    oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                    oFlexRet[1] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarRow["BarMark"]));
                                    result = oFlexRet;
                                    // Jumping to NormalRet skips the zeroing check after the
                                    // search, so a successful result is never altered.
                                    goto NormalRet;
                                }
                                
                            }
                            else
                            {
                                // Each extra bar adds one BarArea to the running total.
                                wBarNoEval = Conversions.ToDouble(Operators.AddObject(wBarNoEval, wBarRow["BarArea"]));
                                if (wBarNoEval > wAstCal)
                                {   oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                    oFlexRet[1] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarRow["BarMark"]));
                                    result = oFlexRet;
                                    goto NormalRet;
                                }
                            }

                        }
                    }
                    else
                    {
                        // Layers are filled bottom-up, starting with the first layer. Slot 0
                        // accumulates area across layers, and slot iLayerNo holds that layer's
                        // label.
                        for (int iLayerNo = 1; iLayerNo <= wNoOfLayers; iLayerNo++) // Start evaluating baer in top from first layer
                        {
                            // Grows the array by one slot per layer while keeping the total and
                            // the labels already stored.
                            oFlexRet = (string[])Utils.CopyArray(oFlexRet, new string[iLayerNo + 1]);
                            if (iLayerNo==1 )
                            {
                                // The first layer uses this row's diameter at the capped count,
                                // just as the single-layer path does.
                                for (iBarNo = wDefaultwMaxNoOfBar; iBarNo <= wMaxNoOfBar; iBarNo++)
                                {

                                    if (iBarNo == wDefaultwMaxNoOfBar)
                                    {
                                        wBarNoEval = Conversions.ToDouble(Operators.MultiplyObject(iBarNo, wBarRow["BarArea"]));
                                        // Adds the first-layer area to whatever slot 0 already
                                        // holds.
                                        oFlexRet[0] = Conversions.ToString(Conversions.ToDouble(oFlexRet[0]) + wBarNoEval);// adding first layer steel
                                        // The label is stored even when the area falls short,
                                        // because the next layer parses it to find its diameter
                                        // limit.
                                        oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarRow["BarMark"]));
                                        // The test is strict: a total exactly equal to wAstCal
                                        // does not count as enough.
                                        if (wBarNoEval > wAstCal)
                                        {
                                            result = oFlexRet;
                                            goto NormalRet;
                                        }
                                    }
                                    else
                                    {
                                        wBarNoEval = Conversions.ToDouble(Operators.AddObject(wBarNoEval, wBarRow["BarArea"]));
                                        oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                        oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarRow["BarMark"]));
                                        if (wBarNoEval > wAstCal)
                                        {
                                            result = oFlexRet;
                                            goto NormalRet;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                
                                // Top layer: tries every allowed diameter from the table on top of
                                // the accumulated total, and returns on the first count that is
                                // enough.
                                if (iLayerNo==wNoOfLayers)
                                {
                                    // Index 1 of the parsed previous-layer label is compared with
                                    // BarDia below. No row larger than it is tried in this layer.
                                    int iLayerBarDia = Conversions.ToInteger(GetDiaAndBarNo(oFlexRet[iLayerNo-1])[1]);

                                    // This scans the whole table again, independently of the outer
                                    // row, while still using the outer row's wMaxNoOfBar as the
                                    // count limit.
                                    foreach (DataRow wBarDiaRow1 in wBarDiaTable.Rows)
                                    {
                                        // The test here is strict-less, so a row exactly at MinDia
                                        // is usable in upper layers even though the outer test
                                        // sends it to the single-layer path.
                                        if (Operators.ConditionalCompareObjectLess(wBarDiaRow1["BarDia"], zISBDE.MinDia, false))
                                        {
                                            continue;
                                        }
                                        else if(Operators.ConditionalCompareObjectGreater(wBarDiaRow1["BarDia"],iLayerBarDia,false))
                                        {
                                            // The first larger diameter abandons the whole outer
                                            // row and jumps to the next outer diameter. Rows after
                                            // it in the table are not tried, so table order
                                            // decides which diameters are reached.
                                            goto NormalContinue;
                                        }
                                        else
                                        {
                                            // Counts start at 2. Both branches add count times
                                            // BarArea to slot 0 and write slot 0 only on success,
                                            // so failed counts leave the base unchanged.
                                            for (iBarNo = 2; iBarNo<= wMaxNoOfBar; iBarNo++)
                                            {
                                                if (iBarNo==wDefaultwMaxNoOfBar)
                                                {
                                                    // Example: base 600, BarArea 100, wAstCal 850. Count
                                                    // 2 gives 800, which fails; count 3 gives 900 and
                                                    // returns "900" with label "3T" followed by the
                                                    // mark.
                                                    wBarNoEval = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(oFlexRet[0]), Operators.MultiplyObject(iBarNo, wBarDiaRow1["BarArea"])));                                                    
                                                    if (wBarNoEval > wAstCal)
                                                    {
                                                        oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                                        oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarDiaRow1["BarMark"]));
                                                        result = oFlexRet;
                                                        goto NormalRet;
                                                    }
                                                }
                                                else
                                                {
                                                    wBarNoEval = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(oFlexRet[0]), Operators.MultiplyObject(iBarNo, wBarDiaRow1["BarArea"])));
                                                    if (wBarNoEval > wAstCal)
                                                    {
                                                        oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                                        oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarDiaRow1["BarMark"]));
                                                        result = oFlexRet;
                                                        goto NormalRet;
                                                    }
                                                    
                                                }
                                            }
                                        }

                                    }                                    
                                }
                                else
                                {
                                    // Middle layers: same diameter scan, but a failed layer still
                                    // leaves its last tried count in place before moving upward.
                                    int iLayerBarDia = Conversions.ToInteger(GetDiaAndBarNo(oFlexRet[iLayerNo - 1])[1]);
                                    // The base is captured once so that every count and diameter
                                    // is added to the same lower-layer total, even though slot 0
                                    // is overwritten below.
                                    double dLayerBaseArea = Conversions.ToDouble(oFlexRet[0]);
                                    foreach (DataRow wBarDiaRow1 in wBarDiaTable.Rows)
                                    {
                                        if (Operators.ConditionalCompareObjectLess(wBarDiaRow1["BarDia"], zISBDE.MinDia, false))
                                        {
                                            continue;
                                        }
                                        else if (Operators.ConditionalCompareObjectGreater(wBarDiaRow1["BarDia"], iLayerBarDia, false))
                                        {
                                            // In this branch the layer is never the top one, so
                                            // this moves to the next layer. It carries the last
                                            // evaluated total and the label left in this layer's
                                            // slot.
                                            if (iLayerNo != wNoOfLayers)
                                            {
                                                // wBarNoEval still holds the most recent total
                                                // computed anywhere in this row, which becomes the
                                                // base for the next layer.
                                                oFlexRet[0] = Conversions.ToString(wBarNoEval);//testing reinforcement in next layer    
                                                goto NormalLoopEndLine;
                                            }
                                            goto NormalContinue;                                            
                                        }
                                        else
                                        {
                                            // Counts run from 2 up to the outer row's width limit.
                                            for (iBarNo = 2; iBarNo <= wMaxNoOfBar; iBarNo++)
                                            {
                                                if (iBarNo == wDefaultwMaxNoOfBar)
                                                {
                                                    wBarNoEval = Conversions.ToDouble(Operators.AddObject(dLayerBaseArea, Operators.MultiplyObject(iBarNo, wBarDiaRow1["BarArea"])));
                                                    // The label is written before the test, so after a
                                                    // failure the slot names the last count and diameter
                                                    // tried, which the next layer parses.
                                                    oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarDiaRow1["BarMark"]));
                                                    if (wBarNoEval > wAstCal )
                                                    {
                                                        oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                                        oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarDiaRow1["BarMark"]));
                                                        result = oFlexRet;
                                                        goto NormalRet;
                                                    }
                                                    // On failure slot 0 keeps the last tried total. If
                                                    // the table scan ends without a larger diameter,
                                                    // this value becomes the next layer's base.
                                                    oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                                    
                                                }
                                                else
                                                {
                                                    wBarNoEval = Conversions.ToDouble(Operators.AddObject(dLayerBaseArea, Operators.MultiplyObject(iBarNo, wBarDiaRow1["BarArea"])));
                                                    oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarDiaRow1["BarMark"]));
                                                    if (wBarNoEval > wAstCal)
                                                    {
                                                        oFlexRet[0] = Conversions.ToString(wBarNoEval);
                                                        oFlexRet[iLayerNo] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(iBarNo) + "T", wBarDiaRow1["BarMark"]));
                                                        result = oFlexRet;
                                                        goto NormalRet;
                                                    }
                                                    oFlexRet[0] = Conversions.ToString(wBarNoEval);

                                                }
                                            }
                                        }
                                            
                                    }                                    
                                }
                            }
                            // Target for moving on to the next layer.
                            NormalLoopEndLine:;
                        }
                    }
                    // Target for abandoning this diameter and trying the next outer row.
                    NormalContinue:;
                }
            }
            catch (Exception)
            {
            }

            // Reached only when no early return happened. A total below wAstCal is reported as 0
            // while the layer labels stay. A total exactly equal to wAstCal is returned unchanged.
            if (Conversions.ToDouble(oFlexRet[0]) < wAstCal)
            {
                oFlexRet[0] = Conversions.ToString(0);
                result = oFlexRet;
            }
            result = oFlexRet;
            // Target for the successful early returns. It sits past the zeroing check.
            NormalRet:;
            return result;
        }

        /// <summary>
        /// To get the bar dia code of bar given the diameter
        /// </summary>
        /// <param name="wBarDiaStr"></param>
        /// <returns></returns>
        public string[] GetDiaAndBarNo(string wBarDiaStr)
        {
            string[] result;
            // Parsing of a label is done entirely by zISBDE.GetDiaAndBarNo; the first method here
            // reads index 1 of its result as a diameter.
            result = zISBDE.GetDiaAndBarNo(wBarDiaStr);
            return result;
        }

        /// <summary>
        /// To calculate the max no. of bars that can be provided in the given width
        /// </summary>
        /// <param name="wBarDia">Bar diameter </param>
        /// <param name="wBreadth">Breadth of the beam </param>
        /// <param name="wCover">Concrete Cover </param>
        /// <param name="wM2">Moment for providing reinforcement bar </param>
        /// <param name="bEditflag">Whether the evalM2 widget is used or not </param>
        /// <returns></returns>
        public int getMaxBar(int wBarDia, int wBreadth, double wCover, double wM2, bool bEditflag = false)
        {
            // Forwarded unchanged; the flexure search above always passes false for bEditflag and
            // a rounded breadth.
            return zISBDE.getMaxBar(wBarDia, wBreadth, wCover, wM2, bEditflag);
        }

        /// <summary>
        /// To get the number of legs required
        /// </summary>
        /// <param name="iMinNoOfBars">No. of bars required</param>
        /// <param name="dSpacing">Spacing between bars</param>
        /// <returns></returns>
        public int GetMinimumNoOfLegs(int iMinNoOfBars, double dSpacing)
        {
            // Forwarded unchanged to zISBDE.GetMinimumNoOfLegs.
            return zISBDE.GetMinimumNoOfLegs(iMinNoOfBars, dSpacing);
        }

    }
}
