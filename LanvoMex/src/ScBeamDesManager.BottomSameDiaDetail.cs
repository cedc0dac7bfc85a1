/*
 * Reworks the first-layer bottom bars (ReinfTypeID 2) of every span that shares one CL_BeamNo so
 * the spans can use common bar diameters. It first builds a per-span working table, oDtAdditional.
 * That table holds each span's current diameter, bar mark and bar count, two trial diameters
 * ranked by total span length, and the lowest and highest required steel area with their excess
 * percentage. The spans only get this far when more than one diameter is in use.
 * getSameDiaReinforcement then proposes a layout from that table, trying option 1 and then option
 * 2. Each zone's rows in oDtReinf are deleted and rebuilt from the proposal, and provided area,
 * steel percentage and maximum dia and bar count are written back into the matching wBDTable rows.
 * When the project asks for it, a crack width check may revise the layout and the zone rows are
 * rebuilt again. oDtReinf and wBDTable are both changed in place, and bar marks are turned into
 * DiaID through the zBarMarkDiadic field.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// bEditFlag switches every filter between two modes. When true, rows are matched by
        /// BeamMemGroupNo and by the stLocation/endLocation range of each design row. When false,
        /// they are matched by GR_BeamNo and by a single Location value. The return value is the
        /// same oDtReinf instance that was passed in, whether or not it was modified.
        /// </summary>
        public DataTable BottomSameDiaDetail(int iCLBeamNo, DataTable wBDTable, DataTable oDtDesign, DataTable oDtReinf,DataTable wFlexureDiaTable, double wM2, double wCover, double wHspc, double wSStrength, double wCStrength, bool bEditFlag,DataTable oDtBDM,double SigmaCBC,double ConcreteAgeAtMoment,double concreteAgeAtLoading, EnvirionmentCondition environmentCondition,DataTable concretePropertiesAt28Days)
        {
            try
            {
                // These dictionaries are keyed by GR_BeamNo as a string and keep only the first
                // ED, Breadth and Depth seen for each span, because the design table can hold
                // several rows per span.
                System.Collections.Generic.Dictionary<string, string> gdtNumber = new System.Collections.Generic.Dictionary<string, string>();
                System.Collections.Generic.Dictionary<string, string> gdtWidth = new System.Collections.Generic.Dictionary<string, string>();
                System.Collections.Generic.Dictionary<string, string> gdtLength = new System.Collections.Generic.Dictionary<string, string>();
                System.Collections.Generic.Dictionary<string, string> gdtDepth = new System.Collections.Generic.Dictionary<string, string>();
                // Holds one row per span (GR_BeamNo); getSameDiaReinforcement receives it as its
                // first argument. The string columns get a default of 0, which DataTable stores as
                // the text "0".
                DataTable oDtAdditional = new DataTable();
                GetFlexureReinfSchema();
                oDtAdditional.Columns.Add("GR_BeamNo", System.Type.GetType("System.Int32")).DefaultValue = 0;
                oDtAdditional.Columns.Add("Dia", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("TrialDia1", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("TrialDia2", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("Length", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("TotalLength", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("AstMax", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("AstMin", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("EffMax", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("EffMin", System.Type.GetType("System.Double")).DefaultValue=0;
                oDtAdditional.Columns.Add("Trial1Prov", System.Type.GetType("System.String")).DefaultValue=0;
                oDtAdditional.Columns.Add("Trial2Prov", System.Type.GetType("System.String")).DefaultValue=0;
                oDtAdditional.Columns.Add("Trial1Flag", System.Type.GetType("System.Boolean")).DefaultValue=false;
                oDtAdditional.Columns.Add("Trial2Flag", System.Type.GetType("System.Boolean")).DefaultValue=false;
                oDtAdditional.Columns.Add("NoofBar", System.Type.GetType("System.Int32")).DefaultValue=0;
                oDtAdditional.Columns.Add("NoofBarTrialDia1", System.Type.GetType("System.Int32")).DefaultValue=0;
                oDtAdditional.Columns.Add("NoofBarTrialDia2", System.Type.GetType("System.Int32")).DefaultValue=0;
                oDtAdditional.Columns.Add("BarMark", System.Type.GetType("System.String")).DefaultValue=0;
                oDtAdditional.Columns.Add("TrialBarMark1", System.Type.GetType("System.String")).DefaultValue=0;
                oDtAdditional.Columns.Add("TrialBarMark2", System.Type.GetType("System.String")).DefaultValue=0;
                // If any design row has bottom flexure design switched off, nothing is reworked
                // and oDtReinf comes back untouched.
                if (wBDTable.Select("BottomFlexureDesignFlag = 'false' ").Length > 0)
                {
                    return oDtReinf;
                }
                Dictionary<string, string> dictFlexureDiaArea = new Dictionary<string, string>();
                // Maps the flexure diameter table into a string dictionary, which is later passed
                // to the crack width check.
                dictFlexureDiaArea = GetFlexureDiaAreaDic(wFlexureDiaTable);

                // The filter is built by string concatenation, so iCLBeamNo is inserted as a plain
                // number literal.
                DataRow[] drResult = oDtDesign.Select("CL_BeamNo = " + Conversions.ToString(iCLBeamNo));
                for (int i = 0; i < drResult.Length; i++)
                {
                    DataRow dr1 = drResult[i];

                    if (!gdtNumber.ContainsKey(Conversions.ToString(dr1["GR_BeamNo"])))
                    {
                        gdtNumber.Add(Conversions.ToString(dr1["GR_BeamNo"]), Conversions.ToString(dr1["ED"]));

                    }
                    if (!gdtWidth.ContainsKey(Conversions.ToString(dr1["GR_BeamNo"])))
                    {
                        gdtWidth.Add(Conversions.ToString(dr1["GR_BeamNo"]), Conversions.ToString(dr1["Breadth"]));

                    }
                    // Only the depth dictionary's membership test decides whether a span row is
                    // added, so each GR_BeamNo yields exactly one oDtAdditional row.
                    if (!gdtDepth.ContainsKey(Conversions.ToString(dr1["GR_BeamNo"])))
                    {
                        gdtDepth.Add(Conversions.ToString(dr1["GR_BeamNo"]), Conversions.ToString(dr1["Depth"]));
                        DataRow[] dr;
                        if (bEditFlag)
                        {
                            // The rows are sorted by Zoneno, so dr[0] is the lowest zone's
                            // first-layer bar. A span with no such rows makes dr[0] throw, and the
                            // exception is passed on by the catch block.
                            dr = oDtReinf.Select(Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND BeamMemGroupNo=" + dr1["GR_BeamNo"]), "Zoneno");
                        }
                        else
                        {
                            dr = oDtReinf.Select(Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND GR_BeamNo=" + dr1["GR_BeamNo"]), "Zoneno");
                        }

                        DataRow drAdditional = oDtAdditional.NewRow();
                        drAdditional["GR_BeamNo"] = dr1["GR_BeamNo"];
                        // ClearSpan is stored as the span length that is summed per diameter
                        // below.
                        drAdditional["Length"] = dr1["ClearSpan"];
                        drAdditional["Dia"] = dr[0]["DiaID"];
                        drAdditional["BarMark"] = dr[0]["BarMark"];
                        drAdditional["NoofBar"] = dr[0]["NoOfBar"];
                        oDtAdditional.Rows.Add(drAdditional);

                    }
                }
                // These are the distinct first-zone diameters across all spans. With zero or one
                // distinct value, every span already uses the same diameter and oDtReinf is
                // returned unchanged.
                DataTable dtDiaunq = oDtAdditional.DefaultView.ToTable(true, "Dia");
                if (dtDiaunq.Rows.Count <= 1)
                {
                    return oDtReinf;
                }
                foreach (DataRow drunq in dtDiaunq.Rows)
                {
                    DataRow[] dr = oDtAdditional.Select(Conversions.ToString("Dia =" + drunq["Dia"]));
                    // Total span length per diameter. For example, spans of 4 and 5 with dia 16
                    // and a span of 6 with dia 20 give TotalLength 9 on both dia-16 rows and 6 on
                    // the dia-20 row.
                    double Total = Conversions.ToDouble(oDtAdditional.Compute("Sum(Length)", Conversions.ToString("Dia ="+drunq["Dia"])));
                    foreach (DataRow dr1 in dr)
                    {
                        dr1["TotalLength"] = Total;
                        dr1["TrialDia1"] = drunq["Dia"];
                        dr1["TrialBarMark1"] = dr1["BarMark"];
                        dr1["NoofBarTrialDia1"] = dr1["NoofBar"];
                        // Both trial bar counts start from the span's existing bar count.
                        dr1["NoofBarTrialDia2"] = dr1["NoofBar"];


                    }

                }
             
                // The distinct (TotalLength, Dia, BarMark) triples are sorted by TotalLength,
                // longest first. At least two distinct diameters passed the check above, so there
                // are at least two triples and drArr[1] exists. Because BarMark is part of the
                // distinct set, the first two entries can share a Dia if one diameter appears with
                // two bar marks.
                DataRow[] drArr= oDtAdditional.DefaultView.ToTable(true, new string[] { "TotalLength", "Dia","BarMark" }).Select(null, "TotalLength Desc");
                foreach (DataRow dr in oDtAdditional.Rows)
                {
                    // Every span gets the same pair. It replaces the per-diameter TrialDia1 set in
                    // the loop above. In the example, TrialDia1 becomes 16 (total 9) and TrialDia2
                    // becomes 20 (total 6).
                    dr["TrialDia1"] = drArr[0]["Dia"];
                    dr["TrialDia2"] = drArr[1]["Dia"];
                    dr["TrialBarMark1"] = drArr[0]["BarMark"];
                    dr["TrialBarMark2"] = drArr[1]["BarMark"];
                }
                // This dictionary only ensures each GR_BeamNo is processed once in this pass.
                Dictionary<int, int> dictBeamLevel = new Dictionary<int, int>();
                DataRow[] drResult1 = oDtDesign.Select("CL_BeamNo = " + Conversions.ToString(iCLBeamNo));
                for (int i = 0; i < drResult1.Length; i++)
                {
                    DataRow dr1 = drResult1[i];
                    if (!dictBeamLevel.ContainsKey(Conversions.ToInteger(dr1["GR_BeamNo"])))
                    {
                        dictBeamLevel.Add(Conversions.ToInteger(dr1["GR_BeamNo"]), Conversions.ToInteger(dr1["GR_BeamNo"]));


                        DataRow[] dr;
                        if (bEditFlag)
                        {
                            dr = oDtReinf.Select(Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND BeamMemGroupNo=" + dr1["GR_BeamNo"]), "Zoneno");
                        }
                        else
                        {
                            dr = oDtReinf.Select(Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND GR_BeamNo=" + dr1["GR_BeamNo"]), "Zoneno");
                        }


                        double wGRBreadth = Conversions.ToDouble(dr1["Breadth"]);
                        double wGRDepth = Conversions.ToDouble(dr1["Depth"]);
                        double wGREffdepth = Conversions.ToDouble(dr1["ED"]);
                        double Pt;
                        int iflag = 0;
                        // Keyed by required area, with the excess percentage as the value. Being a
                        // SortedList, its keys run in ascending order, so the first entry holds
                        // the smallest requirement and the last holds the largest.
                        SortedList<double, double> mlistPt = new SortedList<double, double>();
                        mlistPt.Clear();
                        // Each first-layer bottom zone of the span is compared against the design
                        // rows that fall inside its StLocation..EndLocation range.
                        foreach (DataRow dr2 in dr)
                        {
                            double wPt;
                            double Max;
                            if (bEditFlag)
                            {
                                // In edit mode the required bottom area is the larger of the start
                                // and end values over the design segments that lie fully inside
                                // the zone.
                                wPt = Conversions.ToDouble(wBDTable.Compute("max(stAstBottom)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And stLocation >= " + dr2["StLocation"] + " And endLocation <= " + dr2["EndLocation"] + "")));
                                wPt = Math.Max(wPt, Conversions.ToDouble(wBDTable.Compute("max(endAstBottom)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And stLocation >= " + dr2["StLocation"] + " And endLocation <= " + dr2["EndLocation"] + ""))));
                                Max = Conversions.ToDouble(wBDTable.Compute("max(AscTop)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And stLocation >= " + dr2["StLocation"] + " And endLocation <= " + dr2["EndLocation"] + "")));
                                // AscTop is a percentage here, so it is converted to an area. For
                                // example, 0.5 on a 300 by 450 section gives 0.5*300*450/100 =
                                // 675.
                                Max = Max * wGRBreadth * wGREffdepth / 100;

                            }
                            else
                            {
                                // Outside edit mode the design points are filtered by a single
                                // Location, and AscTop is used without scaling.
                                wPt = Conversions.ToDouble(wBDTable.Compute("max(AstBottom)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And Location >= " + dr2["StLocation"] + " And Location <= " + dr2["EndLocation"] + "")));
                                Max = Conversions.ToDouble(wBDTable.Compute("max(AscTop)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And Location >= " + dr2["StLocation"] + " And Location <= " + dr2["EndLocation"] + "")));

                            }

                            // The governing requirement is the larger of the bottom steel and the
                            // scaled top compression steel.
                            wPt = Math.Max(wPt, Max);

                            // This is the percentage by which the zone's existing Ast exceeds the
                            // requirement. For example, Ast 900 against 750 gives
                            // (900-750)/750*100 = 20.
                            Pt = Conversions.ToDouble((Conversions.ToDouble(Conversions.ToDouble(Conversions.ToDouble(dr2["Ast"]) - wPt) / wPt) * 100));
                            // When two zones have the same required area, the first zone's
                            // percentage is kept.
                            if (!mlistPt.ContainsKey(wPt))
                            {
                                mlistPt.Add(wPt, Pt);
                            }



                        }


                        DataRow[] dr3 = oDtAdditional.Select(Conversions.ToString("GR_BeamNo =" + dr1["GR_BeamNo"]));
                        if (dr3.GetLength(0) > 0)
                        {

                            // iflag counts the entries. The first entry sets both the minimum and
                            // the maximum, and each later entry raises only the maximum. With keys
                            // 600 and 750, AstMin ends at 600 and AstMax at 750.
                            foreach (var di in mlistPt)
                            {
                                if (iflag == 0)
                                {
                                    dr3[0]["AstMin"] = Math.Round(di.Key, 2);
                                    dr3[0]["EffMin"] = Math.Round(di.Value, 2);
                                    dr3[0]["AstMax"] = Math.Round(di.Key, 2);
                                    dr3[0]["EffMax"] = Math.Round(di.Value, 2);

                                }
                                else
                                {
                                    dr3[0]["AstMax"] = Math.Round(di.Key, 2);
                                    dr3[0]["EffMax"] = Math.Round(di.Value, 2);

                                }
                                iflag++;

                            }


                        }


                    }





                }

           Dictionary<string,string[]> dictReinforcemnt1= new Dictionary<string, string[]>();
                // Option 1 is tried first. Only if it returns null is option 2 tried. If both
                // return null, oDtReinf has not been touched and is returned as it was.
                dictReinforcemnt1 = getSameDiaReinforcement(oDtAdditional, oDtDesign, oDtReinf, wBDTable, wFlexureDiaTable,  wM2,  wCover,  wHspc,  wSStrength,  wCStrength,1,  bEditFlag);
                if(dictReinforcemnt1== null)
                {
                    dictReinforcemnt1 = getSameDiaReinforcement(oDtAdditional, oDtDesign, oDtReinf, wBDTable, wFlexureDiaTable, wM2, wCover, wHspc, wSStrength, wCStrength, 2, bEditFlag);

                }
             
                if (dictReinforcemnt1 != null)
                {
                    // This loop has no per-span check for duplicates, so a GR_BeamNo that has
                    // several design rows has its zones rebuilt once for each of those rows.
                    DataRow[] drResult2 = oDtDesign.Select("CL_BeamNo = " + Conversions.ToString(iCLBeamNo));
                    for (int i = 0; i < drResult2.Length; i++)
                    {
                        DataRow dr1 = drResult2[i];
                        var maxZone = 0;
                        var MinZone = 0;
                        if (bEditFlag)
                        {
                            // The zone range comes from the first layer only. The rows that get
                            // deleted below, however, cover every layer of the zone.
                            maxZone = Conversions.ToInteger(oDtReinf.Compute("Max(Zoneno)", Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND BeamMemGroupNo=" + dr1["GR_BeamNo"])));
                            MinZone= Conversions.ToInteger(oDtReinf.Compute("Min(Zoneno)", Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND BeamMemGroupNo=" + dr1["GR_BeamNo"])));
                        }
                        else
                        {
                            maxZone = Conversions.ToInteger(oDtReinf.Compute("Max(Zoneno)", Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND GR_BeamNo=" + dr1["GR_BeamNo"])));
                            MinZone = Conversions.ToInteger(oDtReinf.Compute("Min(Zoneno)", Conversions.ToString(" LayerNo = 1 and  ReinfTypeID = 2 AND GR_BeamNo=" + dr1["GR_BeamNo"])));

                        }
                      
                        // Every zone number from MinZone to maxZone is expected to have
                        // reinforcement rows, matching design rows and a dictionary entry.
                        // Otherwise the indexing below throws to the caller.
                        for (int k = MinZone; k <= maxZone; k++)
                        {
                            DataRow[] drInnerFlex;
                            DataRow[] dr2;
                            if (bEditFlag)
                            {
                                // drInnerFlex takes every bottom row in zone k, of any layer. dr2
                                // takes the design rows that lie inside the first of those rows'
                                // location range.
                                drInnerFlex = oDtReinf.Select(Conversions.ToString(Conversions.ToString("ReinfTypeID = 2 AND BeamMemGroupNo=" + dr1["GR_BeamNo"] + " AND Zoneno = " + k)));
                                dr2 = wBDTable.Select(Conversions.ToString(" ( BeamMemGroupNo = " + dr1["GR_BeamNo"] + ") AND (stLocation >= " + drInnerFlex[0]["StLocation"] + " AND endLocation <=" + drInnerFlex[0]["EndLocation"] + ")"));
                            }
                            else
                            {
                                drInnerFlex = oDtReinf.Select(Conversions.ToString(Conversions.ToString("ReinfTypeID = 2 AND GR_BeamNo=" + dr1["GR_BeamNo"] + " AND Zoneno = " + k)));
                                dr2 = wBDTable.Select(Conversions.ToString(" ( GR_BeamNo = " + dr1["GR_BeamNo"] + ") AND (Location >= " + drInnerFlex[0]["StLocation"] + " AND Location <=" + drInnerFlex[0]["EndLocation"] + ")"));


                            }

                            // The key has the form GR_BeamNo + "@Z" + zone, for example "12@Z3".
                            // Entry 0 of the array is the provided Ast, and entries 1 onward each
                            // describe one layer. A missing key throws KeyNotFoundException.
                            string[] dictArr =dictReinforcemnt1[Conversions.ToString(dr1["GR_BeamNo"] + "@Z"+drInnerFlex[0]["Zoneno"])];
                            // The zone's bounds are captured before its rows are removed, because
                            // the new rows reuse them.
                            double wloc1 = Conversions.ToDouble(drInnerFlex[0]["StLocation"]);
                            double wloc2= Conversions.ToDouble(drInnerFlex[0]["EndLocation"]);
                            DataRow[] drDeletelist = drInnerFlex;
                            for (int j = 0; j < drDeletelist.Length; j++)
                            {
                                DataRow dr4 = drDeletelist[j];
                                // The old rows are removed first, so the zone holds only the
                                // proposed layers afterwards.
                                oDtReinf.Rows.Remove(dr4);
                            }
                            // The array index becomes the layer number. Empty entries are skipped,
                            // so a blank entry leaves that layer number unused.
                            for (int j = dictArr.GetLength(0)-1,ic= 1; ic <= j; ic++)
                            {
                                if (Operators.CompareString(dictArr[ic], "", false) != 0)
                                {
                                    // As used here, element 0 is the bar count and element 1 is
                                    // the bar mark.
                                    string[]   strArr = GetDiaAndBarNo(dictArr[ic]);

                                    DataRow newRow = oDtReinf.NewRow();
                                    if (bEditFlag)
                                   {
                                        // Edit-mode rows carry only the group numbers. The CL, GR
                                        // and BS beam numbers are copied only outside edit mode.
                                        newRow["BeamMemGroupNo"] = dr2[0]["BeamMemGroupNo"];
                                        newRow["BeamLevelGroupNo"] = dr2[0]["BeamLevelGroupNo"];

                                    }
                                    else
                                    {
                                        newRow["CL_BeamNo"] = dr2[0]["CL_BeamNo"];
                                        newRow["GR_BeamNo"] = dr2[0]["GR_BeamNo"];
                                        newRow["BS_BeamNo"] = dr2[0]["BS_BeamNo"];
                                        newRow["BeamMemGroupNo"] = dr2[0]["BeamMemGroupNo"];
                                        newRow["BeamLevelGroupNo"] = dr2[0]["BeamLevelGroupNo"];

                                    }

                                    newRow["ReinfTypeID"] = 2;
                                    newRow["LayerNo"] = ic;
                                    newRow["ZoneNo"] = k;
                                    newRow["BasicZoneNo"] = k;
                                    newRow["NoOfBar"] = strArr[0];
                                    // DiaID is looked up from the bar mark. A mark that is not in
                                    // zBarMarkDiadic throws.
                                    newRow["DiaID"] = zBarMarkDiadic[strArr[1]];
                                    newRow["BarMark"] = strArr[1];
                                    newRow["StLocation"] = wloc1;
                                    newRow["EndLocation"] = wloc2;
                                    newRow["ZoneLength"] = wloc2 - wloc1;
                                    // Every layer row of the zone stores the same total Ast string
                                    // taken from entry 0.
                                    newRow["Ast"] = dictArr[0];
                                    oDtReinf.Rows.Add(newRow);
                                 }
                            }
                            double MDia;
                            double MBar;
                            if (bEditFlag)
                            {
                                // These are read after the rebuild, so they reflect the largest
                                // first-layer diameter and bar count now in zone k.
                                MDia = Conversions.ToDouble(oDtReinf.Compute("Max(DiaID)", Conversions.ToString("  LayerNo = 1 and (ReinfTypeID = 2 ) AND( BeamMemGroupNo = " + dr1["GR_BeamNo"] + ") AND ZoneNo = " + k)));
                                MBar = Conversions.ToDouble(oDtReinf.Compute("Max(NoOfBar)", Conversions.ToString("  LayerNo = 1 and (ReinfTypeID = 2 ) AND( BeamMemGroupNo = " + dr1["GR_BeamNo"] + ") AND ZoneNo = " + k)));
                            }
                            else
                            {
                                MDia = Conversions.ToDouble(oDtReinf.Compute("Max(DiaID)", Conversions.ToString("  LayerNo = 1 and (ReinfTypeID = 2 ) AND( GR_BeamNo = " + dr1["GR_BeamNo"] + ") AND ZoneNo = " + k)));
                                MBar = Conversions.ToDouble(oDtReinf.Compute("Max(NoOfBar)", Conversions.ToString("  LayerNo = 1 and (ReinfTypeID = 2 ) AND( GR_BeamNo = " + dr1["GR_BeamNo"] + ") AND ZoneNo = " + k)));
                            }

                            foreach (DataRow dr4 in dr2)
                            {
                                dr4["AstBottomProv"] = dictArr[0];
                                // This gives the steel percentage over breadth times effective
                                // depth. For example, 942*100/(300*450) is about 0.70.
                                dr4["PtBottom"] = Operators.DivideObject(Operators.MultiplyObject(dr4["AstBottomProv"], 100), Operators.MultiplyObject(dr1["Breadth"], dr1["ED"]));
                                dr4["BottomMaxDia"] = MDia;

                                // The maximum bar count is written to the design rows only outside
                                // edit mode.
                                if (bEditFlag == false)
                                {
                                    dr4["BottomMaxNoBars"] = MBar;

                                }

                            }
                            double dblWidth = Conversions.ToDouble(dr1["Breadth"]);
                            double dblDepth = Conversions.ToDouble(dr1["Depth"]);
                            double dlbED = Conversions.ToDouble(dr1["ED"]);
                            double dblEdash = Conversions.ToDouble(dr1["EDDash"]);
                            double dblMaxBot;
                            double dblMaxTop;
                            DataRow[] drCrackCheck;
                            if (bEditFlag)
                            {
                                // Zone k is selected again so drInnerFlex now holds the rows just
                                // written. The crack path below deletes these rows.
                                drInnerFlex = oDtReinf.Select(Conversions.ToString("ReinfTypeID = 2 AND BeamMemGroupNo=" + dr1["GR_BeamNo"] + " AND Zoneno = " + k));
                               
                                dr2 = wBDTable.Select(Conversions.ToString(" ( BeamMemGroupNo = " + dr1["GR_BeamNo"] + ") AND (stLocation >= " + drInnerFlex[0]["StLocation"] + " AND endLocation <=" + drInnerFlex[0]["EndLocation"] + ")"));
                                // drCrackCheck uses the same filter as dr2 but is a separate
                                // array. It is passed to the crack check alongside dr2.
                                drCrackCheck = wBDTable.Select(Conversions.ToString(" ( BeamMemGroupNo = " + dr1["GR_BeamNo"] + ") AND (stLocation >= " + drInnerFlex[0]["StLocation"] + " AND endLocation <=" + drInnerFlex[0]["EndLocation"] + ")"));
                                dblMaxBot = Conversions.ToDouble(wBDTable.Compute("max(stAstBottom)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And stLocation >= " + drInnerFlex[0]["StLocation"] + " And endLocation <= " + drInnerFlex[0]["EndLocation"] + "")));
                                dblMaxBot = Math.Max(dblMaxBot, Conversions.ToDouble(wBDTable.Compute("max(endAstBottom)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And stLocation >= " + drInnerFlex[0]["StLocation"] + " And endLocation <= " + drInnerFlex[0]["EndLocation"] + ""))));
                                dblMaxTop = Conversions.ToDouble(wBDTable.Compute("max(AscTop)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And stLocation >= " + drInnerFlex[0]["StLocation"] + " And endLocation <= " + drInnerFlex[0]["EndLocation"] + "")));
                                dblMaxTop = dblMaxTop * dblWidth * dlbED / 100;
                            }
                            else
                            {
                                drInnerFlex = oDtReinf.Select(Conversions.ToString("ReinfTypeID = 2 AND GR_BeamNo=" + dr1["GR_BeamNo"] + " AND Zoneno = " + k));
                                dr2 = wBDTable.Select(Conversions.ToString(" ( GR_BeamNo = " + dr1["GR_BeamNo"] + ") AND (Location >= " + drInnerFlex[0]["StLocation"] + " AND Location <=" + drInnerFlex[0]["EndLocation"] + ")"));
                                drCrackCheck = wBDTable.Select(Conversions.ToString(" ( GR_BeamNo = " + dr1["GR_BeamNo"] + ") AND (Location >= " + drInnerFlex[0]["StLocation"] + " AND Location <=" + drInnerFlex[0]["EndLocation"] + ")"));
                                // Outside edit mode this aggregate filters on BeamMemGroupNo with
                                // Location, while dr2 and drCrackCheck filter on GR_BeamNo.
                                dblMaxBot = Conversions.ToDouble(wBDTable.Compute("max(AstBottom)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And Location >= " + drInnerFlex[0]["StLocation"] + " And Location <= " + drInnerFlex[0]["EndLocation"] + "")));
                                dblMaxTop = Conversions.ToDouble(wBDTable.Compute("max(AscTop)", Conversions.ToString("BeamMemGroupNo = " + dr1["GR_BeamNo"] + " And Location >= " + drInnerFlex[0]["StLocation"] + " And Location <= " + drInnerFlex[0]["EndLocation"] + "")));
                            }
                            // As in the first pass, the governing area is the larger of the bottom
                            // and top values.
                            dblMaxBot = Math.Max(dblMaxBot, dblMaxTop);
                            // The project settings are read from the first row of oDtBDM, so that
                            // table must contain a row.
                            bool blnCrackwidthFlag = Conversions.ToBoolean(oDtBDM.Rows[0]["CrackWidthFlag"]);
                            double dblDesignCrackWidth = Conversions.ToDouble(dr1["PermissibleCrack"]);
                            bool blnIRSFlag = Conversions.ToBoolean(oDtBDM.Rows[0]["IRSFlag"]);
                            double IRSMaxPt = Conversions.ToDouble(oDtBDM.Rows[0]["MaxPt"]);
                            double IRSEffectiveCover = Conversions.ToDouble(oDtBDM.Rows[0]["IRSEffectiveCover"]);
                            if (blnCrackwidthFlag == true)
                            {
                                 // The check returns an array with the same layout: entry 0 is Ast
                                 // and entries 1 onward are layers. The zone rows are rebuilt from
                                 // it below.
                                 dictArr = CheckSameDiaCrackWidth(blnCrackwidthFlag,blnIRSFlag,drCrackCheck, dr2, dictArr, dictFlexureDiaArea, dblMaxBot, wM2, wCover, dblWidth, dblDepth, wCStrength, wSStrength, dlbED, dblDesignCrackWidth,SigmaCBC,dblEdash,IRSMaxPt,IRSEffectiveCover, bEditFlag, ConcreteAgeAtMoment, concreteAgeAtLoading, environmentCondition,concretePropertiesAt28Days);

                                // Only oDtReinf is rebuilt from the checked array. The
                                // AstBottomProv, PtBottom and BottomMaxDia values written to the
                                // design rows above come from the layout as it was before the
                                // check.
                                DataRow[] drCrackDeletelist = drInnerFlex;
                                for (int j = 0; j < drCrackDeletelist.Length; j++)
                                {
                                    DataRow dr4 = drCrackDeletelist[j];
                                    oDtReinf.Rows.Remove(dr4);
                                }
                                // Layer numbering and the skipping of empty entries work the same
                                // way as in the first rebuild.
                                for (int j = dictArr.GetLength(0) - 1, iv = 1; iv <= j; iv++)
                                {
                                    if (Operators.CompareString(dictArr[iv], "", false) != 0)
                                    {
                                        string[] strArr = GetDiaAndBarNo(dictArr[iv]);

                                        DataRow newRow = oDtReinf.NewRow();
                                        if (bEditFlag)
                                        {
                                            newRow["BeamMemGroupNo"] = dr2[0]["BeamMemGroupNo"];
                                            newRow["BeamLevelGroupNo"] = dr2[0]["BeamLevelGroupNo"];

                                        }
                                        else
                                        {

                                            newRow["CL_BeamNo"] = dr2[0]["CL_BeamNo"];
                                            newRow["GR_BeamNo"] = dr2[0]["GR_BeamNo"];
                                            newRow["BS_BeamNo"] = dr2[0]["BS_BeamNo"];
                                            newRow["BeamMemGroupNo"] = dr2[0]["BeamMemGroupNo"];
                                            newRow["BeamLevelGroupNo"] = dr2[0]["BeamLevelGroupNo"];

                                        }
                                      
                                        newRow["ReinfTypeID"] = 2;
                                        newRow["LayerNo"] = iv;
                                        newRow["ZoneNo"] = k;
                                        newRow["BasicZoneNo"] = k;
                                        newRow["NoOfBar"] = strArr[0];
                                        newRow["DiaID"] = zBarMarkDiadic[strArr[1]];
                                        newRow["BarMark"] = strArr[1];
                                        newRow["StLocation"] = wloc1;
                                        newRow["EndLocation"] = wloc2;
                                        newRow["ZoneLength"] = wloc2 - wloc1;
                                        // Ast here is entry 0 of the array returned by the crack
                                        // check.
                                        newRow["Ast"] = dictArr[0];
                                        oDtReinf.Rows.Add(newRow);

                                    }
                                }
                            }


                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // Any exception is passed on to the caller. Zones already rewritten before the
                // failure stay rewritten.
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
                // A bare throw rethrows the original exception with its stack trace. The
                // ProjectData calls only set and then clear the Visual Basic Err state.
                throw;
            }

            // The returned table is the input instance itself, now holding the rebuilt zones if a
            // layout was found.
            return oDtReinf;
        }
    }
}
