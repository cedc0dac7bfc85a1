/*
 * Applies ductility rules to one beam group's flexure rows, editing the caller's DataTable in
 * place, and returns it in a keyed Collection. DesignTLBeam returns an empty Collection. The
 * redesign first raises each row's top and bottom steel ratios to a minimum and flags rows above a
 * maximum. It then finds the group's two end rows and sizes them through getFlexureReinforcement.
 * The weaker end's top steel is lifted to a quarter of the stronger end's, and each end's bottom
 * steel to half its own top. Next it lifts low interior rows, designs provided steel row by row,
 * and repeats the minimum and flag pass.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;

namespace LanvoMex
{
    /// <summary>
    /// Beam Design Manager class to handle all beam design operations
    /// </summary>
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Design beam for redesign - flexure ductility check as per IS 13920
        /// </summary>
        /// <param name="wFlexureTable">Flexure reinforcement table</param>
        /// <param name="wCantileverFlag">Cantilever flag</param>
        /// <param name="wBreadth">Beam breadth</param>
        /// <param name="wEffectiveDepth">Effective depth</param>
        /// <param name="wConcreteGrade">Concrete grade</param>
        /// <param name="wSteelGrade">Steel grade</param>
        /// <param name="wNoOfLayers">Number of layers</param>
        /// <param name="wBarDiaTable">Bar diameter table</param>
        /// <param name="wBeamNo">Beam number</param>
        /// <param name="wRoundOfFactor">Round off factor</param>
        /// <param name="wm2">Cover thickness</param>
        /// <param name="wcover">Concrete cover</param>
        /// <param name="wHSpc">Horizontal spacing</param>
        /// <returns>Collection containing flexure table, reinforcement array, and minimum percentage</returns>
        public Collection FlexureDuctilityIS13920_Redesign(DataTable wFlexureTable, bool wCantileverFlag, 
            double wBreadth, double wEffectiveDepth, double wConcreteGrade, double wSteelGrade, 
            int wNoOfLayers, DataTable wBarDiaTable, int wBeamNo, int wRoundOfFactor, 
            double wm2, double wcover, double wHSpc)
        {
            Collection flexdesign = new Collection();
            // Nothing below writes to this array, so both return paths hand back eight null
            // entries under "ReinfArray".
            string[,] reinfarray = new string[8, 1];

            // ptmax is capped at 2.5 even if zISBDE.MaxPt is larger.
            double ptmax = Math.Min(2.5, zISBDE.MaxPt);
            // The ratio is in percent. With a concrete grade of 25 and a steel grade of 415,
            // 0.24·5/415·100 ≈ 0.289, and zISBDE.MinPt wins only if it is larger.
            double ptmin = Math.Max(0.24 * Math.Sqrt(wConcreteGrade) / wSteelGrade * 100, zISBDE.MinPt);

            // A cantilever skips every rule below and gets back the table unchanged, plus the
            // empty array and ptmin.
            if (wCantileverFlag)
            {
                flexdesign.Clear();
                flexdesign.Add(wFlexureTable, "FlexureTable");
                flexdesign.Add(reinfarray, "ReinfArray");
                flexdesign.Add(ptmin, "PtMin");
                return flexdesign;
            }

            // Get extreme locations of the beam
            var span2Loc = wFlexureTable.Compute("MIN(StLocation)", $"BeamMemGroupNo = {wBeamNo}");
            double span2 = Math.Round(Convert.ToDouble(span2Loc), wRoundOfFactor);

            var span1Loc = wFlexureTable.Compute("MAX(EndLocation)", $"BeamMemGroupNo = {wBeamNo}");
            // The largest EndLocation in the group marks the beam's far end.
            double span1 = Math.Round(Convert.ToDouble(span1Loc), wRoundOfFactor);

            // Calculate minimum steel for flexure special to IS13920
            DataRow[] flexRows = wFlexureTable.Select($"BeamMemGroupNo = {wBeamNo}");
            // This first pass sets the floor: any ratio below ptmin becomes ptmin, and its area is
            // rebuilt as pt·b·d/100. For example, 0.289 × 300 × 450 / 100 ≈ 390.
            foreach (DataRow row in flexRows)
            {
                if (Convert.ToDouble(row["PtBottom"]) < ptmin)
                {
                    row["PtBottom"] = ptmin;
                    row["StAstBottom"] = ptmin * wBreadth * wEffectiveDepth / 100;
                }

                if (Convert.ToDouble(row["PtTop"]) < ptmin)
                {
                    row["PtTop"] = ptmin;
                    row["StAstTop"] = ptmin * wBreadth * wEffectiveDepth / 100;
                }

                // Set design flags
                if (Convert.ToDouble(row["PtBottom"]) > ptmax)
                    row["BottomFlexureDesignFlag"] = false;
                else
                    row["BottomFlexureDesignFlag"] = true;

                // A side's flag is false only when its ratio exceeds ptmax; a value equal to ptmax
                // still passes.
                if (Convert.ToDouble(row["PtTop"]) > ptmax)
                    row["TopFlexureDesignFlag"] = false;
                else
                    row["TopFlexureDesignFlag"] = true;
            }

            // Find the top bar diameter from the maximum top steel
            double maxAstTop = Convert.ToDouble(wFlexureTable.Compute("Max(StAstTop)", $"BeamMemGroupNo = {wBeamNo}"));
            // This maximum is taken over the whole table, not just this group, and is passed to
            // every getFlexureReinforcement call.
            double maxDia = Convert.ToDouble(wFlexureTable.Compute("Max(Dia)", null));
            
            // This is a seed run with diameter 0 on the group's largest top area. Its bar choice
            // fixes idiatop, which every later top design reuses.
            string[] pReinf = getFlexureReinforcement(maxAstTop, wNoOfLayers, wBreadth, 
                wBarDiaTable, "0", 0, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

            int idiatop;
            // If nothing was provided, idiatop falls back to 0. Otherwise it takes the first
            // element GetDiaAndBarNo parses from the returned description.
            if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                idiatop = 0;
            else
                idiatop = Convert.ToInt32(GetDiaAndBarNo(pReinf[1])[0]);

            // Get rows for extreme locations
            DataRow[] aend1Rows = wFlexureTable.Select($"EndLocation <= {span2.ToString(System.Globalization.CultureInfo.InvariantCulture)} and BeamMemGroupNo = {wBeamNo}");
            // The filter keeps rows ending at or before the group start. The span is formatted
            // with the invariant culture, so the filter sees a '.' decimal point whatever the
            // current culture.
            double astend1;
            if (aend1Rows.Length > 0)
                astend1 = Convert.ToDouble(aend1Rows[0]["StAstTop"]);
            else
            {
                // The fallback is row 0 of the entire table, whatever its group. Only index 0 of
                // this two-slot array is read; the second slot stays null.
                aend1Rows = new DataRow[2];
                aend1Rows[0] = wFlexureTable.Rows[0];
                astend1 = Convert.ToDouble(aend1Rows[0]["StAstTop"]);
            }

            // The filter keeps rows starting at or after the group end, the mirror of the
            // start-end selection.
            DataRow[] aend2Rows = wFlexureTable.Select($"StLocation >= {span1.ToString(System.Globalization.CultureInfo.InvariantCulture)} and BeamMemGroupNo = {wBeamNo}");
            double astend2;
            if (aend2Rows.Length > 0)
                astend2 = Convert.ToDouble(aend2Rows[0]["StAstTop"]);
            else
            {
                aend2Rows = new DataRow[2];
                // The fallback is the table's last row, again regardless of group.
                aend2Rows[0] = wFlexureTable.Rows[wFlexureTable.Rows.Count - 1];
                astend2 = Convert.ToDouble(aend2Rows[0]["StAstTop"]);
            }

            double stasttop;
            // The end with more top steel governs, and on a tie the start end governs. stasttop
            // keeps that governing area for the quarter rule applied to all rows later.
            if (astend1 >= astend2)
            {
                stasttop = astend1;
                pReinf = getFlexureReinforcement(stasttop, wNoOfLayers, wBreadth, wBarDiaTable, 
                    "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                // The provided area is stored as the string returned in slot 0. A null or zero
                // result is stored as 0.
                if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                    aend1Rows[0]["AstTopProv"] = 0;
                else
                    aend1Rows[0]["AstTopProv"] = pReinf[0];

                // Check 25% rule for minimum reinforcement
                if (Convert.ToDouble(aend2Rows[0]["StAstTop"]) < Convert.ToDouble(aend1Rows[0]["StAstTop"]) * 0.25)
                {
                    // The weaker end is lifted to a quarter of the governing end. For example, if
                    // the start needs 1200 and the end needs 250, 250 < 300, so the end becomes
                    // 300 and its PtTop is recomputed from that area.
                    aend2Rows[0]["StAstTop"] = Convert.ToDouble(aend1Rows[0]["StAstTop"]) * 0.25;
                    aend2Rows[0]["PtTop"] = Convert.ToDouble(aend2Rows[0]["StAstTop"]) / (wBreadth * wEffectiveDepth) * 100;

                    pReinf = getFlexureReinforcement(Convert.ToDouble(aend2Rows[0]["StAstTop"]), wNoOfLayers, 
                        wBreadth, wBarDiaTable, "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        aend2Rows[0]["AstTopProv"] = 0;
                    else
                        aend2Rows[0]["AstTopProv"] = pReinf[0];
                }
                else
                {
                    // An end already at or above a quarter keeps its own demand and only gets its
                    // provided steel designed.
                    pReinf = getFlexureReinforcement(Convert.ToDouble(aend2Rows[0]["StAstTop"]), wNoOfLayers, 
                        wBreadth, wBarDiaTable, "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        aend2Rows[0]["AstTopProv"] = 0;
                    else
                        aend2Rows[0]["AstTopProv"] = pReinf[0];
                }
            }
            else
            {
                // This mirrors the branch above with the far end governing and the start end
                // checked against a quarter of it.
                stasttop = astend2;
                pReinf = getFlexureReinforcement(stasttop, wNoOfLayers, wBreadth, wBarDiaTable, 
                    "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                    aend2Rows[0]["AstTopProv"] = 0;
                else
                    aend2Rows[0]["AstTopProv"] = pReinf[0];

                if (Convert.ToDouble(aend1Rows[0]["StAstTop"]) < Convert.ToDouble(aend2Rows[0]["StAstTop"]) * 0.25)
                {
                    // For example, an end needing 1600 lifts a start needing 300 to 400, and PtTop
                    // is rebuilt as 400/(b·d)·100.
                    aend1Rows[0]["StAstTop"] = Convert.ToDouble(aend2Rows[0]["StAstTop"]) * 0.25;
                    aend1Rows[0]["PtTop"] = Convert.ToDouble(aend1Rows[0]["StAstTop"]) / (wBreadth * wEffectiveDepth) * 100;
                    pReinf = getFlexureReinforcement(Convert.ToDouble(aend1Rows[0]["StAstTop"]), wNoOfLayers, 
                        wBreadth, wBarDiaTable, "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        aend1Rows[0]["AstTopProv"] = 0;
                    else
                        aend1Rows[0]["AstTopProv"] = pReinf[0];
                }
                else
                {
                    pReinf = getFlexureReinforcement(Convert.ToDouble(aend1Rows[0]["StAstTop"]), wNoOfLayers, 
                        wBreadth, wBarDiaTable, "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        aend1Rows[0]["AstTopProv"] = 0;
                    else
                        aend1Rows[0]["AstTopProv"] = pReinf[0];
                }
            }

            // Adjust bottom reinforcement at extreme locations
            DataRow[] astp1Rows = wFlexureTable.Select($"EndLocation <= {span2.ToString(System.Globalization.CultureInfo.InvariantCulture)} and BeamMemGroupNo = {wBeamNo}");
            // The start rows are selected again, by the same filter, after the top areas may have
            // changed. Bottom steel there must be at least half the row's top steel. For example,
            // top 1200 with bottom 400 lifts the bottom to 600.
            if (astp1Rows.Length > 0)
            {
                if (Convert.ToDouble(astp1Rows[0]["StAstBottom"]) < Convert.ToDouble(astp1Rows[0]["StAstTop"]) * 0.5)
                {
                    astp1Rows[0]["StAstBottom"] = Convert.ToDouble(astp1Rows[0]["StAstTop"]) * 0.5;
                    astp1Rows[0]["PtBottom"] = Convert.ToDouble(astp1Rows[0]["StAstBottom"]) / (wBreadth * wEffectiveDepth) * 100;
                }
            }
            else
            {
                // This is the same fallback to the table's first row as for the top steel above.
                astp1Rows = new DataRow[2];
                astp1Rows[0] = wFlexureTable.Rows[0];

                if (Convert.ToDouble(astp1Rows[0]["StAstBottom"]) < Convert.ToDouble(astp1Rows[0]["StAstTop"]) * 0.5)
                {
                    astp1Rows[0]["StAstBottom"] = Convert.ToDouble(astp1Rows[0]["StAstTop"]) * 0.5;
                    astp1Rows[0]["PtBottom"] = Convert.ToDouble(astp1Rows[0]["StAstBottom"]) / (wBreadth * wEffectiveDepth) * 100;
                }
            }

            // The far end gets the same half-of-top rule for bottom steel.
            DataRow[] astp2Rows = wFlexureTable.Select($"StLocation >= {span1.ToString(System.Globalization.CultureInfo.InvariantCulture)} and BeamMemGroupNo = {wBeamNo}");
            if (astp2Rows.Length > 0)
            {
                if (Convert.ToDouble(astp2Rows[0]["StAstBottom"]) < Convert.ToDouble(astp2Rows[0]["StAstTop"]) * 0.5)
                {
                    astp2Rows[0]["StAstBottom"] = Convert.ToDouble(astp2Rows[0]["StAstTop"]) * 0.5;
                    astp2Rows[0]["PtBottom"] = Convert.ToDouble(astp2Rows[0]["StAstBottom"]) / (wBreadth * wEffectiveDepth) * 100;
                }
            }
            else
            {
                astp2Rows = new DataRow[2];
                astp2Rows[0] = wFlexureTable.Rows[wFlexureTable.Rows.Count - 1];

                if (Convert.ToDouble(astp2Rows[0]["StAstBottom"]) < Convert.ToDouble(astp2Rows[0]["StAstTop"]) * 0.5)
                {
                    astp2Rows[0]["StAstBottom"] = Convert.ToDouble(astp2Rows[0]["StAstTop"]) * 0.5;
                    astp2Rows[0]["PtBottom"] = Convert.ToDouble(astp2Rows[0]["StAstBottom"]) / (wBreadth * wEffectiveDepth) * 100;
                }
            }

            // Get maximum bottom reinforcement
            double maxAstBottom = Convert.ToDouble(wFlexureTable.Compute("Max(StAstBottom)", $" BeamMemGroupNo = {wBeamNo}"));
            // The group's largest bottom area, after the end adjustments, is used in a seed run to
            // pick the bottom bar used for every row.
            string[] pReinfBottom = getFlexureReinforcement(maxAstBottom, wNoOfLayers, wBreadth, 
                wBarDiaTable, "0", 0, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

            int idiabottom;
            // Without a provided result, 8 is used. Otherwise idiabottom takes the second element
            // of GetDiaAndBarNo's result, while idiatop used the first.
            if (pReinfBottom[0] == null || Convert.ToDouble(pReinfBottom[0]) == 0)
                idiabottom = 8;
            else
                idiabottom = Convert.ToInt32(GetDiaAndBarNo(pReinfBottom[1])[1]);

            // Update reinforcement for cases where Ast(min) > Ast(calc)
            foreach (DataRow row in wFlexureTable.Select($"BeamMemGroupNo = {wBeamNo}"))
            {
                // Top reinforcement adjustments
                if (Convert.ToDouble(row["StAstTop"]) <= stasttop * 0.25)
                {
                    // 0.25f is exact in single precision, so this equals stasttop·0.25. For
                    // example, stasttop 1200 lifts any row at or below 300 to 300.
                    row["StAstTop"] = stasttop * 0.25f;
                    row["PtTop"] = Convert.ToDouble(row["StAstTop"]) / (wBreadth * wEffectiveDepth) * 100;

                    // Rows whose StLocation equals the rounded start, or whose EndLocation equals
                    // the rounded end, keep the AstTopProv set above. The comparison is exact
                    // equality against the rounded spans.
                    if (!(Convert.ToDouble(row["StLocation"]) == span2 || Convert.ToDouble(row["EndLocation"]) == span1))
                    {
                        pReinf = getFlexureReinforcement(Convert.ToDouble(row["StAstTop"]), wNoOfLayers, wBreadth, 
                            wBarDiaTable, "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                        if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                            row["AstTopProv"] = 0;
                        else
                            row["AstTopProv"] = pReinf[0];
                    }
                }
                else if (!(Convert.ToDouble(row["StLocation"]) == span2 || Convert.ToDouble(row["EndLocation"]) == span1))
                {
                    // Rows above the quarter floor that are not at an end still get provided top
                    // steel designed from their current demand.
                    pReinf = getFlexureReinforcement(Convert.ToDouble(row["StAstTop"]), wNoOfLayers, wBreadth, 
                        wBarDiaTable, "0", idiatop, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        row["AstTopProv"] = 0;
                    else
                        row["AstTopProv"] = pReinf[0];
                }

                // Bottom reinforcement adjustments
                if (Convert.ToDouble(row["StAstBottom"]) <= stasttop * 0.25)
                {
                    // The bottom floor is also a quarter of the governing top area, not of the
                    // row's own top.
                    row["StAstBottom"] = stasttop * 0.25f;
                    row["PtBottom"] = Convert.ToDouble(row["StAstBottom"]) / (wBreadth * wEffectiveDepth) * 100;

                    // Bottom calls pass idiabottom as the string argument and 0 as the integer
                    // one, the reverse of the top calls.
                    pReinf = getFlexureReinforcement(Convert.ToDouble(row["StAstBottom"]), wNoOfLayers, wBreadth, 
                        wBarDiaTable, idiabottom.ToString(), 0, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        row["AstBottomProv"] = 0;
                    else
                        row["AstBottomProv"] = pReinf[0];
                }
                else
                {
                    // Every row in the group gets an AstBottomProv, whether or not it was lifted.
                    pReinf = getFlexureReinforcement(Convert.ToDouble(row["StAstBottom"]), wNoOfLayers, wBreadth, 
                        wBarDiaTable, idiabottom.ToString(), 0, wm2, wcover, wHSpc, wSteelGrade, maxDia, false);

                    if (pReinf[0] == null || Convert.ToDouble(pReinf[0]) == 0)
                        row["AstBottomProv"] = 0;
                    else
                        row["AstBottomProv"] = pReinf[0];
                }
            }

            // Final minimum and design flags
            flexRows = wFlexureTable.Select($"BeamMemGroupNo = {wBeamNo}");
            // The ptmin floor and the ptmax flags are applied again, so the flags reflect the
            // ratios after all the lifts above.
            foreach (DataRow row in flexRows)
            {
                if (Convert.ToDouble(row["PtBottom"]) < ptmin)
                {
                    row["PtBottom"] = ptmin;
                    row["StAstBottom"] = ptmin * wBreadth * wEffectiveDepth / 100;
                }

                if (Convert.ToDouble(row["PtTop"]) < ptmin)
                {
                    row["PtTop"] = ptmin;
                    row["StAstTop"] = ptmin * wBreadth * wEffectiveDepth / 100;
                }

                if (Convert.ToDouble(row["PtBottom"]) > ptmax)
                    row["BottomFlexureDesignFlag"] = false;
                else
                    row["BottomFlexureDesignFlag"] = true;

                if (Convert.ToDouble(row["PtTop"]) > ptmax)
                    row["TopFlexureDesignFlag"] = false;
                else
                    row["TopFlexureDesignFlag"] = true;
            }

            // Prepare return collection
            flexdesign.Clear();
            // The same DataTable passed in is returned, so the caller's table already holds every
            // change.
            flexdesign.Add(wFlexureTable, "FlexureTable");
            flexdesign.Add(reinfarray, "ReinfArray");
            flexdesign.Add(ptmin, "PtMin");
            
            return flexdesign;
        }

        /// <summary>
        /// Design T-L beam
        /// </summary>
        /// <param name="wBeamColl">Beam collection</param>
        /// <param name="wDesignParametersColl">Design parameters collection</param>
        /// <param name="wDesignForcesColl">Design forces collection</param>
        /// <returns>Design results collection</returns>
        public Collection DesignTLBeam(Collection wBeamColl, Collection wDesignParametersColl, Collection wDesignForcesColl)
        {
            // All three arguments are ignored, and a new, empty Collection is returned.
            Collection returnResults = new Collection();
            return returnResults;
        }
    }
}
