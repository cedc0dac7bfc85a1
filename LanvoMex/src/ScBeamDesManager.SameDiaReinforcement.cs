/*
 * Sizes beam bottom reinforcement so that one bar diameter can serve every zone of a beam group,
 * then checks a chosen bar layout against crack-width and stress results. GetFlexureDiaAreaDic
 * builds a diameter-to-area map of the same shape as the wDiaDic that CheckSameDiaCrackWidth
 * passes to getAstProv. getSameDiaReinforcement calls getFlexureReinforcement once per group and
 * once per zone, and returns null as soon as any group or zone fails. CheckSameDiaCrackWidth takes
 * a reinforcement array holding a provided area and a "countTdiameter" mark, runs per-zone checks,
 * and may raise the bar count. The methods share the class-level oHashSupport and zBarMarkDiadic
 * lookups, and they change the arrays and DataRows passed to them in place.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using scisde;
using MiriTia;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Keys and values are kept as the strings Conversions.ToString produces, so lookups must
        /// use the same text form of the diameter. When a diameter appears in several rows, only
        /// the first row's BarArea is kept. An empty table gives an empty dictionary.
        /// </summary>
        internal Dictionary<string, string> GetFlexureDiaAreaDic(DataTable wDataTable)
        {
            var wDiaDic = new Dictionary<string, string>();
            foreach (DataRow row in wDataTable.Rows)
            {
                if (!wDiaDic.ContainsKey(Conversions.ToString(row["BarDia"])))
                {
                    wDiaDic.Add(Conversions.ToString(row["BarDia"]), Conversions.ToString(row["BarArea"]));
                }
            }

            return wDiaDic;
        }

        public Dictionary<string, string[]> getSameDiaReinforcement(DataTable oDtLength, DataTable oDtDesign, DataTable oDtReinf, DataTable wBDTable,
            DataTable wFlexureDiaTable, double wM2, double wCover, double wHspc, double wSStrength, double wCStrength, int iTrialNo, bool bEditFlag)
        {
            var oSameReinfDic = new Dictionary<string, string[]>();

            foreach (DataRow DrLen in oDtLength.Rows)
            {
                double zAst = 0.0;
                double zMaxPC = Conversions.ToDouble(DrLen["EffMin"]);

                // drDesign holds the design rows of the same group. Later code reads drDesign[0]
                // for layer count and breadth, so each group needs at least one matching row in
                // oDtDesign.
                var drDesign = oDtDesign.Select(Conversions.ToString("GR_BeamNo = " + DrLen["GR_BeamNo"]));

                // These first-trial reads are overwritten by the iTrialNo branch below, which sets
                // all three values on either path.
                var trialDia = Conversions.ToDouble(DrLen["TrialDia1"]);
                var trialBarMark = Conversions.ToString(DrLen["TrialBarMark1"]);
                var trialNoofBar = Conversions.ToInteger(DrLen["NoofBarTrialDia1"]);

                var zIntSupportDia = 0.0;
                // When oHashSupport is set, the group number converted to double is the key. A
                // null entry gives a support diameter of 0; otherwise element 3 of the entry's
                // retDia is passed on to every getFlexureReinforcement call for this group.
                if (!Information.IsNothing(oHashSupport))
                {
                    var supportEntry = oHashSupport[Conversions.ToDouble(DrLen["GR_BeamNo"])];
                    var ScBmDetNew = supportEntry == null
                        ? default(ModGeneral.BeamDetailing)
                        : (ModGeneral.BeamDetailing)supportEntry;

                    zIntSupportDia = supportEntry == null ? 0.0 : ScBmDetNew.retDia[3];
                }

                if (iTrialNo == 1)
                {
                    trialDia = Conversions.ToDouble(DrLen["TrialDia1"]);
                    trialBarMark = Conversions.ToString(DrLen["TrialBarMark1"]);
                    trialNoofBar = Conversions.ToInteger(DrLen["NoofBarTrialDia1"]);
                }
                else
                {
                    trialDia = Conversions.ToDouble(DrLen["TrialDia2"]);
                    trialNoofBar = Conversions.ToInteger(DrLen["NoofBarTrialDia2"]);
                    trialBarMark = Conversions.ToString(DrLen["TrialBarMark2"]);
                }

                string[] RetLayerBar;
                // The row's Dia is compared with the trial diameter. At or below it, the minimum
                // area and the EffMin limit are used; above it, AstMax and EffMax are used. For
                // example, Dia 16 with trial diameter 20 takes AstMin.
                if (Operators.ConditionalCompareObjectLessEqual(DrLen["Dia"], trialDia, false))
                {
                    zAst = Conversions.ToDouble(DrLen["AstMin"]);
                    zMaxPC = Conversions.ToDouble(DrLen["EffMin"]);
                    RetLayerBar = getFlexureReinforcement(zAst, Conversions.ToInteger(drDesign[0]["BottomNoOfLayer"]),
                        Conversions.ToDouble(drDesign[0]["Breadth"]), wFlexureDiaTable, trialBarMark, 0, wM2, wCover, wHspc,
                        wSStrength, zIntSupportDia, false, null, null, 0.0, trialNoofBar, 0, 0, false);
                }
                else
                {
                    zAst = Conversions.ToDouble(DrLen["AstMax"]);
                    zMaxPC = Conversions.ToDouble(DrLen["EffMax"]);
                    RetLayerBar = getFlexureReinforcement(zAst, Conversions.ToInteger(drDesign[0]["BottomNoOfLayer"]),
                        Conversions.ToDouble(drDesign[0]["Breadth"]), wFlexureDiaTable, trialBarMark, 0, wM2, wCover, wHspc,
                        wSStrength, zIntSupportDia, false, null, null, 0.0, trialNoofBar, 0, 0, false);
                }

                string[] RetLayerBar2;
                // A null first element means getFlexureReinforcement found no layout for the
                // group, and the whole call returns null.
                if (Information.IsNothing(RetLayerBar[0]) == false)
                {
                    // The provided area in RetLayerBar[0] may exceed the required area by less
                    // than 1.2 times the efficiency limit, both as percentages. Example: zAst 1000
                    // and provided 1100 give 10%; with zMaxPC 10 the limit is 12, so this passes.
                    // Provided 1150 gives 15%, which fails and returns null.
                    if (((Conversions.ToDouble(RetLayerBar[0]) - zAst) / zAst) * 100 < (zMaxPC * 1.2))
                    {
                        DataRow[] drLevelSame;

                        // Edit mode filters zones by BeamMemGroupNo, otherwise by GR_BeamNo. Both
                        // use the group number of the current length row, and the rows come back
                        // ordered by Zoneno.
                        if (bEditFlag)
                        {
                            drLevelSame = oDtReinf.Select(" LayerNo = 1 and  ReinfTypeID = 2 AND BeamMemGroupNo=" + Conversions.ToString(DrLen["GR_BeamNo"]), "Zoneno");
                        }
                        else
                        {
                            drLevelSame = oDtReinf.Select(" LayerNo = 1 and  ReinfTypeID = 2 AND GR_BeamNo=" + Conversions.ToString(DrLen["GR_BeamNo"]), "Zoneno");
                        }

                        foreach (DataRow DrReinf in drLevelSame)
                        {
                            if (bEditFlag)
                            {
                                // In edit mode, the zone requirement is the largest of the
                                // start-bottom, end-bottom and top areas. It is taken over the
                                // wBDTable rows whose stLocation..endLocation range lies inside
                                // the zone's StLocation..EndLocation.
                                zAst = Conversions.ToDouble(wBDTable.Compute("max(stAstBottom)", Conversions.ToString("BeamMemGroupNo = " + DrLen["GR_BeamNo"] + " And stLocation >= " + DrReinf["StLocation"] + " And endLocation <= " + DrReinf["EndLocation"])));
                                zAst = Math.Max(zAst,
                                    Conversions.ToDouble(wBDTable.Compute("max(EndAstBottom)", Conversions.ToString("BeamMemGroupNo = " + DrLen["GR_BeamNo"] + " And stLocation >= " + DrReinf["StLocation"] + " And endLocation <= " + DrReinf["EndLocation"]))));
                                zAst = Math.Max(zAst,
                                    Conversions.ToDouble(wBDTable.Compute("max(AscTop)", Conversions.ToString("BeamMemGroupNo = " + DrLen["GR_BeamNo"] + " And stLocation >= " + DrReinf["StLocation"] + " And endLocation <= " + DrReinf["EndLocation"]))));
                            }
                            else
                            {
                                // Outside edit mode, each design row has a single Location, which
                                // must fall within the zone span with both ends included. Only the
                                // bottom and top areas are compared.
                                zAst = Conversions.ToDouble(wBDTable.Compute("max(AstBottom)", Conversions.ToString("BeamMemGroupNo = " + DrLen["GR_BeamNo"] + " And Location >= " + DrReinf["StLocation"] + " And Location <= " + DrReinf["EndLocation"])));
                                zAst = Math.Max(zAst,
                                     Conversions.ToDouble(wBDTable.Compute("max(AscTop)", Conversions.ToString("BeamMemGroupNo = " + DrLen["GR_BeamNo"] + " And Location >= " + DrReinf["StLocation"] + " And Location <= " + DrReinf["EndLocation"]))));
                            }

                            // This call uses the same bar mark, layer count, breadth and support
                            // diameter as the group check, so every zone of the group is sized
                            // with one diameter.
                            RetLayerBar2 = getFlexureReinforcement(zAst, Conversions.ToInteger(drDesign[0]["BottomNoOfLayer"]), Conversions.ToDouble(drDesign[0]["Breadth"]), wFlexureDiaTable, trialBarMark, 0, wM2, wCover, wHspc, wSStrength, zIntSupportDia, false, null, null, 0.0, trialNoofBar, 0, 0, false);
                            if (RetLayerBar2[0] != null)
                            {
                                // Dictionary.Add throws if the same group and zone number pair is
                                // met twice.
                                oSameReinfDic.Add(Conversions.ToString(DrLen["GR_BeamNo"] + "@Z" + DrReinf["Zoneno"]), RetLayerBar2);
                                // The flag records on the length row that this trial produced a
                                // layout for at least one zone.
                                if (iTrialNo == 1)
                                {
                                    DrLen["Trial1Flag"] = true;
                                }
                                else
                                {
                                    DrLen["Trial2Flag"] = true;
                                }
                            }
                            else
                            {
                                // A single zone without a layout discards every result gathered so
                                // far, including those from earlier groups.
                                return null;
                            }
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            return oSameReinfDic;
        }

        /// <summary>
        /// Runs only when bCrackWidthChk is set. Without bIRSFlag, each zone row is checked with
        /// CrackWidthCalc. With bIRSFlag, and when the BottomFlexureDesignFlag of oDrBAst[0] is not
        /// "False", each row is checked with CWIRSCalc and StressIRSCalc. wTempReinfArray holds the
        /// provided area in element 0 and a "countTdiameter" mark in element 1; for "4T16",
        /// Split('T') gives the count "4" and the diameter "16". The array is edited in place and
        /// returned, or it is replaced by the TempReinfArray of the worst result. When the check is
        /// off, the input array comes back unchanged.
        /// </summary>
        public string[] CheckSameDiaCrackWidth(bool bCrackWidthChk, bool bIRSFlag,
            DataRow[] DrZoneSection, DataRow[] oDrBAst, string[] wTempReinfArray,
            Dictionary<string, string> wDiaDic, double dBAMax, double wM2, double wCover,
            double wBreadth, double wDepth, double wCStrength, double wSStrength, double wEd,
            double dPermissibleCrack, double SigmaCBC, double wEdash, double AstMaxPt,
            double dCeff, bool bEditCWFlag, double ConcreteAgeAtMoment, double concreteAgeAtLoading,
            EnvirionmentCondition environmentCondition, DataTable concretePropertiesAt28Days)
        {
            // j numbers the passing crack-width results and becomes their string key in the VB
            // Collection k.
            var j = 1;
            Collection k = new Collection();

            if (bCrackWidthChk == true && bIRSFlag == false)
            {
                foreach (DataRow drAst in DrZoneSection)
                {
                    double zTopAst = 0.0;

                    double r;

                    // Both branches read AscTop, so edit mode does not change the top area used.
                    if (bEditCWFlag)
                    {
                        zTopAst = Conversions.ToDouble(drAst["AscTop"]);
                    }
                    else
                    {
                        zTopAst = Conversions.ToDouble(drAst["AscTop"]);
                    }

                    var oClsCrackWidth = new clsOutputCrackWidth();
                    // r is the governing required area: the larger of the flexure and crack bottom
                    // areas (the st-prefixed columns in edit mode), then compared with the top
                    // area.
                    if (bEditCWFlag)
                    {
                        r = Math.Max(Conversions.ToDouble(drAst["stAstBottom"]), Conversions.ToDouble(drAst["stCrackAstBottom"]));
                    }
                    else
                    {
                        r = Math.Max(Conversions.ToDouble(drAst["AstBottom"]), Conversions.ToDouble(drAst["CrackAstBottom"]));
                    }

                    r = Math.Max(r, zTopAst);

                    double wMuf = 0.0;

                    wMuf = Conversions.ToDouble(drAst["BMUnfactoredBottom"]);

                    // Rows with a zero BMUnfactoredBottom moment are skipped and add nothing to k.
                    if (wMuf != 0.0)
                    {
                        string[] DiaMark = wTempReinfArray[1].Split('T');
                       
                        var nBarCount = 0;
                        double nBarDiameter = 0;

                        if (bEditCWFlag)
                        {
                            // In edit mode, the bar count is whatever getMaxBar returns for the
                            // zBarMarkDiadic value of the diameter and the rounded breadth. The
                            // lookup key is the diameter parsed to double and turned back into a
                            // string, so "16" stays "16".
                            nBarCount = getMaxBar((int)Math.Round(zBarMarkDiadic[Conversions.ToString(Conversions.ToDouble(DiaMark[1]))]), (int)Math.Round(wBreadth), wCover, wM2, false);
                        }
                        else
                        {
                            var wMaxNoBar = Conversions.ToInteger(drAst["BottomMaxNoBars"]);
                            var wExstNoBar = Conversions.ToInteger(DiaMark[0]);

                            // Outside edit mode, a count below the row's BottomMaxNoBars is raised
                            // to that maximum, and the mark and provided area are rewritten in the
                            // shared array. For example, "3T16" with a maximum of 5 becomes
                            // "5T16", and later rows start from 5.
                            if (Operators.ConditionalCompareObjectLess(DiaMark[0], drAst["BottomMaxNoBars"], false))
                            {
                                nBarCount = wMaxNoBar;
                                wTempReinfArray[1] = Conversions.ToString(nBarCount) + "T" + DiaMark[1];
                                wTempReinfArray[0] = Conversions.ToString(getAstProv(wTempReinfArray, wDiaDic));
                            }
                            else
                            {
                                nBarCount = wExstNoBar;
                            }
                        }

                        nBarDiameter = Conversions.ToDouble(DiaMark[1]);

                        // The bar count and the zBarMarkDiadic value each appear twice, filling
                        // both positions the signature takes for them.
                        oClsCrackWidth = CrackWidthCalc(wBreadth, wDepth, wMuf, wCover, nBarCount, zBarMarkDiadic[nBarDiameter.ToString()], zTopAst, wCStrength, wSStrength, wEd, dPermissibleCrack, SigmaCBC, r, wEdash, AstMaxPt, nBarCount, zBarMarkDiadic[nBarDiameter.ToString()],
                        ConcreteAgeAtMoment, concreteAgeAtLoading, (int)environmentCondition, concretePropertiesAt28Days, wTempReinfArray);

                        bool wFlag = oClsCrackWidth.CrackWidthFlag;
                        // r now holds the area that CrackWidthCalc requires, replacing the
                        // governing input area.
                        r = oClsCrackWidth.AstReq;

                        // The required area is expressed as a percentage of breadth times wEd. For
                        // example, r 1200, breadth 300 and wEd 500 give 0.8, and the row is
                        // rejected when AstMaxPt is below 0.8.
                        double wMomPer = r * 100 / (wBreadth * wEd);

                        if (AstMaxPt < wMomPer)
                        {
                            wFlag = false;
                        }

                        // bCrackWidthChk is already true on this path, so every result whose flag
                        // survives the percentage check is collected.
                        if (bCrackWidthChk)
                        {
                            if (wFlag)
                            {
                                k.Add(oClsCrackWidth, Conversions.ToString(j));
                                j += 1;
                            }
                        }
                    }
                }

                // When at least one result passed, the worst one chosen by getWorstCrackCollection
                // supplies the reinforcement array. If its provided area is below its required
                // area, the count grows to the getMaxBar limit, but only when that limit exceeds
                // the current count.
                if (k.Count > 0)
                {
                    var oCWCollection = new clsOutputCrackWidth();
                    oCWCollection = getWorstCrackCollection(k);
                    if (bCrackWidthChk)
                    {
                        wTempReinfArray = oCWCollection.TempReinfArray;
                        var DiaMark = wTempReinfArray[1].Split('T');
                        var wMaxNoBar = Conversions.ToInteger(DiaMark[0]);
                        var wBarDia = Conversions.ToDouble(DiaMark[1]);
                        bool bEdit = false;

                        if (Conversions.ToDouble(wTempReinfArray[0]) < oCWCollection.AstReq)
                        {
                            double wNoBar = getMaxBar((int)Math.Round(zBarMarkDiadic[Conversions.ToString(wBarDia)]), (int)Math.Round(wBreadth), wCover, wM2, bEdit);
                            if (wNoBar > wMaxNoBar)
                            {
                                wTempReinfArray[1] = Conversions.ToString(wNoBar) + "T" + Conversions.ToString(wBarDia);
                                wTempReinfArray[0] = Conversions.ToString(getAstProv(wTempReinfArray, wDiaDic));
                            }
                        }
                    }
                }
            }
            else if (Conversions.ToBoolean((bCrackWidthChk && (bIRSFlag != false)) && Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(oDrBAst[0]["BottomFlexureDesignFlag"], "False", false)))))
            {
                // This path needs bCrackWidthChk, bIRSFlag, and a first oDrBAst row whose
                // BottomFlexureDesignFlag is not the text "False" under binary comparison, so
                // oDrBAst must have at least one row. i keys the IRS crack collection and l keys
                // the stress collection.
                int i = 1;
                int l = 1;
                int nBarCount = 0;
                double dblBarDiameter = 0;
                var oCWCollnStress = new Collection();
                var oCWCollnIRS = new Collection();
                if (bCrackWidthChk)
                {
                    if (bIRSFlag)
                    {
                        // Each zone row goes through two checks: a crack check on the sum of
                        // IRSMgBottom and IRSMqBottom, and a stress check on BMStressBottom.
                        foreach (DataRow drAst in DrZoneSection)
                        {
                            double zAst = Conversions.ToDouble(drAst["AscTop"]);
                            double zReinfAstBottom;
                            if (bEditCWFlag)
                            {
                                zReinfAstBottom = Math.Max(Conversions.ToDouble(drAst["stAstBottom"]), Conversions.ToDouble(drAst["stCrackAstBottom"]));
                            }
                            else
                            {
                                zReinfAstBottom = Math.Max(Conversions.ToDouble(drAst["AstBottom"]), Conversions.ToDouble(drAst["CrackAstBottom"]));
                            }

                            zReinfAstBottom = Math.Max(zReinfAstBottom, zAst);

                            // The load combination ids are passed on: the IRS one to CWIRSCalc and
                            // the StressBot one to StressIRSCalc.
                            double dblIRS_MgLCID = Conversions.ToDouble(drAst["StressBot_LoadCombId"]);
                            double dblIRSLCID = Conversions.ToDouble(drAst["IRSBot_LoadCombId"]);

                            double wMfs = 0.0;
                            double wMqpsSup = 0.0;
                            var bFlag = default(bool);
                            var boolDobly = false;

                            wMfs = Conversions.ToDouble(drAst["IRSMgBottom"]);

                            wMqpsSup = Conversions.ToDouble(drAst["IRSMqBottom"]);

                            var wMqps = wMfs + wMqpsSup;
                            if (wMqps != 0.0)
                            {
                                string[] TempMark = wTempReinfArray[1].Split('T');
                                // The bar count follows the same rules as the path without
                                // bIRSFlag. Edit mode uses getMaxBar; otherwise the count is
                                // raised to BottomMaxNoBars and the shared array is rewritten.
                                if (bEditCWFlag)
                                {
                                    nBarCount = getMaxBar((int)Math.Round(zBarMarkDiadic[Conversions.ToString(Conversions.ToDouble(TempMark[1]))]), (int)Math.Round(wBreadth), wCover, wM2, false);
                                }
                                else
                                {
                                    if (Operators.ConditionalCompareObjectLess(TempMark[0], drAst["BottomMaxNoBars"], false))
                                    {
                                        nBarCount = Conversions.ToInteger(drAst["BottomMaxNoBars"]);
                                        wTempReinfArray[1] = Conversions.ToString(nBarCount) + "T" + TempMark[1];
                                        wTempReinfArray[0] = Conversions.ToString(getAstProv(wTempReinfArray, wDiaDic));
                                    }
                                    else
                                    {
                                        nBarCount = Conversions.ToInteger(TempMark[0]);
                                    }
                                }

                                dblBarDiameter = Conversions.ToDouble(TempMark[1]);

                                // Unlike CrackWidthCalc, CWIRSCalc receives the diameter itself
                                // rather than its zBarMarkDiadic value.
                                var oCWFlexure = CWIRSCalc(wBreadth, wDepth, wMqps, wCover, nBarCount, dblBarDiameter, zAst, wCStrength, wSStrength, wEd, dPermissibleCrack,
                                    SigmaCBC, zReinfAstBottom, wEdash, AstMaxPt, wMfs, wMqpsSup, dCeff, wTempReinfArray, dblIRSLCID);

                                bFlag = oCWFlexure.CrackWidthFlag;

                                // zReinfAstBottom is replaced by the area CWIRSCalc requires, and
                                // StressIRSCalc below receives this value. When the combined
                                // moment is zero, it keeps the governing input area.
                                zReinfAstBottom = oCWFlexure.AstReq;
                                // This percentage uses dBAMax, which is fixed for the call, so the
                                // result is the same for every row. For example, dBAMax 1500,
                                // breadth 300 and wEd 500 give 1.0.
                                double wMomPerIRS = (dBAMax * 100) / (wBreadth * wEd);
                                if (AstMaxPt < wMomPerIRS)
                                {
                                    bFlag = false;
                                }

                                if (bFlag && !Operators.ConditionalCompareObjectEqual(oDrBAst[0]["BottomFlexureDesignFlag"], "False", false))
                                {
                                    oCWCollnIRS.Add(oCWFlexure, Conversions.ToString(i));
                                    i += 1;
                                }
                            }

                            // nBarCount and dblBarDiameter hold the values from the last
                            // crack-width step. In a zone with zero combined IRS moment they are
                            // read from the current reinforcement array.
                            if (wMqps == 0.0)
                            {
                                string[] StressMark = wTempReinfArray[1].Split('T');
                                nBarCount = Conversions.ToInteger(StressMark[0]);
                                dblBarDiameter = Conversions.ToDouble(StressMark[1]);
                            }

                            double wMfsStress = Conversions.ToDouble(drAst["BMStressBottom"]);

                            var oStress = new clsOutputCrackWidth();
                            // A zero stress moment leaves boolDobly false, so the empty oStress
                            // object is never collected.
                            if (wMfsStress != 0.0)
                            {
                                oStress = StressIRSCalc(wBreadth, wDepth, wMfsStress, wCover, nBarCount, zBarMarkDiadic[dblBarDiameter.ToString()], zAst, wCStrength,
                                    wSStrength, wEd, dPermissibleCrack, SigmaCBC, zReinfAstBottom, wEdash, AstMaxPt, dCeff, nBarCount, zBarMarkDiadic[dblBarDiameter.ToString()],
                                   ConcreteAgeAtMoment, concreteAgeAtLoading, (int)environmentCondition, concretePropertiesAt28Days, wTempReinfArray, dblIRS_MgLCID, false);
                                boolDobly = oStress.StressFlag;
                            }

                            if (boolDobly && !Operators.ConditionalCompareObjectEqual(oDrBAst[0]["BottomFlexureDesignFlag"], "False", false))
                            {
                                oCWCollnStress.Add(oStress, Conversions.ToString(l));
                                l += 1;
                            }
                        }

                        // The worst IRS crack result from getWorstCrackCollection is applied
                        // first. Its array replaces wTempReinfArray, and its bar count is raised
                        // when its provided area falls short of its required area.
                        if (oCWCollnIRS.Count > 0 && !Operators.ConditionalCompareObjectEqual(oDrBAst[0]["BottomFlexureDesignFlag"], "False", false))
                        {
                            var oClsCrackWidth = new clsOutputCrackWidth();
                            oClsCrackWidth = getWorstCrackCollection(oCWCollnIRS);

                            if (bCrackWidthChk && Information.IsDBNull(oClsCrackWidth) == false && oClsCrackWidth.CrackWidthFlag)
                            {
                                wTempReinfArray = oClsCrackWidth.TempReinfArray;
                                string[] DiaMark = wTempReinfArray[1].Split('T');
                                nBarCount = Conversions.ToInteger(DiaMark[0]);
                                double wBarDiameter = Conversions.ToDouble(DiaMark[1]);
                                dblBarDiameter = wBarDiameter;
                                bool bEdit = false;
                                if (Conversions.ToDouble(wTempReinfArray[0]) < oClsCrackWidth.AstReq)
                                {
                                    // getMaxBar receives the rounded diameter here, not the
                                    // zBarMarkDiadic value used on the path without bIRSFlag.
                                    double wNoBar = getMaxBar((int)Math.Round(wBarDiameter), (int)Math.Round(wBreadth), wCover, wM2, bEdit);
                                    if (wNoBar > nBarCount)
                                    {
                                        wTempReinfArray[1] = Conversions.ToString(wNoBar) + "T" + Conversions.ToString(wBarDiameter);
                                        wTempReinfArray[0] = Conversions.ToString(getAstProv(wTempReinfArray, wDiaDic));
                                    }
                                }
                            }
                        }

                        // The stress result is applied after the crack result. When both
                        // collections have entries, the TempReinfArray of the worst stress result
                        // is the one returned.
                        if (oCWCollnStress.Count > 0 && !Operators.ConditionalCompareObjectEqual(oDrBAst[0]["BottomFlexureDesignFlag"], "False", false))
                        {
                            var oClsCrackWidth = new clsOutputCrackWidth();
                            oClsCrackWidth = getWorstStressCollection(oCWCollnStress);

                            if (bCrackWidthChk && Information.IsNothing(oClsCrackWidth) == false && oClsCrackWidth.StressFlag)
                            {
                                wTempReinfArray = oClsCrackWidth.TempReinfArray;
                                string[] DiaMark = wTempReinfArray[1].Split('T');
                                nBarCount = Conversions.ToInteger(DiaMark[0]);
                                double wBarDiameter = Conversions.ToDouble(DiaMark[1]);
                                dblBarDiameter = wBarDiameter;
                                bool bEdit = false;
                                if (Conversions.ToDouble(wTempReinfArray[0]) < oClsCrackWidth.AstReq)
                                {
                                    // The count is only ever increased. If getMaxBar allows no
                                    // more bars than the mark already has, the array stays as
                                    // getWorstStressCollection gave it.
                                    double wNoBar = getMaxBar((int)Math.Round(wBarDiameter), (int)Math.Round(wBreadth), wCover, wM2, bEdit);
                                    if (wNoBar > nBarCount)
                                    {
                                        wTempReinfArray[1] = Conversions.ToString(wNoBar) + "T" + Conversions.ToString(wBarDiameter);
                                        wTempReinfArray[0] = Conversions.ToString(getAstProv(wTempReinfArray, wDiaDic));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The returned array may be the caller's own array, edited in place, or the array of a
            // worst result. Callers should use the returned reference.
            return wTempReinfArray;
        }
    }
}
