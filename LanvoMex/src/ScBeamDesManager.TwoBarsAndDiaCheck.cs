/*
 * Redesigns the top main reinforcement of one reinforcement type in zones flagged as two-bar
 * zones. If any auto design row has its top flexure flag off, it returns both tables unchanged.
 * Otherwise it walks the distinct beam member groups in table order and skips cantilevers. For
 * each group it takes a reference diameter ID from the group's first layer and the facing ends of
 * its neighbours. Each qualifying zone then goes through a cascade of getFlexureReinforcement
 * attempts. A successful design replaces that zone's reinforcement rows and writes the provided
 * values back into the zone's auto design rows. Both tables are edited in place and returned in a
 * Collection.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static scisde.ModGeneral;
using static LanvoMex.ScTBeamDetailingCSLib;

namespace LanvoMex
{
    /// <summary>
    /// This class contains all the methods the highlevel beam design for shear, flexure, reinforcement and crack 
    /// </summary>
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Maps a bar mark to the value stored as DiaID on new reinforcement rows. It must hold
        /// every bar mark that getFlexureReinforcement can return before CheckTwoNoOfBarsAndDia
        /// runs, because the dictionary indexer throws KeyNotFoundException for a missing key.
        /// </summary>
        public Dictionary<String, double> zBarMarkDiadic;

        /// <summary>
        /// This method is used to check and replace Two no of bar isolated case (Provides warning)
        /// </summary>
        /// <param name="wAutoDesignTable">Auto design table (TopFlexureDesignFlag)</param>
        /// <param name="wReinfTable">Main reinforcement table</param>
        /// <param name="iRFType">Reinforcement type id</param>
        /// <param name="pDicTwoBarZone">Zones with two bars (beam@zone)</param>
        /// <param name="wFlexureDiaTable">Flexure diameter table</param>
        /// <param name="wDtDesign">Design table</param>
        /// <param name="dTopPercent">Top percentage</param>
        /// <param name="wRoundFactor">Round factor</param>
        /// <param name="dTolerance">Location tolerance</param>
        /// <param name="wM2">wM2</param>
        /// <param name="wCover">Cover</param>
        /// <param name="wHspc">Horizontal spacing</param>
        /// <param name="wSStrength">Steel strength</param>
        /// <param name="wCStrength">Concrete strength</param>
        /// <param name="wDetailStyle">Detail style</param>
        /// <returns>"AutoDesignDt", AutoDesignDt, "MainReinfDt",wReinfTable</returns>
        public Collection CheckTwoNoOfBarsAndDia(DataTable wAutoDesignTable, DataTable wReinfTable, int iRFType, Dictionary<String, int> pDicTwoBarZone, DataTable wFlexureDiaTable, DataTable wDtDesign, double dTopPercent, double wRoundFactor, double dTolerance, double wM2, double wCover, double wHspc, double wSStrength, double wCStrength, int wDetailStyle)
        {
            Collection CheckTwoNoOfBarsAndDiaRet = default(Collection);
            // A single row with the top flexure flag off is enough to stop the whole check. The
            // two tables then go back unchanged under the same keys as the normal result.
            DataRow[] row = wAutoDesignTable.Select("TopFlexureDesignFlag = False");
            if (row.GetLength(0) > 0)
            {
                Collection wCol = new Collection();
                wCol.Clear();
                wCol.Add(wAutoDesignTable, "AutoDesignDt");
                wCol.Add(wReinfTable, "MainReinfDt");
                return wCol;
            }
            // Only the first row for each bar mark is kept; later duplicates of the same mark are
            // skipped.
            Dictionary<String, String> wDicBarMarkArea = new Dictionary<String, String>();
            foreach (DataRow Dtr in wFlexureDiaTable.Rows)
            {
                if (!wDicBarMarkArea.ContainsKey(Conversions.ToString(Dtr["BarMark"])))
                {
                    wDicBarMarkArea.Add(Conversions.ToString(Dtr["BarMark"]), Conversions.ToString( Dtr["BarArea"]));
                }
            }
            // When the reinforcement table has a GR_BeamNo column, the auto design rows are
            // filtered on one Location column for both zone bounds. Otherwise separate start and
            // end location columns are used, along with the start-side AstTop and crack columns.
            String stLoc = "Location";
            String endLoc = "Location";
            String AstTop = "AstTop";
            String crackAstTop = "CrackAstTop";
            if (wReinfTable.Columns.Contains("GR_BeamNo"))
            {
                stLoc = "Location";
                endLoc = "Location";
                AstTop = "AstTop";
                crackAstTop = "CrackAstTop";
            }
            else
            {
                stLoc = "stLocation";
                endLoc = "endLocation";
                AstTop = "stAstTop";
                crackAstTop = "StCrackAstTop";
            }
            // The group column name is used in the auto design filters and when copying the group
            // number into new reinforcement rows.
            String BeamMemGroup = "GR_BeamNo";
            if (wAutoDesignTable.Columns.Contains("BeamMemGroupNo"))
            {
                BeamMemGroup = "BeamMemGroupNo";
            }
            // The distinct values keep the order of the default view. That order later decides
            // which group counts as first, middle or last. The column is renamed so the rest of
            // the method reads a single name.
            var BeamMemGroupTable = wAutoDesignTable.DefaultView.ToTable(true, BeamMemGroup);
            BeamMemGroupTable.Columns[0].ColumnName = "BeamMemGroupNo";
            int BeamMemGroupIndex = 0;
            // Holds one support diameter per group. Their minimum is the diameter used for every
            // zone under detail style 3.
            Double[] wC49 = new Double[BeamMemGroupTable.Rows.Count];
            Double wDia = default(Double);
            if (!Information.IsNothing(oHashSupport))
            {
                for (int i = 0; i <= BeamMemGroupTable.Rows.Count - 1; i += 1)
                {
                   object wSupport = oHashSupport[Conversions.ToDouble(BeamMemGroupTable.Rows[i]["BeamMemGroupNo"])];
                   // Each support's retDia needs at least four entries. A group with no support
                   // entry counts as 0.
                   wC49[i] = wSupport == null ? 0.0 : ((BeamDetailing)wSupport).retDia[3];
                }
                // One group with no support entry gives 0 here, so wDia becomes 0. With no groups
                // at all, Min throws InvalidOperationException. If oHashSupport is null, wDia
                // stays 0.
                wDia = wC49.Min();

            }

            // Set only in the single-group branch, and with one group the loop runs once. So the
            // later redesign step that needs wG8 > 0 can only fire for a beam with a single group.
            int wG8 = 0;
            for (int j = 0; j <= BeamMemGroupTable.Rows.Count - 1; j += 1)
            {
                // The group number is matched against GR_BeamNo in the design table, even when the
                // groups were taken from BeamMemGroupNo. Select(...)[0] throws
                // IndexOutOfRangeException if the design table has no row for it.
                int wGradebeamnumber = Conversions.ToInteger(BeamMemGroupTable.Rows[j]["BeamMemGroupNo"]);
                if (!Operators.ConditionalCompareObjectEqual(wDtDesign.Select("GR_BeamNo = " + Conversions.ToString(wGradebeamnumber))[0]["CantileverFlag"], true, false))
                {
                    // The largest breadth and ED of the group form the denominator of PtTop.
                    // TopNoOfLayer is the layer limit for the last fallback design.
                    var wM5 = Conversions.ToDouble(wDtDesign.Compute("Max(Breadth)", "GR_BeamNo = " + Conversions.ToString(wGradebeamnumber)));
                    var wG4 = Conversions.ToInteger(wDtDesign.Compute("Max(TopNoOfLayer)", "GR_BeamNo = " + Conversions.ToString(wGradebeamnumber)));
                    var wH4 = Conversions.ToDouble(wDtDesign.Compute("Max(ED)", "GR_BeamNo = " + Conversions.ToString(wGradebeamnumber)));
                    // Position codes: S for a lone group, F for the first, L for the last and M
                    // for any other. With groups 7, 8 and 9, group 7 is F, 8 is M and 9 is L.
                    String wBeamLoc = "M";
                    if (BeamMemGroupTable.Rows.Count == 1)
                    {
                        wBeamLoc = "S";
                    }
                    else if (j == 0)
                    {
                        wBeamLoc = "F";
                    }
                    else if (j == BeamMemGroupTable.Rows.Count - 1)
                    {
                        wBeamLoc = "L";
                    }
                    // wG7 starts as the largest first-layer DiaID of this group for the type. It
                    // is then raised by the neighbouring groups' ends that meet this group.
                    var wG7 = Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " LayerNo = 1" + " AND  BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + "AND ReinfTypeID = " + Conversions.ToString(iRFType)));
                    if (Operators.CompareString(wBeamLoc, "M", false) == 0)
                    {
                        // A middle group also looks at zone 3 of the previous group and zone 1 of
                        // the next. For example, own 3, previous zone 3 at 5 and next zone 1 at 4
                        // give wG7 = 5.
                        var wG5 = Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " ZoneNo = 3" + " AND LayerNo = 1 AND  BeamMemGroupNo = " + Conversions.ToString(BeamMemGroupTable.Rows[j - 1]["BeamMemGroupNo"]) + "AND ReinfTypeID = " + Conversions.ToString(iRFType)));
                        var wG6 = Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " ZoneNo = 1" + " AND LayerNo = 1 AND  BeamMemGroupNo = " + Conversions.ToString(BeamMemGroupTable.Rows[j + 1]["BeamMemGroupNo"]) + "AND ReinfTypeID = " + Conversions.ToString(iRFType)));
                        wG7 = Math.Max(wG5, wG7);
                        wG7 = Math.Max(wG6, wG7);
                    }
                    else if (Operators.CompareString(wBeamLoc, "F", false) == 0)
                    {
                        // The first group only has a next neighbour, so only that group's zone 1
                        // is compared.
                        wG7 = Math.Max(Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " ZoneNo = 1" + " AND LayerNo = 1 AND  BeamMemGroupNo = " + Conversions.ToString(BeamMemGroupTable.Rows[j + 1]["BeamMemGroupNo"]) + "AND ReinfTypeID = " + Conversions.ToString(iRFType))), wG7);
                    }
                    else if (Operators.CompareString(wBeamLoc, "L", false) == 0)
                    {
                        // The last group only has a previous neighbour, so only that group's zone
                        // 3 is compared.
                        wG7 = Math.Max(Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " ZoneNo = 3" + " AND LayerNo = 1 AND  BeamMemGroupNo = " + Conversions.ToString(BeamMemGroupTable.Rows[j - 1]["BeamMemGroupNo"]) + "AND ReinfTypeID = " + Conversions.ToString(iRFType))), wG7);
                    }
                    else
                    {
                        // A lone group has no neighbours, so wG7 keeps its own value. wG8 reads
                        // the first layer of reinforcement type 2 for the same group.
                        wG7 = Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " LayerNo = 1" + " AND  BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + "AND ReinfTypeID = " + Conversions.ToString(iRFType)));
                        wG8 = Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)",
                            " LayerNo = 1" + " AND  BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + "AND ReinfTypeID = " +
                                Conversions.ToString(2)));
                    }
                    // Row 0 holds the zone start and row 1 the zone end, one column per zone. Zone
                    // numbers are the column index plus one.
                    Double[,] wzoneArray = getZoneArrays(wReinfTable, wGradebeamnumber, iRFType);
                    // True only when every zone of the group has a "group@zone" key. For example,
                    // group 12 with three zones needs 12@1, 12@2 and 12@3.
                    var wNoTwoBar = true;
                    for (int n = wzoneArray.GetLength(1) - 1, zi = 0; zi <= n; zi += 1)
                    {
                        if (!pDicTwoBarZone.ContainsKey(Conversions.ToString(wGradebeamnumber) + "@" + Conversions.ToString(zi + 1)))
                        {
                            wNoTwoBar = false;
                        }
                    }
                    Double[] C49Array = null;
                    if (!Information.IsNothing(oHashSupport))
                    {
                        // Reads this group's per-zone support diameters. Under detail styles other
                        // than 3, they are indexed by zone.
                        object wSupport = oHashSupport[Conversions.ToDouble(wGradebeamnumber)];
                        C49Array = (wSupport == null ? default(BeamDetailing) : (BeamDetailing)wSupport).retDia;
                    }

                    for (int l = wzoneArray.GetLength(1) - 1, zi = 0; zi <= l; zi += 1)
                    {
                        Double wDAsapply;
                        // Style 3 uses the smallest support diameter of all groups. Other styles
                        // use this group's own entry for the zone.
                        if (wDetailStyle == 3)
                        {
                            wDAsapply = wDia;
                        }
                        else
                        {
                            wDAsapply = C49Array[zi];
                        }
                        // Only zones listed as two-bar zones whose current bars already occupy
                        // more than one layer are redesigned here.
                        if (pDicTwoBarZone.ContainsKey(Conversions.ToString(wGradebeamnumber) + "@" + Conversions.ToString(zi + 1)) && Conversions.ToInteger(wReinfTable.Compute("Max(LayerNo)", " BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + " AND ReinfTypeID = " + Conversions.ToString(iRFType) + " AND ZoneNo = " + Conversions.ToString(zi + 1))) > 1)
                        {
                            // The required area is the largest AstTop, crack AstTop or AscBottom
                            // among rows lying inside the zone widened by dTolerance. For a zone
                            // from 0 to 2000 with tolerance 50, rows starting at -50 or later and
                            // ending at 2050 or earlier count.
                            Double wMinReqAstTop = Conversions.ToDouble(wAutoDesignTable.Compute("Max(" + AstTop + ")", BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance)));
                            wMinReqAstTop = Math.Max(wMinReqAstTop, Conversions.ToDouble(wAutoDesignTable.Compute("Max(" + crackAstTop + ")", BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance))));
                            var wMinReqASC = Conversions.ToDouble(wAutoDesignTable.Compute("Max(AscBottom)", BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance)));
                            wMinReqAstTop = Math.Max(wMinReqAstTop, wMinReqASC);
                            // Style 1 passes 0 and styles 2 and 3 pass wG7. A lone group whose
                            // zones are all two-bar zones falls back to 0.
                            var wMinPos = 0;
                            if (wDetailStyle == 1)
                            {
                                wMinPos = 0;
                            }
                            else if (wDetailStyle == 2 | wDetailStyle == 3)
                            {
                                wMinPos = wG7;
                            }
                            if (wNoTwoBar & Operators.CompareString(wBeamLoc, "S", false) == 0)
                            {
                                wMinPos = 0;
                            }
                            String[] strArray;
                            // The first attempt passes "0" when every zone is a two-bar zone and
                            // wG7 otherwise.
                            if (wNoTwoBar)
                            {
                                strArray = getFlexureReinforcement(wMinReqAstTop, 1, wM5, wFlexureDiaTable, Conversions.ToString(0), 0, wM2, wCover, wHspc, wSStrength, wDAsapply, false, null, null, dTopPercent, 2, 0, 0, false);
                            }
                                

                            else
                                strArray = getFlexureReinforcement(wMinReqAstTop, 1, wM5, wFlexureDiaTable, Conversions.ToString(wG7), 0, wM2, wCover, wHspc, wSStrength, wDAsapply, false, null, null, dTopPercent, 2, 0, 0, false);
                            // A result counts as a success when its first entry, the provided
                            // area, is present and nonzero. A successful first attempt is redone
                            // with wMinPos, so the stored design uses the style's value.
                            if (strArray[0] != null && Conversions.ToDouble(strArray[0]) != 0)
                            {
                                strArray = getFlexureReinforcement(wMinReqAstTop, 1, wM5, wFlexureDiaTable, Conversions.ToString(wMinPos), 0, wM2, wCover, wHspc, wSStrength, wDAsapply, false, null, null, dTopPercent, 2, 0, 0, false);
                            }
                            // This also catches a failed redo from the step above. The retry keeps
                            // wMinPos but passes 0 instead of 2. If that also fails, the last try
                            // allows up to wG4 layers and passes "0".
                            if (strArray[0] == null || Conversions.ToDouble(strArray[0]) == 0)
                            {
                                strArray = getFlexureReinforcement(wMinReqAstTop, 1, wM5, wFlexureDiaTable, Conversions.ToString(wMinPos), 0, wM2, wCover, wHspc, wSStrength, wDAsapply, false, null, null, dTopPercent, 0, 0, 0, false);
                                if (strArray[0] == null || Conversions.ToDouble(strArray[0]) == 0)
                                {
                                    strArray = getFlexureReinforcement(wMinReqAstTop, wG4, wM5, wFlexureDiaTable, Conversions.ToString(0), 0, wM2, wCover, wHspc, wSStrength, wDAsapply, false, null, null, dTopPercent, 0, 0, 0, false);
                                }
                            }
                            if (strArray[0] != null && Conversions.ToDouble(strArray[0]) != 0)
                            {
                                // All existing rows of this zone and type are removed first, so
                                // the new layers do not sit beside the old ones.
                                DataRow[] rows = wReinfTable.Select(" BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + " AND ReinfTypeID = " + Conversions.ToString(iRFType) + " AND ZoneNo = " + Conversions.ToString(zi + 1));
                                foreach (DataRow rowD in rows)
                                {
                                    wReinfTable.Rows.Remove(rowD);
                                }
                                // The row variable is reused here to hold the auto design rows
                                // inside the widened zone. These rows supply the identifiers for
                                // the new reinforcement rows and receive the provided values
                                // afterwards.
                                row = wAutoDesignTable.Select(BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance));
                                // Entries after the first are layers, and the array index becomes
                                // LayerNo. Empty entries are skipped but still use up their index,
                                // so entries x, "" and y give layers 1 and 3.
                                for (int k = strArray.GetLength(0) - 1, BarIndex = 1; BarIndex <= k; BarIndex += 1)
                                {
                                    if (Operators.CompareString(strArray[BarIndex], "", false) != 0)
                                    {
                                        var BarCheck = GetDiaAndBarNo(strArray[BarIndex]);
                                        DataRow Dr = wReinfTable.NewRow();
                                        // The first assignment that fails ends this block, and its
                                        // exception is ignored. The later identifier columns are
                                        // then left unset.
                                        try
                                        {
                                            Dr["CL_BeamNo"] = row[0]["CL_BeamNo"];
                                            Dr["GR_BeamNo"] = row[0]["GR_BeamNo"];
                                            Dr["BS_BeamNo"] = row[0]["BS_BeamNo"];
                                            Dr["BeamLevelGroupNo"] = row[0]["BeamLevelGroupNo"];
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        // If no auto design row falls inside the zone, row[0]
                                        // throws here, outside the try.
                                        Dr["BeamMemGroupNo"] = row[0][BeamMemGroup];
                                        Dr["ReinfTypeID"] = iRFType;
                                        Dr["LayerNo"] = BarIndex;
                                        Dr["ZoneNo"] = zi + 1;
                                        Dr["BasicZoneNo"] = zi + 1;
                                        Dr["NoOfBar"] = BarCheck[0];
                                        Dr["DiaID"] = zBarMarkDiadic[BarCheck[1]];
                                        Dr["BarMark"] = BarCheck[1];
                                        Dr["StLocation"] = wzoneArray[0, zi];
                                        Dr["EndLocation"] = wzoneArray[1, zi];
                                        Dr["ZoneLength"] = wzoneArray[1, zi] - wzoneArray[0, zi];
                                        // Every layer row of the zone carries the zone's total
                                        // provided area, not its own share.
                                        Dr["Ast"] = strArray[0];
                                        wReinfTable.Rows.Add(Dr);
                                    }
                                }
                                // These maxima are read back after the insert. The old rows of the
                                // zone are gone, so only the new first layer counts.
                                Double wMaxDiatop = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " LayerNo = 1" + " and (ReinfTypeID = " + Conversions.ToString(iRFType) + " ) AND (" + " BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + ") AND ZoneNo = " + Conversions.ToString(zi + 1)));
                                Double wMaxNoOfbars = Conversions.ToDouble(wReinfTable.Compute("Max(NoOfBar)", " LayerNo = 1" + " and (ReinfTypeID = " + Conversions.ToString(iRFType) + " ) AND(" + " BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + ") AND ZoneNo = " + Conversions.ToString(zi + 1)));
                                foreach (DataRow roW in row)
                                {
                                    roW["AstTopProv"] = strArray[0];
                                    // PtTop is the provided area as a percentage of breadth times
                                    // ED. For example, 1000 × 100 / (300 × 450) ≈ 0.741.
                                    roW["PtTop"] = Operators.DivideObject(Operators.MultiplyObject(roW["AstTopProv"], 100), wM5 * wH4);
                                    roW["TopMaxDia"] = wMaxDiatop;
                                    // A failure to set TopMaxNoBars is ignored and leaves the
                                    // other values in place.
                                    try
                                    {
                                        roW["TopMaxNoBars"] = wMaxNoOfbars;
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                        // Reads the largest DiaID left in the zone after any redesign above,
                        // despite the name.
                        var wRFlayers = Conversions.ToInteger(wReinfTable.Compute("Max(DiaID)", " BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + " AND ReinfTypeID = " + Conversions.ToString(iRFType) + " AND ZoneNo = " + Conversions.ToString(zi + 1)));
                        // Applies only to a lone group whose zones are all two-bar zones. The
                        // zone's largest DiaID must also exceed the positive type-2 value wG8. For
                        // example, wG8 = 3 with 5 in the zone triggers a redesign.
                        if (wG8 < wRFlayers & wG8 > 0 & wNoTwoBar)
                        {
                            // The required area is computed exactly as in the two-bar redesign. It
                            // is the largest of AstTop, crack AstTop and AscBottom in the widened
                            // zone.
                            var wMinReqAstTop = Conversions.ToDouble(wAutoDesignTable.Compute("Max(" + AstTop + ")", BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance)));
                            wMinReqAstTop = Math.Max(wMinReqAstTop, Conversions.ToDouble(wAutoDesignTable.Compute("Max(" + crackAstTop + ")", BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance))));
                            var wMinReqASC = Conversions.ToDouble(wAutoDesignTable.Compute("Max(AscBottom)", BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance)));
                            wMinReqAstTop = Math.Max(wMinReqAstTop, wMinReqASC);
                            // A single attempt with one layer, "0" and 0 in place of 2. This step
                            // has no fallbacks.
                            String[] strArray = getFlexureReinforcement(wMinReqAstTop, 1, wM5, wFlexureDiaTable, Conversions.ToString(0), 0, wM2, wCover, wHspc, wSStrength, wDAsapply, false, null, null, dTopPercent, 0, 0, 0, false);
                            if (strArray[0] != null && Conversions.ToDouble(strArray[0]) != 0)
                            {
                                // On success, the zone's rows are replaced and the auto design
                                // rows updated just as in the two-bar redesign above.
                                DataRow[] rows = wReinfTable.Select(" BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + " AND ReinfTypeID = " + Conversions.ToString(iRFType) + " AND ZoneNo = " + Conversions.ToString(zi + 1));
                                foreach (DataRow rowD in rows)
                                {
                                    wReinfTable.Rows.Remove(rowD);
                                }
                                row = wAutoDesignTable.Select(BeamMemGroup + " = " + Conversions.ToString(wGradebeamnumber) + " AND " + stLoc + " >= " + Conversions.ToString(wzoneArray[0, zi] - dTolerance) + " AND " + endLoc + " <=" + Conversions.ToString(wzoneArray[1, zi] + dTolerance));
                                for (int k = strArray.GetLength(0) - 1, BarIndex = 1; BarIndex <= k; BarIndex += 1)
                                {
                                    if (Operators.CompareString(strArray[BarIndex], "", false) != 0)
                                    {
                                        var BarCheck = GetDiaAndBarNo(strArray[BarIndex]);
                                        DataRow Dr = wReinfTable.NewRow();
                                        try
                                        {
                                            Dr["CL_BeamNo"] = row[0]["CL_BeamNo"];
                                            Dr["GR_BeamNo"] = row[0]["GR_BeamNo"];
                                            Dr["BS_BeamNo"] = row[0]["BS_BeamNo"];
                                            Dr["BeamLevelGroupNo"] = row[0]["BeamLevelGroupNo"];
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                        Dr["BeamMemGroupNo"] = row[0][BeamMemGroup];
                                        Dr["ReinfTypeID"] = iRFType;
                                        Dr["LayerNo"] = BarIndex;
                                        Dr["ZoneNo"] = zi + 1;
                                        Dr["BasicZoneNo"] = zi + 1;
                                        Dr["NoOfBar"] = BarCheck[0];
                                        Dr["DiaID"] = zBarMarkDiadic[BarCheck[1]];
                                        Dr["BarMark"] = BarCheck[1];
                                        Dr["StLocation"] = wzoneArray[0, zi];
                                        Dr["EndLocation"] = wzoneArray[1, zi];
                                        Dr["ZoneLength"] = wzoneArray[1, zi] - wzoneArray[0, zi];
                                        Dr["Ast"] = strArray[0];
                                        wReinfTable.Rows.Add(Dr);
                                    }
                                }
                                Double wMaxDiatop = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " LayerNo = 1" + " and (ReinfTypeID = " + Conversions.ToString(iRFType) + " ) AND (" + " BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + ") AND ZoneNo = " + Conversions.ToString(zi + 1)));
                                double wMaxNoOfbars = Conversions.ToDouble(wReinfTable.Compute("Max(NoOfBar)", " LayerNo = 1" + " and (ReinfTypeID = " + Conversions.ToString(iRFType) + " ) AND(" + " BeamMemGroupNo = " + Conversions.ToString(wGradebeamnumber) + ") AND ZoneNo = " + Conversions.ToString(zi + 1)));
                                foreach (DataRow roW in row)
                                {
                                    roW["AstTopProv"] = strArray[0];
                                    roW["PtTop"] = Operators.DivideObject(Operators.MultiplyObject(roW["AstTopProv"], 100), wM5 * wH4);
                                    roW["TopMaxDia"] = wMaxDiatop;
                                    try
                                    {
                                        roW["TopMaxNoBars"] = wMaxNoOfbars;
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                        }
                    }
                    // Advanced only for groups that are not cantilevers. F, M and L are decided
                    // from the table position j instead.
                    BeamMemGroupIndex += 1;
                }
            }
            // The result uses the same keys as the early return, so callers read both tables the
            // same way in either case.
            Collection Col = new Collection();
            Col.Clear();
            Col.Add(wAutoDesignTable, "AutoDesignDt");
            Col.Add(wReinfTable, "MainReinfDt");
            CheckTwoNoOfBarsAndDiaRet = Col;
            return CheckTwoNoOfBarsAndDiaRet;
        }
    }
}
