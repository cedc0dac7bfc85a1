/*
 * Chooses bottom-face bars from a bar table whose rows carry BarDia, BarArea and BarMark, and
 * returns a string array. Element 0 is the provided area, and each later element is one layer's
 * mark, written as the count, "T" and the row's BarMark. Both methods look up the preferred mark's
 * diameter in the cached zBarMarkDiadic and then try table rows in order. Rows up to a threshold
 * diameter are tried as a single layer. Larger rows build up to wNoOfLayers layers, where each
 * later layer adds area from rows no larger than the diameter of the layer before it. The first
 * trial whose running total strictly exceeds the required area ends the search and is returned at
 * once.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using scisde;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Returns at the first arrangement whose area is strictly greater than wAstCal. Spacing is
        /// screened by BarMinSpacingCriteria and BarMaxSpacingCriteria only in single-layer and
        /// first-layer trials. If no row succeeds, the array left by the last row tried is
        /// returned, with element 0 forced to "0" when it is below wAstCal.
        /// </summary>
        public string[] getFlexureReinforcementBottom(double wAstCal, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable, string wPrefBarMark, double wM2, double wCover, double wHSpc, bool wMinMaxFlag = false)
        {
            // zTempAStore is the running total of the trial in progress and is reset to 0 at the
            // end of every row. zTempDiaStore is the diameter ceiling for the layers after the
            // first. zLastRowDia remembers the last diameter read in the intermediate-layer scan.
            double zTempAStore = default, zTempDiaStore, zLastRowDia = default;
            string[] ZGetBarMarkOtptAry = null, ZBarMarkFinalAry;

            // Starts as two slots, area and first mark; the multi-layer branch grows it one slot
            // per layer.
            ZBarMarkFinalAry = new string[2];


            int ZStrtBarNo, ZGBardia, ZGBrNoX, ZGLyrI;

            try
            {
                // The diameter lookup is a shared field built once, from whichever table reaches
                // this point first. Later calls reuse it even when a different table is passed.
                if (Information.IsNothing(zBarMarkDiadic))
                {
                    zBarMarkDiadic = this.getBarmarkDiaDic(wBarDiaTable);
                }
                // Any exception raised from here to the end of the try, this lookup included, is
                // caught below. The method then falls through to the final check with whatever the
                // array holds.
                double zDiaFromHch = zBarMarkDiadic[wPrefBarMark];
                // The lowest bar count tried in a layer. It is kept across rows and only ever
                // lowered.
                ZStrtBarNo = 2;
                foreach (DataRow ZGrw in wBarDiaTable.Rows)
                {
                    zTempDiaStore = 0;
                    // Rows dropped by the ductile filter are skipped before getMaxBar runs, so
                    // they cannot lower the starting count.
                    if (this.DuctilePreferDiaFlag && Operators.ConditionalCompareObjectLess(ZGrw["BarDia"], this.DuctileMinDia, false))
                    {
                        continue;
                    }

                    // ZGBrNoX is the most bars of this diameter that getMaxBar allows across the
                    // rounded breadth. It bounds every count loop for this row, later layers
                    // included.
                    ZGBrNoX = (this.getMaxBar(Conversions.ToInteger(ZGrw["BarDia"]), (int)Math.Round(Conversions.ToDouble(wBreadth)), Conversions.ToDouble(wCover), Conversions.ToDouble(wM2), false));
                    // Once any row allows fewer than two bars, every later row starts from that
                    // smaller count. For example, a getMaxBar result of 1 makes all following rows
                    // start at 1.
                    if (ZStrtBarNo > ZGBrNoX)
                    {
                        ZStrtBarNo = ZGBrNoX;
                    }

                    // Rows smaller than the preferred diameter are skipped here. This comes after
                    // the start-count update, so such rows can still lower ZStrtBarNo.
                    if (Operators.ConditionalCompareObjectLess(ZGrw["BarDia"], zDiaFromHch, false))
                    {
                        continue;
                    }

                    // Diameters at or below zISBDE.MinDia are tried as one layer; anything larger
                    // goes to the layered search.
                    if (Operators.ConditionalCompareObjectLessEqual(ZGrw["BarDia"], this.zISBDE.MinDia, false))
                    {
                        // Utils.CopyArray keeps the leading elements of the old array. This trims
                        // it back to area plus one mark and drops any layer marks left by an
                        // earlier multi-layer row.
                        ZBarMarkFinalAry = (string[])Utils.CopyArray(ZBarMarkFinalAry, new string[2]);

                        int loopTo = ZGBrNoX;
                        // Example: BarArea 113 and wAstCal 300, starting at 2 bars. Two bars give
                        // 226, which is rejected. Three give 339, so the method returns "339" and
                        // "3T" plus the mark.
                        for (ZGBardia = ZStrtBarNo; ZGBardia <= loopTo; ZGBardia++)
                        {
                            // A count that fails either spacing test is skipped, and the next
                            // count is tried.
                            if (this.BarMinSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover) == true)
                            {
                                if (this.BarMaxSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover, wHSpc, false) == true)
                                {
                                    // Both branches compute count times BarArea and accept on the
                                    // same test; they differ only in how the rejection is written.
                                    if (ZGBardia == ZStrtBarNo)
                                    {
                                        zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                        // The comparison is strict, so an area exactly equal to
                                        // wAstCal is not accepted.
                                        if (!(zTempAStore > wAstCal))
                                            continue;
                                        ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                        ZBarMarkFinalAry[1] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                        zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                        ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                        goto GetBarMarkOtpt;
                                    }
                                    else
                                    {
                                        // Past the first count, the area is the current count
                                        // times one bar area of this row.
                                        zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                        if (zTempAStore > wAstCal)
                                        {
                                            ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                            ZBarMarkFinalAry[1] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                            zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                            goto GetBarMarkOtpt;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // multiple layer **************************
                        int loopTo1 = wNoOfLayers;
                        // Layer 1 fills the width with this row's bars. Any intermediate layers,
                        // and the last layer, then add bars no larger than the layer above, each
                        // time starting from the total carried in element 0.
                        for (ZGLyrI = 1; ZGLyrI <= loopTo1; ZGLyrI++)
                        {
                            // Grows the array to ZGLyrI + 1 elements and keeps the total and the
                            // marks of the earlier layers.
                            ZBarMarkFinalAry = (string[])Utils.CopyArray(ZBarMarkFinalAry, new string[ZGLyrI + 1]); // all bar mark array

                            // The first layer is the only layered step that checks spacing and
                            // starts from ZStrtBarNo.
                            if (ZGLyrI == 1)
                            {
                                int loopTo2 = ZGBrNoX;
                                for (ZGBardia = ZStrtBarNo; ZGBardia <= loopTo2; ZGBardia++)
                                {
                                    if (this.BarMinSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover) == true)
                                    {
                                        if (this.BarMaxSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover, wHSpc, false) == true)
                                        {
                                            // max spacing criteria  all bar to be placed covering full breadth
                                            if (ZGBardia == ZStrtBarNo)
                                            {
                                                // At the first count, the total and mark are written
                                                // into the array before the acceptance test. A
                                                // rejected trial therefore stays in element 0 and in
                                                // the layer slot until a later count overwrites it.
                                                zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                                ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                                zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                                // zTempDiaStore records this row's diameter, which
                                                // the last layer later uses as its ceiling.
                                                if (!(zTempAStore > wAstCal))
                                                    continue;
                                                ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                goto GetBarMarkOtpt;
                                            }
                                            else
                                            {
                                                // zTempAStore is still 0 when no earlier count of
                                                // this row passed both spacing tests. In that case
                                                // the total is computed directly; otherwise one more
                                                // bar's area is added.
                                                if (zTempAStore == 0)
                                                {
                                                    zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                                }
                                                else
                                                {
                                                    // Example with BarArea 201 and wAstCal 700: 2 bars
                                                    // give 402, then 603, then 804. The first total
                                                    // above 700 returns "804" and "4T" plus the mark.
                                                    zTempAStore = Conversions.ToDouble(Operators.AddObject(zTempAStore, ZGrw["BarArea"]));
                                                }

                                                ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                                zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                                if (zTempAStore > wAstCal)
                                                {
                                                    ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                    goto GetBarMarkOtpt;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The final layer checks no spacing. It tries 2 up to the outer
                                // row's ZGBrNoX bars of each eligible row on top of the total
                                // already in element 0.
                                if (ZGLyrI == wNoOfLayers)
                                {
                                    // Rows are scanned in table order, starting from the first row
                                    // again, not from the outer row.
                                    foreach (DataRow ZLastRw in wBarDiaTable.Rows)
                                    {
                                        // Rows below zISBDE.MinDia are passed over for the last
                                        // layer.
                                        if (!Operators.ConditionalCompareObjectLess(ZLastRw["BarDia"], this.zISBDE.MinDia, false))
                                        {
                                            // Stops at the first row larger than zTempDiaStore.
                                            // When no count of layer 1 passed spacing,
                                            // zTempDiaStore is still 0, so the first eligible row
                                            // with a positive diameter ends this scan at once.
                                            if (Operators.ConditionalCompareObjectGreater(ZLastRw["BarDia"], zTempDiaStore, false))
                                            {
                                                break;
                                            }

                                            int loopTo3 = ZGBrNoX;
                                            // The count always starts at 2 here, whatever
                                            // ZStrtBarNo is. A ZStrtBarNo below 2 is therefore
                                            // never equal to any count, and only the second branch
                                            // runs.
                                            for (ZGBardia = 2; ZGBardia <= loopTo3; ZGBardia++)
                                            {
                                                if (ZGBardia == ZStrtBarNo)
                                                {
                                                    // last row with min  dia bar to finsih that required ast
                                                    zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZLastRw["BarArea"])));
                                                    // Example: element 0 holds 603, wAstCal is 800 and
                                                    // the row's BarArea is 113. Two bars give 829, so
                                                    // element 0 becomes "829" and this layer's slot
                                                    // becomes "2T" plus the row's mark.
                                                    if (!(zTempAStore > wAstCal))
                                                        continue;
                                                    ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                    ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZLastRw["BarMark"]);
                                                    ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                    goto GetBarMarkOtpt;
                                                }
                                                else
                                                {
                                                    // If every count of every eligible row fails, this
                                                    // layer's slot keeps the null set by the resize.
                                                    // Control then reaches the end of the layer loop.
                                                    zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZLastRw["BarArea"])));
                                                    if (zTempAStore > wAstCal)
                                                    {
                                                        ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                        ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZLastRw["BarMark"]);
                                                        ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                        goto GetBarMarkOtpt;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Determin Dia in preceding layers
                                    zTempDiaStore = Conversions.ToInteger(this.GetDiaAndBarNo(ZBarMarkFinalAry[ZGLyrI - 1])[1]);

                                    // The ceiling is element 1 of GetDiaAndBarNo's result for the
                                    // mark of the previous layer, converted to an integer.
                                    foreach (DataRow ZGrw2 in wBarDiaTable.Rows)
                                    {
                                        // Recorded before the MinDia test, so once the loop ends
                                        // this holds the diameter of the table's last row.
                                        zLastRowDia = Conversions.ToDouble(ZGrw2["BarDia"]);
                                        // Rows below zISBDE.MinDia are ignored for intermediate
                                        // layers.
                                        if (!Operators.ConditionalCompareObjectLess(ZGrw2["BarDia"], this.zISBDE.MinDia, false))
                                        {
                                            // 1. BarDia Less criteria check
                                            if (Operators.ConditionalCompareObjectGreater(ZGrw2["BarDia"], zTempDiaStore, false))
                                            {
                                                // The first row above the ceiling closes this layer.
                                                // The last trial total goes into element 0 as the
                                                // base that the next layer adds to.
                                                if (ZGLyrI != wNoOfLayers)
                                                {
                                                    ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                    goto NextLayer;
                                                }

                                                goto LayersDone;
                                            }

                                            else
                                            {
                                                int loopTo4 = ZGBrNoX;
                                                // As in the last layer, counts run from 2 to the
                                                // outer row's ZGBrNoX with no spacing tests, and
                                                // each total is element 0 plus count times this
                                                // row's BarArea.
                                                for (ZGBardia = 2; ZGBardia <= loopTo4; ZGBardia++)
                                                {
                                                    if (ZGBardia == ZStrtBarNo)
                                                    {
                                                        zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZGrw2["BarArea"])));
                                                        // The mark is written before the test. After a row's
                                                        // counts all fail, the slot holds that row's
                                                        // largest-count mark while element 0 is unchanged;
                                                        // the trial total lives only in zTempAStore.
                                                        ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                        if (!(zTempAStore > wAstCal))
                                                            continue;
                                                        ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                        ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                        ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                        goto GetBarMarkOtpt;
                                                    }
                                                    else
                                                    {
                                                        // Acceptance writes element 0 and returns at once.
                                                        // Otherwise the loop moves to the next count and,
                                                        // after the largest count, to the next table row.
                                                        zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZGrw2["BarArea"])));
                                                        ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                        if (zTempAStore > wAstCal)
                                                        {
                                                            ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                            ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                            goto GetBarMarkOtpt;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Reached only when the table ends without a row above the
                                    // ceiling. The layer is then written as the outer row's
                                    // maximum count, "T" and the last row's diameter value rather
                                    // than its BarMark. Element 0 takes the last trial total.
                                    ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(ZGBrNoX) + "T" + Conversions.ToString(zLastRowDia);
                                    ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                }
                            }
                        // Target of the early exit above: the layer loop continues with the next
                        // layer.
                        NextLayer:
                            ;
                        }
                    }
                // Reached after every row that does not return. Clearing the total lets the next
                // row's first layer start fresh, but the array itself is not cleared.
                LayersDone:
                    zTempAStore = 0;
                }
            }

            catch (Exception e)
            {
                // The error is recorded in, and then cleared from, the Visual Basic runtime's
                // error state. It is not rethrown, so callers see only the returned array.
                ProjectData.SetProjectError(e);
                var ex = e;
                ProjectData.ClearProjectError();
            }

            // A shortfall is reported as a total of "0", while the bar marks stay in place.
            // Callers can test element 0 against zero.
            if (Conversions.ToDouble(ZBarMarkFinalAry[0]) < wAstCal)
            {
                ZBarMarkFinalAry[0] = Conversions.ToString(0);
            }

            // Successful trials jump straight to the label below and skip this shortfall check.
            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
        GetBarMarkOtpt:
            ;
            return ZGetBarMarkOtptAry;
        }

        /// <summary>
        /// Same search as getFlexureReinforcementBottom, with these differences: 12 is the fixed
        /// single-layer and layer threshold, an optional fixed bar count applies, there is no
        /// ductile filter, and the start count is never lowered. The row at the preferred diameter
        /// stops the search early, and a total below wAstCal is returned as it stands.
        /// </summary>
        public string[] getQDFlexureReinforcement(double wAstCal, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable, string wPrefBarMark, int wgrpMaxNoOfBar, double wM2, double wCover, double wHSpc, bool wMinMaxFlag = false)
        {
            double zTempAStore = default;
            string[] ZGetBarMarkOtptAry = null, ZBarMarkFinalAry;

            ZBarMarkFinalAry = new string[2];


            int ZStrtBarNo, ZGBardia, ZGBrNoX, ZGLyrI;

            try
            {
                if (Information.IsNothing(zBarMarkDiadic))
                {
                    zBarMarkDiadic = this.getBarmarkDiaDic(wBarDiaTable);
                }
                // As in the other method, the lookup table is shared and built once, and any
                // exception in the try is swallowed.
                double zDiaFromHch = zBarMarkDiadic[wPrefBarMark];
                // A nonzero wgrpMaxNoOfBar fixes both the start count and the maximum count.
                // Single-layer and first-layer trials then test exactly that many bars, while
                // later layers still run from 2 up to it.
                if (wgrpMaxNoOfBar == 0)
                {
                    ZStrtBarNo = 2;
                }
                else
                {
                    ZStrtBarNo = wgrpMaxNoOfBar;
                }

                // Unlike the other method, every row is considered here; there is no
                // ductile-diameter skip.
                foreach (DataRow ZGrw in wBarDiaTable.Rows)
                {
                    // Declared per row, so each row's later layers start from a ceiling of 0
                    // unless its first layer sets one.
                    double zTempDiaStore = 0;
                    // getMaxBar runs only when no fixed count is given, and its result is not used
                    // to lower ZStrtBarNo.
                    if (wgrpMaxNoOfBar == 0)
                    {
                        ZGBrNoX = this.getMaxBar(Conversions.ToInteger(ZGrw["BarDia"]), (int)Math.Round(Conversions.ToDouble(wBreadth)), Conversions.ToDouble(wCover), Conversions.ToDouble(wM2), false);
                    }
                    else
                    {
                        ZGBrNoX = wgrpMaxNoOfBar;
                    }

                    // Rows smaller than the preferred diameter do nothing except pass through the
                    // reset at the end of the row.
                    if (!Operators.ConditionalCompareObjectLess(ZGrw["BarDia"], zDiaFromHch, false))
                    {
                        // Bars of 12 or less are tried in a single layer.
                        if (Operators.ConditionalCompareObjectLessEqual(ZGrw["BarDia"], 12, false))
                        {
                            // Trims any earlier layer marks, keeping the total and first mark from
                            // previous rows.
                            ZBarMarkFinalAry = (string[])Utils.CopyArray(ZBarMarkFinalAry, new string[2]);

                            int loopTo = ZGBrNoX;
                            // Example with no fixed count: 2 to getMaxBar bars are tried. With
                            // wgrpMaxNoOfBar 4, only 4 bars are tried.
                            for (ZGBardia = ZStrtBarNo; ZGBardia <= loopTo; ZGBardia++)
                            {
                                if (this.BarMinSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover) == true)
                                {
                                    if (this.BarMaxSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover, wHSpc, false) == true)
                                    {
                                        // Both branches accept on the same test: count times
                                        // BarArea strictly above wAstCal.
                                        if (ZGBardia == ZStrtBarNo)
                                        {
                                            zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                            if (zTempAStore > wAstCal)
                                            {
                                                ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                ZBarMarkFinalAry[1] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                                zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                                ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                goto GetBarMarkOtpt;
                                            }
                                        }
                                        else
                                        {
                                            zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                            if (zTempAStore > wAstCal)
                                            {
                                                ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                ZBarMarkFinalAry[1] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                                zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                                ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                goto GetBarMarkOtpt;
                                            }
                                        }

                                        // On the preferred-diameter row, the first count that does
                                        // not succeed ends the whole method. The array is returned
                                        // as it stood, and this count's total and mark are not
                                        // written into it. For example, with a preferred diameter
                                        // of 10 and 2 bars too few, 3 bars are never tried.
                                        if (Operators.ConditionalCompareObjectNotEqual(zDiaFromHch, 0, false) && Operators.ConditionalCompareObjectEqual(zDiaFromHch, ZGrw["BarDia"], false))
                                        {
                                            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                            goto GetBarMarkOtpt;
                                        }
                                    }
                                    else
                                    {
                                        // A failed maximum-spacing test on the preferred row also
                                        // ends the method with the array unchanged; other rows
                                        // just try the next count.
                                        if (!(Operators.ConditionalCompareObjectNotEqual(zDiaFromHch, 0, false) && Operators.ConditionalCompareObjectEqual(zDiaFromHch, ZGrw["BarDia"], false)))
                                            continue;
                                        ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                        goto GetBarMarkOtpt;
                                    }
                                }
                                else
                                {
                                    // The same early return applies when the minimum-spacing test
                                    // fails on the preferred row.
                                    if (!(Operators.ConditionalCompareObjectNotEqual(zDiaFromHch, 0, false) && Operators.ConditionalCompareObjectEqual(zDiaFromHch, ZGrw["BarDia"], false)))
                                        continue;
                                    ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                    goto GetBarMarkOtpt;
                                }
                            }
                        }
                        else
                        {
                            // multiple layer **************************
                            int loopTo1 = wNoOfLayers;
                            // The layered search for bars above 12 follows the same plan as the
                            // other method. Only the threshold and the preferred-row exits differ.
                            for (ZGLyrI = 1; ZGLyrI <= loopTo1; ZGLyrI++)
                            {
                                ZBarMarkFinalAry = (string[])Utils.CopyArray(ZBarMarkFinalAry, new string[ZGLyrI + 1]);


                                // The first layer keeps the spacing tests and the ZStrtBarNo start
                                // count. With a fixed group count, it has a single count to try.
                                if (ZGLyrI == 1)
                                {
                                    int loopTo2 = ZGBrNoX;
                                    // Here the preferred row keeps trying counts while both
                                    // spacing tests pass. It returns early only at the first
                                    // spacing failure, and element 0 then holds the last passing
                                    // trial.
                                    for (ZGBardia = ZStrtBarNo; ZGBardia <= loopTo2; ZGBardia++)
                                    {
                                        if (this.BarMinSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover) == true)
                                        {
                                            if (this.BarMaxSpacingCriteria(Conversions.ToInteger(ZGrw["BarDia"]), ZGBardia, wBreadth, wM2, wCover, wHSpc, false) == true)
                                            {
                                                if (ZGBardia == ZStrtBarNo)
                                                {
                                                    zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                                    ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                    ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                                    zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                                    if (!(zTempAStore > wAstCal))
                                                        continue;
                                                    ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                    goto GetBarMarkOtpt;
                                                }
                                                else
                                                {
                                                    // Starts from count times area when no earlier count
                                                    // of this row passed both spacing tests; otherwise
                                                    // one bar's area is added to the running total.
                                                    if (zTempAStore == 0)
                                                    {
                                                        zTempAStore = Conversions.ToDouble(Operators.MultiplyObject(ZGBardia, ZGrw["BarArea"]));
                                                    }
                                                    else
                                                    {
                                                        zTempAStore = Conversions.ToDouble(Operators.AddObject(zTempAStore, ZGrw["BarArea"]));
                                                    }

                                                    ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                    ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw["BarMark"]);
                                                    zTempDiaStore = Conversions.ToDouble(ZGrw["BarDia"]);
                                                    if (zTempAStore > wAstCal)
                                                    {
                                                        ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                        goto GetBarMarkOtpt;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A maximum-spacing failure on the preferred row
                                                // returns the partly built one-layer array.
                                                if (!(Operators.ConditionalCompareObjectNotEqual(zDiaFromHch, 0, false) && Operators.ConditionalCompareObjectEqual(zDiaFromHch, ZGrw["BarDia"], false)))
                                                    continue;
                                                ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                goto GetBarMarkOtpt;
                                            }
                                        }
                                        else
                                        {
                                            // A minimum-spacing failure on the preferred row ends
                                            // the method the same way.
                                            if (!(Operators.ConditionalCompareObjectNotEqual(zDiaFromHch, 0, false) && Operators.ConditionalCompareObjectEqual(zDiaFromHch, ZGrw["BarDia"], false)))
                                                continue;
                                            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                            goto GetBarMarkOtpt;
                                        }
                                    }
                                }
                                else
                                {
                                    // The final layer adds rows of at least 12 and no larger than
                                    // the previous layer's diameter. It checks no spacing, and its
                                    // counts run from 2 to ZGBrNoX.
                                    if (ZGLyrI == wNoOfLayers)
                                    {
                                        foreach (DataRow ZLastRw in wBarDiaTable.Rows)
                                        {
                                            // The fixed 12 here replaces zISBDE.MinDia, which the
                                            // other method uses.
                                            if (!Operators.ConditionalCompareObjectLess(ZLastRw["BarDia"], (double)12, false))
                                            {
                                                // If the first layer never passed spacing,
                                                // zTempDiaStore is 0, so the scan stops at the first
                                                // row of 12 or more.
                                                if (Operators.ConditionalCompareObjectGreater(ZLastRw["BarDia"], zTempDiaStore, false))
                                                {
                                                    break;
                                                }

                                                int loopTo3 = ZGBrNoX;
                                                // With a fixed group count, ZGBrNoX equals that
                                                // count, so this layer tries 2 up to that many bars.
                                                for (ZGBardia = 2; ZGBardia <= loopTo3; ZGBardia++)
                                                {
                                                    if (ZGBardia == ZStrtBarNo)
                                                    {
                                                        zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZLastRw["BarArea"])));
                                                        if (!(zTempAStore > wAstCal))
                                                            continue;

                                                        ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                        ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZLastRw["BarMark"]);
                                                        ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                        goto GetBarMarkOtpt;
                                                    }
                                                    else
                                                    {
                                                        zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZLastRw["BarArea"])));
                                                        if (zTempAStore > wAstCal)
                                                        {
                                                            ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                            ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZLastRw["BarMark"]);
                                                            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                            goto GetBarMarkOtpt;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Determin Dia in preceding layers
                                        zTempDiaStore = Conversions.ToInteger(this.GetDiaAndBarNo(ZBarMarkFinalAry[ZGLyrI - 1])[1]);

                                        // The ceiling comes from the previous layer's mark, as in
                                        // the other method.
                                        foreach (DataRow ZGrw2 in wBarDiaTable.Rows)
                                        {
                                            // Intermediate layers here use 12 as the smallest
                                            // diameter, and there is no fallback mark if the table
                                            // runs out; element 0 then takes the last trial's total.
                                            if (!Operators.ConditionalCompareObjectLess(ZGrw2["BarDia"], (double)12, false))
                                            {
                                                // The first row above the ceiling closes the layer
                                                // and carries the last trial total forward in
                                                // element 0.
                                                if (Operators.ConditionalCompareObjectGreater(ZGrw2["BarDia"], zTempDiaStore, false))
                                                {
                                                    if (ZGLyrI != wNoOfLayers)
                                                    {
                                                        ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                        goto NextLayer;
                                                    }
                                                    goto LayersDone;
                                                }
                                                else
                                                {
                                                    int loopTo4 = ZGBrNoX;
                                                    // Each trial adds count times this row's BarArea to
                                                    // element 0, and writes the mark before the
                                                    // acceptance test.
                                                    for (ZGBardia = 2; ZGBardia <= loopTo4; ZGBardia++)
                                                    {
                                                        if (ZGBardia == ZStrtBarNo)
                                                        {
                                                            zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZGrw2["BarArea"])));
                                                            ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                            if (!(zTempAStore > wAstCal))
                                                                continue;
                                                            ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                            ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                            goto GetBarMarkOtpt;
                                                        }
                                                        else
                                                        {
                                                            zTempAStore = Conversions.ToDouble(Operators.AddObject(Conversions.ToDouble(ZBarMarkFinalAry[0]), Operators.MultiplyObject(ZGBardia, ZGrw2["BarArea"])));
                                                            ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                            if (zTempAStore > wAstCal)
                                                            {
                                                                ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                                                ZBarMarkFinalAry[ZGLyrI] = Conversions.ToString(Conversions.ToString(ZGBardia) + "T" + ZGrw2["BarMark"]);
                                                                ZGetBarMarkOtptAry = ZBarMarkFinalAry;
                                                                goto GetBarMarkOtpt;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        ZBarMarkFinalAry[0] = Conversions.ToString(zTempAStore);
                                    }
                                }

                            NextLayer:
                                ;
                            }
                        }
                    // Runs after every row that did not return, clearing the running total for the
                    // next row.
                    LayersDone:
                        zTempAStore = 0;
                    }
                }
            }

            catch (Exception e)
            {
                // Exceptions are recorded in and cleared from the Visual Basic runtime's error
                // state and not rethrown.
                ProjectData.SetProjectError(e);
                var ex = e;
                ProjectData.ClearProjectError();
            }


            // No shortfall check is applied here, so element 0 may be below wAstCal. Callers must
            // compare it themselves.
            ZGetBarMarkOtptAry = ZBarMarkFinalAry;
        GetBarMarkOtpt:
            ;
            // Both the successful exits and the fall-through end here with the same array
            // reference.
            return ZGetBarMarkOtptAry;
        }
    }
}
