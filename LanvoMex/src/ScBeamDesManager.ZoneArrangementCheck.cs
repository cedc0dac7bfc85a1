/*
 * Matches top steel where neighbouring member groups meet, then reworks top and bottom bar layouts
 * inside each group. Both passes edit the two tables in place and return them in a Collection
 * under the keys "AutoDesignDt" and "MainReinfDt". When any design row already has
 * TopFlexureDesignFlag set to False, the tables come back untouched. Otherwise a first pass walks
 * the distinct BeamMemGroupNo values in order and compares each group's first top zone with the
 * previous group's last top zone, copying the larger side's area and its ReinfTypeID 1 bar rows
 * onto the smaller side. A second pass then takes each group on its own: it may redesign a short
 * middle top zone, enlarges bottom (ReinfTypeID 2) layers through MatchBottomLayer, and lets a
 * cantilever end span take over the adjacent span's bottom bars. The first pass must finish before
 * the second, because the second reads the bar rows the first has rewritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {

        #region "Check Bottom Positive Steel & Bottom Negative Steel Reinf With Top Zone Arrangement"

        /// <summary>
        /// wTopZoneFactor, wCZoneFactor, wTopNoOfZone, wRoundFactor and wTolerance are rounded to
        /// int before they go to TopSteelZone. The unrounded wTolerance also widens every location
        /// range in the filters. wDtDesign and wFlexureDiaTable default to null but are read
        /// without a check once the early-exit test passes, so callers must supply them. wM2,
        /// wCover, wHspc and wSStrength go to getFlexureReinforcement, and wSStrength, wCStrength
        /// and wCover go to calculateLD.
        /// </summary>
        public Microsoft.VisualBasic.Collection ZoneArrangementChecking(System.Data.DataTable wAutoDesignTable, System.Data.DataTable wReinfTable,
        double wTopZoneFactor, double wCZoneFactor, double wTopNoOfZone, double wRoundFactor, double wTolerance,
        DataTable wDtDesign = null, DataTable wFlexureDiaTable = null, double wM2 = 0, double wCover = 0, double wHspc = 0,
        double wSStrength = 0, double wCStrength = 0)
        {
            Microsoft.VisualBasic.Collection function;
            DataRow[] wrowbeam;
            DataRow[] wrowbeam1;
            double widthmg;
            double[,] ZoneLengths, wlastzonelength = default, wfirstzonelength;
            int wlastzoneno = default;
            int wfirstzoneno = default;
            int wtopsteelzone;
            int wstartsteelzone;
            double wfirstmgtopsteel;
            double wsecondmgtopsteel;
            // The same Collection instance is cleared, filled and returned on both exit paths.
            Microsoft.VisualBasic.Collection arraycollection = new Microsoft.VisualBasic.Collection();
            string wlocationstart, wlocationend, wwdata, wcdata, wchast;
            // Set once from the reinforcement table's columns, it decides for the whole call which
            // column names and which kind of zone filter (location range or TopZoneno) are used.
            bool SCMERGED = false;
            // Maps BarMark to BarArea, both kept as strings; when a bar mark appears more than
            // once, the first row wins. MatchBottomLayer multiplies these strings by NoOfBar
            // through late binding. A bar mark that is missing from the map makes that lookup
            // throw.
            var bdMap = new Dictionary<string, string>();
            DataTable wBeamMemGroupNoDt;
            int i;
            long J;
            double wmaxtopsteelzone;
            DataRow[] wsteelrow;
            DataRow[] wsteelrow1;
            DataRow[] wreinfrow;
            DataRow[] wreinfrow1;
            DataRow dr1;

            // A single row whose TopFlexureDesignFlag is False is enough to skip all
            // rearrangement. Because a failed middle-zone redesign further down sets that flag to
            // false, a later call on the same tables also stops here.
            if (wAutoDesignTable.Select("TopFlexureDesignFlag = False").GetLength(0) > 0)
            {
                arraycollection.Clear();
                arraycollection.Add(wAutoDesignTable, "AutoDesignDt", null, null);
                arraycollection.Add(wReinfTable, "MainReinfDt", null, null);
                function = arraycollection;
            }
            else
            {
                // Needs wFlexureDiaTable to be non-null.
                foreach (DataRow wDiaRow in wFlexureDiaTable.Rows)
                {
                    if ( ! bdMap.ContainsKey(Conversions.ToString(wDiaRow["BarMark"])))
                    {
                        bdMap.Add(Conversions.ToString(wDiaRow["BarMark"]), Conversions.ToString(wDiaRow["BarArea"]));
                    }
                }
                // Merged tables have one "Location" column, so the start and end of a range are
                // tested against the same column. Otherwise the stLocation/endLocation pair and
                // the "St"-prefixed Ast columns are used.
                if (wReinfTable.Columns.Contains("GR_BeamNo"))
                {
                    SCMERGED = true;
                    wlocationstart = "Location";
                    wlocationend = "Location";
                    wwdata = "AstBottom";
                    wcdata = "CrackAstTop";
                    wchast = "CrackAstBottom";
                }
                else
                {
                    wlocationstart = "stLocation";
                    wlocationend = "endLocation";
                    wwdata = "stAstBottom";
                    wcdata = "StCrackAstTop";
                    wchast = "StCrackAstBottom";
                }

                // i and J both count processed groups. i selects the first-group case, and J sets
                // the place code.
                i = 0;
                wfirstmgtopsteel = 0;
                wsecondmgtopsteel = 0;
                // ToTable with distinct=true yields each group number once, in the order of the
                // view. Position in this list is what makes two groups neighbours in both passes.
                wBeamMemGroupNoDt = wAutoDesignTable.DefaultView.ToTable(true, "BeamMemGroupNo");
                J = 0L;
                foreach (DataRow wGroupRow in wBeamMemGroupNoDt.Rows)
                {
                    // The largest end location found in the group is the length handed to
                    // TopSteelZone.
                    widthmg = Conversions.ToDouble(wAutoDesignTable.Compute("MAX(" + wlocationend + ")", Conversions.ToString(Operators.ConcatenateObject("BeamMemGroupNo= ", wGroupRow["BeamMemGroupNo"]))));
                    string strPlace;
                    // Place code: "S" when there is only one group, "F" for the first, "L" for the
                    // last and "M" for the rest. With three groups, J = 0, 1, 2 gives F, M, L.
                    if (wBeamMemGroupNoDt.Rows.Count == 1)
                    {
                        strPlace = "S";
                    }
                    else if (J == 0L)
                    {
                        strPlace = "F";
                    }
                    else if (J == wBeamMemGroupNoDt.Rows.Count - 1)
                    {
                        strPlace = "L";
                    }
                    else
                    {
                        strPlace = "M";
                    }

                    // Math.Round rounds halves to even, so a factor of 2.5 reaches TopSteelZone as
                    // 2 and 3.5 as 4.
                    ZoneLengths = TopSteelZone(widthmg, (int)Math.Round(wTopZoneFactor), (int)Math.Round(wCZoneFactor), (int)Math.Round(wTopNoOfZone), (int)Math.Round(wRoundFactor), (int)Math.Round(wTolerance), strPlace);

                    // The first group has no predecessor to compare with, so it only records its
                    // last top zone for the next iteration.
                    if (i == 0)
                    {
                        // Rows [0,0] and [1,0] of the returned array act as the lower and upper
                        // bounds of the last zone. The zone number is the row count of ZoneLengths
                        // plus one, so three rows give TopZoneno 4 in the non-merged filter.
                        wlastzonelength = getLastZoneLenght(ZoneLengths);
                        wlastzoneno = ZoneLengths.GetLength(0) + 1;
                        // From here on wfirstzoneno holds the previous group's number, and the
                        // next iteration compares against it.
                        wfirstzoneno = Conversions.ToInteger(wGroupRow["BeamMemGroupNo"]);
                    }

                    else
                    {
                        // The two maxima are reset for every pair of groups, so values from an
                        // earlier pair never carry over.
                        wfirstmgtopsteel = 0;
                        wsecondmgtopsteel = 0;
                        wfirstzonelength = getFirstZoneLenght(ZoneLengths);
                        // On the current group's side, the zone compared is always top zone 1.
                        wtopsteelzone = 1;
                        wstartsteelzone = Conversions.ToInteger(wGroupRow["BeamMemGroupNo"]);

                        if (SCMERGED)
                        {
                            // Selects the previous group's design rows inside its last zone, with
                            // the bounds widened by wTolerance. Bounds 4.20 to 5.00 with a
                            // tolerance of 0.05 select rows from 4.15 to 5.05.
                            wrowbeam = wAutoDesignTable.Select("BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND " + wlocationstart + " >= " + Conversions.ToString(wlastzonelength[0, 0] - wTolerance) + " AND " + wlocationend + " <= " + Conversions.ToString(wlastzonelength[1, 0] + wTolerance));
                        }

                        else
                        {
                            // Without merged columns, the last zone is matched by its TopZoneno
                            // instead of by location.
                            wrowbeam = wAutoDesignTable.Select("BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND TopZoneno =" + Conversions.ToString(wlastzoneno));
                        }

                        // The loop keeps the largest AstTopProv, starting from 0. If no rows
                        // match, or none is positive, the maximum stays 0.
                        foreach (DataRow wrow in wrowbeam)
                        {
                            if (Operators.ConditionalCompareObjectLess(wfirstmgtopsteel, wrow["AstTopProv"], false))
                            {
                                wfirstmgtopsteel = Conversions.ToDouble(wrow["AstTopProv"]);
                            }
                        }

                        if (SCMERGED)
                        {
                            // The range is widened by wTolerance at both ends, as for the previous
                            // group's last zone.
                            wrowbeam1 = wAutoDesignTable.Select("BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND " + wlocationstart + " >= " + Conversions.ToString(wfirstzonelength[0, 0] - wTolerance) + " AND " + wlocationend + " <= " + Conversions.ToString(wfirstzonelength[1, 0] + wTolerance));
                        }

                        else
                        {
                            // Non-merged: the current group's first top zone is selected as
                            // TopZoneno 1.
                            wrowbeam1 = wAutoDesignTable.Select("BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND TopZoneno =" + Conversions.ToString(wtopsteelzone));
                        }
                        foreach (DataRow wrow in wrowbeam1)
                        {
                            if (Operators.ConditionalCompareObjectLess(wsecondmgtopsteel, wrow["AstTopProv"], false))
                            {
                                wsecondmgtopsteel = Conversions.ToDouble(wrow["AstTopProv"]);
                            }
                        }

                        // When the two sides are equal, the previous group's side counts as
                        // governing and is copied onto the current group.
                        if (wfirstmgtopsteel >= wsecondmgtopsteel)
                        {
                            if (SCMERGED)
                            {
                                // An exact-match lookup finds the row that holds the maximum so
                                // that its PtTop can be copied with it. If nothing matches, a >=
                                // lookup on the value rounded to two decimals is tried next. The
                                // first row returned is used either way.
                                wsteelrow = wAutoDesignTable.Select("AstTopProv = " + Conversions.ToString(wfirstmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND " + wlocationstart + " >= " + Conversions.ToString(wlastzonelength[0, 0] - wTolerance) + " AND " + wlocationend + " <= " + Conversions.ToString(wlastzonelength[1, 0] + wTolerance));
                                if (wsteelrow.GetLength(0) == 0)
                                {
                                    wsteelrow = wAutoDesignTable.Select("AstTopProv >= '" + Conversions.ToString(Math.Round(wfirstmgtopsteel, 2)) + "' AND BeamMemGroupNo= '" + Conversions.ToString(wfirstzoneno) + "' AND " + wlocationstart + " >= '" + Conversions.ToString(wlastzonelength[0, 0] - wTolerance) + "' AND " + wlocationend + " <= '" + Conversions.ToString(wlastzonelength[1, 0] + wTolerance) + "'");
                                }
                            }

                            else
                            {
                                // Non-merged form of the same lookup, with a >= retry when the
                                // exact match returns no rows.
                                wsteelrow = wAutoDesignTable.Select("AstTopProv = " + Conversions.ToString(wfirstmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND TopZoneno =" + Conversions.ToString(wlastzoneno));
                                if (wsteelrow.GetLength(0) == 0)
                                {
                                    wsteelrow = wAutoDesignTable.Select("AstTopProv >= " + Conversions.ToString(wfirstmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND TopZoneno =" + Conversions.ToString(wlastzoneno));
                                }
                            }
                            // Collects the previous group's top bar rows in its last zone; they
                            // become the source layers for the current group's first zone.
                            wreinfrow = wReinfTable.Select("ReinfTypeID = " + Conversions.ToString(1) + " AND BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND ZoneNo = " + Conversions.ToString(wlastzoneno));
                            // The largest DiaID among those bars is written to TopMaxDia on every
                            // receiving design row.
                            wmaxtopsteelzone = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", "ReinfTypeID = " + Conversions.ToString(1) + " AND BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND ZoneNo = " + Conversions.ToString(wlastzoneno)));
                            // Every design row in the current group's first zone takes over the
                            // governing area, PtTop and largest diameter. This needs wsteelrow to
                            // contain at least one row.
                            foreach (DataRow wrow in wrowbeam1)
                            {
                                wrow["AstTopProv"] = RuntimeHelpers.GetObjectValue(wsteelrow[0]["AstTopProv"]);
                                wrow["PtTop"] = RuntimeHelpers.GetObjectValue(wsteelrow[0]["PtTop"]);
                                wrow["TopMaxDia"] = wmaxtopsteelzone;
                            }
                            // The current group's zone-1 top rows serve as the template for
                            // identity and location columns, and afterwards they are the rows that
                            // get replaced.
                            wreinfrow1 = wReinfTable.Select("ReinfTypeID = " + Conversions.ToString(1) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND ZoneNo = " + Conversions.ToString(wtopsteelzone));

                            // Each source layer becomes a new row. Group, zone and location
                            // columns come from the first template row, and LayerNo, NoOfBar,
                            // DiaID, BarMark and Ast come from the source layer. For example, two
                            // source layers in zone 4 of group 3 become two zone-1 rows of group
                            // 4.
                            foreach (DataRow wsource in wreinfrow)
                            {
                                dr1 = wReinfTable.NewRow();
                                // The CL_, GR_ and BS_BeamNo columns are copied only when the
                                // merged column set is in use.
                                if (SCMERGED)
                                {
                                    dr1["CL_BeamNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["CL_BeamNo"]);
                                    dr1["GR_BeamNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["GR_BeamNo"]);
                                    dr1["BS_BeamNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["BS_BeamNo"]);
                                }
                                dr1["BeamMemGroupNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["BeamMemGroupNo"]);
                                dr1["BeamLevelGroupNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["BeamLevelGroupNo"]);
                                dr1["ReinfTypeID"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["ReinfTypeID"]);
                                dr1["ZoneNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["ZoneNo"]);
                                dr1["BasicZoneNo"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["BasicZoneNo"]);
                                dr1["StLocation"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["StLocation"]);
                                dr1["EndLocation"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["EndLocation"]);
                                dr1["ZoneLength"] = RuntimeHelpers.GetObjectValue(wreinfrow1[0]["ZoneLength"]);
                                dr1["LayerNo"] = RuntimeHelpers.GetObjectValue(wsource["LayerNo"]);
                                dr1["NoOfBar"] = RuntimeHelpers.GetObjectValue(wsource["NoOfBar"]);
                                dr1["DiaID"] = RuntimeHelpers.GetObjectValue(wsource["DiaID"]);
                                dr1["BarMark"] = RuntimeHelpers.GetObjectValue(wsource["BarMark"]);
                                dr1["Ast"] = RuntimeHelpers.GetObjectValue(wsource["Ast"]);
                                wReinfTable.Rows.Add(dr1);
                            }
                            // The template rows are still read while the copies are built, so they
                            // are removed only after every new row has been added.
                            foreach (DataRow wold in wreinfrow1)
                            {
                                wReinfTable.Rows.Remove(wold);
                            }
                        }
                        else
                        {
                            // Mirror case: the current group's first zone governs, and its area
                            // and bars are copied back onto the previous group's last zone.
                            if (SCMERGED)
                            {
                                // Same exact-then->= lookup as above, run on the current group's
                                // first zone.
                                wsteelrow1 = wAutoDesignTable.Select("AstTopProv = " + Conversions.ToString(wsecondmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND " + wlocationstart + " >= " + Conversions.ToString(wfirstzonelength[0, 0] - wTolerance) + " AND " + wlocationend + " <= " + Conversions.ToString(wfirstzonelength[1, 0] + wTolerance));
                                if (wsteelrow1.GetLength(0) == 0)
                                {
                                    wsteelrow1 = wAutoDesignTable.Select("AstTopProv >= " + Conversions.ToString(wsecondmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND " + wlocationstart + " >= " + Conversions.ToString(wfirstzonelength[0, 0] - wTolerance) + " AND " + wlocationend + " <= " + Conversions.ToString(wfirstzonelength[1, 0] + wTolerance));
                                }
                            }

                            else
                            {
                                wsteelrow1 = wAutoDesignTable.Select("AstTopProv = " + Conversions.ToString(wsecondmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND TopZoneno =" + Conversions.ToString(wtopsteelzone));
                                if (wsteelrow1.GetLength(0) == 0)
                                {
                                    wsteelrow1 = wAutoDesignTable.Select("AstTopProv >= " + Conversions.ToString(wsecondmgtopsteel) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND TopZoneno =" + Conversions.ToString(wtopsteelzone));
                                }
                            }

                            // Selects the governing zone-1 top bars of the current group and their
                            // largest diameter.
                            wreinfrow1 = wReinfTable.Select("ReinfTypeID = " + Conversions.ToString(1) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND ZoneNo = " + Conversions.ToString(wtopsteelzone));
                            wmaxtopsteelzone = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", "ReinfTypeID = " + Conversions.ToString(1) + " AND BeamMemGroupNo= " + Conversions.ToString(wstartsteelzone) + " AND ZoneNo = " + Conversions.ToString(wtopsteelzone)));

                            // Overwrites the previous group's last-zone design rows, selected
                            // earlier into wrowbeam. This needs wsteelrow1 to have at least one
                            // row.
                            foreach (DataRow wrow in wrowbeam)
                            {
                                wrow["AstTopProv"] = RuntimeHelpers.GetObjectValue(wsteelrow1[0]["AstTopProv"]);
                                wrow["PtTop"] = RuntimeHelpers.GetObjectValue(wsteelrow1[0]["PtTop"]);
                                wrow["TopMaxDia"] = wmaxtopsteelzone;
                            }
                            // The previous group's last-zone top rows are selected again; their
                            // first row is the template for the copies and all of them are removed
                            // afterwards.
                            wreinfrow = wReinfTable.Select("ReinfTypeID = " + Conversions.ToString(1) + " AND BeamMemGroupNo= " + Conversions.ToString(wfirstzoneno) + " AND ZoneNo = " + Conversions.ToString(wlastzoneno));

                            // Same copy as above with the roles swapped: identity columns come
                            // from the previous group's template, and bar data from the current
                            // group's zone-1 layers.
                            foreach (DataRow wsource in wreinfrow1)
                            {
                                dr1 = wReinfTable.NewRow();
                                if (SCMERGED)
                                {
                                    dr1["CL_BeamNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["CL_BeamNo"]);
                                    dr1["GR_BeamNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["GR_BeamNo"]);
                                    dr1["BS_BeamNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["BS_BeamNo"]);
                                }
                                dr1["BeamMemGroupNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["BeamMemGroupNo"]);
                                dr1["BeamLevelGroupNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["BeamLevelGroupNo"]);
                                dr1["ReinfTypeID"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["ReinfTypeID"]);
                                dr1["ZoneNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["ZoneNo"]);
                                dr1["BasicZoneNo"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["BasicZoneNo"]);
                                dr1["StLocation"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["StLocation"]);
                                dr1["EndLocation"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["EndLocation"]);
                                dr1["ZoneLength"] = RuntimeHelpers.GetObjectValue(wreinfrow[0]["ZoneLength"]);
                                dr1["LayerNo"] = RuntimeHelpers.GetObjectValue(wsource["LayerNo"]);
                                dr1["NoOfBar"] = RuntimeHelpers.GetObjectValue(wsource["NoOfBar"]);
                                dr1["DiaID"] = RuntimeHelpers.GetObjectValue(wsource["DiaID"]);
                                dr1["BarMark"] = RuntimeHelpers.GetObjectValue(wsource["BarMark"]);
                                dr1["Ast"] = RuntimeHelpers.GetObjectValue(wsource["Ast"]);
                                wReinfTable.Rows.Add(dr1);
                            }
                            // Removal follows the copy loop because the loop reads wreinfrow[0].
                            foreach (DataRow wold in wreinfrow)
                            {
                                wReinfTable.Rows.Remove(wold);
                            }
                        }
                        // The current group's last zone and number now become the "previous" side
                        // for the next group.
                        wlastzonelength = getLastZoneLenght(ZoneLengths);
                        wlastzoneno = ZoneLengths.GetLength(0) + 1;
                        wfirstzoneno = wstartsteelzone;
                    }

                    i = i + 1;
                    J = J + 1L;
                }

                // The local functions below capture these variables, so they always see the values
                // set for the group currently being processed.
                double wBreadth = 0;
                double wEffDepth = 0;
                double wDepth = 0;
                // wDepth and wFeetHeight are taken from the support data and passed as the bar
                // diameter to the middle-zone redesign.
                double wFeetHeight = 0;

                // Builds a filter for one group and the row's StLocation to EndLocation range,
                // widened by wTolerance on both sides. Group 3 with a range of 2.0 to 3.5, a
                // tolerance of 0.05 and merged columns gives "BeamMemGroupNo= 3 AND Location >=
                // 1.95 AND Location <= 3.55".
                string RangeFilter(object wFilterGroup, DataRow wFilterRow)
                {
                    return Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("BeamMemGroupNo= ", wFilterGroup), " AND "), wlocationstart), " >= "), Operators.SubtractObject(wFilterRow["StLocation"], wTolerance)), " AND "), wlocationend), " <= "), Operators.AddObject(wFilterRow["EndLocation"], wTolerance)));
                }

                // ZoneFilter(2, 4, 1) yields " ReinfTypeID = 2 AND BeamMemGroupNo= 4 AND ZoneNo =
                // 1".
                string ZoneFilter(int wZoneReinfType, object wZoneGroup, object wZoneValue)
                {
                    return Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(" ReinfTypeID = " + Conversions.ToString(wZoneReinfType) + " AND BeamMemGroupNo= ", wZoneGroup), " AND ZoneNo = "), wZoneValue));
                }

                // Always aggregates over wAutoDesignTable, never over the reinforcement table.
                double ComputeMax(string wMaxExpression, string wMaxFilter)
                {
                    return Conversions.ToDouble(wAutoDesignTable.Compute(wMaxExpression, wMaxFilter));
                }

                // Largest bottom steel area needed within the span of a zone
                double SectionArea(object wAreaGroup, DataRow wAreaRow)
                {
                    // All three maxima are taken over the same widened location range.
                    string wAreaFilter = RangeFilter(wAreaGroup, wAreaRow);
                    double wAreaAst = ComputeMax("Max(" + wwdata + ")", wAreaFilter);
                    double wAreaCrack = ComputeMax("Max(" + wchast + ")", wAreaFilter);
                    double wAreaAsc = ComputeMax("Max(AscTop)", wAreaFilter);
                    // Only the non-merged column set multiplies AscTop by breadth times effective
                    // depth over 100, the inverse of the ptBottom formula used below. For example,
                    // 0.5 with b = 300 and d = 450 gives 675.
                    if (Operators.CompareString(wcdata, "StCrackAstTop", false) == 0)
                    {
                        wAreaAsc = wAreaAsc * wBreadth * wEffDepth / 100d;
                    }
                    // The result is the largest of the tension, crack-control and AscTop values.
                    wAreaAst = Math.Max(wAreaAst, wAreaCrack);
                    return Math.Max(wAreaAst, wAreaAsc);
                }

                // Enlarge the last bottom layer of a zone until it covers the needed area
                void MatchBottomLayer(object wMatchGroup, int wMatchZone, double wMatchMidLayer)
                {
                    // Bottom rows of the zone, sorted by LayerNo; the first row supplies the
                    // location range and the starting diameter. The zone must have at least one
                    // bottom row.
                    DataRow[] wMatchRows = wReinfTable.Select(ZoneFilter(2, wMatchGroup, wMatchZone), "LayerNo");
                    // Design rows within the zone's range; they receive the new provided area.
                    DataRow[] wMatchSection = wAutoDesignTable.Select(RangeFilter(wMatchGroup, wMatchRows[0]));
                    double wMatchNeeded = SectionArea(wMatchGroup, wMatchRows[0]);
                    // The highest LayerNo in the zone is compared with the caller's threshold
                    // below.
                    double wMatchLayer = Conversions.ToDouble(wReinfTable.Compute("Max(LayerNo)", ZoneFilter(2, wMatchGroup, wMatchZone)));
                    DataRow[] wMatchBars;
                    // When the first layer's DiaID is above 12, only bars of at least 12 are
                    // tried; otherwise every bar is tried. Either way the candidates are sorted by
                    // BarDia, smallest first. A DiaID of exactly 12 allows every bar.
                    if (Operators.ConditionalCompareObjectGreater(wMatchRows[0]["DiaID"], 12, false))
                    {
                        wMatchBars = wFlexureDiaTable.Select("BarDia>=12", "BarDia");
                    }
                    else
                    {
                        wMatchBars = wFlexureDiaTable.Select(null, "BarDia");
                    }
                    double wMatchAF = 0;
                    // The zone is changed only when it has more layers than the threshold. With a
                    // threshold of 2, a three-layer zone is reworked and a two-layer zone is left
                    // alone.
                    if (wMatchLayer > wMatchMidLayer)
                    {
                        // The area of every layer except the last is added up. The last layer then
                        // takes the first bar size whose total exceeds the needed area. For
                        // example, 600 from earlier layers, 3 bars in the last layer and 900
                        // needed: 600 + 3 × 78.5 = 835.5 fails, and 600 + 3 × 113 = 939 is chosen.
                        for (int wMatchRowNo = 0; wMatchRowNo <= wMatchRows.GetLength(0) - 1; wMatchRowNo++)
                        {
                            if (wMatchRowNo == wMatchRows.GetLength(0) - 1)
                            {
                                foreach (DataRow wMatchBar in wMatchBars)
                                {
                                    object wMatchTrial = Operators.AddObject(wMatchAF, Operators.MultiplyObject(wMatchRows[wMatchRowNo]["NoOfBar"], bdMap[Conversions.ToString(wMatchBar["BarMark"])]));
                                    // The total must be strictly greater than the needed area. If
                                    // no bar size gets there, the zone is left unchanged.
                                    if (Operators.ConditionalCompareObjectGreater(wMatchTrial, wMatchNeeded, false))
                                    {
                                        wMatchAF = Conversions.ToDouble(wMatchTrial);
                                        wMatchRows[wMatchRowNo]["DiaID"] = RuntimeHelpers.GetObjectValue(wMatchBar["Bardia"]);
                                        wMatchRows[wMatchRowNo]["BarMark"] = RuntimeHelpers.GetObjectValue(wMatchBar["BarMark"]);
                                        // Every layer row of the zone gets the whole zone total as
                                        // Ast, not its own share.
                                        foreach (DataRow wMatchReinf in wMatchRows)
                                        {
                                            wMatchReinf["Ast"] = wMatchAF;
                                        }
                                        // ptBottom is area × 100 / (b × d), so 939 with b = 300
                                        // and d = 450 gives about 0.70.
                                        foreach (DataRow wMatchSectionRow in wMatchSection)
                                        {
                                            wMatchSectionRow["AstBottomProv"] = wMatchAF;
                                            wMatchSectionRow["ptBottom"] = wMatchAF * 100d / (wBreadth * wEffDepth);
                                        }
                                        // The break keeps the smallest bar size that is enough.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Earlier layers keep their own bars and only add to the running
                                // total.
                                wMatchAF = Conversions.ToDouble(Operators.AddObject(wMatchAF, Operators.MultiplyObject(wMatchRows[wMatchRowNo]["NoOfBar"], bdMap[Conversions.ToString(wMatchRows[wMatchRowNo]["BarMark"])])));
                            }
                        }
                    }
                }

                // Take over the bottom bars and provided area of the adjacent span for one zone
                void TakeAdjacentBars(object wOwnGroup, object wAdjGroup, DataRow wAdjZoneRow, DataRow wAdjBarRow)
                {
                    // The range comes from the caller's own zone row, so the own group's design
                    // rows in that span are updated.
                    DataRow[] wOwnSection = wAutoDesignTable.Select(RangeFilter(wOwnGroup, wAdjZoneRow));
                    for (int wOwnNo = 0; wOwnNo <= wOwnSection.Length - 1; wOwnNo++)
                    {
                        // The adjacent group's largest AstBottomProv over the same location range
                        // replaces the own group's value; the value is the same on every pass of
                        // this loop.
                        double wAdjArea = ComputeMax("MAX(AstBottomProv)", RangeFilter(wAdjGroup, wAdjZoneRow));
                        wOwnSection[wOwnNo]["AstBottomProv"] = wAdjArea;
                        wOwnSection[wOwnNo]["ptBottom"] = wAdjArea * 100d / (wBreadth * wEffDepth);
                    }
                    // Only the passed zone row, the first layer, takes over the adjacent bar's
                    // DiaID, BarMark and Ast.
                    wAdjZoneRow["DiaID"] = RuntimeHelpers.GetObjectValue(wAdjBarRow["DiaID"]);
                    wAdjZoneRow["BarMark"] = RuntimeHelpers.GetObjectValue(wAdjBarRow["BarMark"]);
                    wAdjZoneRow["Ast"] = RuntimeHelpers.GetObjectValue(wAdjBarRow["Ast"]);
                }

                // J restarts so that the second pass gives each group the same place code as the
                // first pass.
                J = 0L;
                // Indexing by position lets the cantilever step reach the neighbouring groups at
                // positions wrownos + 1 and wrownos - 1.
                for (int wrownos = 0; wrownos <= wBeamMemGroupNoDt.Rows.Count - 1; wrownos++)
                {
                    object wGroupNo = wBeamMemGroupNoDt.Rows[wrownos]["BeamMemGroupNo"];
                    widthmg = Conversions.ToDouble(wAutoDesignTable.Compute("MAX(" + wlocationend + ")", Conversions.ToString(Operators.ConcatenateObject("BeamMemGroupNo= ", wGroupNo))));
                    string strPlace;
                    if (wBeamMemGroupNoDt.Rows.Count == 1)
                    {
                        strPlace = "S";
                    }
                    else if (J == 0L)
                    {
                        strPlace = "F";
                    }
                    else if (J == wBeamMemGroupNoDt.Rows.Count - 1)
                    {
                        strPlace = "L";
                    }
                    else
                    {
                        strPlace = "M";
                    }
                    ZoneLengths = TopSteelZone(widthmg, (int)Math.Round(wTopZoneFactor), (int)Math.Round(wCZoneFactor), (int)Math.Round(wTopNoOfZone), (int)Math.Round(wRoundFactor), (int)Math.Round(wTolerance), strPlace);
                    // Without oHashSupport, or without an entry for this group, wDepth and
                    // wFeetHeight keep the values of the previous group, or 0 for the first group.
                    object wSupport = Information.IsNothing(oHashSupport) ? null : oHashSupport[Conversions.ToDouble(wGroupNo)];
                    // retDia[0] becomes wDepth and retDia[2] becomes wFeetHeight.
                    if (wSupport != null)
                    {
                        scisde.ModGeneral.BeamDetailing BeamCalcs = (scisde.ModGeneral.BeamDetailing)wSupport;
                        wDepth = BeamCalcs.retDia[0];
                        wFeetHeight = BeamCalcs.retDia[2];
                    }

                    // The group number is matched against GR_BeamNo in wDtDesign. Breadth and
                    // effective depth are set before any local function that uses them runs for
                    // this group.
                    wBreadth = Conversions.ToDouble(wDtDesign.Compute("Max(Breadth)", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo =", wGroupNo))));
                    Conversions.ToDouble(wDtDesign.Compute("Max(Depth)", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo =", wGroupNo))));
                    wEffDepth = Conversions.ToDouble(wDtDesign.Compute("Max(ED)", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo =", wGroupNo))));
                    // J moves on here, after strPlace for this group has already been fixed.
                    J = J + 1L;
                    // The middle-zone top redesign runs only with merged columns.
                    if (SCMERGED)
                    {
                        // The middle zone is taken as the lowest top zone plus one. With more than
                        // two zones, for example zones 1 to 3, that gives zones 1, 2 and 3 as
                        // first, middle and last.
                        int wMinZone = Conversions.ToInteger(wReinfTable.Compute("Min(ZoneNo)", Conversions.ToString(Operators.ConcatenateObject(" ReinfTypeID = 1 AND BeamMemGroupNo= ", wGroupNo))));
                        int wMidZone = wMinZone + 1;
                        int wMaxZone = Conversions.ToInteger(wReinfTable.Compute("Max(ZoneNo)", Conversions.ToString(Operators.ConcatenateObject(" ReinfTypeID = 1 AND BeamMemGroupNo= ", wGroupNo))));
                        if (wMaxZone > 2)
                        {
                            DataRow[] wFirstZoneRows = wReinfTable.Select(ZoneFilter(1, wGroupNo, wMinZone));
                            DataRow[] wMidZoneRows = wReinfTable.Select(ZoneFilter(1, wGroupNo, wMidZone));
                            DataRow[] wLastZoneRows = wReinfTable.Select(ZoneFilter(1, wGroupNo, wMaxZone));

                            // Only a middle zone shorter than zISBDE.MidZoneLength is redesigned.
                            if (Operators.ConditionalCompareObjectLess(wMidZoneRows[0]["ZoneLength"], zISBDE.MidZoneLength, false))
                            {
                                string wMidFilter = RangeFilter(wGroupNo, wMidZoneRows[0]);
                                wrowbeam = wAutoDesignTable.Select(wMidFilter);
                                // The needed top area is the largest of AstTop, the crack value
                                // and AscBottom over the middle zone's widened range.
                                double wmax2asttop = ComputeMax("Max(AstTop)", wMidFilter);
                                double wmax2crack = ComputeMax("Max(" + wcdata + ")", wMidFilter);
                                double wmax2ascbottom = ComputeMax("Max(AscBottom)", wMidFilter);
                                if (Operators.CompareString(wcdata, "StCrackAstTop", false) == 0)
                                {
                                    wmax2ascbottom = wmax2ascbottom * wBreadth * wEffDepth / 100d;
                                }
                                wmax2asttop = Math.Max(wmax2asttop, wmax2crack);
                                wmax2asttop = Math.Max(wmax2asttop, wmax2ascbottom);
                                // The largest TopNoOfLayer for the group limits the layer count
                                // passed to the redesign.
                                double wmax2layerno = Conversions.ToDouble(wDtDesign.Compute("Max(TopNoOfLayer)", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo =", wGroupNo))));
                                Conversions.ToDouble(wDtDesign.Compute("Max(BottomNoOfLayer)", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo =", wGroupNo))));
                                double wmax2area = 0;
                                bool wRedesign = false;
                                string wBarMark = null;
                                double wBarDia = 0;
                                // When the first zone's diameter is no larger than the last
                                // zone's, a redesign is needed if the middle bars are thinner than
                                // the first zone's and carry no more area. The redesign then uses
                                // the first zone's bar mark and wDepth; otherwise the last zone's
                                // mark and wFeetHeight are used under the same test. For example,
                                // with first 16, last 20, middle 12 and first Ast 800 against
                                // middle Ast 600, the middle zone is redesigned with the first
                                // zone's mark.
                                if (Operators.ConditionalCompareObjectLessEqual(wFirstZoneRows[0]["DiaID"], wLastZoneRows[0]["DiaID"], false))
                                {
                                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(wMidZoneRows[0]["DiaID"], wFirstZoneRows[0]["DiaID"], false), Operators.CompareObjectGreaterEqual(wFirstZoneRows[0]["Ast"], wMidZoneRows[0]["Ast"], false))))
                                    {
                                        wRedesign = true;
                                        wBarMark = Conversions.ToString(wFirstZoneRows[0]["BarMark"]);
                                        wBarDia = wDepth;
                                    }
                                }
                                else if (Operators.ConditionalCompareObjectLessEqual(wLastZoneRows[0]["DiaID"], wFirstZoneRows[0]["DiaID"], false) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(wMidZoneRows[0]["DiaID"], wLastZoneRows[0]["DiaID"], false), Operators.CompareObjectGreaterEqual(wLastZoneRows[0]["Ast"], wMidZoneRows[0]["Ast"], false))))
                                {
                                    wRedesign = true;
                                    wBarMark = Conversions.ToString(wLastZoneRows[0]["BarMark"]);
                                    wBarDia = wFeetHeight;
                                }

                                if (wRedesign)
                                {
                                    // Element 0 of the result is used as the total area, and
                                    // elements 1 onward as one layer each; empty layer entries are
                                    // skipped.
                                    string[] wBtmReinf = getFlexureReinforcement(wmax2asttop, (int)Math.Round(wmax2layerno), wBreadth, wFlexureDiaTable, wBarMark, 0, wM2, wCover, wHspc, wSStrength, wBarDia, false);
                                    for (int reinfno = 1; reinfno <= wBtmReinf.GetLength(0) - 1; reinfno++)
                                    {
                                        if (Operators.CompareString(wBtmReinf[reinfno], "", false) != 0)
                                        {
                                            // Element 0 from GetDiaAndBarNo becomes NoOfBar and
                                            // element 1 becomes BarMark, and the diameter is
                                            // looked up from that bar mark in zBarMarkDiadic.
                                            var wreinfdata = GetDiaAndBarNo(wBtmReinf[reinfno]);
                                            var dr5 = wReinfTable.NewRow();
                                            dr5["CL_BeamNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["CL_BeamNo"]);
                                            dr5["GR_BeamNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["GR_BeamNo"]);
                                            dr5["BS_BeamNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["BS_BeamNo"]);
                                            dr5["BeamMemGroupNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["BeamMemGroupNo"]);
                                            dr5["BeamLevelGroupNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["BeamMemGroupNo"]);
                                            dr5["ReinfTypeID"] = 1;
                                            // The layer number is the entry's position in the
                                            // result array, counted from 1.
                                            dr5["LayerNo"] = reinfno;
                                            dr5["ZoneNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["ZoneNo"]);
                                            dr5["BasicZoneNo"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["BasicZoneNo"]);
                                            dr5["NoOfBar"] = wreinfdata[0];
                                            dr5["DiaID"] = zBarMarkDiadic[wreinfdata[1]];
                                            dr5["BarMark"] = wreinfdata[1];
                                            dr5["StLocation"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["StLocation"]);
                                            dr5["EndLocation"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["EndLocation"]);
                                            dr5["ZoneLength"] = RuntimeHelpers.GetObjectValue(wMidZoneRows[0]["ZoneLength"]);
                                            // Each new layer row gets the total area string as its
                                            // Ast.
                                            dr5["Ast"] = wBtmReinf[0];
                                            wmax2area = Conversions.ToDouble(wBtmReinf[0]);
                                            wReinfTable.Rows.Add(dr5);
                                        }
                                    }
                                    // A null total marks every design row in the middle span as
                                    // failed with ColumnFailureType.Detailing and keeps the old
                                    // middle-zone rows. The next call then stops at the early-exit
                                    // test.
                                    if (Information.IsNothing(wBtmReinf[0]))
                                    {
                                        foreach (DataRow wFailRow in wAutoDesignTable.Select(wMidFilter))
                                        {
                                            wFailRow["TopFlexureDesignFlag"] = false;
                                            wFailRow["ColumnFailueFlag"] = ScBeamDesManager.ColumnFailureType.Detailing;
                                        }
                                    }
                                    else
                                    {
                                        // On success the old middle-zone rows are removed, after
                                        // the new rows have been added.
                                        foreach (DataRow wOldRow in wMidZoneRows)
                                            wReinfTable.Rows.Remove(wOldRow);
                                    }
                                    // Runs after either outcome: every type-1 row now in the
                                    // middle zone gets wmax2area, which stays 0 when no layer row
                                    // was produced.
                                    foreach (DataRow wNewRow in wReinfTable.Select(ZoneFilter(1, wGroupNo, wMidZone)))
                                        wNewRow["Ast"] = wmax2area;
                                    // The middle-span design rows take the new area, with ptTop =
                                    // area × 100 / (b × d).
                                    foreach (DataRow wSectionRow in wrowbeam)
                                    {
                                        wSectionRow["AstTopProv"] = wmax2area;
                                        wSectionRow["ptTop"] = wmax2area * 100d / (wBreadth * wEffDepth);
                                    }
                                }
                            }
                        }
                    }

                    // Bottom zones: bring the bar layout in line with the governing zone
                    int wTopZone = Conversions.ToInteger(wReinfTable.Compute("Min(ZoneNo)", Conversions.ToString(Operators.ConcatenateObject(" ReinfTypeID = 2 AND BeamMemGroupNo= ", wGroupNo))));
                    // The bottom centre zone is taken as the lowest bottom zone plus one.
                    int wCentreZone = wTopZone + 1;
                    int wEndZone = Conversions.ToInteger(wReinfTable.Compute("Max(ZoneNo)", Conversions.ToString(Operators.ConcatenateObject(" ReinfTypeID = 2 AND BeamMemGroupNo= ", wGroupNo))));
                    Conversions.ToDouble(wReinfTable.Compute("Max(LayerNo)", ZoneFilter(2, wGroupNo, wTopZone)));
                    // The centre zone's layer count is the threshold that decides, in
                    // MatchBottomLayer, whether another zone is reworked.
                    double wmax3toplayer = Conversions.ToDouble(wReinfTable.Compute("Max(LayerNo)", ZoneFilter(2, wGroupNo, wCentreZone)));
                    Conversions.ToDouble(wReinfTable.Compute("Max(LayerNo)", ZoneFilter(2, wGroupNo, wEndZone)));
                    // Sorting by LayerNo makes element 0 of each array the first layer, whose
                    // location range drives the area lookups.
                    DataRow[] wStartRows = wReinfTable.Select(ZoneFilter(2, wGroupNo, wTopZone), "LayerNo");
                    DataRow[] wCentreRows = wReinfTable.Select(ZoneFilter(2, wGroupNo, wCentreZone), "LayerNo");
                    DataRow[] wEndRows = wReinfTable.Select(ZoneFilter(2, wGroupNo, wEndZone), "LayerNo");

                    double wStartArea = SectionArea(wGroupNo, wStartRows[0]);
                    double wCentreArea = SectionArea(wGroupNo, wCentreRows[0]);
                    double wEndArea = SectionArea(wGroupNo, wEndRows[0]);
                    // If the centre needs more than either end, every zone from 1 to the last
                    // except the centre is matched. Otherwise, when the start needs more than the
                    // end, the end zone is matched; when the end needs at least as much, the start
                    // zone is. For example, start 700, centre 650 and end 900 leads to matching
                    // the start zone.
                    double wSupportArea = Math.Max(wStartArea, wEndArea);
                    if (wCentreArea > wSupportArea)
                    {
                        // The loop starts at zone 1, not at wTopZone.
                        for (int wZoneNo = 1; wZoneNo <= wEndZone; wZoneNo++)
                        {
                            if (wZoneNo != wCentreZone)
                            {
                                MatchBottomLayer(wGroupNo, wZoneNo, wmax3toplayer);
                            }
                        }
                    }
                    else if (wStartArea > wEndArea)
                    {
                        MatchBottomLayer(wGroupNo, wEndZone, wmax3toplayer);
                    }
                    else
                    {
                        MatchBottomLayer(wGroupNo, wTopZone, wmax3toplayer);
                    }

                    // Cantilever end spans take over the bottom bars of the adjacent span
                    try
                    {
                        bool wCantilever;
                        // The largest DiaID over all of the group's reinforcement rows, of any
                        // type, goes into the comparison with the length.
                        double wMaxDia = Conversions.ToDouble(wReinfTable.Compute("MAX(DiaID)", Conversions.ToString(Operators.ConcatenateObject("BeamMemGroupNo= ", wGroupNo))));
                        // The group counts as a cantilever when the largest CantileverFlag found
                        // for it equals true.
                        if (Operators.ConditionalCompareObjectEqual(wDtDesign.Compute("MAX(CantileverFlag)", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo= ", wGroupNo))), true, false))
                        {
                            wCantilever = true;
                        }
                        else
                        {
                            wCantilever = false;
                        }
                        double wDevLength = calculateLD(wSStrength, wCStrength, wMaxDia, wCover);
                        // A first-place cantilever takes over bars only when widthmg × 1000 is
                        // less than wMaxDia × wDevLength. For example, 0.6 gives 600, which is
                        // less than 16 × 40 = 640.
                        if (strPlace == "F" && wCantilever && widthmg * 1000d < wMaxDia * wDevLength)
                        {
                            // Place "F" means there are at least two groups, so the next position
                            // exists.
                            object wNextGroup = wBeamMemGroupNoDt.Rows[wrownos + 1]["BeamMemGroupNo"];
                            // The next group's bottom rows are selected with this group's first
                            // bottom zone number.
                            DataRow[] wNextRows = wReinfTable.Select(ZoneFilter(2, wNextGroup, wTopZone), "LayerNo");
                            // The next group's needed areas are measured over this group's own
                            // zone ranges, so the two are compared over the same span.
                            double wNextStartArea = SectionArea(wNextGroup, wStartRows[0]);
                            double wNextCentreArea = SectionArea(wNextGroup, wCentreRows[0]);
                            double wNextEndArea = SectionArea(wNextGroup, wEndRows[0]);
                            // Bars are taken over only when this group's end zone starts with a
                            // thinner bar than the next group's first layer. After that, each zone
                            // whose own need is below the neighbour's gets the neighbour's bars
                            // and area.
                            if (Operators.ConditionalCompareObjectLess(wEndRows[0]["DiaID"], wNextRows[0]["DiaID"], false))
                            {
                                if (wStartArea < wNextStartArea)
                                {
                                    TakeAdjacentBars(wGroupNo, wNextGroup, wStartRows[0], wNextRows[0]);
                                }
                                if (wCentreArea < wNextCentreArea)
                                {
                                    TakeAdjacentBars(wGroupNo, wNextGroup, wCentreRows[0], wNextRows[0]);
                                }
                                if (wEndArea < wNextEndArea)
                                {
                                    TakeAdjacentBars(wGroupNo, wNextGroup, wEndRows[0], wNextRows[0]);
                                }
                            }
                        }
                        else if (strPlace == "L")
                        {
                            // Mirror of the first-span case for the last group: the previous
                            // group's rows at this group's last bottom zone number are compared
                            // against this group's start zone.
                            if (wCantilever && widthmg * 1000d < wMaxDia * wDevLength)
                            {
                                object wPrevGroup = wBeamMemGroupNoDt.Rows[wrownos - 1]["BeamMemGroupNo"];
                                DataRow[] wPrevRows = wReinfTable.Select(ZoneFilter(2, wPrevGroup, wEndZone), "LayerNo");
                                double wPrevStartArea = SectionArea(wPrevGroup, wStartRows[0]);
                                double wPrevCentreArea = SectionArea(wPrevGroup, wCentreRows[0]);
                                double wPrevEndArea = SectionArea(wPrevGroup, wEndRows[0]);
                                if (Operators.ConditionalCompareObjectLess(wStartRows[0]["DiaID"], wPrevRows[0]["DiaID"], false))
                                {
                                    if (wStartArea < wPrevStartArea)
                                    {
                                        TakeAdjacentBars(wGroupNo, wPrevGroup, wStartRows[0], wPrevRows[0]);
                                    }
                                    if (wCentreArea < wPrevCentreArea)
                                    {
                                        TakeAdjacentBars(wGroupNo, wPrevGroup, wCentreRows[0], wPrevRows[0]);
                                    }
                                    if (wEndArea < wPrevEndArea)
                                    {
                                        TakeAdjacentBars(wGroupNo, wPrevGroup, wEndRows[0], wPrevRows[0]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Both tables are returned, edited in place, under the same keys as the early-exit
                // path.
                arraycollection.Clear();
                arraycollection.Add(wAutoDesignTable, "AutoDesignDt", null, null);
                arraycollection.Add(wReinfTable, "MainReinfDt", null, null);
                function = arraycollection;
            }

            // function always holds arraycollection at this point, filled on one of the two paths.
            return function;
        }
        #endregion

    }
}
