/*
 * Finds the governing shear reinforcement for a column. It runs GetAsvColumn once per
 * load-combination force row and keeps the row that needs the largest Asv, with the ultimate shear
 * VU deciding ties. A rectangular section is checked twice per row: about its depth with MomentZ
 * and ShearY, and about its breadth with MomentY and ShearZ. A circular section is checked once,
 * with the resultant shear. Results come back in a fixed 20-slot array, and for some design codes
 * the governing report objects are also kept in the z_ShearD and z_ShearB fields. A failed design
 * on any row ends the scan at once.
 */
using System;
using System.Collections;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TorviRel;
using scisde;

namespace LanvoMex;

public partial class ScBeamDesManager
{
    /// <summary>
    /// Slots 0 and 1 hold the governing Asv for the depth and breadth directions, 2 and 3 the
    /// signed ShearY and ShearZ of those rows, and 4 and 5 their absolute axial force. Slot 6 is 1
    /// on success and 0 on a failed design. Slots 7–8 and 9–10 hold the load-combination ID and
    /// location per direction, and 11 the direction that failed. Slots 12–13 hold VU, 14–15 the
    /// absolute moments, 16–17 Tc and 18–19 Tv. With no force rows every slot stays 0 except slot
    /// 6, which is 1.
    /// </summary>
    public double[] GetMaxASVColumn(Hashtable LoadTypeEQ, Collection ShearDataColl, DataRow[] LoadCombForcesDR, bool rpt = false)
    {
        double v_dMaxVStarD = default;
        double v_dMaxAsvD = default;
        double v_dMaxVStarB = default;
        double v_dMaxAsvB = default;
        double v_dVuD = default;
        double v_dVuB = default;
        double v_dAxialForceB = default;
        double v_dMomentD = default;
        double v_dAxialForceD = default;
        double v_dMomentZ = default;
        double v_dMomentY = default;
        double v_dShearZ = default;
        double v_dShearY = default;
        int v_dCount = 0;
        double v_dMaxAsvCol = 0;
        double v_dMaxAsvColB = 0;
        double v_dMax = 0;
        double v_dMaxB = 0;
        double v_dForceGreaterB = 0;
        double v_dForceGreaterD = 0;
        double v_dEDepth = 0;
        double v_dEDepthD = 0;
        double v_dEDepthB = 0;
        double v_dEDdashD = 0;
        double v_dColGrossArea = 0;
        double v_dCustomClearCover = 0;
        double v_dColDepth = 0;
        double v_dColBreadth = 0;
        double v_dPtCalc;
        double v_dStirrupDia = 0;
        double v_dTcMax = 0;
        double v_dCornerDia = 0;
        double v_dMaxShearY = 0;
        double v_dMaxShearZ = 0;
        // Filled across loop iterations, so an early failure return also carries whatever earlier
        // rows already wrote into other slots.
        double[] v_dValues = new double[20];
        // These parameter, force and data objects are created once and reused for every
        // GetAsvColumn call; any property a path does not assign keeps the value from the previous
        // call.
        clswDesignParametersCollparm v_clsClassColumnPara = new clswDesignParametersCollparm();
        clswDesignForcesCollparm v_clsColumnForces = new clswDesignForcesCollparm();
        double v_dMaxTc = 0;
        double v_dMaxTcB = 0;
        double v_dMaxTv = 0;
        double v_dMaxTvB = 0;
        string v_strShape;
        clswBeamCollparm v_clsClassColumnData = new clswBeamCollparm();
        v_strShape = Conversions.ToString(ShearDataColl["Shape"]);
        var v_dTransSxnData = (double[])(ShearDataColl["TransSxnData"]);
        v_dTcMax = Conversions.ToDouble(ShearDataColl["Tcmax"]);
        // Read through ToInteger, so a fractional corner-bar diameter is rounded to a whole number
        // before being stored as a double.
        v_dCornerDia = Conversions.ToInteger(ShearDataColl["CornerDia"]);
        v_dColDepth = Conversions.ToDouble(ShearDataColl["ColD"]);
        v_dColBreadth = Conversions.ToDouble(ShearDataColl["ColB"]);
        var v_drBarDiasRow = (DataRow[])(ShearDataColl["BarDiaLnk"]);
        v_dStirrupDia = Conversions.ToInteger(ShearDataColl["LnkDia"]);
        v_dPtCalc = Conversions.ToDouble(ShearDataColl["PtCalc"]);
        double v_dAc = Conversions.ToDouble(ShearDataColl["ColumnArea"]);
        // The | operators evaluate every comparison without short-circuiting. For EC2_2004 and
        // codes 14 and 15, PtCalc is scaled by the column area over 100, e.g. 2 with area 160000
        // gives 3200. For every other code it is halved, e.g. 2 gives 1.
        if (modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.EC2_2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
        {
            v_dPtCalc = v_dPtCalc * v_dAc / 100;
        }
        else
        {
            v_dPtCalc = v_dPtCalc / 2;
        }

        // Math.Round rounds halves to even, so a grade of 24.5 becomes 24 and 25.5 becomes 26.
        var v_dConcGrd = Convert.ToInt32(Math.Round(v_dTransSxnData[0]));
        var v_dSteelGrd = Convert.ToInt32(Math.Round(v_dTransSxnData[1]));
        v_dCustomClearCover = v_dTransSxnData[2];

        // The running maxima start at 0, so a first row whose Asv is 0 still gets recorded through
        // the equal-Asv branch below.
        v_dMaxTc = 0;
        v_dMaxVStarD = 0;
        v_dMaxVStarB = 0;
        // UCase makes the shape test case-insensitive; the two branches are exclusive, so exactly
        // one of them runs.
        if (Strings.UCase(v_strShape) != "CIRCLE")
        {
            var v_dAxialForce = new double[LoadCombForcesDR.Length-1+1];
            var v_dAsvCol = new double[LoadCombForcesDR.Length-1+1];
            v_dCount = 0;
            foreach (DataRow v_rowCurrentForce in LoadCombForcesDR)
            {
                v_dAxialForceD = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["AxialForce"]));
                v_dMomentD = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["MomentZ"]));
                v_dShearY = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearY"]));
                // Effective depth is the side less cover and half the corner bar, e.g. 450 − 40 −
                // 20/2 = 400, and EDDash is then 40 + 10 = 50.
                v_dEDepth = v_dColDepth - v_dCustomClearCover - v_dCornerDia / 2;
                v_dEDdashD = v_dCustomClearCover + v_dCornerDia / 2;
                v_dColGrossArea = v_dAc;
                v_clsClassColumnPara.ConcreteGrade = v_dConcGrd;
                v_clsClassColumnPara.SteelGrade = v_dSteelGrd;
                v_clsClassColumnPara.EDepth = v_dEDepth;
                v_clsClassColumnPara.EDDash = v_dEDdashD;
                v_clsClassColumnPara.ColGrossArea = v_dColGrossArea;
                v_clsColumnForces.Moment = v_dMomentD;
                v_clsColumnForces.Shear = v_dShearY;
                v_clsColumnForces.AxialForce = v_dAxialForceD;
                v_clsClassColumnData.Depth = v_dColDepth;
                v_clsClassColumnData.Breadth = v_dColBreadth;
                v_clsClassColumnData.PT = v_dPtCalc;
                v_clsClassColumnData.StirrupDia = v_dStirrupDia;
                v_clsClassColumnData.Cover = v_dCustomClearCover;
                v_clsClassColumnData.TcMax = v_dTcMax;
                v_clsClassColumnPara.Shape = v_strShape;
                v_clsClassColumnPara.CornerDia = Conversions.ToDouble(ShearDataColl["CornerDia"]);
                v_clsClassColumnPara.ShearFrame = Conversions.ToInteger(ShearDataColl["ShearFrame"]);
                v_clsClassColumnData.CaseType = 1;
                // Only for codes 5 to 8 does the depth-direction call get AstCalc and the
                // earthquake load type looked up by LoadCombID; a combination absent from
                // LoadTypeEQ gets 0.
                if( modGeneral.CodeID == 5 |  modGeneral.CodeID == 6 | modGeneral.CodeID == 7 | modGeneral.CodeID == 8)
                {
                    v_clsClassColumnData.ASTCalc = Conversions.ToDouble(ShearDataColl["AstCalc"]);
                    var v_iLoadTypeEq = 0;
                    if (LoadTypeEQ.ContainsKey(v_rowCurrentForce["LoadCombID"].ToString()))
                        v_iLoadTypeEq = Conversions.ToInteger(LoadTypeEQ[v_rowCurrentForce["LoadCombID"].ToString()]);
                    v_clsClassColumnData.LoadTypeEq = v_iLoadTypeEq;

                }
                // Depth-direction check: MomentZ with ShearY against the column depth.
                clswResultCollectionparm v_clsColumnResults = GetAsvColumn(v_clsClassColumnData, v_clsClassColumnPara, v_clsColumnForces);
                v_dVuD = v_clsColumnResults.VU;
               
                // A failed design ends the whole scan. Slot 11 = 1 marks the depth direction,
                // slots 2 and 3 hold this row's absolute ShearY and ShearZ, and slot 12 is
                // cleared.
                if (!v_clsColumnResults.DesignFlag)
                {
                    v_dValues[6] = 0;
                    v_dValues[2] = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearY"]));
                    v_dValues[3] = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearZ"]));
                    v_dValues[7] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                    v_dValues[8] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                    v_dValues[11] = 1;
                    v_dValues[12] = 0;
                    return v_dValues;
                }

                v_dMaxAsvD = v_clsColumnResults.Asv;
                // Under Euro2004, rows are ranked by CriticalAsvShear, read by name from
                // ReportValues at run time, while slot 0 still receives the plain Asv.
                if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                    v_dMaxAsvD = Conversions.ToDouble(NewLateBinding.LateGet(v_clsColumnResults.ReportValues, null, "CriticalAsvShear", new object[0], null, null, null));

                // A strictly larger Asv makes this row governing for the depth direction and
                // replaces every stored depth-direction value.
                if (v_dMaxAsvD > v_dMaxVStarD)
                {
                    v_dMaxVStarD = v_dMaxAsvD;
                    v_dMaxAsvCol = v_clsColumnResults.Asv;
                    v_dMax = v_dVuD;
                    v_dForceGreaterD = v_dAxialForceD;
                    v_dEDepthD = v_dMomentD;
                    v_dMaxTc = v_clsColumnResults.Tc;
                    v_dMaxTv = v_clsColumnResults.Tv;
                    v_dValues[7] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                    v_dValues[8] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                    v_dValues[12] = v_dVuD;
                    v_dMaxShearY = Conversions.ToDouble(v_rowCurrentForce["ShearY"]);
                    if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004 | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.EC2_2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
                    {
                        // Keeps the governing row's report object for the Euro-type codes; other
                        // codes leave z_ShearD untouched.
                        z_ShearD = v_clsColumnResults.ReportValues;
                    }
                }
                else if (v_dMaxAsvD == v_dMaxVStarD)
                {
                    if (v_dMax == 0)
                    {
                        v_dMax = v_dVuD;
                    }

                    if ((v_dVuD >= v_dMax))
                    {
                        v_dMax = v_dVuD;
                        v_dForceGreaterD = v_dAxialForceD;
                        v_dEDepthD = v_dMomentD;
                        v_dMaxTc = v_clsColumnResults.Tc;
                        v_dMaxTv = v_clsColumnResults.Tv;
                        v_dValues[7] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                        v_dValues[8] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                        v_dValues[12] = v_dVuD;
                        v_dMaxShearY = Conversions.ToDouble(v_rowCurrentForce["ShearY"]);
                        if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004 | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.EC2_2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
                        {
                            z_ShearD = v_clsColumnResults.ReportValues;
                        }
                    }
                }

                // Breadth-direction check for the same row, with the axes swapped: depth becomes
                // ColB, breadth becomes ColD, and MomentY and ShearZ replace MomentZ and ShearY;
                // axial force is unchanged.
                v_dShearZ = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearZ"]));
                v_dMomentY = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["MomentY"]));
                v_dEDepth = v_dColBreadth - v_dCustomClearCover - v_dCornerDia / 2;
                v_dEDdashD = v_dCustomClearCover + v_dCornerDia / 2;
                v_dColGrossArea = v_dAc;
                v_clsClassColumnPara.ConcreteGrade = v_dConcGrd;
                v_clsClassColumnPara.SteelGrade = v_dSteelGrd;
                v_clsClassColumnPara.EDepth = v_dEDepth;
                v_clsClassColumnPara.EDDash = v_dEDdashD;
                v_clsClassColumnPara.ColGrossArea = v_dColGrossArea;
                v_clsColumnForces.Moment = v_dMomentY;
                v_clsColumnForces.Shear = v_dShearZ;
                v_clsColumnForces.AxialForce = v_dAxialForceD;
                v_clsClassColumnData.Depth = v_dColBreadth;
                v_clsClassColumnData.Breadth = v_dColDepth;
                v_clsClassColumnData.PT = v_dPtCalc;
                v_clsClassColumnData.StirrupDia = v_dStirrupDia;
                v_clsClassColumnData.Cover = v_dCustomClearCover;
                v_clsClassColumnData.TcMax = v_dTcMax;
                v_clsClassColumnPara.Shape = v_strShape;
                v_clsClassColumnData.CaseType = 1;
                v_clsClassColumnPara.CornerDia = Conversions.ToDouble(ShearDataColl["CornerDia"]);
                v_clsClassColumnPara.ShearFrame = Conversions.ToInteger(ShearDataColl["ShearFrame"]);
                // Here AstCalc and LoadTypeEq are set only under Euro2004; otherwise they keep
                // whatever this row's depth-direction call left in the shared object.
                if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                {
                    v_clsClassColumnData.ASTCalc = Conversions.ToDouble(ShearDataColl["AstCalc"]);
                    var v_iLoadTypeEq = 0;
                    if (LoadTypeEQ.ContainsKey(v_rowCurrentForce["LoadCombID"].ToString()))
                        v_iLoadTypeEq = Conversions.ToInteger(LoadTypeEQ[v_rowCurrentForce["LoadCombID"].ToString()]);
                    v_clsClassColumnData.LoadTypeEq = v_iLoadTypeEq;
                }
                v_clsColumnResults = GetAsvColumn(v_clsClassColumnData, v_clsClassColumnPara, v_clsColumnForces);
                v_dVuB = v_clsColumnResults.VU;
               
                // Failure in the breadth direction returns with slot 11 = 2, slots 2 and 3 holding
                // ShearZ then ShearY, load combination and location in slots 9 and 10, and slot 13
                // cleared.
                if (!v_clsColumnResults.DesignFlag)
                {
                    v_dValues[6] = 0;
                    v_dValues[2] = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearZ"]));
                    v_dValues[3] = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearY"]));
                    v_dValues[9] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                    v_dValues[10] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                    v_dValues[11] = 2;
                    v_dValues[13] = 0;
                    return v_dValues;
                }

                v_dMaxAsvB = v_clsColumnResults.Asv;
                if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                    v_dMaxAsvB = Conversions.ToDouble(NewLateBinding.LateGet(v_clsColumnResults.ReportValues, null, "CriticalAsvShear", new object[0], null, null, null));

                // Same ranking rule as the depth direction, tracked in separate breadth variables.
                if (v_dMaxAsvB > v_dMaxVStarB)
                {
                    v_dMaxVStarB = v_dMaxAsvB;
                    v_dMaxAsvColB = v_clsColumnResults.Asv;
                    v_dMaxB = v_dVuB;
                    v_dForceGreaterB = v_dAxialForceD;
                    v_dEDepthB = v_dMomentY;
                    v_dMaxTcB = v_clsColumnResults.Tc;
                    v_dMaxTvB = v_clsColumnResults.Tv;
                    v_dValues[9] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                    v_dValues[10] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                    v_dValues[13] = v_dVuB;
                    v_dMaxShearZ = Conversions.ToDouble(v_rowCurrentForce["ShearZ"]);
                    if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004 | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.EC2_2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
                    {

                        // Keeps the governing breadth-direction report object for the Euro-type
                        // codes.
                        z_ShearB = v_clsColumnResults.ReportValues;
                    }
                }
                else if (v_dMaxAsvB == v_dMaxVStarB)
                {
                    if (v_dMaxB == 0)
                    {
                        v_dMaxB = v_dVuB;
                    }

                    if ((v_dVuB >= v_dMaxB))
                    {
                        v_dMaxB = v_dVuB;
                        v_dForceGreaterB = v_dAxialForceD;
                        v_dEDepthB = v_dMomentY;
                        v_dMaxTcB = v_clsColumnResults.Tc;
                        v_dMaxTvB = v_clsColumnResults.Tv;
                        v_dValues[9] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                        v_dValues[10] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                        v_dValues[13] = v_dVuB;
                        v_dMaxShearZ = Conversions.ToDouble(v_rowCurrentForce["ShearZ"]);
                        if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004 | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.EC2_2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
                        {

                            z_ShearB = v_clsColumnResults.ReportValues;
                        }
                    }
                }

                v_dCount = v_dCount + 1;
            }

            // Slots 14 and 15 take the moments that v_dEDepthD and v_dEDepthB hold, not an
            // effective depth.
            v_dValues[0] = v_dMaxAsvCol;
            v_dValues[1] = v_dMaxAsvColB;
            v_dValues[2] = v_dMaxShearY;
            v_dValues[3] = v_dMaxShearZ;
            v_dValues[4] = v_dForceGreaterD;
            v_dValues[5] = v_dForceGreaterB;
            v_dValues[14] = v_dEDepthD;
            v_dValues[15] = v_dEDepthB;
            v_dValues[16] = v_dMaxTc;
            v_dValues[17] = v_dMaxTcB;
            v_dValues[18] = v_dMaxTv;
            v_dValues[19] = v_dMaxTvB;
        }
        else if (Strings.UCase(v_strShape) == "CIRCLE")
        {
            var v_dAsvCol = new double[LoadCombForcesDR.Length-1+1];
            v_dCount = 0;
            foreach (DataRow v_rowCurrentForce in LoadCombForcesDR)
            {
                v_dAxialForceB = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["AxialForce"]));
                v_dMomentZ = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["MomentZ"]));
                v_dShearZ = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearZ"]));
                v_dShearY = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearY"]));
                // Resultant of the two shears, e.g. ShearY 30 and ShearZ 40 give 50; this value,
                // not either component, goes to GetAsvColumn.
                v_dVuB = Math.Sqrt(Math.Pow(v_dShearY, 2) + Math.Pow(v_dShearZ, 2));
                v_dEDepth = v_dColDepth - v_dCustomClearCover - v_dCornerDia / 2;
                v_dEDdashD = v_dCustomClearCover + v_dCornerDia / 2;
                v_dColGrossArea = v_dAc;
                v_clsClassColumnPara.ConcreteGrade = v_dConcGrd;
                v_clsClassColumnPara.SteelGrade = v_dSteelGrd;
                v_clsClassColumnPara.EDepth = v_dEDepth;
                v_clsClassColumnPara.EDDash = v_dEDdashD;
                v_clsClassColumnPara.ColGrossArea = v_dColGrossArea;
                v_clsColumnForces.Moment = v_dMomentZ;
                v_clsColumnForces.Shear = v_dVuB;
                v_clsColumnForces.AxialForce = v_dAxialForceB;
                // A circle uses its diameter ColD for both Depth and Breadth and is checked once
                // per row, with CaseType 2 instead of 1.
                v_clsClassColumnData.Depth = v_dColDepth;
                v_clsClassColumnData.Breadth = v_dColDepth;
                v_clsClassColumnData.PT = v_dPtCalc;
                v_clsClassColumnData.StirrupDia = v_dStirrupDia;
                v_clsClassColumnData.Cover = v_dCustomClearCover;
                v_clsClassColumnData.TcMax = v_dTcMax;
                v_clsClassColumnPara.Shape = v_strShape;
                v_clsClassColumnData.CaseType = 2;
                v_clsClassColumnPara.CornerDia = Conversions.ToDouble(ShearDataColl["CornerDia"]);
                // AstCalc is passed for the Euro-type codes, but LoadTypeEq is always 0 on this
                // path, with no LoadTypeEQ lookup.
                if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004 | modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.EC2_2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
                {
                    v_clsClassColumnData.ASTCalc = Conversions.ToDouble(ShearDataColl["AstCalc"]);
                    var v_iLoadTypeEq = 0;
                    v_clsClassColumnData.LoadTypeEq = v_iLoadTypeEq;
                }
                var v_clsColumnResults = GetAsvColumn(v_clsClassColumnData, v_clsClassColumnPara, v_clsColumnForces);
                v_dVuD = v_clsColumnResults.VU;
               
                // A circular failure returns with ShearZ in slot 2 and ShearY in slot 3 and leaves
                // slot 11 at 0.
                if (!v_clsColumnResults.DesignFlag)
                {
                    v_dValues[6] = 0;
                    v_dValues[2] = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearZ"]));
                    v_dValues[3] = Math.Abs(Conversions.ToDouble(v_rowCurrentForce["ShearY"]));
                    v_dValues[7] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                    v_dValues[8] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                    v_dValues[12] = 0;
                    return v_dValues;
                }

                // v_dCount indexes this per-row array, which is sized to the number of force rows.
                v_dAsvCol[v_dCount] = v_clsColumnResults.Asv;
                v_dMaxAsvD = v_clsColumnResults.Asv;
                if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                    v_dMaxAsvD = Conversions.ToDouble(NewLateBinding.LateGet(v_clsColumnResults.ReportValues, null, "CriticalAsvShear", new object[0], null, null, null));

                if (v_dMaxAsvD > v_dMaxVStarD)
                {
                    v_dMaxVStarD = v_dMaxAsvD;
                    v_dMaxAsvCol = v_clsColumnResults.Asv;
                    v_dMax = v_dVuD;
                    v_dForceGreaterD = v_dAxialForceB;
                    v_dEDepthD = v_dMomentZ;
                    v_dMaxTc = v_clsColumnResults.Tc;
                    v_dValues[7] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                    v_dValues[8] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                    v_dValues[12] = v_dVuD;
                    // Slot 2 therefore receives the resultant shear, not ShearY.
                    v_dMaxShearY = v_dVuB;
                }
                else if (v_dMaxAsvD == v_dMaxVStarD)
                {
                    if (v_dMax == 0)
                    {
                        v_dMax = v_dVuD;
                    }

                    if ((v_dVuD >= v_dMax))
                    {
                        v_dMax = v_dVuD;
                        v_dForceGreaterD = v_dAxialForceB;
                        v_dEDepthD = v_dMomentZ;
                        v_dMaxTc = v_clsColumnResults.Tc;
                        v_dValues[7] = Conversions.ToDouble(v_rowCurrentForce["LoadCombID"]);
                        v_dValues[8] = Conversions.ToDouble(v_rowCurrentForce["Location"]);
                        v_dValues[12] = v_dVuD;
                        v_dMaxShearY = v_dVuB;
                    }
                }

                v_dCount = v_dCount + 1;
            }

            // Slots 1, 3, 5, 9, 10 and 13 are never written on this path and stay 0. Slots 15, 17,
            // 18 and 19 receive variables this path never sets, so they are 0 too, and Tv is not
            // reported for circles.
            v_dValues[0] = v_dMaxAsvCol;
            v_dValues[2] = v_dMaxShearY;
            v_dValues[4] = v_dForceGreaterD;
            v_dValues[14] = v_dEDepthD;
            v_dValues[15] = v_dEDepthB;
            v_dValues[16] = v_dMaxTc;
            v_dValues[17] = v_dMaxTcB;
            v_dValues[18] = v_dMaxTv;
            v_dValues[19] = v_dMaxTvB;
        }

        // Reached only when no row failed, so slot 6 = 1 means every row and direction designed.
        v_dValues[6] = 1;
        return v_dValues;
    }

    /// <summary>
    /// 1.2732395447351628 is 4/π, so the result is the diameter of one bar whose area is v_dAstReq
    /// split over v_dNoOfBar bars. For example, 1256.64 over 4 bars gives 1256.64/π = 400 and a
    /// diameter of 20. A bar count of 0 yields Infinity, or NaN when the area is also 0. The double
    /// is returned boxed as object.
    /// </summary>
    private object FindBarDiaEqui(double v_dAstReq, int v_dNoOfBar)
    {
        return Math.Sqrt(1.2732395447351628d * v_dAstReq / v_dNoOfBar);
    }
}
