/*
 * Post-processes one beam group's flexure design table in place. Each row's top and bottom steel
 * ratios are raised to a code-dependent minimum, and rows over the maximum are flagged. The start
 * and end support rows are then found from the group's smallest and largest locations. The larger
 * support is sized first through getFlexureReinforcement, and the other support and the bottom
 * faces are raised to fixed fractions of the steel provided there. Australian, Japanese/Malaysian
 * and Eurocode 2004 options add mid-span, per-row and compression-steel passes, the last using the
 * ductility factor from getMupi. The table goes back in a Collection, and getBarmarkDiaDic builds
 * a bar mark to diameter lookup.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TorviRel;
using scisde;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LanvoMex
{
    public partial class ScBeamDesManager
	{
        #region Beam Flexure Design

        /// <summary>
        /// Works only on rows whose BeamMemGroupNo equals wBeamNo, except where a support lookup
        /// finds nothing and falls back to the table's first or last row. Cantilevers skip all
        /// design steps. dPrevRight and dNextLeft lift the support top demand to the neighbouring
        /// values. wDuctilityCheckFlag matters only for the CA_Strength code. wUsrMidSpanVal is
        /// used only on the Australian path with wLocBeamType 1.
        /// </summary>
        public Collection FlexureDuctilityIS13920(DataTable wFlexureTable, bool wCantileverFlag, double wBreadth, double wEffectiveDepth, double wConcreteGrade, double wSteelGrade, int wTopNoOfLayers, int wBottomNoOfLayers, DataTable wBarDiaTable, int wBeamNo, int wRoundOfFactor, double wm2, double wcover, double wHSpc, double dPrevRight, double dNextLeft, double wUsrMidSpanVal, int wLocBeamType = 0, bool wDuctilityCheckFlag = false)
        {
            Microsoft.VisualBasic.Collection functionReturnValue = default;
            double Ptmin;
            double maxpt;
            double maxv;
            double minv;
            double Val;
            double Val1;
            double endv;
            DataRow[] Rows;
            DataRow[] Rows1;
            double Str;
            string[] ReinfArray;
            string[,] AfArray = new string[8, 1];
            string[] ReinfArrayO;
            Collection TempCol = new Collection();
            // Default curvature ductility factor; only the Eurocode 2004 branch replaces it, and
            // it feeds reDiff near the end.
            double dmupi = 1.5;
            // The largest diameter in the bar table, passed unchanged as the last argument of
            // every getFlexureReinforcement call.
            double wBarDia = Conversions.ToDouble(wBarDiaTable.Compute("Max(BarDia)", ""));
            TempCol.Clear();
            // Starting limits, kept by codes the switch below does not override. For example, fck
            // 25 and fy 415 give 0.24 * 5 / 415 * 100 = 0.289 percent, unless zISBDE.MinPt is
            // larger.
            maxpt = Math.Min(2.5, zISBDE.MaxPt);
            Ptmin = Math.Max(0.24 * Math.Sqrt(wConcreteGrade) / wSteelGrade * 100.0, zISBDE.MinPt);

            // Cantilevers return the table untouched, together with the still-empty AfArray and
            // the starting Ptmin.
            if (wCantileverFlag == true)
            {
                TempCol.Clear();
                TempCol.Add(wFlexureTable, "FlexureTable", null, null);
                TempCol.Add(AfArray, "ReinfArray", null, null);
                TempCol.Add(Ptmin, "PtMin", null, null);
                functionReturnValue = TempCol;
            }
            else
            {
                //*** To Obtain Min and Max Locations based on Beam Group No.
                Val = Math.Round(Conversions.ToDouble(wFlexureTable.Compute("MIN(Location)", "BeamMemGroupNo = " + Conversions.ToString(wBeamNo))), wRoundOfFactor);
                // Val and Val1, rounded to wRoundOfFactor places, mark the group's two supports;
                // every support lookup below filters on them.
                Val1 = Math.Round(Conversions.ToDouble(wFlexureTable.Compute("MAX(Location)", "BeamMemGroupNo = " + Conversions.ToString(wBeamNo))), wRoundOfFactor);

                // ****  calculate Minimum and Maximum Steel
                DataRow[] rows = wFlexureTable.Select("BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                // Pass 1 enforces minimum steel and flags over-reinforced faces, before any bar
                // sizing reads these columns.
                for (int j = 0, loopTo = rows.Length - 1; j <= loopTo; j++)
                {
                    DataRow dro = rows[j];
                    // The limits are set inside the row loop but do not depend on the row, so
                    // every row sees the same values. Malaysia and Japan keep the starting limits.
                    // Eurocode 2004 changes Ptmin and dmupi, but maxpt stays at its starting
                    // value.
                    switch (modGeneral.CodeID)
                    {
                        case (int)modGeneral.DesignCode.Nepal2020:
                        case (int)modGeneral.DesignCode.India_SP16_2014:
                        case (int)modGeneral.DesignCode.china_2010:
                        case (int)modGeneral.DesignCode.Australia:
                        case (int)modGeneral.DesignCode.Canada:
                        case (int)modGeneral.DesignCode.Singapore:
                        case (int)modGeneral.DesignCode.Brazil:
                        case (int)modGeneral.DesignCode.indonisea:
                            // fck 25 and fy 415 give max(0.301, 0.337) = 0.337 percent.
                            Ptmin = Math.Max(0.25 * Math.Pow(wConcreteGrade, 0.5) / wSteelGrade, 1.4 / wSteelGrade) * 100.0;
                            maxpt = 2.5;
                            break;

                        case (int)modGeneral.DesignCode.Malaysia:
                            break;

                        case (int)modGeneral.DesignCode.Japan:
                            break;

                        default:
                            if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                            {
                                // fck 30 and fy 500 give 0.5 * 0.3 * 9.655 / 500 * 100, about 0.29 percent.
                                Ptmin = 0.50 * (0.3 * Math.Pow(wConcreteGrade, 2 / 3.0) / wSteelGrade) * 100.0;
                                dmupi = getMupi();
                            }
                            break;
                    }

                    // A face below the minimum ratio gets its area rebuilt from that ratio. For
                    // example, Pt 0.337 with b 300 and d 450 gives 0.337 * 300 * 450 / 100 =
                    // 454.95.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(dro["PtBottom"], Ptmin, false)))
                    {
                        dro["PtBottom"] = Ptmin;
                        dro["AstBottom"] = Ptmin * wBreadth * wEffectiveDepth / 100.0;
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(dro["PtTop"], Ptmin, false)))
                    {
                        dro["PtTop"] = Ptmin;
                        dro["AstTop"] = Ptmin * wBreadth * wEffectiveDepth / 100.0;
                    }

                    // A ratio equal to maxpt still passes; only a strictly larger ratio clears the
                    // design flag.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dro["PtBottom"], maxpt, false)))
                        dro["BottomFlexureDesignFlag"] = false;
                    else
                        dro["BottomFlexureDesignFlag"] = true;

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dro["PtTop"], maxpt, false)))
                        dro["TopFlexureDesignFlag"] = false;
                    else
                        dro["TopFlexureDesignFlag"] = true;
                }


                // The group's largest top demand is sized with bar mark 0. The bar mark picked for
                // it is then reused in every later top-steel call, so all top bars in the group
                // share it.
                maxv = Conversions.ToDouble(wFlexureTable.Compute("Max(AstTop)", "BeamMemGroupNo = " + Conversions.ToString(wBeamNo)));

                //calculate max reinforcement of this beam level
                ReinfArray = getFlexureReinforcement(maxv, wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), 0, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                int BarMark;
                // With a null or zero provided area, BarMark falls back to 0, the same value the
                // first sizing call received.
                if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                    BarMark = 0;
                else
                    BarMark = Conversions.ToInteger(GetDiaAndBarNo(ReinfArray[1])[0]);
                // get support and max span reinforcement based on 4.2.1.2
                Rows = wFlexureTable.Select("Location <= " + Val.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                if (Rows.GetLength(0) > 0)
                    minv = Conversions.ToDouble(Rows[0]["AstTop"]);
                else
                {
                    Rows = new DataRow[2];
                    Rows[0] = wFlexureTable.Rows[0];
                    minv = Conversions.ToDouble(Rows[0]["AstTop"]);
                }
                // The end support is found the same way from the largest location. If none
                // matches, it falls back to the table's last row.
                Rows1 = wFlexureTable.Select("Location >= " + Val1.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                if (Rows1.GetLength(0) > 0)
                    endv = Conversions.ToDouble(Rows1[0]["AstTop"]);
                else
                {
                    Rows1 = new DataRow[2];
                    Rows1[0] = wFlexureTable.Rows[wFlexureTable.Rows.Count - 1];
                    endv = Conversions.ToDouble(Rows1[0]["AstTop"]);
                }

                // then design top steel for max b/w support and max span
                minv = Math.Max(minv, dPrevRight);
                endv = Math.Max(endv, dNextLeft);

                //Ratios of Top-to-Bottom and Bottom-to-TOP Flexural Reinforcements
                double xx = 0.50;
                double yy = 0.250;
                // ACI and CA_Area both need zDuctileHighCode 2 here. They then get xx = 1/3 and yy
                // = 0.2.
                if (((modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.ACI | modGeneral.CodeID == (int)TorviRel.modDesignCodeType.DesignSubCodeType.CA_Area) & zISBDE.zDuctileHighCode == 2))
                {
                    xx = 0.50 / 1.50;
                    yy = 0.250 / 1.25;
                }
                else if (modGeneral.CodeID == (int)TorviRel.modDesignCodeType.DesignSubCodeType.CA_Strength)
                {
                    xx = 0.50 / 1.50;
                    yy = 0.250 / 1.25;

                    if (wDuctilityCheckFlag)
                        yy = 0.250 / 1.25;
                    else if (wDuctilityCheckFlag == false)
                        yy = 0.250 / 1.50;
                }

                // The support with the larger demand governs and is sized first. Str keeps that
                // demand for the Japan/Malaysia pass further down. On a tie, the start support
                // governs.
                if (minv >= endv)
                {
                    //Get Top Reinforcement at max b/w Supports
                    Str = minv;
                    ReinfArray = getFlexureReinforcement(Str, wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                    if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                        Rows[0]["AstTopProv"] = 0;
                    else
                        Rows[0]["AstTopProv"] = ReinfArray[0];

                    // Only for Malaysia, Japan, ACI, CA_Area and Singapore is the other support's
                    // top steel raised to yy times the governing provided area and sized. For any
                    // other code, that support's AstTopProv is not set here. For example, 1256
                    // provided with yy 0.25 lifts the other support to at least 314.
                    if (modGeneral.CodeID == (int)modGeneral.DesignCode.Malaysia | modGeneral.CodeID == (int)modGeneral.DesignCode.Japan | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.ACI | modGeneral.CodeID == (int)TorviRel.modDesignCodeType.DesignSubCodeType.CA_Area | modGeneral.CodeID == (int)modGeneral.DesignCode.Singapore)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Rows1[0]["AstTop"], Operators.MultiplyObject(Rows[0]["AstTopProv"], yy), false)))
                        {
                            Rows1[0]["AstTop"] = Operators.MultiplyObject(Rows[0]["AstTopProv"], yy);
                            // PtTop is recomputed from the new area so that ratio and area stay
                            // consistent.
                            Rows1[0]["PtTop"] = Operators.MultiplyObject(Operators.DivideObject(Rows1[0]["AstTop"], wBreadth * wEffectiveDepth), 100);
                            ReinfArray = getFlexureReinforcement(Conversions.ToDouble(Rows1[0]["AstTop"]), wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                            if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                Rows1[0]["AstTopProv"] = 0;
                            else
                                Rows1[0]["AstTopProv"] = ReinfArray[0];
                        }
                        else
                        {
                            //Get Top Reinforcement at Max Span 
                            ReinfArray = getFlexureReinforcement(Conversions.ToDouble(Rows1[0]["AstTop"]), wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                            if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                Rows1[0]["AstTopProv"] = 0;
                            else
                                Rows1[0]["AstTopProv"] = ReinfArray[0];
                        }
                    }
                }
                else
                {
                    //Get Top Reinforcement at Max Span
                    Str = endv;
                    ReinfArray = getFlexureReinforcement(Str, wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                    if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                        Rows1[0]["AstTopProv"] = 0;
                    else
                        Rows1[0]["AstTopProv"] = ReinfArray[0];

                    if (modGeneral.CodeID == (int)modGeneral.DesignCode.Malaysia | modGeneral.CodeID == (int)modGeneral.DesignCode.Japan | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.ACI | modGeneral.CodeID == (int)TorviRel.modDesignCodeType.DesignSubCodeType.CA_Area | modGeneral.CodeID == (int)modGeneral.DesignCode.Singapore)
                    {
                        // The start support's top is lifted to yy times the end support's provided
                        // top steel when it falls short.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Rows[0]["AstTop"], Operators.MultiplyObject(Rows1[0]["AstTopProv"], yy), false)))
                        {
                            Rows[0]["AstTop"] = Operators.MultiplyObject(Rows1[0]["AstTopProv"], yy);
                            Rows[0]["PtTop"] = Operators.MultiplyObject(Operators.DivideObject(Rows[0]["AstTop"], wBreadth * wEffectiveDepth), 100);
                            ReinfArray = getFlexureReinforcement(Conversions.ToDouble(Rows[0]["AstTop"]), wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                            if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                Rows[0]["AstTopProv"] = 0;
                            else
                                Rows[0]["AstTopProv"] = ReinfArray[0];
                        }
                        else
                        {
                            // Get Top Reinforcement at max b/w supports
                            ReinfArray = getFlexureReinforcement(Conversions.ToDouble(Rows[0]["AstTop"]), wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                            if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                Rows[0]["AstTopProv"] = 0;
                            else
                                Rows[0]["AstTopProv"] = ReinfArray[0];
                        }
                    }
                }

                // ******* Bottom Steel Design    
                Rows = wFlexureTable.Select("Location <= " + Val.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                if (Rows.GetLength(0) > 0)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Rows[0]["AstBottom"], Operators.MultiplyObject(Rows[0]["AstTopProv"], xx), false)))
                    {
                        Rows[0]["AstBottom"] = Operators.MultiplyObject(Rows[0]["AstTopProv"], xx);
                        Rows[0]["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(Rows[0]["AstBottom"], wBreadth * wEffectiveDepth), 100);
                    }
                }
                else
                {
                    Rows = new DataRow[2];
                    Rows[0] = wFlexureTable.Rows[0];
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Rows[0]["AstBottom"], Operators.MultiplyObject(Rows[0]["AstTopProv"], xx), false)))
                    {
                        Rows[0]["AstBottom"] = Operators.MultiplyObject(Rows[0]["AstTopProv"], xx);
                        Rows[0]["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(Rows[0]["AstBottom"], wBreadth * wEffectiveDepth), 100);
                    }
                }

                // The same bottom rule is applied at the end support, with the same last-row
                // fallback.
                Rows1 = wFlexureTable.Select("Location >= " + Val1.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                if (Rows1.GetLength(0) > 0)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Rows1[0]["AstBottom"], Operators.MultiplyObject(Rows1[0]["AstTopProv"], xx), false)))
                    {
                        Rows1[0]["AstBottom"] = Operators.MultiplyObject(Rows1[0]["AstTopProv"], xx);
                        Rows1[0]["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(Rows1[0]["AstBottom"], wBreadth * wEffectiveDepth), 100);
                    }
                }
                else
                {
                    Rows1 = new DataRow[2];
                    Rows1[0] = wFlexureTable.Rows[wFlexureTable.Rows.Count - 1];
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(Rows1[0]["AstBottom"], Operators.MultiplyObject(Rows1[0]["AstTopProv"], xx), false)))
                    {
                        Rows1[0]["AstBottom"] = Operators.MultiplyObject(Rows1[0]["AstTopProv"], xx);
                        Rows1[0]["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(Rows1[0]["AstBottom"], wBreadth * wEffectiveDepth), 100);
                    }
                }

                // get mid span reinforcement based on 4.2.2
                int n = wLocBeamType;
                bool isAus = false;
                if (modDesignCodeType.GetSubDesignCodeID() == modDesignCodeType.DesignSubCodeType.AS2018 | modDesignCodeType.GetSubDesignCodeID() == modDesignCodeType.DesignSubCodeType.Australian_2001 | modDesignCodeType.GetSubDesignCodeID() == modDesignCodeType.DesignSubCodeType.Australian_2009)
                {
                    isAus = true;
                }
                if (isAus & n == 1)
                {
                    // The window runs from Val1 / wUsrMidSpanVal to Val1 minus that amount,
                    // widened by 0.01 on each side. For example, Val1 6 and wUsrMidSpanVal 4 give
                    // 1.49 to 4.51.
                    double val2 = Val1 / wUsrMidSpanVal;
                    double val1, val0;
                    val1 = Val1 - val2;
                    val0 = val2 - 0.01;
                    val1 += 0.01;

                    maxv = Conversions.ToDouble(wFlexureTable.Compute("Max(AstBottom)", "Location >= " + val0.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and Location <= " + val1.ToString(System.Globalization.CultureInfo.InvariantCulture) + " and BeamMemGroupNo = " + Conversions.ToString(wBeamNo)));
                    // n is always 1 inside this block, so xx is always overwritten with 0.25 here.
                    // xx is not read again after this point.
                    if (n == 1)
                        xx = 0.25;
                    maxv = maxv * xx;

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(maxv, Rows[0]["AstBottom"], false)))
                    {
                        Rows[0]["AstBottom"] = maxv;
                        Rows[0]["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(Rows[0]["AstBottom"], wBreadth * wEffectiveDepth), 100);
                    }
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(maxv, Rows1[0]["AstBottom"], false)))
                    {
                        Rows1[0]["AstBottom"] = maxv;
                        Rows1[0]["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(Rows1[0]["AstBottom"], wBreadth * wEffectiveDepth), 100);
                    }
                }
                // The group's largest bottom area is sized with no diameter given. The diameter
                // chosen is kept in DiaNo for the per-row bottom sizing, and DiaNo is 8 when
                // nothing is provided.
                maxv = Conversions.ToDouble(wFlexureTable.Compute("Max(AstBottom)", " BeamMemGroupNo = " + Conversions.ToString(wBeamNo)));

                ReinfArrayO = getFlexureReinforcement(maxv, wBottomNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), 0, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                int DiaNo;
                if (ReinfArrayO[0] is null | Conversions.ToDouble(ReinfArrayO[0]) == 0.0)
                    DiaNo = 8;
                else
                    DiaNo = Conversions.ToInteger(GetDiaAndBarNo(ReinfArrayO[1])[1]);
                // For Japan and Malaysia, every row's top steel must be at least 0.25 * Str and
                // its bottom steel at least yy * Str. Every row is then resized with the shared
                // BarMark or DiaNo.
                if (modGeneral.CodeID == (int)modGeneral.DesignCode.Japan | modGeneral.CodeID == (int)modGeneral.DesignCode.Malaysia)
                {
                    Rows = wFlexureTable.Select("BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                    for (int j = 0, loopTo1 = Rows.Length - 1; j <= loopTo1; j++)
                    {
                        DataRow dro = Rows[j];
                        // *** Top Reinforcement
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(dro["AstTop"], Str * 0.25, false)))
                        {
                            dro["AstTop"] = Str * 0.25;
                            dro["PtTop"] = Operators.MultiplyObject(Operators.DivideObject(dro["AstTop"], wBreadth * wEffectiveDepth), 100);
                            // Rows whose Location exactly equals Val or Val1 keep the support top
                            // steel sized earlier. Only the other rows get AstTopProv recomputed.
                            if (!Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dro["Location"], Val, false), Operators.CompareObjectEqual(dro["Location"], Val1, false))))
                            {
                                ReinfArray = getFlexureReinforcement(Conversions.ToDouble(dro["AstTop"]), wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                                if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                    dro["AstTopProv"] = 0;
                                else
                                    dro["AstTopProv"] = ReinfArray[0];
                            }
                        }
                        else
                        {
                            if (!Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dro["Location"], Val, false), Operators.CompareObjectEqual(dro["Location"], Val1, false))))
                            {
                                ReinfArray = getFlexureReinforcement(Conversions.ToDouble(dro["AstTop"]), wTopNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(0), BarMark, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                                if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                    dro["AstTopProv"] = 0;
                                else
                                    dro["AstTopProv"] = ReinfArray[0];
                            }
                        }

                        // *** Bottom Reinforcement
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(dro["AstBottom"], Str * yy, false)))
                        {
                            dro["AstBottom"] = Str * yy;
                            dro["PtBottom"] = Operators.MultiplyObject(Operators.DivideObject(dro["AstBottom"], wBreadth * wEffectiveDepth), 100);
                            ReinfArray = getFlexureReinforcement(Conversions.ToDouble(dro["AstBottom"]), wBottomNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(DiaNo), 0, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                            if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                dro["AstBottomProv"] = 0;
                            else
                                dro["AstBottomProv"] = ReinfArray[0];
                        }
                        else
                        {
                            ReinfArray = getFlexureReinforcement(Conversions.ToDouble(dro["AstBottom"]), wBottomNoOfLayers, wBreadth, wBarDiaTable, Conversions.ToString(DiaNo), 0, wm2, wcover, wHSpc, wSteelGrade, wBarDia);
                            if (ReinfArray[0] is null | Conversions.ToDouble(ReinfArray[0]) == 0.0)
                                dro["AstBottomProv"] = 0;
                            else
                                dro["AstBottomProv"] = ReinfArray[0];
                        }
                    }
                }

                double _as, fFactor;
                // These are the design concrete and steel strengths from the shared Eurocode
                // coefficients. reDiff scales with 1 / (dmupi * fy / 200000) times their ratio.
                // For example, dmupi 1.5 and fy 500 give 0.0018 / 0.00375 = 0.48 times _as /
                // fFactor.
                _as = scisde.ModGeneral.EURODesignCoeffs.Alhpacc * wConcreteGrade / scisde.ModGeneral.EURODesignCoeffs.GamaConc;
                fFactor = wSteelGrade / scisde.ModGeneral.EURODesignCoeffs.GamaSteel;
                var reDiff = (0.0018 / (dmupi * (wSteelGrade / 200000.0)) * _as / fFactor);
                DataRow[] dr = wFlexureTable.Select("BeamMemGroupNo = " + Conversions.ToString(wBeamNo));
                // The Eurocode 2004 pass sets compression steel on one face of each row. All other
                // listed codes skip it.
                for (int n1 = 0; n1 <= dr.Length - 1; n1++)
                {
                    DataRow dra = dr[n1];
                    switch (modGeneral.CodeID)
                    {
                        case (int)modGeneral.DesignCode.Malaysia:
                        case (int)modGeneral.DesignCode.Japan:
                        case (int)modGeneral.DesignCode.Nepal2020:
                        case (int)modGeneral.DesignCode.India_SP16_2014:
                        case (int)modGeneral.DesignCode.china_2010:
                        case (int)modGeneral.DesignCode.Australia:
                        case (int)modGeneral.DesignCode.Canada:
                        case (int)modGeneral.DesignCode.Singapore:
                        case (int)modGeneral.DesignCode.Brazil:
                        case (int)modGeneral.DesignCode.indonisea:
                            break;
                        default:
                            if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                            {
                                double Pt;
                                // Location_ShearPt 1 selects the bottom ratio as Pt, and any other
                                // value selects the top ratio.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dra["Location_ShearPt"], 1, false)))
                                    Pt = Conversions.ToDouble(dra["PtBottom"]);
                                else
                                    Pt = Conversions.ToDouble(dra["PtTop"]);
                                // eqpt becomes the larger of Pt / 2 and Pt - reDiff. For example,
                                // Pt 1.0 and reDiff 0.3 give 0.7, while reDiff 0.6 gives 0.5.
                                // maxpt is only scratch here; the design flags that read it are
                                // already set.
                                double eqpt = Pt / 2.0;
                                maxpt = eqpt + reDiff;
                                if (maxpt < Pt)
                                    eqpt = Pt - reDiff;

                                // The result goes to the compression columns of the same face that
                                // supplied Pt.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dra["Location_ShearPt"], 1, false)))
                                {
                                    dra["PcBottom"] = eqpt;
                                    dra["AscBottom"] = eqpt * wBreadth * wEffectiveDepth / 100.0;
                                }
                                else
                                {
                                    dra["PcTop"] = eqpt;
                                    dra["AscTop"] = eqpt * wBreadth * wEffectiveDepth / 100.0;
                                }
                            }
                            break;
                    }
                }

                // Callers read the results by the keys FlexureTable, ReinfArray and PtMin. PtMin
                // is whichever Ptmin the code branch last set.
                TempCol.Clear();
                TempCol.Add(wFlexureTable, "FlexureTable", null, null);
                TempCol.Add(AfArray, "ReinfArray", null, null);
                TempCol.Add(Ptmin, "PtMin", null, null);
                functionReturnValue = TempCol;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// The basic factor depends on zDuctileHighCode and iStructType. Code 1 gives 4.5, 4, 3 and
        /// 2 for types 1 to 4; any other code gives 3, 3, 2 and 1.5. Any other type keeps 1.0. The
        /// factor is multiplied by dAlphau to give d_K.
        /// </summary>
        public double getMupi()
        {
            double dVal = 1.0;

            if (zISBDE.zDuctileHighCode == 1)
            {
                if (iStructType == 1) // SMRF
                    dVal = 4.5;
                else if (iStructType == 2) // FPSW
                    dVal = 4;
                else if (iStructType == 3) // LPSW
                    dVal = 3;
                else if (iStructType == 4) // Others
                    dVal = 2;
            }
            else
            {
                if (iStructType == 1) // SMRF
                    dVal = 3;
                else if (iStructType == 2) // FPSW
                    dVal = 3;
                else if (iStructType == 3) // LPSW
                    dVal = 2;
                else if (iStructType == 4) // Others
                    dVal = 1.5;
            }

            double d_K = dVal * dAlphau;
            double dmupi = 1.5;

            // When dTimePeriod1 is at least dTimePeriod2, the result is 2K - 1. Otherwise, 1 + 2(K
            // - 1) T2 / T1 is used. For example, K 3.9 gives 6.8 in the first case. With T1 0.4
            // and T2 0.5, the second case gives 1 + 2 * 2.9 * 1.25 = 8.25.
            if (dTimePeriod1 >= dTimePeriod2)
                dmupi = 2.0 * d_K - 1.0;
            else
                dmupi = 1.0 + 2.0 * (d_K - 1.0) * dTimePeriod2 / dTimePeriod1;

            return dmupi;
        }

        /// <summary>
        /// The key "0" is seeded with diameter 0.0, so bar mark 0 always resolves. A row whose
        /// BarMark is "0" therefore cannot change that entry.
        /// </summary>
        public Dictionary<string, double> getBarmarkDiaDic(DataTable odt)
        {
            Dictionary<string, double> dmDic = new Dictionary<string, double>();
            dmDic.Clear();
            dmDic.Add("0", 0.0);
            foreach (DataRow dr in odt.Rows)
            {
                // When a bar mark repeats, the first diameter wins and later rows with that mark
                // are ignored.
                if (!dmDic.ContainsKey(Conversions.ToString(dr["BarMark"])))
                    dmDic.Add(Conversions.ToString(dr["BarMark"]), Conversions.ToDouble(dr["BarDia"]));
            }
            return dmDic;
        }

        #endregion
    }
}
