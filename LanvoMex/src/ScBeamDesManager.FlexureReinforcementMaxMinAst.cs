/*
 * Picks a flexural bar arrangement from a table of bar diameters whose total area first rises
 * above a required area wAstCal. Both methods walk the rows in table order and try counts from two
 * bars up to the limit getMaxBar gives for the row, returning at the first arrangement whose area
 * exceeds wAstCal. A row at or below zISBDE.MinDia is laid in a single layer. A larger row fills a
 * first layer of its own diameter, then adds later layers capped by a value read from the previous
 * layer's label, each building on a running area held as text in element 0. The result is that
 * area followed by one label per layer, built as count, "T" and BarMark, with element 0 set to "0"
 * when wAstCal is not reached. The Max variant also checks spacing for single and first layers and
 * resets the running area between rows; the Min variant checks no spacing.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;
using scisde;
using MiriTia;
using TorviRel;


namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Returns element 0 as the total area text and elements 1 onward as per-layer labels. wm2,
        /// wcover, wBreadth and wHSpc are used only to call getMaxBar and the two spacing checks.
        /// </summary>
        public string[] getFlexureReinforcementMaxAst(
            double wAstCal,
            int wNoOfLayers,
            double wBreadth,
            DataTable wBarDiaTable,
            double wm2,
            double wcover,
            double wHSpc)
        {
            // Starts empty so that a search that never reaches a row leaves Length 0, which the
            // fallback after the try turns into a one-element array.
            string[] result = { };
            // Running area shared by the layers of one row; it is set back to 0 after each row so
            // the next row's first layer starts fresh.
            double computedArea = 0.0;

            // Any exception inside is swallowed by the catch below, and the method then returns
            // whatever result held at that moment, after the final area check.
            try
            {
                // Every count loop starts here, so each layer that is tried has at least two bars.
                int startBarNo = 2;
                // The first row that yields an area above wAstCal wins, so the table's row order
                // decides which diameter is chosen.
                foreach (DataRow row in wBarDiaTable.Rows)
                {
                    int maxBarNo, endBarNo, endLayerNo;
                    double prevLayerDia = 0.0;
                    // When DuctilePreferDiaFlag is set, a row below DuctileMinDia is not tried as
                    // the first-layer diameter; the later-layer scans below do not apply this
                    // filter.
                    if (DuctilePreferDiaFlag && Convert.ToDouble(row["BarDia"]) < DuctileMinDia)
                        continue;

                    // The count limit comes from this row's diameter and also bounds the counts
                    // tried in later layers, even when those use a different diameter.
                    maxBarNo = getMaxBar(Convert.ToInt32(row["BarDia"]), (int)Math.Round(wBreadth), wcover, wm2, false);
                    // Each row discards the previous row's partial arrangement, so a search that
                    // never succeeds leaves only the last tried row's state in result.
                    result = new string[1];
                    // Bars at or below zISBDE.MinDia use one layer only, whatever wNoOfLayers is.
                    if (Convert.ToDouble(row["BarDia"]) <= zISBDE.MinDia)
                    {
                        /// Single layer will have two items, compare array dim with layer.
                        result = (string[])Utils.CopyArray(result, new string[2]);
                        // Example: BarArea 201 and wAstCal 500, with both checks passing for 2 and
                        // 3 bars, gives 402 (too little), then 603, which is returned as {"603",
                        // "3T"+BarMark}.
                        for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                        {
                            // A count is only considered when both spacing checks accept it; a
                            // rejected count is skipped and the next one is tried.
                            if (BarMinSpacingCriteria(
                                Convert.ToInt32(row["BarDia"]), endBarNo, wBreadth, wm2, wcover) &&
                                BarMaxSpacingCriteria(
                                    Convert.ToInt32(row["BarDia"]), endBarNo, wBreadth, wm2, wcover, wHSpc, false))
                            {
                                if (endBarNo == 2)
                                {
                                    computedArea = Convert.ToDouble(endBarNo * Convert.ToDouble(row["BarArea"]));
                                    if (computedArea > wAstCal)
                                    {
                                        result[0] = Convert.ToString(computedArea);
                                        result[1] = endBarNo + "T" + row["BarMark"];
                                        return result;
                                    }
                                }
                                else
                                {
                                    // The area is priced in full from the bar count, so counts
                                    // that failed the spacing checks do not affect it.
                                    computedArea = Convert.ToDouble(endBarNo * Convert.ToDouble(row["BarArea"]));
                                    if (computedArea > wAstCal)
                                    {
                                        result[0] = Convert.ToString(computedArea);
                                        result[1] = endBarNo + "T" + row["BarMark"];
                                        return result;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {

                        // Layer 1 uses this row's diameter, and each later layer adds bars on top
                        // of the area stored in result[0].
                        for (endLayerNo = 1; endLayerNo <= wNoOfLayers; endLayerNo++)
                        {
                            // Grows result by one slot per layer; Utils.CopyArray keeps the
                            // earlier elements, so the stored area and earlier labels carry into
                            // the new layer.
                            result = (string[])Utils.CopyArray(result, new string[endLayerNo + 1]);
                            if (endLayerNo == 1)
                            {
                                for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                                {
                                    if (BarMinSpacingCriteria(
                                        Convert.ToInt32(row["BarDia"]),
                                         endBarNo,
                                            wBreadth,
                                            wm2,
                                            wcover) &&
                                        BarMaxSpacingCriteria(
                                            Convert.ToInt32(row["BarDia"]),
                                            endBarNo,
                                            wBreadth,
                                            wm2,
                                            wcover,
                                            wHSpc,
                                            false))
                                    {
                                        if (endBarNo == 2)
                                        {
                                            computedArea = Convert.ToDouble(endBarNo * Convert.ToDouble(row["BarArea"]));
                                            result[0] = Convert.ToString(computedArea);
                                            result[endLayerNo] =
                                                endBarNo + "T" +
                                                row["BarMark"];
                                            prevLayerDia = Convert.ToDouble(row["BarDia"]);
                                            // Returning here gives {area, label} with only the
                                            // first layer.
                                            if (computedArea > wAstCal)
                                                return result;
                                        }
                                        else
                                        {
                                            // Above two bars the area grows by one bar per
                                            // accepted count. It is 0 only when no earlier count
                                            // was accepted, and then the full count is priced.
                                            // Example: BarArea 314 with 2, 3 and 4 accepted gives
                                            // 628, 942, 1256.
                                            if (computedArea == 0)
                                                computedArea = Convert.ToDouble(endBarNo * Convert.ToDouble(row["BarArea"]));
                                            else
                                                computedArea = Convert.ToDouble(computedArea + Convert.ToDouble(row["BarArea"]));
                                            // result[0] and result[1] always hold the last
                                            // accepted count, so once the loop ends they describe
                                            // the largest first layer that fit, which later layers
                                            // build on.
                                            result[0] = Convert.ToString(computedArea);
                                            result[endLayerNo] =
                                                endBarNo + "T" +
                                                row["BarMark"];
                                            prevLayerDia = Convert.ToDouble(row["BarDia"]);
                                            if (computedArea > wAstCal)
                                                return result;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // On the last layer, result changes only on success; otherwise
                                // result[0] keeps the total from the earlier layers.
                                if (endLayerNo == wNoOfLayers)
                                {
                                    // The cap is element 1 of what GetDiaAndBarNo returns for the
                                    // previous layer's label, passed through Convert.ToInt32.
                                    prevLayerDia =
                                        Convert.ToInt32(GetDiaAndBarNo(
                                            result[endLayerNo - 1])[1]);
                                    foreach (DataRow barDiaRow in wBarDiaTable.Rows)
                                    {
                                        // Rows below zISBDE.MinDia are skipped, so a diameter
                                        // equal to MinDia can still fill a later layer even
                                        // though, as a row of its own, it is laid in one layer.
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) < zISBDE.MinDia)
                                            continue;

                                        // The scan stops at the first row larger than the cap, so
                                        // with rows in ascending diameter order every diameter
                                        // from MinDia up to the cap is tried, smallest first.
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) > prevLayerDia)
                                            break;
                                        // No spacing checks apply here. Example: result[0] 1256,
                                        // wAstCal 1500 and BarArea 113 give 1482 and then 1595,
                                        // returned with "3T"+BarMark as this layer's label.
                                        for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                                        {
                                            if (endBarNo == 2)
                                            {
                                                // Each candidate adds a whole layer to the stored
                                                // total, and result[0] is not touched until one
                                                // succeeds, so failed candidates leave the earlier
                                                // total intact.
                                                computedArea = Convert.ToDouble(Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                if (computedArea > wAstCal)
                                                {
                                                    result[0] = Convert.ToString(computedArea);
                                                    result[endLayerNo] =
                                                        endBarNo + "T" +barDiaRow["BarMark"];
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                computedArea = Convert.ToDouble(
                                                    Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                if (computedArea > wAstCal)
                                                {
                                                    result[0] = Convert.ToString(computedArea);
                                                    result[endLayerNo] = endBarNo + "T" + barDiaRow["BarMark"];
                                                    return result;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Middle layers take their cap the same way, from the label of
                                    // the layer just before.
                                    prevLayerDia =
                                        Convert.ToInt32(GetDiaAndBarNo(
                                            result[endLayerNo - 1])[1]);
                                    foreach (DataRow barDiaRow in wBarDiaTable.Rows)
                                    {
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) < zISBDE.MinDia)
                                            continue;
                                        /// Bar Diameter will not be greater then the layer 1 dia.
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) > prevLayerDia)
                                        {
                                            // result[0] takes the accumulated area when the scan
                                            // ends, whether it stops at a larger diameter or runs
                                            // out of rows. The next layer then adds on top of this.
                                            if (endLayerNo != wNoOfLayers)
                                                result[0] = Convert.ToString(computedArea);
                                            break;
                                        }

                                        // The label is written for every candidate here, so after
                                        // the scan result[endLayerNo] names the last diameter and
                                        // count tried.
                                        for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                                        {
                                            if (endBarNo == 2)
                                            {
                                                computedArea = Convert.ToDouble(
                                                    Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                result[endLayerNo] = endBarNo + "T" + barDiaRow["BarMark"];
                                                if (computedArea > wAstCal)
                                                {
                                                    result[0] = Convert.ToString(computedArea);
                                                    result[endLayerNo] =
                                                        endBarNo + "T" + barDiaRow["BarMark"];
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                computedArea = Convert.ToDouble(
                                                    Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                result[endLayerNo] = endBarNo + "T" + barDiaRow["BarMark"];
                                            }
                                            // For two bars this repeats the check just made; for
                                            // larger counts it is the only check.
                                            if (computedArea > wAstCal)
                                            {
                                                result[0] = Convert.ToString(computedArea);
                                                result[endLayerNo] =
                                                    endBarNo + "T" + barDiaRow["BarMark"];
                                                return result;
                                            }
                                        }
                                    }
                                    // The middle layer's total becomes the last candidate's area,
                                    // that is the stored total plus maxBarNo bars of the largest
                                    // diameter tried. Example: stored 1256, last row BarArea 201
                                    // and maxBarNo 4 give 2060 for the next layer to build on.
                                    result[0] = Convert.ToString(computedArea);
                                }
                            }
                        }
                    }
                    // Resets the running total so the next row's first layer does not add onto
                    // this row's leftovers.
                    computedArea = 0;
                }
            }
            catch (Exception e)
            {
                // The error is recorded and cleared at once, so the exception goes no further than
                // this method.
                ProjectData.SetProjectError(e);
                ProjectData.ClearProjectError();
            }
            // Length is 0 only when no row got past the ductile filter, including an empty table,
            // or when an exception came before any row.
            if (result.Length == 0)
                result = new string[1];
            if (Convert.ToDouble(result[0]) < wAstCal)
                result[0] = Convert.ToString(0);
            // Labels from element 1 on are kept even when element 0 was set to "0", so they show
            // the last arrangement tried.
            return result;
        }

        /// <summary>
        /// Runs the same search with the same result layout as getFlexureReinforcementMaxAst but
        /// with no spacing checks, so every count from two to getMaxBar's limit is tried. It takes
        /// no horizontal spacing argument.
        /// </summary>
        public string[] getFlexureReinforcementMinAst(
            double wAstCal,
            int wNoOfLayers,
            double wBreadth,
            DataTable wBarDiaTable,
            double wM2,
            double wCover)
        {
            string[] result = { };
            // The total is not reset between rows; each row's first count of two overwrites it.
            double computedArea = 0.0;
            try
            {
                int startBarNo = 2;
                foreach (DataRow row in wBarDiaTable.Rows)
                {
                    int maxBarNo;
                    int endBarNo;
                    int endLayerNo;
                    double prevLayerDia;
                    // The same ductile filter as the Max variant applies to the first-layer
                    // diameter only.
                    if (DuctilePreferDiaFlag && Convert.ToDouble(row["BarDia"]) < DuctileMinDia)
                        continue;

                    maxBarNo = getMaxBar(Convert.ToInt32(row["BarDia"]), (int)Math.Round(wBreadth), wCover, wM2, false);
                    result = new string[1];
                    // At or below zISBDE.MinDia a single layer is used, as in the Max variant.
                    if (Convert.ToDouble(row["BarDia"]) <= zISBDE.MinDia)
                    {
                        /// Single layer will have two items, compare array dim with layer.
                        result = (string[])Utils.CopyArray(result, new string[2]);
                        // The area grows by one bar per count, which equals count times BarArea
                        // because no count is skipped. Example: BarArea 201 and wAstCal 700 give
                        // 402, 603, 804, returned as {"804", "4T"+BarMark}.
                        for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                        {
                            if (endBarNo == 2)
                            {
                                computedArea = Convert.ToDouble(endBarNo * Convert.ToDouble(row["BarArea"]));
                                if (computedArea > wAstCal)
                                {
                                    result[0] = Convert.ToString(computedArea);
                                    result[1] = endBarNo + "T" + row["BarMark"];
                                    return result;
                                }
                            }
                            else
                            {
                                computedArea = Convert.ToDouble(computedArea + Convert.ToDouble(row["BarArea"]));
                                if (computedArea > wAstCal)
                                {
                                    result[0] = Convert.ToString(computedArea);
                                    result[1] = endBarNo + "T" + row["BarMark"];
                                    return result;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Layers work as in the Max variant: the first uses this row's diameter,
                        // later ones add to result[0].
                        for (endLayerNo = 1; endLayerNo <= wNoOfLayers; endLayerNo++)
                        {
                            result = (string[])Utils.CopyArray(result, new string[endLayerNo + 1]);
                            if (endLayerNo == 1)
                            {
                                // With no checks, a first layer that falls short always ends at
                                // maxBarNo bars, so later layers start from maxBarNo times this
                                // row's BarArea.
                                for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                                {
                                    if (endBarNo == 2)
                                    {
                                        computedArea = Convert.ToDouble(endBarNo * Convert.ToDouble(row["BarArea"]));
                                        result[0] = Convert.ToString(computedArea);
                                        result[endLayerNo] =
                                            endBarNo + "T" +
                                            row["BarMark"];
                                        if (computedArea > wAstCal)
                                            return result;
                                    }
                                    else
                                    {
                                        computedArea = Convert.ToDouble(computedArea + Convert.ToDouble(row["BarArea"]));
                                        result[0] = Convert.ToString(computedArea);
                                        result[endLayerNo] =
                                            endBarNo + "T" +
                                            row["BarMark"];
                                        if (computedArea > wAstCal)
                                            return result;
                                    }
                                }
                            }
                            else
                            {
                                if (endLayerNo == wNoOfLayers)
                                {
                                    // The last layer's cap is read from the previous label through
                                    // GetDiaAndBarNo, as in the Max variant.
                                    prevLayerDia =
                                        Convert.ToInt32(GetDiaAndBarNo(
                                            result[endLayerNo - 1])[1]);
                                    foreach (DataRow barDiaRow in wBarDiaTable.Rows)
                                    {
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) < zISBDE.MinDia)
                                            continue;

                                        // The scan ends at the first row above the cap; earlier
                                        // rows from MinDia upward are tried in table order.
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) > prevLayerDia)
                                            break;
                                        // Example: stored 1256, wAstCal 1500 and BarArea 113 give
                                        // 1482, then 1595, which returns with "3T"+BarMark as the
                                        // last label.
                                        for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                                        {
                                            if (endBarNo == 2)
                                            {
                                                computedArea = Convert.ToDouble(Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                if (computedArea > wAstCal)
                                                {
                                                    result[0] = Convert.ToString(computedArea);
                                                    result[endLayerNo] =
                                                       endBarNo + "T" + barDiaRow["BarMark"];
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                computedArea = Convert.ToDouble(
                                                    Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                if (computedArea > wAstCal)
                                                {
                                                    result[0] = Convert.ToString(computedArea);
                                                    result[endLayerNo] = endBarNo + "T" + barDiaRow["BarMark"];
                                                    return result;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Middle layers take their cap from the label of the layer
                                    // just before.
                                    prevLayerDia =
                                        Convert.ToInt32(GetDiaAndBarNo(
                                            result[endLayerNo - 1])[1]);
                                    foreach (DataRow barDiaRow in wBarDiaTable.Rows)
                                    {
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) < zISBDE.MinDia)
                                            continue;
                                        /// Bar Diameter will not be greater then the layer 1 dia.
                                        if (Convert.ToDouble(barDiaRow["BarDia"]) > prevLayerDia)
                                        {
                                            // The accumulated area is carried into result[0] when
                                            // the scan ends, whether it stops at a larger diameter
                                            // or runs out of rows.
                                            if (endLayerNo != wNoOfLayers)
                                                result[0] = Convert.ToString(computedArea);

                                            break;
                                        }

                                        // Each candidate's label is written even on failure, so
                                        // after the scan this slot names the last diameter and
                                        // count tried.
                                        for (endBarNo = startBarNo; endBarNo <= maxBarNo; endBarNo++)
                                        {
                                            if (endBarNo == 2)
                                            {
                                                computedArea = Convert.ToDouble(
                                                    Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                result[endLayerNo] = endBarNo + "T" + barDiaRow["BarMark"];

                                                if (computedArea > wAstCal)
                                                {
                                                    result[0] = Convert.ToString(computedArea);
                                                    result[endLayerNo] =
                                                        endBarNo + "T" + barDiaRow["BarMark"];
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                computedArea = Convert.ToDouble(
                                                    Convert.ToDouble(result[0]) + endBarNo * Convert.ToDouble(barDiaRow["BarArea"]));
                                                result[endLayerNo] = endBarNo + "T" + barDiaRow["BarMark"];
                                            }
                                            if (computedArea > wAstCal)
                                            {
                                                result[0] = Convert.ToString(computedArea);
                                                result[endLayerNo] =
                                                    endBarNo + "T" + barDiaRow["BarMark"];
                                                return result;
                                            }
                                        }
                                    }
                                    // The middle layer's total is the last candidate's area, which
                                    // the next layer adds onto.
                                    result[0] = Convert.ToString(computedArea);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                ProjectData.ClearProjectError();
            }
            // Length 0 comes only from having no usable row, or an exception before any row.
            if (result.Length == 0)
                result = new string[1];
            // A total short of wAstCal is reported as "0", while labels are kept; a null element
            // reads as 0.
            if (Convert.ToDouble(result[0]) < wAstCal)
                result[0] = Convert.ToString(0);
            return result;
        }

    }
}
