/*
 * Selects beam reinforcement for a partial design-manager class. The side-face, coupler, shear,
 * ductile-spacing and layer-count members pass their arguments unchanged to zISBDE. The flexure
 * members pick top and bottom bars by calling getFlexureReinforcements and
 * getFlexureReinforcementMinMax, retrying with other bar tables, layer counts or steel areas when
 * a try fails. Each result is a string array: element 0 is a number, where null or zero means no
 * arrangement was found and a larger value can beat wAstCal. Later elements are bar groups read
 * through GetDiaAndBarNo. getFlexureReinforcement calls getFlexureReinforcement_Top only when
 * dTopPercent > 0, and _Top calls back with dTopPercent 0, so the recursion stops after one level.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using scisde;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// This and the other one-line members down to getNoOfLayers pass their arguments unchanged
        /// to zISBDE and return its result, so the side-face, coupler, shear, ductility and layer
        /// logic is not in this file.
        /// </summary>
        public clsSFRResult GetSideFaceReinforcement(clsBeamDesignParameter wSFReinfColl)
        {
            return zISBDE.GetSideFaceReinforcement(wSFReinfColl);
        }

        public clsCouplerReinforcementOutput GetCouplerReinforcement(clsBeamDesignParameter wCouplerReinfColl)
        {
            return zISBDE.GetCouplerReinforcement(wCouplerReinfColl);
        }

        public Collection ShearDuctilitySpacingCriteriaIS13920(DataTable wBeamDesignTable, DataTable wFlexureReinfTable, double wEffectiveDepth, double wBeamLength, double[,] wShearZone, double[,] wTopSteelZone, double[,] wBottomSteelZone, DataTable wBarDiaTable, int wGrBeamNo, double wRound, double pMinSpacing, double pMaxSpacing, int iDuctileShearType)
        {
            return zISBDE.ShearDuctilitySpacingCriteriaIS13920(wBeamDesignTable, wFlexureReinfTable, wEffectiveDepth, wBeamLength, wShearZone, wTopSteelZone, wBottomSteelZone, wBarDiaTable, wGrBeamNo, wRound, pMinSpacing, pMaxSpacing, iDuctileShearType);
        }

        public Collection ShearDuctilitySpacingCriteriaIS13920_Redesign(DataTable wBeamDesignTable, DataTable wFlexureReinfTable, double wEffectiveDepth, double wBeamLength, double[,] wShearZone, double[,] wTopSteelZone, double[,] wBottomSteelZone, DataTable wBarDiaTable, int wGrBeamNo, double wRound, double pMinSpacing, double pMaxSpacing, int iDuctileShearType)
        {
            return zISBDE.ShearDuctilitySpacingCriteriaIS13920_Redesign(wBeamDesignTable, wFlexureReinfTable, wEffectiveDepth, wBeamLength, wShearZone, wTopSteelZone, wBottomSteelZone, wBarDiaTable, wGrBeamNo, wRound, pMinSpacing, pMaxSpacing, iDuctileShearType);
        }

        /// <summary>
        /// This overload returns one spacing figure, worked out by zISBDE from a single spacing,
        /// minimum diameter and effective depth, instead of the Collection that the table-based
        /// overloads return.
        /// </summary>
        public double ShearDuctilitySpacingCriteriaIS13920(bool wEndZoneFlag, double wSpacing, double wMinDia, double wEffectiveDepth, int wRound, double pMinSpacing, double pMaxSpacing)
        {
            return zISBDE.ShearDuctilitySpacingCriteriaIS13920(wEndZoneFlag, wSpacing, wMinDia, wEffectiveDepth, wRound, pMinSpacing, pMaxSpacing);
        }

        public clsShearReinforcementOutput GetShearReinforcement(clsBeamDesignParameter wShearReinfColl)
        {
            return zISBDE.GetShearReinforcement(wShearReinfColl);
        }

        public int getNoOfLayers(int wDepth)
        {
            return zISBDE.getNoOfLayers(wDepth);
        }

        /// <summary>
        /// Chooses top flexure bars. It tries a single layer first and, unless single-layer mode is
        /// set, falls back to wNoOfLayers layers on the full bar table. wPrefBarMark and
        /// wMinMaxFlag are accepted, but this method never reads them.
        /// </summary>
        public string[] getFlexureReinforcement_Top(double pAstMax, int wNoOfLayers, double wBreadth,DataTable wBarDiaTable, string wPrefBarMark, int wPrefferedNoOfBar, double wM2, double wCover, double wHSpc, double wStlGrade, double wTempDia, [Optional, DefaultParameterValue(false)] bool wMinMaxFlag, [Optional, DefaultParameterValue(false)] bool wTopSingleLayerFlag, [Optional, DefaultParameterValue(0)] int wTopMaxBar, [Optional, DefaultParameterValue(null)] int[] wActBarNosList, [Optional, DefaultParameterValue(false)] ref bool wTwoBarsAtTopFlag)
        {
            int n = 1;
            string[] arrTop;

            // Clone copies only the schema, so wBarDiaTable2 starts empty and receives only the
            // rows selected below, and the caller's table is left as it is.
            DataTable wBarDiaTable2 = wBarDiaTable.Clone();
            DataRow[] drs = wBarDiaTable.Select("BarDia <= 26");
            if (drs.Length == 0)
            {
                // Used when no diameter is 26 or less: selecting BarDia <= Min(BarDia) keeps just
                // the rows at the smallest diameter, so the restricted table is never empty when
                // the source has rows.
                drs = wBarDiaTable.Select("BarDia <=" + wBarDiaTable.Compute("Min(BarDia)", null));
            }


            foreach (DataRow dr in drs)
            {
                wBarDiaTable2.ImportRow(dr);
            }

            n = 1;

            //if Width of beam is less than 300 then 
            if (wBreadth <= 300)
            {
                // For breadth 300 or less, the restricted table is used. The normal path calls
                // getFlexureReinforcement with dTopPercent 0, so that call goes to
                // getFlexureReinforcements and does not come back here.
                if (!wTopSingleLayerFlag)
                {
                    arrTop = getFlexureReinforcement(pAstMax, n, wBreadth, wBarDiaTable2, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, 0, 0, wTwoBarsAtTopFlag);
                }
                else
                {
                    // Single-layer mode passes 0.75 as dTopPercent, together with the caller's
                    // maximum bar count and allowed bar-count list, straight to
                    // getFlexureReinforcements.
                    arrTop = getFlexureReinforcements(pAstMax, n, wBreadth, wBarDiaTable2, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0.75, // Top SingleLayerFlag moment % is increased. Which is 75%
                        wTopMaxBar, // Top MaxBar Contition
                        wActBarNosList, // Act BarNos List
                        wTwoBarsAtTopFlag);
                }
            }

            else
            {
                // Wider beams use the full diameter table in both modes. Otherwise the calls match
                // the narrow-beam branch.
                if (!wTopSingleLayerFlag)
                {
                    arrTop = getFlexureReinforcement(pAstMax, n, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, 0, 0, wTwoBarsAtTopFlag);
                }
                else
                {
                    arrTop = getFlexureReinforcements(pAstMax, n, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0.75, // Top SingleLayerFlag moment % is increased. Which is 75%
                          wTopMaxBar, // Top MaxBar Contition
                          wActBarNosList, // Act BarNos List
                          wTwoBarsAtTopFlag);
                }
               
            }
            // Only the normal mode gets a second try. In single-layer mode, an empty or zero
            // result is returned as it is.
            if (!wTopSingleLayerFlag)
            {
                if (arrTop[0] == null || Conversions.ToDouble(arrTop[0]) == 0d)
                {
                    // The retry uses the full table and wNoOfLayers, and it passes false for the
                    // two-bars flag, whatever the caller supplied.
                    arrTop = getFlexureReinforcement(pAstMax, wNoOfLayers, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, 0, 0, false);
                }
            }
            return arrTop;
                
        }


        /// <summary>
        /// Chooses bottom bars. It first aims at a reduced area, bAstMin, then steps up to the full
        /// pAstMax with more layers if needed.
        /// </summary>
        public string[] getFlexureReinforcement_Bottom(double pAstMax, double pAstMin, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable, string wPrefBarMark, int wPrefferedNoOfBar, double wM2, double wCover, double wHSpc, double wStlGrade, double wTempDia, bool wMinMaxFlag = false, bool wTwoBarsAtTopFlag = false)
        {
            
            
            // Worked example with pAstMax 1000 and pAstMin 300: bAstMax is 600 and bAstMin is
            // max(300, 400) = 400. Since 300 < 600, the revised path below starts with 400.
            double bAstMax = pAstMax * 0.6;
            double bAstMin = Math.Max(pAstMin, pAstMax * 0.4);
            bool btmRevFlg = false;
            int n = 1;
            string[] arrBtm = default;
            DataTable wBarDiaTable1 = wBarDiaTable.Clone();

            if (!wMinMaxFlag)
            {
                // Unless min/max mode is on, the preferred bar count is reset to 0, so every call
                // below runs without one.
                wPrefferedNoOfBar = 0;
            }

            DataRow[] drs = wBarDiaTable.Select("BarDia <= 26");
            if (drs.Length == 0)
            {
                drs = wBarDiaTable.Select("BarDia <=" + wBarDiaTable.Compute("Min(BarDia)", null));
            }

            foreach (DataRow dr in drs)
            {
                wBarDiaTable1.ImportRow(dr);
            }

            // bAstMax is used only as this threshold and is never passed as a target area.
            if (pAstMin < bAstMax)
            {
                btmRevFlg = true;
            }

            else
            {
                n = 1;

                // Reached only when pAstMin is at least 60% of pAstMax. It tries the full pAstMax
                // in one layer, using the restricted table when breadth is 300 or less.
                if (wBreadth <= 300)
                {
                    arrBtm = getFlexureReinforcements(pAstMax, n, wBreadth, wBarDiaTable1, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, null, wTwoBarsAtTopFlag);

                }
                else
                {
                    arrBtm = getFlexureReinforcements(pAstMax, n, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, null, wTwoBarsAtTopFlag);

                }
                // If the single-layer pAstMax try fails, the method drops to the revised path
                // instead of returning the empty result.
                if (arrBtm[0] == null || Conversions.ToDouble(arrBtm[0]) == 0d)
                {
                    btmRevFlg = true;

                }

            } // btmflag = false
            if (btmRevFlg)
            {
                n = 1;
                // The revised path first tries bAstMin in one layer on the full table, whatever
                // the breadth.
                arrBtm = getFlexureReinforcements(bAstMin, n, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, null, wTwoBarsAtTopFlag);

                // If even bAstMin cannot be met in one layer, the method goes straight to pAstMax
                // spread over wNoOfLayers layers.
                if (arrBtm[0] == null || Conversions.ToDouble(arrBtm[0]) == 0d)
                {
                    arrBtm = getFlexureReinforcements(pAstMax, wNoOfLayers, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, null, wTwoBarsAtTopFlag);

                }
                else
                {
                    wBarDiaTable1.Rows.Clear();
                    // Takes the first bar group and splits it on "T". For example, "4T16+2T12"
                    // gives "4T16", then ["4","16"], and element 1 is the key looked up in
                    // zBarMarkDiadic.
                    String[] oldTopBarMark = Strings.Split(arrBtm[1].Split('+')[0], "T", -1, CompareMethod.Binary);
                    drs = wBarDiaTable.Select("BarDia >= " + Conversions.ToString(zBarMarkDiadic[oldTopBarMark[1]]));
                    foreach (DataRow dr in drs)
                    {
                        wBarDiaTable1.ImportRow(dr);
                    }

                    // Recomputes for the full pAstMax over wNoOfLayers, passing the bar mark found
                    // for bAstMin as the preferred mark and using the full table.
                    arrBtm = getFlexureReinforcements(pAstMax, wNoOfLayers, wBreadth, wBarDiaTable, oldTopBarMark[1], wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, null, wTwoBarsAtTopFlag);


                }

                // If the result is still null or zero, the method makes a last try at pAstMax over
                // wNoOfLayers with no preferred mark.
                if (arrBtm[0] == null || Conversions.ToDouble(arrBtm[0]) == 0d)
                {
                    arrBtm = getFlexureReinforcements(pAstMax, wNoOfLayers, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, 0, 0, null, wTwoBarsAtTopFlag);


                }
            }

            return arrBtm;



        }

        /// <summary>
        /// Chooses flexure bars by dispatching to the top, min/max or general routine. When
        /// iMaxNoOfBar is above 4, it then checks the bar counts against GetBarNosList and
        /// reselects if needed.
        /// </summary>
        public string[] getFlexureReinforcement(double wAstCal, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable, string wPrefBarMark, int wPrefferedNoOfBar, double wM2, double wCover, double wHSpc, double wStlGrade, double wTempDia, bool wBottomFlag = false, Collection pBarDiaLayerColl = null, Collection pBarAreaColl = null, double dTopPercent = 0, int iMaxNoOfBar = 0, int wDetailingStyle = 0, int wReinfTypeID = 0,
            bool wBMTwoBarsFlg = false)
        {
            
            

            int[] wBarNosList = new int[1];
            string[] arrreturn;

            // A positive dTopPercent routes to the top routine, passing iMaxNoOfBar as that
            // routine's preferred bar count and leaving single-layer mode off.
            if (dTopPercent > 0)
            {
                arrreturn = getFlexureReinforcement_Top(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable,
                    wPrefBarMark, iMaxNoOfBar, wM2, wCover,
                    wHSpc, wStlGrade, wTempDia, false, false, 0, null, ref wBMTwoBarsFlg);
            }
            else if (wDetailingStyle == 3 & wReinfTypeID == 1)
            {
                // The min/max routine is used only when wDetailingStyle is 3 and wReinfTypeID is
                // 1.
                arrreturn = getFlexureReinforcementMinMax(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, wBottomFlag, iMaxNoOfBar);
            }
            else
            {
                arrreturn = getFlexureReinforcements(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, wBottomFlag, pBarDiaLayerColl, pBarAreaColl, dTopPercent, iMaxNoOfBar, null, wBMTwoBarsFlg);
            }

            // The count check runs only when a usable result exists. A null or zero result is
            // returned without reselection.
            if (arrreturn[0] != null && Conversions.ToDouble(arrreturn[0]) != 0d)
            {
                // The bar count of the first group, element 1, decides whether the count check
                // applies. A first group larger than iMaxNoOfBar skips it.
                int wactNos = Conversions.ToInteger(GetDiaAndBarNo(arrreturn[1])[0]);

                if (iMaxNoOfBar > 4 && wactNos <= iMaxNoOfBar)
                {
                    wBarNosList = GetBarNosList(iMaxNoOfBar);
                    int maxNos = wBarNosList.Max();

                    // first Layer Is Option --check all the selcted bars is in list or not
                    bool SelectChe = true;
                    int CurrNos;
                    // Starts at index 1 because element 0 holds the area figure, not a bar group.
                    int m = 1, loopTo = arrreturn.GetLength(0) - 1;
                    for (CurrNos = m; CurrNos <= loopTo; CurrNos++)
                    {
                        int ActBararr = Conversions.ToInteger(GetDiaAndBarNo(arrreturn[CurrNos])[0]);
                        // Groups of one or two bars always pass, and a larger count must be one of
                        // the listed values.
                        if (ActBararr > 2 && (wBarNosList.Contains(ActBararr) == false))
                        {
                            SelectChe = false;
                            break;
                        }
                    }

                    if (SelectChe == true)
                    {
                        return arrreturn;
                    }


                    // Tries each listed count in the list's order and stops at the first count
                    // that gives a nonzero result. If none does, the last attempt is returned.
                    foreach (int Currno in wBarNosList)
                    {
                        // iMaxNoOfBar is above 4 inside this block, so this test depends only on
                        // dTopPercent.
                        if (dTopPercent > 0 & iMaxNoOfBar > 0)
                        {
                            arrreturn = getFlexureReinforcement_Top(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, true, Currno, null, ref wBMTwoBarsFlg);

                            // Only when the attempt at iMaxNoOfBar itself fails does the method
                            // fall back to getFlexureReinforcements with the whole count list.
                            if ((arrreturn[0] == null || Conversions.ToDouble(arrreturn[0]) == 0d) & Currno == iMaxNoOfBar)
                            {
                                arrreturn = getFlexureReinforcements(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, Convert.ToString(0), wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, false, null, null, dTopPercent, Currno, wBarNosList, false);
                            }
                        }
                        else if (wDetailingStyle == 3 & wReinfTypeID == 1)
                        {
                            arrreturn = getFlexureReinforcementMinMax(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, wBottomFlag, Currno);
                            // A multi-group result with a count below the list maximum gets a
                            // second attempt: one layer at the next larger listed count.
                            if (Currno < maxNos & arrreturn[0] != null & arrreturn.GetLength(0) > 2)
                            {
                                // If getNoCheck rejects the result, continue skips the break test,
                                // so the loop moves on to the next count.
                                if (getNoCheck(arrreturn) == false)
                                { continue; }

                                // Because Currno < maxNos, at least one larger value exists, so
                                // orderlist[0] is always valid.
                                var orderlist = wBarNosList.Where(no => no > Currno).OrderBy(no => no).Select(no => no).ToArray();
                                var arrreturnMM = getFlexureReinforcementMinMax(wAstCal, 1, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, true, Convert.ToInt32(orderlist[0]));

                                // The single-layer alternative replaces the multi-layer result
                                // only if its element 0 is strictly greater than wAstCal.
                                if ((arrreturnMM[0] != null) && Conversions.ToDouble(arrreturnMM[0]) > wAstCal)
                                {
                                    arrreturn = arrreturnMM;
                                }

                            }
                        }
                        else
                        {
                            arrreturn = getFlexureReinforcements(wAstCal, wNoOfLayers, wBreadth, wBarDiaTable, wPrefBarMark, wPrefferedNoOfBar, wM2, wCover, wHSpc, wStlGrade, wTempDia, wBottomFlag, pBarDiaLayerColl, pBarAreaColl, dTopPercent, Currno, wBarNosList, false);
                            // The diameter check and the single-layer upgrade happen only when a
                            // per-layer diameter collection is supplied.
                            if (!Information.IsNothing(pBarDiaLayerColl))
                            {
                                if (getDiaCheck(arrreturn) == false)
                                { continue; }

                                if (Currno < maxNos & arrreturn[0] != null & arrreturn.GetLength(0) > 2)
                                {
                                    var orderlist = wBarNosList.Where(no => no > Currno).OrderBy(no => no).Select(no => no).ToArray();
                                    // The alternative uses the layer-1 diameter mark from
                                    // pBarDiaLayerColl as the preferred mark and the next larger
                                    // listed count as the preferred number of bars.
                                    var arrreturn1 = getFlexureReinforcements(wAstCal, 1, wBreadth, wBarDiaTable, Conversions.ToString(pBarDiaLayerColl["1"]), Convert.ToInt32(orderlist[0]), wM2, wCover, wHSpc, wStlGrade, wTempDia, wBottomFlag, null, null, dTopPercent, 0, null, false);

                                    if ((arrreturn1[0] != null) && Conversions.ToDouble(arrreturn1[0]) > wAstCal)
                                    {
                                        arrreturn = arrreturn1;
                                    }

                                }

                            }

                        }

                        // The first count that gives a usable result ends the search.
                        if (arrreturn[0] != null && Conversions.ToDouble(arrreturn[0]) != 0d)
                        {
                            break;
                        }
                    }
                }
            }

            return arrreturn;
        }

        /// <summary>
        /// Returns the largest diameter in the table that does not exceed iMaxDia, or 0 if there is
        /// none. For example, with 8, 10, 12, 16, 20 and 25 and iMaxDia 18, it returns 16.
        /// </summary>
        public double getDia(DataTable wBarDiaTable, double iMaxDia)
        {
            DataTable wDT = new DataTable();
            // Works on a copy so that removing oversized rows does not change the caller's table.
            wDT = wBarDiaTable.Copy();
            double aryTempDrs = default;
            DataRow[] drs = wDT.Select("`BarDia` >" + iMaxDia);
            foreach (DataRow dr in drs)
                wDT.Rows.Remove(dr);
            // If every row is larger than iMaxDia, the default of 0 is returned, so callers must
            // treat 0 as "no suitable diameter".
            if (wDT.Rows.Count != 0)
            {
                aryTempDrs = Conversions.ToDouble(wDT.Compute("Max(BarDia)", null));
            }

            return aryTempDrs;
        }
    }
}
