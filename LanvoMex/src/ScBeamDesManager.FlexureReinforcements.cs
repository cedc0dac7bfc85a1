/*
 * Chooses flexural bar arrangements for one beam face. It takes a required steel area, a bar table
 * with BarDia, BarArea and BarMark columns, and width, cover and count limits.
 * getFlexureReinforcements tries diameters in table order. For one whose layer count fits, it
 * fills every layer but the last with as many bars as the per-layer limit allows, then sizes the
 * last layer from the area still missing. If that last layer cannot be placed, it moves on to the
 * next diameter. The result's element 0 holds the total provided area as text and each later
 * element one layer as count, "T" and bar mark; a one-element array holding null means no
 * arrangement, and any exception also yields it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;


namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        #region "Flexure Reinforcements"

        /// <summary>
        /// Get reinforcements for the specified Ast and constraints
        /// </summary>
        /// <param name="wAstCal">The calculated Ast</param>
        /// <param name="wNoOfLayers">Flexural layers</param>
        /// <param name="wBreadth">Cross-section width</param>
        /// <param name="wBarDiaTable">A data table with DIA, MARK and AREA</param>
        /// <param name="wPrefBarMark">The preferred bar mark</param>
        /// <param name="wPrefferedNoOfBar">Preferred number of bars for the above bar mark</param>
        /// <param name="wM2">Factor required for cover calculation</param>
        public string[] getFlexureReinforcements(double wAstCal, int wNoOfLayers, double wBreadth, System.Data.DataTable wBarDiaTable, string wPrefBarMark, int wPrefferedNoOfBar, double wM2, double wCover, double wHSpc, double wStlGrade, double wTempDia, bool wBottomFlag = false, Microsoft.VisualBasic.Collection pBarDiaLayerColl = null, Microsoft.VisualBasic.Collection pBarAreaColl = null, double dTopPercent = 0, int iMaxNoOfBar = 0, int[] wActBarNosList = null, bool wBMTwoBarsflg = false)
        {
            // The default branch supports permitted-count lists and reads the preferred mark
            // through the cached zBarMarkDiadic lookup. The wBMTwoBarsflg branch below repeats the
            // same flow but treats marks and layer entries as numeric diameters.
            if (wBMTwoBarsflg == false)
            {
                int jj, j2;
                // wReq[0] carries the running total of provided area as text and wReq[1..n] one
                // entry per layer; index 0 stays null until some diameter is accepted.
                string[] wReq = new string[2];
                double dLargDia = 0, dCalDia = 0;
                double minrows = 0;
                string strselectFilter;
                // sTmp and dCalDia hold the default layer mark and the lower diameter bound for
                // the last-layer search. They are set inside the row loop and keep their values
                // from one row to the next, so a bar under 12 inherits whatever an earlier row
                // set.
                string sTmp = "0";
                if (wBarDiaTable.Rows.Count > 0)
                {
                    // dLargDia is the largest diameter in the table; it is used only by the
                    // dTopPercent check, which never skips that diameter.
                    dLargDia = Conversions.ToDouble(wBarDiaTable.Compute("Max(BarDia)", null));
                }
                if (wTempDia != 0 && wBarDiaTable.Rows.Count > 0)
                {
                    // When an upper diameter wTempDia is given, getDia replaces that maximum.
                    dLargDia = getDia(wBarDiaTable, wTempDia);
                }
                int mindia, preferredMinNos;
                // Holds a single zero entry unless iMaxNoOfBar is positive, in which case it is
                // replaced by the permitted bar counts.
                int[] restrictBarNosList = new int[1];
                try
                {
                    if (zBarMarkDiadic == null)
                    {
                        // The mark-to-diameter lookup is built only on first use and kept in the
                        // field, so later calls reuse it without reading wBarDiaTable again.
                        zBarMarkDiadic = getBarmarkDiaDic(wBarDiaTable);

                    }
                    // A positive prefOnlyDia limits the row loop to that one diameter and makes a
                    // too-high minimum count clamp instead of skipping the diameter.
                    double prefOnlyDia = zBarMarkDiadic[wPrefBarMark];

                    preferredMinNos = 0;

                    // GetBarNosList gives the permitted counts for the limit and preferredMinNos
                    // their largest value. An explicit wActBarNosList overrides both, but only
                    // when iMaxNoOfBar is also positive.
                    if (iMaxNoOfBar > 0)
                    {
                        restrictBarNosList = GetBarNosList(iMaxNoOfBar);
                        preferredMinNos = restrictBarNosList.Max();
                    }
                    if (iMaxNoOfBar > 0 & wActBarNosList != null)
                    {
                        restrictBarNosList = wActBarNosList;
                        preferredMinNos = restrictBarNosList.Max();
                    }

                    // A required area of zero or less returns the one-element null result before
                    // any bar is tried.
                    if (wAstCal <= 0)
                    {
                        wReq = new string[1];
                        wReq[0] = null;
                        return wReq;
                    }

                    // Rows are tried in table order, and the first diameter that completes an
                    // arrangement returns at once. Rows above wTempDia are never considered, so a
                    // wTempDia of zero rules out every bar with a positive diameter.
                    foreach (DataRow r in wBarDiaTable.Rows)
                    {
                        if (wTempDia >= Conversions.ToInteger(r["BarDia"]))
                        {
                            if (prefOnlyDia > 0 && Conversions.ToInteger(r["BarDia"]) != prefOnlyDia)
                                continue;
                            // When the ductile preference is on, diameters below DuctileMinDia are
                            // skipped.
                            if (DuctilePreferDiaFlag && Conversions.ToInteger(r["BarDia"]) < DuctileMinDia)
                                continue;
                            // maxRows is the bar count per layer from getMaxBar for this diameter
                            // and the rounded width, capped at iMaxNoOfBar when that is nonzero. A
                            // nonzero wPrefferedNoOfBar then replaces it outright, even above the
                            // cap.
                            var maxRows = getMaxBar(Conversions.ToInteger(r["BarDia"]), (int)Math.Round(wBreadth), wCover, wM2, false);
                            if (maxRows > iMaxNoOfBar && iMaxNoOfBar != 0)
                                maxRows = iMaxNoOfBar;
                            mindia = zISBDE.GetMinBarNos(Conversions.ToInteger(r["BarDia"]), wBreadth, wCover, wStlGrade);
                            if (wPrefferedNoOfBar != 0)
                                maxRows = wPrefferedNoOfBar;

                            // With a preferred diameter or a nonempty layer list, the minimum
                            // count is lowered to maxRows so the diameter stays usable. Otherwise
                            // a diameter whose minimum exceeds the per-layer maximum is skipped.
                            if (prefOnlyDia > 0 | (pBarDiaLayerColl != null && pBarDiaLayerColl.Count > 0))
                            {
                                if (mindia > maxRows)
                                    mindia = maxRows;
                            }
                            else if (mindia > maxRows)
                                continue;
                            // With both a top-share and a count limit, a diameter whose minimum
                            // count exceeds the limit is skipped.
                            if (dTopPercent > 0 & iMaxNoOfBar > 0 & mindia > iMaxNoOfBar)
                                continue;
                            // minrows acts as the most layers this diameter may use: one for bars
                            // under 12, and wNoOfLayers from 12 upward. From 12 upward, the
                            // last-layer search is also set to start at diameter 12 with default
                            // mark "12".
                            if (Conversions.ToInteger(r["BarDia"]) < 12)
                            {
                                minrows = 1;
                            }
                            else if (Conversions.ToInteger(r["BarDia"]) >= 12)
                            {
                                minrows = (int)wNoOfLayers;
                                dCalDia = 12;
                                sTmp = "12";
                            }
                            // 3 layers + Dia <12mm
                            if (Conversions.ToInteger(wBarDiaTable.Rows[wBarDiaTable.Rows.Count - 1]["BarDia"]) <= 12 & Conversions.ToInteger(wBarDiaTable.Rows[wBarDiaTable.Rows.Count - 1]["BarDia"]) == Conversions.ToInteger(r["BarDia"]))
                                minrows = (int)wNoOfLayers;

                            // nolayers is the number of layers needed if each is filled to
                            // maxRows. Example: wAstCal 1000 with maxRows 4 and BarArea 201 gives
                            // 1000 / 804, about 1.24, rounded up to 2.
                            var nolayers = Conversions.ToShort(Math.Ceiling(wAstCal / (maxRows * Conversions.ToDouble(r["BarArea"]))));

                            // Any diameter but the largest is rejected when one full layer gives
                            // more than dTopPercent of the required area yet less than all of it.
                            // Example: wAstCal 1000 and dTopPercent 0.5 give 500; a layer of 804
                            // lies between 500 and 1000, so that diameter is skipped.
                            if (dTopPercent > 0 & Conversions.ToInteger(r["BarDia"]) != dLargDia)
                            {
                                double dminpercentreq;
                                dminpercentreq = wAstCal * dTopPercent;
                                double dminpercentSelected;
                                dminpercentSelected = maxRows * Conversions.ToDouble(r["BarArea"]);
                                if (dminpercentSelected > dminpercentreq & dminpercentSelected < wAstCal)
                                    continue;
                            }

                            // This diameter is used only when the needed layers fit within
                            // minrows; otherwise the loop moves to the next row.
                            if (nolayers <= minrows)
                            {
                                // For a single layer the last-layer search starts at this
                                // diameter, and since that search stops above it, the layer uses
                                // only this bar.
                                if (nolayers == 1)
                                {
                                    dCalDia = Conversions.ToDouble(r["BarDia"]);
                                    sTmp = Conversions.ToString(r["BarMark"]);
                                }
                                // One slot per layer follows the total. All layers but the last
                                // are filled first; the last is filled by the search further down.
                                wReq = new string[Conversions.ToInteger(nolayers + 1)];
                                wReq[0] = Conversions.ToString(0);


                                // Bottom bars with a layer list take each filled layer's mark from
                                // pBarDiaLayerColl, a one-based collection, and its bar area from
                                // pBarAreaColl by mark, or else by diameter text.
                                if (wBottomFlag & pBarDiaLayerColl != null)
                                {
                                    wReq[0] = Conversions.ToString(0);
                                    bool wFlg = false;
                                    for (jj = 1; jj <= nolayers - 1; jj++)
                                    {
                                        // loop through Additional layers
                                        int nos1 = mindia;
                                        double dCalDia1 = dCalDia;
                                        string sTmp1 = sTmp;
                                        if (pBarDiaLayerColl.Count > 0)
                                        {
                                            // The layer's mark is turned into a diameter through
                                            // the cached lookup.
                                            dCalDia1 = zBarMarkDiadic[Conversions.ToString(pBarDiaLayerColl[jj])];
                                            sTmp1 = Conversions.ToString(pBarDiaLayerColl[jj]);
                                        }
                                        double dBarArea1;
                                        if (pBarAreaColl.Contains(sTmp1.ToString()))
                                        {
                                            dBarArea1 = Conversions.ToDouble(pBarAreaColl[sTmp1.ToString()]);
                                        }
                                        else
                                        {
                                            dBarArea1 = Conversions.ToDouble(pBarAreaColl[dCalDia1.ToString()]);
                                        }
                                        // Counts rise from the minimum to maxRows. With a count
                                        // limit, counts missing from the permitted list are passed
                                        // over, though maxRows itself is always allowed. The layer
                                        // keeps the last allowed count within the required area.
                                        // Example: at 201 per bar, minimum 2 and maxRows 4, the
                                        // counts 2, 3 and 4 give 402, 603 and 804, all under 1000,
                                        // so the layer takes 4.
                                        for (j2 = mindia; j2 <= maxRows; j2++)
                                        {
                                            if (iMaxNoOfBar > 0 & j2 < maxRows && !restrictBarNosList.Contains(j2))
                                                continue;
                                            // If this count already exceeds the required area, the
                                            // layer takes it and nolayers drops to this layer, so
                                            // no further filled layer is added.
                                            if (Conversions.ToDouble(wReq[0]) + j2 * dBarArea1 > wAstCal)
                                            {
                                                nos1 = j2;
                                                wFlg = true;
                                                // CopyArray keeps the entries already written and
                                                // shortens the array to jj + 1 slots.
                                                wReq = (string[])Utils.CopyArray(wReq, new string[jj + 1]);
                                                nolayers = (short)jj;
                                                break;
                                            }
                                            nos1 = j2;
                                        }
                                        // The running total in wReq[0] is stored back as text
                                        // after each layer.
                                        wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + nos1 * dBarArea1);
                                        // Each layer entry is the count, a "T" and the bar mark.
                                        wReq[jj] = Conversions.ToString(nos1) + "T" + sTmp1;
                                        if (wFlg)
                                            break;
                                    }
                                }
                                else
                                {
                                    // Loop through Additional layers
                                    wReq[0] = Conversions.ToString(0);
                                    // Without a layer list, every filled layer uses this row's own
                                    // bar area and mark, with the same count search as above.
                                    bool wFlg = false;
                                    for (jj = 1; jj <= nolayers - 1; jj++)
                                    {
                                        int nos1 = mindia;
                                        for (j2 = mindia; j2 <= maxRows; j2++)
                                        {
                                            if (iMaxNoOfBar > 0 & j2 < maxRows && !restrictBarNosList.Contains(j2))
                                                continue;
                                            if (Conversions.ToDouble(wReq[0]) + j2 * Conversions.ToDouble(r["BarArea"]) > wAstCal)
                                            {
                                                nos1 = j2;
                                                wFlg = true;
                                                wReq = (string[])Utils.CopyArray(wReq, new string[jj + 1]);
                                                nolayers = (short)jj;
                                                break;
                                            }
                                            nos1 = j2;
                                        }
                                        wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + nos1 * Conversions.ToDouble(r["BarArea"]));
                                        wReq[jj] = Conversions.ToString(Conversions.ToString(nos1) + "T" + Conversions.ToString(r["BarMark"]));
                                        if (wFlg)
                                            break;
                                    }
                                }

                                // With a single layer, the preferred count becomes the floor for
                                // the last layer's bar count.
                                if (nolayers == 1 & wPrefferedNoOfBar > 0)
                                {
                                    mindia = wPrefferedNoOfBar;
                                }

                                // Bottom bars search rows at or above dCalDia1. That value comes
                                // from the layer list entry at index nolayers when a list is
                                // given, and otherwise from dCalDia.
                                if (wBottomFlag)
                                {
                                    double dCalDia1 = dCalDia;
                                    string sTmp1 = sTmp;
                                    if (pBarDiaLayerColl != null && pBarDiaLayerColl.Count > 0)
                                    {
                                        dCalDia1 = zBarMarkDiadic[Conversions.ToString(pBarDiaLayerColl[nolayers])];
                                        sTmp1 = Conversions.ToString(pBarDiaLayerColl[(int)nolayers]);
                                        var dBarArea = 0d;
                                        if (pBarAreaColl.Contains(sTmp1.ToString()))
                                        {
                                            dBarArea = Conversions.ToDouble(pBarAreaColl[sTmp1.ToString()]);
                                        }
                                        else
                                        {
                                            dBarArea = Conversions.ToDouble(pBarAreaColl[dCalDia1.ToString()]);
                                        }
                                    }
                                    strselectFilter = "BarDia >=" + Conversions.ToString(dCalDia1);
                                    // Rows above wTempDia are ignored. Scanning stops at the first
                                    // row larger than the diameter chosen in the outer loop, so
                                    // the last layer never uses a bigger bar than that one.
                                    foreach (var r2 in wBarDiaTable.Select(strselectFilter))
                                    {
                                        if (wTempDia >= Conversions.ToInteger((r2["BarDia"])))
                                        {
                                            if (Conversions.ToInteger(r2["BarDia"]) > Conversions.ToInteger(r["BarDia"]))
                                                break;
                                            if (Conversions.ToInteger(r2["BarDia"]) >= dCalDia)
                                            {
                                                // i1 is the bar count that covers the area still
                                                // missing. Continuing the example, 1000 - 804 = 196;
                                                // divided by 201 per bar, it rounds up to 1, and the
                                                // two-bar floor for a multi-layer case then lifts it
                                                // to 2.
                                                var i1 = Conversions.ToInteger(Math.Ceiling((wAstCal - Conversions.ToDouble(wReq[0])) / (Conversions.ToDouble(r2["BarArea"]))));
                                                // A last layer below other layers needs at least two
                                                // bars; a single layer needs at least mindia.
                                                if (nolayers > 1)
                                                {
                                                    if (i1 < 2)
                                                        i1 = 2;
                                                }
                                                else
                                                {
                                                    if (i1 < mindia)
                                                        i1 = mindia;
                                                }
                                                // Because & binds tighter than |, the count is
                                                // rounded up either when the even-limit condition
                                                // holds or whenever there is a single layer. It then
                                                // takes the first entry, in list order, of the
                                                // permitted counts that is at least i1.
                                                if (preferredMinNos % 2 == 0 & i1 > 2 & iMaxNoOfBar > 0 & i1 < maxRows | nolayers == 1)
                                                {
                                                    foreach (var x in restrictBarNosList)
                                                    {
                                                        if (x >= i1)
                                                        {
                                                            i1 = x;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // The last layer is accepted only if it fits within
                                                // maxRows. Then the total and the layer entry are
                                                // written and the array is returned, e.g. 804 + 2 ×
                                                // 201 = 1206 with entries for 4 and 2 bars.
                                                // Otherwise the next row is tried.
                                                if (i1 <= maxRows)
                                                {
                                                    wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + Conversions.ToDouble(r2["BarArea"]) * i1);
                                                    wReq[(int)nolayers] = Conversions.ToString(Conversions.ToString(i1) + "T" + r2["BarMark"]);
                                                    return wReq;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For Top Bars
                                    foreach (DataRow r2 in wBarDiaTable.Rows)
                                    {
                                        // Top bars scan the whole table rather than a filtered
                                        // set, with the same wTempDia limit and the same stop at a
                                        // diameter above the outer one.
                                        if (wTempDia >= Conversions.ToInteger(r2["BarDia"]))
                                        {
                                            if (Conversions.ToInteger(r2["BarDia"]) > Conversions.ToInteger(r["BarDia"]))
                                                break;
                                            if (Conversions.ToInteger(r2["BarDia"]) >= dCalDia)
                                            {
                                                var i1 = Conversions.ToInteger(Math.Ceiling((wAstCal - Conversions.ToDouble(wReq[0])) / Conversions.ToDouble(r2["BarArea"])));
                                                if (nolayers > 1)
                                                {
                                                    if (i1 < 2)
                                                        i1 = 2;
                                                }
                                                else
                                                {
                                                    // For top bars in a single layer with a count limit,
                                                    // the layer is set to maxRows regardless of the
                                                    // computed need.
                                                    if (iMaxNoOfBar > 0 & nolayers == 1)
                                                    {
                                                        i1 = maxRows;
                                                    }
                                                    else if (i1 < mindia)
                                                        i1 = mindia;
                                                }
                                                // Here, rounding to the permitted list needs only an
                                                // even largest permitted count, a positive limit and
                                                // i1 below maxRows; there is no single-layer case.
                                                if (preferredMinNos % 2 == 0 & iMaxNoOfBar > 0 & iMaxNoOfBar > 0 & i1 < maxRows)
                                                {
                                                    foreach (var x in restrictBarNosList)
                                                    {
                                                        if (x >= i1)
                                                        {
                                                            i1 = x;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // Same acceptance rule as for bottom bars: it must
                                                // fit within maxRows, then it is recorded and
                                                // returned.
                                                if (i1 <= maxRows)
                                                {
                                                    wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + (Conversions.ToDouble(r2["BarArea"])) * i1);
                                                    wReq[(int)nolayers] = Conversions.ToString(Conversions.ToString(i1) + "T" + r2["BarMark"]);
                                                    return wReq;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reached only when no diameter returned. A recorded total at or below the
                    // required area becomes the null result, so only a total already above wAstCal
                    // is returned as it stands.
                    if (Conversions.ToDouble(wReq[0]) <= wAstCal)
                    {
                        wReq = new string[1];
                        wReq[0] = null;
                    }
                    return wReq;
                }
                catch (Exception ex)
                {
                    // Any exception during selection yields the one-element null result.
                    wReq = new string[1];
                    wReq[0] = null;
                    return wReq;
                }
            }
            else
            {
                // Enu_BM_2BarsOnly
                int k, j;
                // This branch follows the same layer-filling flow, but with no permitted-count
                // list and no rounding of counts to one.
                string[] wReq = new string[2];
                double dLargDia = 0;
                double dCalDia = 0;
                double minrows = 0;
                if (wBarDiaTable.Rows.Count > 0)
                {
                    // As above, dLargDia only feeds the top-share check.
                    dLargDia = Conversions.ToDouble(wBarDiaTable.Compute("Max(BarDia)", null));
                }
                if (wTempDia != 0 && wBarDiaTable.Rows.Count > 0)
                {
                    dLargDia = getDia(wBarDiaTable, wTempDia);
                }
                try
                {
                    // A non-positive required area returns the null result.
                    if (wAstCal <= 0)
                    {
                        wReq = new string[1];
                        wReq[0] = null;
                        return wReq.ToArray();
                    }

                    foreach (DataRow r in wBarDiaTable.Rows)
                    {
                        if (wTempDia >= Conversions.ToDouble(r["BarDia"]))
                        {
                            // wPrefBarMark is converted to a number and compared with BarDia, so
                            // here it acts as a diameter. A non-numeric mark makes the conversion
                            // throw, which ends in the null result.
                            if (Conversions.ToDouble(wPrefBarMark) > 0 && Conversions.ToInteger(r["BarDia"]) != Conversions.ToDouble(wPrefBarMark))
                                continue;
                            if (DuctilePreferDiaFlag && Conversions.ToInteger(r["BarDia"]) < DuctileMinDia)
                                continue;
                            var maxrows = getMaxBar(Conversions.ToInteger(r["BarDia"]), (int)Math.Round(wBreadth), wCover, wM2, false);
                            if (maxrows > iMaxNoOfBar && iMaxNoOfBar != 0)
                                maxrows = iMaxNoOfBar;
                            var mindia = zISBDE.GetMinBarNos(Conversions.ToInteger(r["BarDia"]), wBreadth, wCover, wStlGrade);
                            if (wPrefferedNoOfBar != 0)
                                maxrows = (int)wPrefferedNoOfBar;
                            // The minimum is always clamped down to maxrows here, so no diameter
                            // is skipped for a too-high minimum.
                            if (mindia > maxrows)
                                mindia = maxrows;
                            if (dTopPercent > 0 & iMaxNoOfBar > 0 & mindia > iMaxNoOfBar)
                                continue;
                            if (Conversions.ToInteger(r["BarDia"]) < 12)
                            {
                                minrows = 1;
                            }
                            else if (Conversions.ToInteger(r["BarDia"]) >= 12)
                            {
                                minrows = (int)wNoOfLayers;
                                // For 12 and above, the last-layer search starts at 12; no default
                                // mark is kept in this branch.
                                dCalDia = 12;
                            }
                            // 3 layers + Dia <12mm
                            if (Conversions.ToInteger(wBarDiaTable.Rows[wBarDiaTable.Rows.Count - 1]["BarDia"]) <= 12 & Conversions.ToInteger(wBarDiaTable.Rows[wBarDiaTable.Rows.Count - 1]["BarDia"]) == Conversions.ToInteger(r["BarDia"]))
                                minrows = (int)wNoOfLayers;

                            // Same layer estimate as the default branch: the required area over
                            // one full layer, rounded up.
                            var nolayers = Conversions.ToShort(Math.Ceiling(wAstCal / (maxrows * Conversions.ToDouble(r["BarArea"]))));

                            if (dTopPercent > 0 & Conversions.ToInteger(r["BarDia"]) != dLargDia)
                            {
                                double dminpercentreq;
                                dminpercentreq = wAstCal * dTopPercent;
                                double dminpercentSelected;
                                dminpercentSelected = maxrows * Conversions.ToDouble(r["BarArea"]);
                                if (dminpercentSelected > dminpercentreq & dminpercentSelected < wAstCal)
                                    continue;
                            }
                            // Only a diameter whose needed layers fit within minrows is used.
                            if (nolayers <= minrows)
                            {
                                if (nolayers == 1)
                                {
                                    dCalDia = Conversions.ToDouble(r["BarDia"]);
                                }
                                wReq = new string[Conversions.ToInteger(nolayers + 1)];
                                wReq[0] = Conversions.ToString(0);

                                // Bottom bars with a layer list read each entry as a diameter. Its
                                // area comes from pBarAreaColl by diameter text, or else by the
                                // raw entry text.
                                if (wBottomFlag & pBarDiaLayerColl != null)
                                {
                                    wReq[0] = Conversions.ToString(0);
                                    bool wFlg = false;
                                    for (k = 1; k <= nolayers - 1; k++)
                                    {
                                        // loop through Additional layers
                                        int i = mindia;
                                        double dCalDia1 = dCalDia; string sTmp1 = string.Empty;
                                        if (pBarDiaLayerColl.Count > 0)
                                        {
                                            dCalDia1 = Conversions.ToDouble(pBarDiaLayerColl[(int)k]);
                                            sTmp1 = Conversions.ToString(pBarDiaLayerColl[(int)k]);
                                        }
                                        double dBarArea1;
                                        if (pBarAreaColl.Contains(dCalDia1.ToString()))
                                        {
                                            dBarArea1 = Conversions.ToDouble(pBarAreaColl[dCalDia1.ToString()]);
                                        }
                                        else
                                        {
                                            dBarArea1 = Conversions.ToDouble(pBarAreaColl[sTmp1.ToString()]);
                                        }
                                        // The layer keeps the largest count from mindia to maxrows
                                        // that stays within the required area. If a count exceeds
                                        // it, the layer takes that count and the array is
                                        // truncated at this layer.
                                        for (j = mindia; j <= maxrows; j++)
                                        {
                                            if (Conversions.ToDouble(wReq[0]) + j * dBarArea1 > wAstCal)
                                            {
                                                i = j;
                                                wFlg = true;
                                                wReq = (string[])Utils.CopyArray(wReq, new string[k + 1]);
                                                nolayers = (short)k;
                                                break;
                                            }
                                            i = j;
                                        }
                                        wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + i * dBarArea1);
                                        // The mark comes from the first table row with that exact
                                        // diameter, falling back to the diameter rounded to a
                                        // whole number.
                                        string strBarMark = Conversions.ToString(Math.Round(dCalDia1));
                                        var rows = wBarDiaTable.Select("BarDia = " + Conversions.ToString(dCalDia1));
                                        if (rows.Length > 0)
                                        {
                                            strBarMark = Conversions.ToString(rows[0]["BarMark"]);
                                        }
                                        wReq[k] = Conversions.ToString(i) + "T" + strBarMark;
                                        if (wFlg)
                                            break;
                                    }
                                }
                                else
                                {
                                    // Loop through Additional layers
                                    wReq[0] = Conversions.ToString(0);
                                    bool wFlg = false;
                                    for (k = 1; k <= nolayers - 1; k++)
                                    {
                                        int i = mindia;
                                        for (j = mindia; j <= maxrows; j++)
                                        {
                                            // Late-bound Operators calls perform the same
                                            // running-sum test and update on the text total and
                                            // the row's object area.
                                            if (Operators.ConditionalCompareObjectGreater(Operators.AddObject(wReq[0], Operators.MultiplyObject(j, r["BarArea"])), wAstCal, false))
                                            {
                                                i = j;
                                                wFlg = true;
                                                wReq = (string[])Utils.CopyArray(wReq, new string[k + 1]);
                                                nolayers = (short)k;
                                                break;
                                            }
                                            i = j;
                                        }
                                        wReq[0] = Conversions.ToString(Operators.AddObject(wReq[0], Operators.MultiplyObject(i, r["BarArea"])));
                                        wReq[k] = Conversions.ToString(Operators.ConcatenateObject(Conversions.ToString(i) + "T", r["BarMark"]));
                                        if (wFlg)
                                            break;
                                    }
                                }

                                // As in the default branch, a preferred count sets the
                                // single-layer floor.
                                if (nolayers == 1 & wPrefferedNoOfBar > 0)
                                {
                                    mindia = wPrefferedNoOfBar;
                                }


                                if (wBottomFlag)
                                {
                                    // For Bottom Bars
                                    double dCalDia1 = dCalDia;
                                    string sTmp1 = string.Empty;
                                    if (pBarDiaLayerColl != null && pBarDiaLayerColl.Count > 0)
                                    {
                                        // The last layer's diameter comes from the layer list at
                                        // index nolayers when one is given.
                                        dCalDia1 = Conversions.ToDouble(pBarDiaLayerColl[(int)nolayers]);
                                        sTmp1 = Conversions.ToString(pBarDiaLayerColl[(int)nolayers]);
                                        var dBarArea = 0d;
                                        if (pBarAreaColl.Contains(dCalDia1.ToString()))
                                        {
                                            dBarArea = Conversions.ToDouble(pBarAreaColl[dCalDia1.ToString()]);
                                        }
                                        else
                                        {
                                            dBarArea = Conversions.ToDouble(pBarAreaColl[sTmp1.ToString()]);
                                        }
                                    }

                                    string sSearch = "BarDia >=" + Conversions.ToString(dCalDia1);
                                    // Scans rows at or above that diameter, stopping past the
                                    // outer row's diameter as in the default branch.
                                    foreach (var r2 in wBarDiaTable.Select(sSearch))
                                    {
                                        if (wTempDia >= Conversions.ToInteger(r2["BarDia"]))
                                        {
                                            if (Conversions.ToInteger(r2["BarDia"]) > Conversions.ToInteger(r["BarDia"]))
                                                break;
                                            if (Conversions.ToInteger(r2["BarDia"]) >= dCalDia)
                                            {
                                                // Bars still needed, with a floor of two below other
                                                // layers or mindia for a single layer.
                                                var i1 = Conversions.ToInteger(Math.Ceiling((wAstCal - Conversions.ToDouble(wReq[0])) / (Conversions.ToDouble(r2["BarArea"]))));
                                                if (nolayers > 1)
                                                {
                                                    if (i1 < 2)
                                                        i1 = 2;
                                                }
                                                else if (i1 < mindia)
                                                    i1 = mindia;

                                                // Accepted only within maxrows; a copy made by
                                                // ToArray is returned.
                                                if (i1 <= maxrows)
                                                {
                                                    wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + Conversions.ToDouble(r2["BarArea"]) * i1);
                                                    wReq[(int)nolayers] = Conversions.ToString(Conversions.ToString(i1) + "T" + r2["BarMark"]);
                                                    return wReq.ToArray();
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For Top Bars
                                    foreach (DataRow r2 in wBarDiaTable.Rows)
                                    {
                                        // Top bars scan the full table with the same wTempDia
                                        // limit and the same stop above the outer diameter.
                                        if (wTempDia >= Conversions.ToInteger(r2["BarDia"]))
                                        {
                                            if (Conversions.ToInteger(r2["BarDia"]) > Conversions.ToInteger(r["BarDia"]))
                                                break;
                                            if (Conversions.ToInteger(r2["BarDia"]) >= dCalDia)
                                            {
                                                // Same count rule as for bottom bars, with no
                                                // maxrows override for a single layer.
                                                var i1 = Conversions.ToInteger(Math.Ceiling((wAstCal - Conversions.ToDouble(wReq[0])) / Conversions.ToDouble(r2["BarArea"])));
                                                if (nolayers > 1)
                                                {
                                                    if (i1 < 2)
                                                        i1 = 2;
                                                }
                                                else if (i1 < mindia)
                                                    i1 = mindia;

                                                // Accepted only within maxrows, then recorded and
                                                // returned.
                                                if (i1 <= maxrows)
                                                {
                                                    wReq[0] = Conversions.ToString(Conversions.ToDouble(wReq[0]) + (Conversions.ToDouble(r2["BarArea"])) * i1);
                                                    wReq[(int)nolayers] = Conversions.ToString(Conversions.ToString(i1) + "T" + r2["BarMark"]);
                                                    return wReq.ToArray();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Same fall-through rule as the default branch: a total at or below wAstCal
                    // becomes the null result.
                    if (Conversions.ToDouble(wReq[0]) <= wAstCal)
                    {
                        wReq = new string[1];
                        wReq[0] = null;
                    }
                    return wReq.ToArray();
                }
                catch (Exception ex)
                {
                    // Any exception yields the one-element null result.
                    wReq = new string[1];
                    wReq[0] = null;
                    return wReq;
                }
            }
        }
        #endregion
    }
}
