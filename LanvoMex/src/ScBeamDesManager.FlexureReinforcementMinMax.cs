/*
 * Picks flexural bar arrangements from a bar table with BarDia, BarArea and BarMark columns, so
 * that the provided steel area exceeds a calculated area. Each result is a string array: element 0
 * holds the total provided area as text, and each later element holds one layer as a bar count,
 * "T" and a bar mark. getFlexureReinforcementMinMax starts from the diameter mapped to a preferred
 * bar mark and moves up one size at a time, within a window of two sizes. It fills a first layer
 * and then tops up further layers. getFlexureReinforcement_MinMax forwards to
 * getFlexureReinforcement. getFlexureReinforcementMaxAst walks the table rows in order, checking
 * spacing, with a bar count limit that only shrinks as narrower fits are met.
 */
using System;
using System.Data;
using System.Linq;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// for minimum ast start from smallest bar to higher bars </summary>
        /// <param name="wAstCal"> calculated ast</param>
        /// <param name="wNoOfLayers">no of layers</param>
        /// <param name="wBreadth">breadth/width</param>
        /// <param name="wBarDiaTable">available bar dia table</param>
        /// <param name="wPrefBarMark">if any previous selected bar mark for reference</param>
        /// <param name="wPrefferedNoOfBar">preffered no of bars</param>
        public string[] getFlexureReinforcement_MinMax(double wAstCal, int wNoOfLayers, double wBreadth,
           DataTable wBarDiaTable, string wPrefBarMark, int wPrefferedNoOfBar,
           double wM2, double wCover, double wHSpc, double wStlGrade,
           double wTempDia, bool wMaxFlag = false, int iMaxNoOfBar = 0)
        {
            // Passes the inputs straight through with fixed trailing arguments; iMaxNoOfBar is the
            // only optional parameter forwarded, and the result is whatever
            // getFlexureReinforcement returns.
            return getFlexureReinforcement(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar,
                wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null,
                0d, iMaxNoOfBar, 3, 1, false);
        }

        /// <summary>
        /// for minimum ast start from smallest bar to higher bars </summary>
        /// <param name="wAstCal"> calculated ast</param>
        /// <param name="wNoOfLayers">no of layers</param>
        /// <param name="wBreadth">breadth/width</param>
        /// <param name="wBarDiaTable">available bar dia table</param>
        /// <param name="wPrefBarMark">if any previous selected bar mark for reference</param>
        /// <param name="wPrefferedNoOfBar">preffered no of bars</param>
        /// <returns>if ast is not satisfied then it returns an array with a single empty element</returns>
        public string[] getFlexureReinforcementMinMax(double wAstCal, int wNoOfLayers, double wBreadth,
           DataTable wBarDiaTable, string wPrefBarMark, int wPrefferedNoOfBar,
           double wM2, double wCover, double wHSpc, double wStlGrade,
           double wTempDia, bool wMaxFlag = false, int iMaxNoOfBar = 0)
        {
            // Starts with two elements; if no table row ever qualifies, this array comes back with
            // both elements null, because the final area check at the end skips a null element 0.
            string[] wRetAstStr = new string[2];
            double wSingle = 0;
            // Lower diameter bound for layers after the first: it is set to 12 when the bar is 12
            // or larger, to the bar itself for a single layer, and is never below the current bar
            // in min mode.
            double wDiaMin = 0;
            // Upper end of the step-up window in min mode; trying a diameter above it ends the
            // search with a failure result.
            double wDiaMax = 0;
            try
            {
                int i;
                int wNoOfBars;
                int wMaxBar;
                int wMinDia;

                // The bar mark map is built on the first call and kept on the instance, so later
                // calls use it without rereading wBarDiaTable.
                if (zBarMarkDiadic == null)
                {
                    zBarMarkDiadic = getBarmarkDiaDic(wBarDiaTable);
                }

                // wDia2 decides which row is tried: when it is positive, only the row with exactly
                // this diameter passes the filter below, and it is moved up a size after each
                // failed attempt.
                double wDia2 = zBarMarkDiadic[wPrefBarMark];
                int[] iaBarNos = new int[1];

                // The list of allowed bar counts is fetched only when a count cap is given;
                // otherwise it holds a single 0 and is not consulted.
                if (iMaxNoOfBar > 0)
                {
                    iaBarNos = GetBarNosList(iMaxNoOfBar);
                }

                // Min mode sets the window to two sizes above the preferred diameter, clipped at
                // the largest size in the table. Example: with sizes 10, 12, 16, 20, 25 and a
                // preferred diameter of 12, the rows above 12 sort as 16, 20, so wDiaMax is 20;
                // with a preferred diameter of 20 only 25 remains, so wDiaMax is 25.
                if (!wMaxFlag)
                {
                    DataRow[] dtRows = wBarDiaTable.Select("BarDia >" + wDia2, "BarDia");
                    if (dtRows.GetLength(0) >= 2)
                    {
                        wDiaMax = Convert.ToDouble(dtRows[1]["BarDia"]);
                    }
                    else if (dtRows.GetLength(0) == 1)
                    {
                        wDiaMax = Convert.ToDouble(dtRows[0]["BarDia"]);
                    }
                    else if (dtRows.GetLength(0) == 0)
                    {
                        wDiaMax = wDia2;
                    }
                }

                // Rows are visited in table order, and the diameter step-up relies on that order
                // running from small to large.
                foreach (DataRow dr in wBarDiaTable.Rows)
                {
                    double wBarDia = Convert.ToDouble(dr["BarDia"]);
                    // Diameters above wTempDia are never used, in this layer or in later ones.
                    if (wTempDia >= wBarDia) // is for bar dia <=
                    {
                        // Skips every row except the one currently matching wDia2; when wDia2 is 0
                        // or negative, every row within the cap is tried.
                        if (!(wDia2 > 0 && wBarDia != wDia2))
                        {
                            // When the ductile preference is on, diameters under the ductile
                            // minimum are skipped.
                            if (!(DuctilePreferDiaFlag && wBarDia < DuctileMinDia))
                            {
                                // Reaching a diameter past the window means no arrangement was
                                // found, so the search stops with a one-element failure array.
                                if (!wMaxFlag && wBarDia > wDiaMax)
                                {
                                    wRetAstStr = new string[1];
                                    break;
                                }

                                // wMaxBar is the count that fits the width for this diameter;
                                // wMinDia, despite its name, holds a minimum bar count.
                                wMaxBar = getMaxBar(Convert.ToInt32(wBarDia), (int)Math.Round(wBreadth), wCover, wM2);
                                wMinDia = zISBDE.GetMinBarNos(Convert.ToInt32(wBarDia), wBreadth, wCover, wStlGrade);

                                if (wPrefferedNoOfBar != 0)
                                {
                                    wMaxBar = wPrefferedNoOfBar;
                                }
                                // The explicit cap overrides the preferred count, because it is
                                // applied second.
                                if (iMaxNoOfBar > 0)
                                {
                                    wMaxBar = iMaxNoOfBar;
                                }

                                // Clamping keeps the first-layer loop below from starting above
                                // its own end.
                                if (wMinDia > wMaxBar)
                                {
                                    wMinDia = wMaxBar;
                                }

                                // Bars under 12 are limited to one layer, while larger bars may
                                // use wNoOfLayers layers.
                                if (wBarDia < 12)
                                {
                                    wSingle = 1;
                                }
                                else if (wBarDia >= 12)
                                {
                                    wSingle = wNoOfLayers;
                                    wDiaMin = 12;
                                }
                                // The exception to that rule: if the table's last row is 12 or
                                // smaller and is the current bar, it may use wNoOfLayers layers as
                                // well.
                                if (Convert.ToDouble(wBarDiaTable.Rows[wBarDiaTable.Rows.Count - 1]["BarDia"]) <= 12 && Convert.ToDouble(wBarDiaTable.Rows[wBarDiaTable.Rows.Count - 1]["BarDia"]) == wBarDia)
                                {
                                    wSingle = wNoOfLayers;
                                }

                                // Layers needed at full width. Example: area 1000 with 4 bars of
                                // area 201 per layer gives 804, and 1000/804 rounds up to 2. If
                                // wMaxBar is 0, the division gives infinity, the Int16 conversion
                                // throws, and the catch returns the failure result.
                                short iNoOfLayer = Convert.ToInt16(Math.Ceiling(wAstCal / (wMaxBar * Convert.ToDouble(dr["BarArea"]))));
                                // Max mode drops this diameter when it needs more layers than
                                // allowed; min mode uses the allowed layer count as it is.
                                if (wMaxFlag)
                                {
                                    if (iNoOfLayer > wSingle)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    iNoOfLayer = Convert.ToInt16(Math.Round(wSingle));
                                }

                                if (iNoOfLayer == 1)
                                {
                                    wDiaMin = wBarDia;
                                }
                                // One slot for the total plus one slot per layer; the total starts
                                // at "0" so it can be parsed and added to.
                                wRetAstStr = new string[iNoOfLayer + 1];
                                wRetAstStr[0] = "0";
                                bool bNext = false;
                                // Runs exactly once and fills only layer 1.
                                for (i = 1; i <= 1; i++)
                                {
                                    // iNoOfBars ends up as the first count whose area exceeds the
                                    // target; if none does, it holds the last count tried, which
                                    // is wMaxBar, or wMinDia when the range is empty.
                                    int iNoOfBars = wMinDia;
                                    for (wNoOfBars = wMinDia; wNoOfBars <= wMaxBar; wNoOfBars++)
                                    {
                                        // With a cap, counts below wMaxBar must appear in the
                                        // allowed list; wMaxBar itself is never skipped.
                                        if ((iMaxNoOfBar > 0 && wNoOfBars < wMaxBar) && !iaBarNos.Contains(wNoOfBars))
                                        {
                                            continue;
                                        }
                                        if (Convert.ToDouble(wRetAstStr[0]) + (wNoOfBars * Convert.ToDouble(dr["BarArea"])) > wAstCal)
                                        {
                                            iNoOfBars = wNoOfBars;
                                            bNext = true;
                                            break;
                                        }
                                        iNoOfBars = wNoOfBars;
                                    }
                                    wRetAstStr[0] = (Convert.ToDouble(wRetAstStr[0]) + (iNoOfBars * Convert.ToDouble(dr["BarArea"]))).ToString();
                                    wRetAstStr[i] = iNoOfBars + "T" + dr["BarMark"];
                                    if (bNext) break;
                                }
                                // If the first layer alone is enough, the array is cut to the
                                // total plus one layer, and that is the result.
                                if (Convert.ToDouble(wRetAstStr[0]) > wAstCal)
                                {
                                    Array.Resize(ref wRetAstStr, 2);
                                    return wRetAstStr;
                                }

                                // Sets the diameter range for the later layers, from iDiaValMin up
                                // to wMaxBarDia.
                                int wMaxBarDia = Convert.ToInt32(wBarDiaTable.Compute("Max(BarDia)", null));
                                int iDiaValMin = Convert.ToInt32(wBarDia);
                                if (wMaxFlag)
                                {
                                    // Max mode lowers the floor to two sizes below the current
                                    // bar, or one size, or the bar itself. Example: a current bar
                                    // of 20 with smaller sizes 16 and 12 gives a floor of 12; this
                                    // floor still has no effect, because later layers also require
                                    // a diameter of at least the current bar.
                                    DataRow[] wBarDiaRows = wBarDiaTable.Select("BarDia <" + dr["BarDia"], "  BarDia Desc");
                                    if (wBarDiaRows.GetLength(0) >= 2)
                                    {
                                        iDiaValMin = Convert.ToInt32(wBarDiaRows[1]["BarDia"]);
                                    }
                                    else if (wBarDiaRows.GetLength(0) == 1)
                                    {
                                        iDiaValMin = Convert.ToInt32(wBarDiaRows[0]["BarDia"]);
                                    }
                                    else if (wBarDiaRows.GetLength(0) == 0)
                                    {
                                        iDiaValMin = Convert.ToInt32(wBarDia);
                                    }
                                }
                                else
                                {
                                    if (iDiaValMin > wDiaMin)
                                    {
                                        wDiaMin = iDiaValMin;
                                    }
                                    // Min mode caps later layers at two sizes above the current
                                    // bar, with the same clipping as the window above.
                                    DataRow[] wBarDiaRows = wBarDiaTable.Select("BarDia >" + dr["BarDia"], "BarDia");
                                    if (wBarDiaRows.GetLength(0) >= 2)
                                    {
                                        wMaxBarDia = Convert.ToInt32(wBarDiaRows[1]["BarDia"]);
                                    }
                                    else if (wBarDiaRows.GetLength(0) == 1)
                                    {
                                        wMaxBarDia = Convert.ToInt32(wBarDiaRows[0]["BarDia"]);
                                    }
                                    else if (wBarDiaRows.GetLength(0) == 0)
                                    {
                                        wMaxBarDia = Convert.ToInt32(wBarDia);
                                    }
                                }

                                if (iNoOfLayer > 1)
                                {
                                    for (i = 2; i <= iNoOfLayer; i++)
                                    {
                                        foreach (DataRow dr2 in wBarDiaTable.Rows)
                                        {
                                            double wBarDia2 = Convert.ToDouble(dr2["BarDia"]);
                                            // Later layers use a bar at least as large as the
                                            // first layer's bar, within the cap and both bounds.
                                            if (wTempDia >= wBarDia2 && wBarDia2 >= wBarDia) // is for bar dia <=
                                            {
                                                if (wBarDia2 >= wDiaMin && wBarDia2 >= iDiaValMin && wBarDia2 <= wMaxBarDia)
                                                {
                                                    // Bars needed to cover the remaining area with this
                                                    // diameter. Example: 1000 required, 804 provided and
                                                    // a bar area of 113 give ceil(196/113) = 2 bars.
                                                    wNoOfBars = Convert.ToInt32(Math.Ceiling((wAstCal - Convert.ToDouble(wRetAstStr[0])) / Convert.ToDouble(dr2["BarArea"])));
                                                    // In min mode the width limit is recomputed for this
                                                    // diameter; max mode keeps the limit from the first
                                                    // layer.
                                                    if (!wMaxFlag)
                                                        wMaxBar = getMaxBar(Convert.ToInt32(wBarDia2), (int)Math.Round(wBreadth), wCover, wM2);
                                                    if (iNoOfLayer > 1)
                                                    {
                                                        // Every layer after the first gets at least two
                                                        // bars.
                                                        if (wNoOfBars < 2)
                                                        {
                                                            wNoOfBars = 2;
                                                        }
                                                        // Non-final layers at the top permitted diameter are
                                                        // held to the width limit, so the overflow moves on
                                                        // to the next layer.
                                                        if (i != iNoOfLayer && wNoOfBars >= wMaxBar && wBarDia2 == wMaxBarDia)
                                                        {
                                                            wNoOfBars = wMaxBar;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (wNoOfBars < wMinDia)
                                                        {
                                                            wNoOfBars = wMinDia;
                                                        }
                                                    }

                                                    // With an even count cap, the count is raised to the
                                                    // first allowed count that is at least the needed
                                                    // number; if none qualifies, it is left unchanged.
                                                    if (iMaxNoOfBar % 2 == 0 && iMaxNoOfBar > 0 && wNoOfBars < wMaxBar)
                                                    {
                                                        foreach (int iBarNo in iaBarNos)
                                                        {
                                                            if (iBarNo >= wNoOfBars)
                                                            {
                                                                wNoOfBars = iBarNo;
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // In the final layer, the first diameter whose count
                                                    // fits the width completes the arrangement, and it
                                                    // is returned trimmed to i + 1 slots.
                                                    if (wNoOfBars <= wMaxBar && i == iNoOfLayer)
                                                    {
                                                        wRetAstStr[0] = (Convert.ToDouble(wRetAstStr[0]) + (Convert.ToDouble(dr2["BarArea"]) * wNoOfBars)).ToString();
                                                        Array.Resize(ref wRetAstStr, i + 1);
                                                        wRetAstStr[i] = wNoOfBars + "T" + dr2["BarMark"];
                                                        return wRetAstStr;
                                                    }
                                                    else if (wNoOfBars <= wMaxBar)
                                                    {
                                                        // In a middle layer, each diameter that fits adds
                                                        // its area and overwrites slot i; the arrangement is
                                                        // returned early as soon as the total passes the
                                                        // target.
                                                        wRetAstStr[0] = (Convert.ToDouble(wRetAstStr[0]) + (Convert.ToDouble(dr2["BarArea"]) * wNoOfBars)).ToString();
                                                        wRetAstStr[i] = wNoOfBars + "T" + dr2["BarMark"];
                                                        if (Convert.ToDouble(wRetAstStr[0]) > wAstCal)
                                                        {
                                                            Array.Resize(ref wRetAstStr, i + 1);
                                                            return wRetAstStr;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Min mode moves the target diameter one size up for the next
                                // rows, and gives up once that size leaves the window.
                                if (!wMaxFlag)
                                {
                                    double wMaxBarDia2 = Convert.ToDouble(wBarDiaTable.Compute("Max(BarDia)", null));
                                    if (wBarDia < wMaxBarDia2)
                                    {
                                        // get the next biggest Dia
                                        wDia2 = Convert.ToDouble(wBarDiaTable.Compute("Min(BarDia)", "BarDia >" + dr["BarDia"]));
                                        // Comparing against the window here stops the search
                                        // before any row larger than wDiaMax is tried.
                                        if (wDia2 > wDiaMax)
                                        {
                                            wRetAstStr = new string[1];
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, for example from parsing or array indexing, is reported as the
                // one-element failure result.
                wRetAstStr = new string[1];
            }

            // A partial arrangement that falls short of the target becomes a failure; a total
            // exactly equal to the target is still returned.
            if (wRetAstStr[0] != null && Convert.ToDouble(wRetAstStr[0]) < wAstCal)
            {
                wRetAstStr = new string[1];
            }
            return wRetAstStr;
        }

        /// <summary>
        /// Finds, row by row, the first diameter and bar count whose provided area exceeds wAstCal.
        /// It respects a group limit on bar count and the spacing checks, and it returns the total
        /// in element 0 with one "countTmark" entry per layer, or "0" in element 0 when nothing is
        /// enough.
        /// </summary>
        public string[] getFlexureReinforcementMaxAst(double wAstCal, int wNoOfLayers, double wBreadth,
                                DataTable wBarDiaTable, int wgrpMaxNoOfBar,
                                double wm2, double wcover, double wHSpc)
        {
            string[] wReinMaxAstCat = new string[1];
            double wCurrAst = 0;
            try
            {
                int wMaxNoOfBar;
                // Running lower bound for the count loops; it is never raised, so a narrow fit for
                // one diameter also limits every later diameter.
                wMaxNoOfBar = wgrpMaxNoOfBar;

                double wDia;
                int wMaxBar;
                int i;
                int j;
                foreach (DataRow dr in wBarDiaTable.Rows)
                {
                    double wBarDia = Convert.ToDouble(dr["BarDia"]);
                    if (!(DuctilePreferDiaFlag && wBarDia < DuctileMinDia))
                    {
                        // The width limit for this diameter, capped by the group limit.
                        wMaxBar = getMaxBar(Convert.ToInt32(wBarDia), (int)Math.Round(wBreadth), wcover, wm2);
                        if (wMaxBar > wgrpMaxNoOfBar)
                        {
                            wMaxBar = wgrpMaxNoOfBar;
                        }
                        // Each loop below runs from the lower bound up to this diameter's own
                        // limit.
                        if (wMaxNoOfBar > wMaxBar)
                        {
                            wMaxNoOfBar = wMaxBar;
                        }
                        // Every diameter starts from a fresh array, so a failed attempt leaves
                        // nothing behind.
                        wReinMaxAstCat = new string[1];
                        // Bars of 6 or less use a single layer. The first count that passes both
                        // spacing checks and exceeds the target is returned; both branches compute
                        // the same result.
                        if (wBarDia <= 6)
                        {
                            Array.Resize(ref wReinMaxAstCat, 2);
                            for (j = wMaxNoOfBar; j <= wMaxBar; j++)
                            {
                                if (!BarMinSpacingCriteria(Convert.ToInt32(wBarDia), j, wBreadth, wm2, wcover))
                                    continue;
                                if (!BarMaxSpacingCriteria(Convert.ToInt32(wBarDia), j, wBreadth, wm2, wcover, wHSpc))
                                    continue;
                                if (j == wMaxNoOfBar)
                                {
                                    wCurrAst = j * Convert.ToDouble(dr["BarArea"]);
                                    if (wCurrAst > wAstCal)
                                    {
                                        wReinMaxAstCat[0] = wCurrAst.ToString();
                                        wReinMaxAstCat[1] = j + "T" + dr["BarMark"];
                                        return wReinMaxAstCat;
                                    }
                                    continue;
                                }
                                else
                                {
                                    wCurrAst = j * Convert.ToDouble(dr["BarArea"]);
                                    if (wCurrAst > wAstCal)
                                    {
                                        wReinMaxAstCat[0] = wCurrAst.ToString();
                                        wReinMaxAstCat[1] = j + "T" + dr["BarMark"];
                                        return wReinMaxAstCat;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Larger bars may use up to wNoOfLayers layers, and the array grows by
                            // one slot as each layer is started.
                            for (i = 1; i <= wNoOfLayers; i++)
                            {
                                Array.Resize(ref wReinMaxAstCat, i + 1);

                                if (i == 1)
                                {
                                    for (j = wMaxNoOfBar; j <= wMaxBar; j++)
                                    {
                                        // A failed spacing check sets the area to zero, so the
                                        // next passing count computes its area from scratch
                                        // instead of adding one bar.
                                        if (!BarMinSpacingCriteria(Convert.ToInt32(wBarDia), j, wBreadth, wm2, wcover))
                                        {
                                            wCurrAst = 0;
                                            continue;
                                        }
                                        else
                                        {
                                            if (!BarMaxSpacingCriteria(Convert.ToInt32(wBarDia), j, wBreadth, wm2, wcover, wHSpc))
                                            {
                                                wCurrAst = 0;
                                                continue;
                                            }
                                        }
                                        // The starting count records its area and layer; it
                                        // returns if that area already exceeds the target.
                                        if (j == wMaxNoOfBar)
                                        {
                                            wCurrAst = j * Convert.ToDouble(dr["BarArea"]);
                                            wReinMaxAstCat[0] = wCurrAst.ToString();
                                            wReinMaxAstCat[i] = j + "T" + dr["BarMark"];
                                            if (wCurrAst > wAstCal)
                                            {
                                                return wReinMaxAstCat;
                                            }
                                            continue;
                                        }
                                        else
                                        {
                                            // Counts go up by one, so the next area is the
                                            // previous area plus one bar area. Example: 4 bars at
                                            // 113 give 452, and 5 bars give 565.
                                            if (wCurrAst == 0)
                                            {
                                                wCurrAst = j * Convert.ToDouble(dr["BarArea"]);
                                            }
                                            else
                                            {
                                                wCurrAst = wCurrAst + Convert.ToDouble(dr["BarArea"]);
                                            }

                                            wReinMaxAstCat[0] = wCurrAst.ToString();
                                            wReinMaxAstCat[i] = j + "T" + dr["BarMark"];
                                            if (wCurrAst > wAstCal)
                                            {
                                                return wReinMaxAstCat;
                                            }
                                        }
                                    }
                                }
                                else if (i == wNoOfLayers)
                                {
                                    // get the previous bar dia.
                                    wDia = Convert.ToInt32(GetDiaAndBarNo(wReinMaxAstCat[i - 1])[1]);
                                    // For the last layer, rows are tried from the smallest,
                                    // skipping bars under 6 and stopping at a row larger than the
                                    // previous layer's bar; the first row and count that pass the
                                    // target are returned.
                                    foreach (DataRow dr2 in wBarDiaTable.Rows)
                                    {
                                        double wBarDia2 = Convert.ToDouble(dr2["BarDia"]);
                                        if (wBarDia2 < 6)
                                        {
                                            continue;
                                        }
                                        if (wBarDia2 > wDia)
                                        {
                                            break;
                                        }
                                        for (j = wMaxNoOfBar; j <= wMaxBar; j++)
                                        {
                                            // go for the lowest possible diameter for the last layer
                                            wCurrAst = Convert.ToDouble(wReinMaxAstCat[0]) + (j * Convert.ToDouble(dr2["BarArea"]));
                                            if (wCurrAst > wAstCal)
                                            {
                                                wReinMaxAstCat[0] = wCurrAst.ToString();
                                                wReinMaxAstCat[i] = j + "T" + dr2["BarMark"];

                                                return wReinMaxAstCat;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A middle layer is searched in the same way, but each attempt
                                    // is written into slot i even when it falls short.
                                    wDia = Convert.ToInt32(GetDiaAndBarNo(wReinMaxAstCat[i - 1])[1]);
                                    foreach (DataRow dr2 in wBarDiaTable.Rows)
                                    {
                                        double wBarDia2 = Convert.ToDouble(dr2["BarDia"]);
                                        if (wBarDia2 < 6)
                                        {
                                            continue;
                                        }
                                        if (wBarDia2 > wDia)
                                        {
                                            // Before leaving, the running total is set to the last
                                            // attempt, so the next layer builds on this layer's
                                            // largest tried count.
                                            wReinMaxAstCat[0] = wCurrAst.ToString();
                                            break;
                                        }
                                        for (j = wMaxNoOfBar; j <= wMaxBar; j++)
                                        {
                                            wCurrAst = Convert.ToDouble(wReinMaxAstCat[0]) + (j * Convert.ToDouble(dr2["BarArea"]));
                                            wReinMaxAstCat[i] = j + "T" + dr2["BarMark"];
                                            if (wCurrAst > wAstCal)
                                            {
                                                wReinMaxAstCat[0] = wCurrAst.ToString();
                                                wReinMaxAstCat[i] = j + "T" + dr2["BarMark"];

                                                return wReinMaxAstCat;
                                            }
                                        }
                                    }
                                    // Also stores the total when the row loop ends without a
                                    // larger diameter; slot i keeps the last attempt.
                                    wReinMaxAstCat[0] = wCurrAst.ToString();
                                }
                            }
                        }
                        // The next diameter starts from zero area.
                        wCurrAst = 0;
                    }
                }
            }
            catch (Exception)
            {
            }

            // A total that falls short of the target becomes "0". A null element 0, left when no
            // count ever passed the checks, converts to 0 here and so gives "0" whenever the
            // target is positive. Exceptions swallowed above leave whatever was built before the
            // failure.
            if (Convert.ToDouble(wReinMaxAstCat[0]) < wAstCal)
            {
                wReinMaxAstCat[0] = "0";
            }

            return wReinMaxAstCat;
        }
    }
}
