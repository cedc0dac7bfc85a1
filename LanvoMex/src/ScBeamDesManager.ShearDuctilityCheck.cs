/*
 * Works out a capacity-based "ductile" design shear for one beam member group and redesigns its
 * stirrup area from it. Section data comes from the collection argument. The method picks the
 * reinforcement rows at the first and last shear zones and turns them into steel percentages and
 * hogging and sagging moment capacities. From these it derives sway shears across the span. It
 * adds those to the gravity shears of every dead-by-live load combination pair, storing up to
 * thirteen location slots. Each slot then passes through GetAsv, and AsvCalc2, DuctShear and the
 * related shear columns are written back to the design table. A keyed Collection is returned; any
 * failure inside the main try returns a reduced fallback collection instead.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;
using TorviRel;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Returns a Collection whose "DesignTable" entry is the same wBeamDesignTable instance,
        /// updated in place, plus keyed scalars that depend on AutoDesignFlag and ReportFlag.
        /// wShearZone is read as a 2×n array: row 0 holds a zone's start location and row 1 its
        /// end, with zone i matching ZoneNo and ShearZoneNo i + 1. oDtAD is only read when
        /// AutoDesignFlag is false. zHashLoadTypeEQWND is only read for Euro2004 with ShearType 2;
        /// if it is null there, the resulting NullReferenceException lands in the outer catch and
        /// the fallback collection is returned.
        /// </summary>
        public Microsoft.VisualBasic.Collection CheckForShearDuctility(DataTable wForceDataTable, DataTable wdtEQIntermediate, DataTable wReinfTable, DataTable wBeamDesignTable, DataTable oDtPLC, double[,] wShearZone, Microsoft.VisualBasic.Collection wBDColl, int GRBeamNo, DataTable oDtAD = null, Hashtable zHashLoadTypeEQWND = null)
        {
            // Per-zone results that the final selection fills in when AutoDesignFlag is false. Any
            // zone that is never selected leaves its values at 0 in the returned collection.
            double VdlLeft = default, VdlRight = default, VdlMid = default, DuctShearLeft = default, DuctShearRight = default, DuctShearRightRef = default, AsvLeft = default, AsvLeft2 = default, AsvRight = default, AsvRight2 = default, AsvMid = default, AsvMid2 = default;
            DataRow[] AstRow = default, AstRow1 = default;
            // Ptas, Ptah, Ptbs and Ptbh are the percentages of bottom and top steel at the start
            // and end rows. The Ms and Mh pairs are the sagging and hogging capacities at the left
            // and right ends, used for the sway shear.
            double Ptas = default, Ptah = default, Ptbs = default, Ptbh = default, MsL = default, MhL = default, MhR = default, MsR = default, SwayL1 = default, SwayL2 = default, SwayR1 = default, SwayR2 = default, SwayM1 = default, SwayM2 = default, TorsionLeft = default, TorsionRight = default, TorsionMid = default, Va1 = default, Va2 = default, Vm1 = default, Vm2 = default, Vb1 = default, Vb2 = default, EQIntermediateL = default, EQIntermediateM = default, EQIntermediateR = default, LTv = default, RTv = default, MTv = default;
            bool DuctilityFlag = default;
            int i;
            double MaxMtop, Tu, Breadth, Depth, ED, Cover, fcd, fyd, EDash;
            int FcuStructure, SteelGrade;
            double Beamlength, stirDia;
            scisde.clsBeamDesignParameter oDesignParameter = new scisde.clsBeamDesignParameter();
            scisde.clsDesignForceParameter oForceParameter = new scisde.clsDesignForceParameter();
            scisde.clsASVResult oASVResult = new scisde.clsASVResult();
            Microsoft.VisualBasic.Collection objReturn = new Microsoft.VisualBasic.Collection();
            int ShearType, DuctileHighCode;
            bool AutoDesignFlag, ReportFlag;
            double AstBotStart, AstTopStart, AstBotEnd, AstTopEnd, xBotStart, xTopStart, xBotEnd, xTopEnd, GravityFactor, SwayFactor, DeadLoadFactor;
            // Initialised to 0 because the zone loops may not assign them. They are the stirrup
            // diameter fallback used when a design row has no usable TopMaxDia or BottomMaxDia.
            double maxDiaStart = 0d;
            double maxDiaEnd = 0d;

            // These reads sit outside the try, so a missing key or an unconvertible value in
            // wBDColl throws straight to the caller instead of producing the fallback collection.
            MaxMtop = Conversions.ToDouble(wBDColl["Xmax"]);
            Breadth = Conversions.ToDouble(wBDColl["Breadth"]);
            ED = Conversions.ToDouble(wBDColl["ED"]);
            EDash = Conversions.ToDouble(wBDColl["EDash"]);
            FcuStructure = Conversions.ToInteger(wBDColl["ConreteGrade"]);
            SteelGrade = Conversions.ToInteger(wBDColl["SteelGrade"]);
            Beamlength = Conversions.ToDouble(wBDColl["BeamLength"]);
            Tu = Conversions.ToDouble(wBDColl["TcMax"]);
            stirDia = Conversions.ToDouble(wBDColl["stirrupDia"]);
            AutoDesignFlag = Conversions.ToBoolean(wBDColl["AutoDesignFlag"]);
            ReportFlag = Conversions.ToBoolean(wBDColl["ReportFlag"]);
            // The "DuctilityFlag" key is only required in manual (non-auto) mode; auto mode never
            // reads it.
            if (!AutoDesignFlag)
            {
                DuctilityFlag = Conversions.ToBoolean(wBDColl["DuctilityFlag"]);
            }
            Depth = Conversions.ToDouble(wBDColl["Depth"]);
            Cover = Conversions.ToDouble(wBDColl["Cover"]);
            ShearType = Conversions.ToInteger(wBDColl["DuctileShearType"]);
            DuctileHighCode = Conversions.ToInteger(wBDColl["DuctileHighCode"]);
            double StabilityFactor = Conversions.ToDouble(wBDColl["StabilityFactor"]);
            // Everything from here to the end is guarded, so any unhandled failure in zone
            // selection, capacity calculation or GetAsv ends in the catch at the bottom, which
            // returns the table and default-valued results.
            try
            {
                // Default load factors for codes with no branch of their own below. They are set
                // again after the zone selection, and the ACI-type, CodeID 15 and Euro2004
                // branches may then override them.
                GravityFactor = 1.2;
                SwayFactor = 1.4;
                DeadLoadFactor = 1d;
                // oDesignParameter and oForceParameter are single instances shared by every GetAsv
                // call below. Only PT, StirrupDia, SwayShearFlag, DuctilityFlag and (for Euro2004)
                // LCType change per row, so the section values set here apply to all of them.
                oDesignParameter.SteelGrade = SteelGrade;
                oDesignParameter.ConcreteGrade = FcuStructure;
                oDesignParameter.EDepth = ED;
                oDesignParameter.EDDash = EDash;
                oDesignParameter.Depth = Depth;
                oDesignParameter.Breadth = Breadth;
                oDesignParameter.StirrupDia = stirDia;
                oDesignParameter.Cover = Cover;
                oDesignParameter.TcMax = Tu;
                oDesignParameter.StabilityFactor = StabilityFactor;
                // Moment and torsion are fixed at zero, so each GetAsv call designs stirrups for
                // shear alone.
                oForceParameter.Moment = 0d;
                oForceParameter.Torsion = 0d;
                // Taken before any column is added or reset. It covers rows of every member group,
                // not just GRBeamNo, and drives the auto-mode early return.
                DataRow[] nonShearDesignRows = wBeamDesignTable.Select("ShearDesignFlag = false");
                // The result columns are created on first use so the same table can be passed in
                // repeatedly; later calls find them already present.
                if (!wBeamDesignTable.Columns.Contains("DuctShear"))
                {
                    wBeamDesignTable.Columns.Add("DuctShear", typeof(double));
                }
                if (!AutoDesignFlag)
                {
                    oDesignParameter.DuctilityFlag = DuctilityFlag;
                }
                if (!wBeamDesignTable.Columns.Contains("DLLL"))
                {
                    // DefaultValue is set only after the column exists, so this group's rows are
                    // zeroed explicitly in the reset loop below rather than relying on the
                    // default.
                    wBeamDesignTable.Columns.Add("DLLL", typeof(double)).DefaultValue = 0;
                }
                if (!wBeamDesignTable.Columns.Contains("SwayLeft"))
                {
                    wBeamDesignTable.Columns.Add("SwayLeft", typeof(double)).DefaultValue = 0;
                }
                if (!wBeamDesignTable.Columns.Contains("SwayRight"))
                {
                    wBeamDesignTable.Columns.Add("SwayRight", typeof(double)).DefaultValue = 0;
                }
                if (!wBeamDesignTable.Columns.Contains("EQIntermediate"))
                {
                    wBeamDesignTable.Columns.Add("EQIntermediate", typeof(double)).DefaultValue = 0;
                }

                // DuctShear starts from the ordinary design shear so that manual mode, which later
                // keeps the larger of DuctShear and the ductile shear, never reports less than
                // Shear.
                foreach (DataRow dr in wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo)))
                {
                    dr["DuctShear"] = dr["Shear"];
                }
                // Resets this group's derived shear columns, so values left by an earlier call on
                // the same table don't carry over into the zone selection.
                foreach (DataRow dr in wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo)))
                {
                    dr["DuctShear"] = dr["Shear"];
                    dr["DLLL"] = 0;
                    dr["SwayLeft"] = 0;
                    dr["SwayRight"] = 0;
                    dr["EQIntermediate"] = 0;
                }

                // In auto mode, if any row of the table (in any group) still has ShearDesignFlag
                // false, no ductility check is made. The table is returned with all scalar results
                // at their zero defaults, using the same keys as the fallback collection.
                if (AutoDesignFlag)
                {
                    if (nonShearDesignRows.GetLength(0) > 0)
                    {
                        objReturn.Clear();
                        objReturn.Add(wBeamDesignTable, "DesignTable");
                        objReturn.Add(VdlLeft, "VdlLeft");
                        objReturn.Add(VdlRight, "VdlRight");
                        objReturn.Add(MhL, "MhL");
                        objReturn.Add(MhR, "MhR");
                        objReturn.Add(MsL, "MsL");
                        objReturn.Add(MsR, "MsR");
                        objReturn.Add(LTv, "LTv");
                        objReturn.Add(RTv, "RTv");
                        objReturn.Add(Math.Max(SwayL1, SwayL2), "SwayL");
                        objReturn.Add(Math.Max(SwayR1, SwayR2), "SwayR");
                        objReturn.Add(Ptah, "Ptah");
                        objReturn.Add(Ptas, "Ptas");
                        objReturn.Add(Ptbh, "Ptbh");
                        objReturn.Add(Ptbs, "Ptbs");
                        return objReturn;
                    }
                    // Auto mode uses half-open Location ranges: the first zone takes start ≤
                    // Location < end and the last zone takes start < Location ≤ end. A row sitting
                    // exactly on a zone boundary therefore belongs to only one of the two
                    // selections.
                    for (i = 0; i <= wShearZone.GetLength(1) - 1; i++)
                    {
                        if (i == 0)
                        {
                            AstRow = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location >=" + Conversions.ToString(wShearZone[0, i]) + " AND Location < " + Conversions.ToString(wShearZone[1, i]));
                            // The largest DiaID of the two reinforcement types held for zone i + 1
                            // in this group; it serves only as the stirrup diameter fallback
                            // later.
                            maxDiaStart = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " (ReinfTypeID = 1 or ReinfTypeID = 2) AND BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ZoneNo =" + Conversions.ToString(i + 1)));
                        }
                        else if (i == wShearZone.GetLength(1) - 1)
                        {
                            AstRow1 = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location >" + Conversions.ToString(wShearZone[0, i]) + " AND Location <= " + Conversions.ToString(wShearZone[1, i]));
                            maxDiaEnd = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " (ReinfTypeID = 1 or ReinfTypeID = 2) AND BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ZoneNo =" + Conversions.ToString(i + 1)));
                        }
                        else
                        {
                            wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location >" + Conversions.ToString(wShearZone[0, i]) + " AND Location <= " + Conversions.ToString(wShearZone[1, i]));
                            Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " (ReinfTypeID = 1 or ReinfTypeID = 2) AND BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ZoneNo =" + Conversions.ToString(i + 1)));
                        }
                    }
                }
                else
                {
                    // Manual mode matches rows by ShearZoneNo when that column exists. Otherwise
                    // it takes the rows whose StLocation and EndLocation both lie inside the
                    // zone's range.
                    for (i = 0; i <= wShearZone.GetLength(1) - 1; i++)
                    {
                        if (i == 0)
                        {
                            if (wBeamDesignTable.Columns.Contains("ShearZoneNo"))
                            {
                                AstRow = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND  ShearZoneNo =  " + Conversions.ToString(i + 1));
                            }
                            else
                            {
                                AstRow = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ( StLocation >=" + Conversions.ToString(wShearZone[0, i]) + " AND EndLocation <= " + Conversions.ToString(wShearZone[1, i]) + ")");
                            }
                            maxDiaStart = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " (ReinfTypeID = 1 or ReinfTypeID = 2) AND BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ZoneNo =" + Conversions.ToString(i + 1)));
                        }
                        else if (i == wShearZone.GetLength(1) - 1)
                        {
                            if (wBeamDesignTable.Columns.Contains("ShearZoneNo"))
                            {
                                AstRow1 = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ( ShearZoneNo =  " + Conversions.ToString(i + 1) + ")");
                                // If no row carries the last zone's number, the rows of the zone
                                // before it are used. For example, with three zones and no
                                // ShearZoneNo 3 rows, ShearZoneNo 2 supplies the end row.
                                if (AstRow1.GetLength(0) == 0)
                                {
                                    AstRow1 = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ( ShearZoneNo =  " + Conversions.ToString(i) + ")");
                                }
                            }
                            else
                            {
                                AstRow1 = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >=" + Conversions.ToString(wShearZone[0, i]) + " AND EndLocation <= " + Conversions.ToString(wShearZone[1, i]));
                            }
                            // If the end zone has no usable reinforcement maximum, the start
                            // zone's diameter is reused so that the fallback diameter still has a
                            // value.
                            try
                            {
                                maxDiaEnd = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " (ReinfTypeID = 1 or ReinfTypeID = 2) AND BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ZoneNo =" + Conversions.ToString(i + 1)));
                            }
                            catch (Exception)
                            {
                                maxDiaEnd = maxDiaStart;
                            }
                        }
                        // With a single zone, i is both the first and the last index. The start
                        // rows and the end rows then come from the same zone: the first row gives
                        // the left end and the last row the right end.
                        if (i == 0 && i == wShearZone.GetLength(1) - 1)
                        {
                            if (wBeamDesignTable.Columns.Contains("ShearZoneNo"))
                            {
                                AstRow1 = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ( ShearZoneNo =  " + Conversions.ToString(i + 1) + ")");
                            }
                            else
                            {
                                AstRow1 = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >=" + Conversions.ToString(wShearZone[0, i]) + " AND EndLocation <= " + Conversions.ToString(wShearZone[1, i]));
                            }
                            try
                            {
                                maxDiaEnd = Conversions.ToDouble(wReinfTable.Compute("Max(DiaID)", " (ReinfTypeID = 1 or ReinfTypeID = 2) AND BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND ZoneNo =" + Conversions.ToString(i + 1)));
                            }
                            catch (Exception)
                            {
                                maxDiaEnd = maxDiaStart;
                            }
                        }
                    }
                }

                // Steel percentage = area / (Breadth × ED) × 100, taken from the first start-zone
                // row and the last end-zone row. For example, 942 with Breadth 300 and ED 450
                // gives 942 / 135000 × 100 ≈ 0.698. An empty selection throws here and leads to
                // the fallback collection.
                i = 0;
                Ptas = Conversions.ToDouble(Operators.MultiplyObject(Operators.DivideObject(AstRow[0]["AstBottomProv"], Breadth * ED), 100));
                Ptah = Conversions.ToDouble(Operators.MultiplyObject(Operators.DivideObject(AstRow[0]["AstTopProv"], Breadth * ED), 100));
                int lastIndex = AstRow1.Length - 1;
                Ptbs = Conversions.ToDouble(Operators.MultiplyObject(Operators.DivideObject(AstRow1[lastIndex]["AstBottomProv"], Breadth * ED), 100));
                Ptbh = Conversions.ToDouble(Operators.MultiplyObject(Operators.DivideObject(AstRow1[lastIndex]["AstTopProv"], Breadth * ED), 100));
                // Default capacities from the percentages: bottom steel gives the sagging values
                // and top steel the hogging values. They are overwritten below for the ACI-type
                // codes other than 15 and for Euro2004.
                MsL = zISBDE.MomentResistance(MaxMtop, Breadth, ED, EDash, FcuStructure, SteelGrade, Ptas);
                MhL = zISBDE.MomentResistance(MaxMtop, Breadth, ED, EDash, FcuStructure, SteelGrade, Ptah);
                MsR = zISBDE.MomentResistance(MaxMtop, Breadth, ED, EDash, FcuStructure, SteelGrade, Ptbs);
                MhR = zISBDE.MomentResistance(MaxMtop, Breadth, ED, EDash, FcuStructure, SteelGrade, Ptbh);
                GravityFactor = 1.2;
                SwayFactor = 1.4;
                DeadLoadFactor = 1d;

                try
                {
                    // ACI-type codes and CodeIDs 14 and 15 use the provided areas directly. The
                    // empty catch means a failure part-way through keeps whatever capacities and
                    // factors had already been assigned when it occurred.
                    if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI || modGeneral.CodeID == 14 || modGeneral.CodeID == 15)
                    {
                        AstBotStart = Conversions.ToDouble(AstRow[0]["AstBottomProv"]);
                        AstTopStart = Conversions.ToDouble(AstRow[0]["AstTopProv"]);
                        AstBotEnd = Conversions.ToDouble(AstRow1[lastIndex]["AstBottomProv"]);
                        AstTopEnd = Conversions.ToDouble(AstRow1[lastIndex]["AstTopProv"]);
                        // CodeID 15 keeps the MomentResistance capacities and only drops all load
                        // factors to 1.
                        if (modGeneral.CodeID == 15)
                        {
                            GravityFactor = 1d;
                            SwayFactor = 1d;
                            DeadLoadFactor = 1d;
                        }
                        else
                        {
                            double overStrength;
                            // The factor comes from zISBDE.zDuctileHighCode, not from the
                            // DuctileHighCode value read from wBDColl, so the two can disagree.
                            if (zISBDE.zDuctileHighCode == 1)
                            {
                                overStrength = 1.25;
                            }
                            else
                            {
                                overStrength = 1d;
                            }
                            // Stress block depth x = As·α·fy / (0.85·fc·b). For example, As 942,
                            // fy 415, α 1.25, fc 25 and b 300 give 942 × 518.75 / 6375 ≈ 76.65.
                            xTopStart = AstTopStart * (overStrength * SteelGrade) / (0.85 * FcuStructure * Breadth);
                            xBotStart = AstBotStart * (overStrength * SteelGrade) / (0.85 * FcuStructure * Breadth);
                            xTopEnd = AstTopEnd * (overStrength * SteelGrade) / (0.85 * FcuStructure * Breadth);
                            xBotEnd = AstBotEnd * (overStrength * SteelGrade) / (0.85 * FcuStructure * Breadth);
                            // Capacity = As·α·fy·(ED − x/2) / 1e6. With the figures above and ED
                            // 450 this is 488662.5 × 411.67 / 1e6 ≈ 201.2. The division turns N·mm
                            // into kN·m if inputs are in mm and N/mm².
                            MhL = AstTopStart * (overStrength * SteelGrade) * (ED - xTopStart / 2d) / 1e+06;
                            MsL = AstBotStart * (overStrength * SteelGrade) * (ED - xBotStart / 2d) / 1e+06;
                            MhR = AstTopEnd * (overStrength * SteelGrade) * (ED - xTopEnd / 2d) / 1e+06;
                            MsR = AstBotEnd * (overStrength * SteelGrade) * (ED - xBotEnd / 2d) / 1e+06;
                            // These factors reduce the gravity shear below to 1.2 × dead + live,
                            // with the sway shear added unscaled.
                            GravityFactor = 1d;
                            SwayFactor = 1d;
                            DeadLoadFactor = 1.2;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Runs independently of the ACI block and is not inside the inner try, so failures
                // here reach the outer catch. DeadLoadFactor is not reset, so it keeps the value
                // set above.
                if (modGeneral.GetDesignCodeType(-1) == modGeneral.DesignCodeType.Euro2004)
                {
                    AstBotStart = Conversions.ToDouble(AstRow[0]["AstBottomProv"]);
                    AstTopStart = Conversions.ToDouble(AstRow[0]["AstTopProv"]);
                    AstBotEnd = Conversions.ToDouble(AstRow1[lastIndex]["AstBottomProv"]);
                    AstTopEnd = Conversions.ToDouble(AstRow1[lastIndex]["AstTopProv"]);
                    scisde.ModGeneral.StructDesignCoeffs euroCoeffs = scisde.ModGeneral.EURODesignCoeffs;
                    // Design strengths come from the shared EURODesignCoeffs: fcd = αcc·fck / γc
                    // and fyd = fyk / γs.
                    fcd = euroCoeffs.Alhpacc * FcuStructure / euroCoeffs.GamaConcEq;
                    fyd = SteelGrade / euroCoeffs.GamaSteelEq;
                    double euroOverStrength, lambda, eta;
                    // The overstrength factor here follows the local DuctileHighCode read from
                    // wBDColl.
                    if (DuctileHighCode == 1)
                    {
                        euroOverStrength = 1.2;
                    }
                    else
                    {
                        euroOverStrength = 1d;
                    }
                    // Above grade 50, eta and lambda both fall by (grade − 50) / 400. For example,
                    // grade 60 gives eta 0.975 and lambda 0.775; the grade is an int but the
                    // division is done in double.
                    if (FcuStructure <= 50)
                    {
                        lambda = 0.8;
                        eta = 1d;
                    }
                    else
                    {
                        eta = 1d - (FcuStructure - 50) / 400d;
                        lambda = 0.8 - (FcuStructure - 50) / 400d;
                    }
                    // x = As·γ·fyd / (η·fcd·b), and each capacity uses the reduced lever arm ED −
                    // λx/2 before the division by 1e6.
                    xTopStart = AstTopStart * (euroOverStrength * fyd) / (eta * fcd * Breadth);
                    xBotStart = AstBotStart * (euroOverStrength * fyd) / (eta * fcd * Breadth);
                    xTopEnd = AstTopEnd * (euroOverStrength * fyd) / (eta * fcd * Breadth);
                    xBotEnd = AstBotEnd * (euroOverStrength * fyd) / (eta * fcd * Breadth);
                    MhL = euroOverStrength * AstTopStart * fyd * (ED - xTopStart * lambda / 2d) / 1e+06;
                    MsL = euroOverStrength * AstBotStart * fyd * (ED - xBotStart * lambda / 2d) / 1e+06;
                    MhR = euroOverStrength * AstTopEnd * fyd * (ED - xTopEnd * lambda / 2d) / 1e+06;
                    MsR = euroOverStrength * AstBotEnd * fyd * (ED - xBotEnd * lambda / 2d) / 1e+06;
                    SwayFactor = 1d;
                    GravityFactor = 1d;
                }

                // Forces one sign convention whatever the source: hogging capacities positive and
                // sagging capacities negative, which the sway shear formulas rely on.
                if (MhL < 0d)
                {
                    MhL *= -1d;
                }
                if (MhR < 0d)
                {
                    MhR *= -1d;
                }
                if (MsL > 0d)
                {
                    MsL *= -1d;
                }
                if (MsR > 0d)
                {
                    MsR *= -1d;
                }
                // Sway shears are end-capacity sums over the span (Beamlength / 1000). For
                // example, MhL 200 and MsR −120 over 5000 give (200 + 120) / 5 = 64. MhR 180 and
                // MsL −100 give −(180 + 100) / 5 = −56.
                double swayShearRight = -1d * ((MhR - MsL) / (Beamlength / 1000d));
                double swayShearLeft = (MhL - MsR) / (Beamlength / 1000d);

                // Every dead-type combination is paired with every live-type combination, each
                // list ordered by LoadCombID.
                DataRow[] deadLoadCombs = oDtPLC.Select("LoadTypeID=1", "LoadCombID");
                DataRow[] liveLoadCombs = oDtPLC.Select("LoadTypeID=2", "LoadCombID");
                // One slot per force location index, with each slot holding the running maximum
                // magnitude over all pairs. A combination with more than 13 force rows indexes
                // past the end outside the inner try and ends in the fallback collection.
                double[] ductShear = new double[13];
                double[] swayLeft = new double[13];
                double[] swayRight = new double[13];
                double[] gravityShear = new double[13];
                double[] eqIntermediate = new double[13];

                foreach (DataRow deadComb in deadLoadCombs)
                {
                    // Force rows for this group and combination, ordered by Location; a dead
                    // combination with no rows contributes nothing.
                    DataRow[] deadForces = wForceDataTable.Select(Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo = " + Conversions.ToString(GRBeamNo) + " AND LoadCombID = ", deadComb["LoadCombID"])), "Location");
                    if (deadForces.Length != 0)
                    {
                        double deadMomentStart = Conversions.ToDouble(deadForces[0]["MomentZ"]);
                        double deadMomentEnd = Conversions.ToDouble(deadForces[deadForces.GetLength(0) - 1]["MomentZ"]);
                        // The end-moment shear (Mstart − Mend) / L is taken off each location's
                        // shear, leaving the gravity part. For example, start moment −40, end −60
                        // and L 5 give 4, so a shear of 50 becomes 46.
                        double deadMomentShear = (deadMomentStart - deadMomentEnd) / (Beamlength / 1000d);
                        foreach (DataRow liveComb in liveLoadCombs)
                        {
                            // Live rows are indexed with the dead rows' loc, so each live
                            // combination must have at least as many rows, in the same Location
                            // order, as the dead one.
                            DataRow[] liveForces = wForceDataTable.Select(Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo = " + Conversions.ToString(GRBeamNo) + " AND LoadCombID = ", liveComb["LoadCombID"])), "Location");
                            double liveMomentStart = Conversions.ToDouble(liveForces[0]["MomentZ"]);
                            double liveMomentEnd = Conversions.ToDouble(liveForces[liveForces.GetLength(0) - 1]["MomentZ"]);
                            double liveMomentShear = (liveMomentStart - liveMomentEnd) / (Beamlength / 1000d);
                            for (int loc = 0; loc <= deadForces.GetLength(0) - 1; loc++)
                            {
                                // ShearType 2 handles every location. For ShearType 1, loc 0
                                // passes the first test and any loc passes the second once there
                                // are two or more rows. Any other ShearType leaves every slot at
                                // zero.
                                if (ShearType == 2 || (ShearType == 1 && (loc == 0 || deadForces.GetLength(0) - 1 != 0)))
                                {
                                    double deadShear = Conversions.ToDouble(deadForces[loc]["ShearY"]);
                                    double liveShear = Conversions.ToDouble(liveForces[loc]["ShearY"]);
                                    double deadShearNet = deadShear - deadMomentShear;
                                    double liveShearNet = liveShear - liveMomentShear;
                                    // gravShear = GravityFactor·(DeadLoadFactor·Vd + Vl) using net
                                    // shears. With defaults, 1.2 × (46 + 20) = 79.2, then 79.2 +
                                    // 1.4 × 64 = 168.8 on the left and 79.2 + 1.4 × (−56) = 0.8 on
                                    // the right.
                                    double gravShear = GravityFactor * (deadShearNet * DeadLoadFactor + liveShearNet);
                                    double swayShearR = gravShear + SwayFactor * swayShearRight;
                                    double swayShearL = gravShear + SwayFactor * swayShearLeft;
                                    // Stored as absolute maxima, so sign is lost and each slot
                                    // ends as the worst magnitude across all dead/live pairs.
                                    gravityShear[loc] = Math.Max(Math.Abs(gravityShear[loc]), Math.Abs(gravShear));
                                    swayRight[loc] = Math.Max(Math.Abs(swayRight[loc]), Math.Abs(swayShearR));
                                    swayLeft[loc] = Math.Max(Math.Abs(swayLeft[loc]), Math.Abs(swayShearL));
                                    ductShear[loc] = Math.Max(Math.Abs(ductShear[loc]), Math.Max(Math.Abs(swayShearR), Math.Abs(swayShearL)));
                                    // A failure in these extra lookups is ignored, leaving the
                                    // slot at the sway-combination value.
                                    try
                                    {
                                        // For these codes the ductile shear is also raised to the
                                        // magnitude of the largest signed ShearY of any
                                        // combination at this location. The signed maximum is
                                        // taken before Abs, so for all-negative shears it is the
                                        // one nearest zero.
                                        if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI || modGeneral.GetDesignCodeType(-1) == modGeneral.DesignCodeType.Euro2004 || modGeneral.CodeID == 14 || modGeneral.CodeID == 15)
                                        {
                                            double maxShear = Math.Abs(Conversions.ToDouble(wForceDataTable.Compute("(Max(ShearY))", Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo = " + Conversions.ToString(GRBeamNo) + " AND Location = ", deadForces[loc]["Location"])))));
                                            ductShear[loc] = Math.Max(Math.Abs(ductShear[loc]), maxShear);
                                            // With DuctileHighCode 2 and intermediate earthquake
                                            // rows present, the larger magnitude of that table's
                                            // max and min shear at this location is recorded.
                                            // CodeID 15 uses it as a cap (minimum); other codes
                                            // use it as a floor (maximum).
                                            if (DuctileHighCode == 2 && wdtEQIntermediate.Rows.Count > 0)
                                            {
                                                double eqMax = Math.Abs(Conversions.ToDouble(wdtEQIntermediate.Compute("(Max(ShearY))", Conversions.ToString(Operators.ConcatenateObject("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location = ", deadForces[loc]["Location"])))));
                                                double eqMin = Math.Abs(Conversions.ToDouble(wdtEQIntermediate.Compute("(Min(ShearY))", Conversions.ToString(Operators.ConcatenateObject("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location = ", deadForces[loc]["Location"])))));
                                                double eqShear = Math.Max(eqMax, eqMin);
                                                eqIntermediate[loc] = eqShear;
                                                if (modGeneral.CodeID == 15)
                                                {
                                                    ductShear[loc] = Math.Min(Math.Abs(ductShear[loc]), eqShear);
                                                }
                                                else
                                                {
                                                    ductShear[loc] = Math.Max(Math.Abs(ductShear[loc]), eqShear);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }

                // ShearType 2 assigns slots by position: the n-th design row of the group, in
                // table order, takes slot n. The design rows are therefore assumed to follow the
                // force locations one for one.
                i = 0;
                int rowIndex = 0;
                if (ShearType == 2)
                {
                    foreach (DataRow designRow in wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo)))
                    {
                        double pt;
                        int astLocation = 1;
                        // Auto mode reads the steel side from Location_ShearPt (1 means top). The
                        // StirrupDia passed on becomes the larger of TopMaxDia and BottomMaxDia.
                        if (AutoDesignFlag)
                        {
                            if (Operators.ConditionalCompareObjectEqual(designRow["Location_ShearPt"], 1, false))
                            {
                                pt = Conversions.ToDouble(designRow["PtTop"]);
                            }
                            else
                            {
                                pt = Conversions.ToDouble(designRow["PtBottom"]);
                            }
                            stirDia = Math.Max(Conversions.ToDouble(designRow["TopMaxDia"]), Conversions.ToDouble(designRow["BottomMaxDia"]));
                        }
                        else
                        {
                            try
                            {
                                // Finds the oDtAD rows for the same combination within the row's
                                // span widened by LengthTolerence(). The last one whose shear
                                // equals this row's shear to five decimals sets the steel side. A
                                // null oDtAD or missing column falls back to the larger
                                // percentage.
                                DataRow[] adRows = oDtAD.Select(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " and Asv_LoadCombID = ", designRow["Asv_LoadCombID"]), " and Location >= "), Operators.SubtractObject(designRow["stLocation"], LengthTolerence())), " and Location <= "), Operators.AddObject(designRow["endLocation"], LengthTolerence()))));
                                foreach (DataRow adRow in adRows)
                                {
                                    if (Math.Round(Conversions.ToDouble(designRow["Shear"]), 5) == Math.Round(Conversions.ToDouble(adRow["Shear"]), 5))
                                    {
                                        astLocation = Conversions.ToInteger(adRow["AstLocation"]);
                                    }
                                }
                                if (astLocation == 1)
                                {
                                    pt = Conversions.ToDouble(designRow["PtTop"]);
                                }
                                else
                                {
                                    pt = Conversions.ToDouble(designRow["PtBottom"]);
                                }
                            }
                            catch (Exception)
                            {
                                pt = Math.Max(Conversions.ToDouble(designRow["PtBottom"]), Conversions.ToDouble(designRow["PtTop"]));
                            }
                            try
                            {
                                // Conversions.ToInteger rounds each diameter to a whole number
                                // before the comparison. If either value cannot be converted, the
                                // zone reinforcement maximum is used instead.
                                stirDia = Math.Max(Conversions.ToInteger(designRow["TopMaxDia"]), Conversions.ToInteger(designRow["BottomMaxDia"]));
                            }
                            catch (Exception)
                            {
                                stirDia = Math.Max(maxDiaStart, maxDiaEnd);
                            }
                        }
                        if (modGeneral.GetDesignCodeType(-1) == modGeneral.DesignCodeType.Euro2004)
                        {
                            // Euro2004 passes the combination's load type, looked up by its
                            // LoadCombID text, to GetAsv through LCType.
                            oForceParameter.LCType = Conversions.ToInteger(zHashLoadTypeEQWND[designRow["Asv_LoadCombID"].ToString()]);
                        }
                        oDesignParameter.SwayShearFlag = true;
                        // The design is always run as a sway, ductile check on the slot's
                        // magnitude, whatever DuctilityFlag was read from wBDColl.
                        oForceParameter.Shear = Math.Abs(ductShear[rowIndex]);
                        oDesignParameter.PT = pt;
                        oDesignParameter.StirrupDia = stirDia;
                        oDesignParameter.StabilityFactor = StabilityFactor;
                        oDesignParameter.DuctilityFlag = true;
                        oASVResult = GetAsv(oDesignParameter, oForceParameter);
                        // A passing design keeps the larger of the existing and new AsvCalc2, so
                        // stirrups never drop below the earlier design. A failing design
                        // overwrites AsvCalc2 with the new value so the failed result is what
                        // remains.
                        if (oASVResult.DesignFlag)
                        {
                            designRow["AsvCalc2"] = Math.Max(Conversions.ToDouble(designRow["AsvCalc2"]), oASVResult.Asv2);
                        }
                        else
                        {
                            designRow["AsvCalc2"] = oASVResult.Asv2;
                        }
                        // Auto mode replaces DuctShear outright and raises AsvCalcMinor to at
                        // least AsvCalc2. Manual mode keeps the larger of DuctShear (seeded with
                        // Shear) and the ductile shear.
                        if (AutoDesignFlag)
                        {
                            designRow["AsvCalcMinor"] = Math.Max(Conversions.ToDouble(designRow["AsvCalcMinor"]), Conversions.ToDouble(designRow["AsvCalc2"]));
                            designRow["ShearDesignFlag"] = oASVResult.DesignFlag;
                            designRow["DuctShear"] = Math.Abs(ductShear[rowIndex]);
                            designRow["DLLL"] = Math.Abs(gravityShear[rowIndex]);
                            designRow["SwayLeft"] = Math.Abs(swayLeft[rowIndex]);
                            designRow["Swayright"] = Math.Abs(swayRight[rowIndex]);
                            designRow["EQIntermediate"] = Math.Abs(eqIntermediate[rowIndex]);
                        }
                        else
                        {
                            designRow["ShearDesignFlag"] = oASVResult.DesignFlag;
                            designRow["DuctShear"] = Math.Max(Conversions.ToDouble(designRow["DuctShear"]), Math.Abs(ductShear[rowIndex]));
                            designRow["DLLL"] = Math.Abs(gravityShear[rowIndex]);
                            designRow["SwayLeft"] = Math.Abs(swayLeft[rowIndex]);
                            designRow["Swayright"] = Math.Abs(swayRight[rowIndex]);
                            designRow["EQIntermediate"] = Math.Abs(eqIntermediate[rowIndex]);
                        }
                        // In manual mode the row holding slot 11 also takes the larger values of
                        // slot 12, so a 13th location is still reflected in the twelfth design
                        // row.
                        if (!AutoDesignFlag && rowIndex == 11)
                        {
                            try
                            {
                                designRow["DuctShear"] = Math.Max(Math.Abs(ductShear[rowIndex]), Math.Abs(ductShear[rowIndex + 1]));
                                designRow["DLLL"] = Math.Max(Math.Abs(gravityShear[rowIndex]), Math.Abs(gravityShear[rowIndex + 1]));
                                designRow["SwayLeft"] = Math.Max(Math.Abs(swayLeft[rowIndex]), Math.Abs(swayLeft[rowIndex + 1]));
                                designRow["Swayright"] = Math.Max(Math.Abs(swayRight[rowIndex]), Math.Abs(swayRight[rowIndex + 1]));
                                designRow["EQIntermediate"] = Math.Max(Math.Abs(eqIntermediate[rowIndex]), Math.Abs(eqIntermediate[rowIndex + 1]));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        rowIndex++;
                    }
                }
                else
                {
                    // For other shear types, only the first and last zones are redesigned; middle
                    // zones are skipped by continue and keep their existing AsvCalc2.
                    for (i = 0; i <= wShearZone.GetLength(1) - 1; i++)
                    {
                        DataRow[] zoneRow = new DataRow[1];
                        DataRow[] zoneRows = new DataRow[1];
                        if (AutoDesignFlag)
                        {
                            if (i == 0)
                            {
                                // The first zone uses its lowest-location row and slot 0, because
                                // rowIndex is still 0 at this point. An empty zone throws on
                                // zoneRows[0] and ends in the fallback collection.
                                zoneRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location >=" + Conversions.ToString(wShearZone[0, i]) + " AND Location < " + Conversions.ToString(wShearZone[1, i]), "Location");
                                zoneRow[0] = zoneRows[0];
                            }
                            else
                            {
                                if (i != wShearZone.GetLength(1) - 1)
                                {
                                    continue;
                                }
                                zoneRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND Location >" + Conversions.ToString(wShearZone[0, i]) + " AND Location <= " + Conversions.ToString(wShearZone[1, i]), "Location Desc");
                                zoneRow[0] = zoneRows[0];
                                // The last zone takes slot count − 1, capped at 12. For example, 8
                                // group rows give slot 7 and 15 rows give 12.
                                rowIndex = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo)).GetLength(0) - 1;
                                if (rowIndex > ductShear.GetLength(0) - 1)
                                {
                                    rowIndex = ductShear.GetLength(0) - 1;
                                }
                            }
                        }
                        else if (i == 0)
                        {
                            zoneRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >=" + Conversions.ToString(wShearZone[0, i]) + " AND EndLocation < " + Conversions.ToString(wShearZone[1, i]), "StLocation");
                            zoneRow[0] = zoneRows[0];
                        }
                        else
                        {
                            if (i != wShearZone.GetLength(1) - 1)
                            {
                                continue;
                            }
                            zoneRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >" + Conversions.ToString(wShearZone[0, i]) + " AND EndLocation <= " + Conversions.ToString(wShearZone[1, i]), "StLocation Desc");
                            zoneRow[0] = zoneRows[0];
                            // Manual mode starts from the row count and steps back one if that
                            // slot is out of range. For example, 8 rows use slot 8, while 13 rows
                            // probe slot 13, fail and use 12.
                            rowIndex = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo)).GetLength(0);
                            try
                            {
                                Math.Abs(ductShear[rowIndex]);
                            }
                            catch (Exception)
                            {
                                rowIndex = rowIndex - 1;
                            }
                        }
                        // zoneRow holds exactly one row, so this loop runs once per designed zone.
                        // It uses the same steel-side and diameter rules as the ShearType 2 loop.
                        foreach (DataRow designRow in zoneRow)
                        {
                            double pt;
                            int astLocation = 1;
                            if (AutoDesignFlag)
                            {
                                if (Operators.ConditionalCompareObjectEqual(designRow["Location_ShearPt"], 1, false))
                                {
                                    pt = Conversions.ToDouble(designRow["PtTop"]);
                                }
                                else
                                {
                                    pt = Conversions.ToDouble(designRow["PtBottom"]);
                                }
                                stirDia = Math.Max(Conversions.ToDouble(designRow["TopMaxDia"]), Conversions.ToDouble(designRow["BottomMaxDia"]));
                            }
                            else
                            {
                                try
                                {
                                    DataRow[] adRows = oDtAD.Select(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " and Asv_LoadCombID = ", designRow["Asv_LoadCombID"]), " and Location >= "), Operators.SubtractObject(designRow["stLocation"], LengthTolerence())), " and Location <= "), Operators.AddObject(designRow["endLocation"], LengthTolerence()))));
                                    foreach (DataRow adRow in adRows)
                                    {
                                        if (Math.Round(Conversions.ToDouble(designRow["Shear"]), 5) == Math.Round(Conversions.ToDouble(adRow["Shear"]), 5))
                                        {
                                            astLocation = Conversions.ToInteger(adRow["AstLocation"]);
                                        }
                                    }
                                    if (astLocation == 1)
                                    {
                                        pt = Conversions.ToDouble(designRow["PtTop"]);
                                    }
                                    else
                                    {
                                        pt = Conversions.ToDouble(designRow["PtBottom"]);
                                    }
                                }
                                catch (Exception)
                                {
                                    pt = Math.Max(Conversions.ToDouble(designRow["PtBottom"]), Conversions.ToDouble(designRow["PtTop"]));
                                }
                                try
                                {
                                    stirDia = Math.Max(Conversions.ToInteger(designRow["TopMaxDia"]), Conversions.ToInteger(designRow["BottomMaxDia"]));
                                }
                                catch (Exception)
                                {
                                    stirDia = Math.Max(maxDiaStart, maxDiaEnd);
                                }
                            }
                            oForceParameter.Shear = Math.Abs(ductShear[rowIndex]);
                            oDesignParameter.PT = pt;
                            oDesignParameter.StirrupDia = stirDia;
                            oDesignParameter.SwayShearFlag = true;
                            oDesignParameter.DuctilityFlag = true;
                            oASVResult = GetAsv(oDesignParameter, oForceParameter);
                            if (oASVResult.DesignFlag)
                            {
                                designRow["AsvCalc2"] = Math.Max(Conversions.ToDouble(designRow["AsvCalc2"]), oASVResult.Asv2);
                            }
                            else
                            {
                                designRow["AsvCalc2"] = oASVResult.Asv2;
                            }
                            // In this path auto mode writes only DuctShear, so DLLL, SwayLeft,
                            // SwayRight and EQIntermediate keep the zeros from the reset.
                            if (AutoDesignFlag)
                            {
                                designRow["AsvCalcMinor"] = Math.Max(Conversions.ToDouble(designRow["AsvCalcMinor"]), Conversions.ToDouble(designRow["AsvCalc2"]));
                                designRow["ShearDesignFlag"] = oASVResult.DesignFlag;
                                designRow["DuctShear"] = Math.Abs(ductShear[rowIndex]);
                            }
                            else
                            {
                                designRow["ShearDesignFlag"] = oASVResult.DesignFlag;
                                designRow["DuctShear"] = Math.Max(Conversions.ToDouble(designRow["DuctShear"]), Math.Abs(ductShear[rowIndex]));
                                designRow["DLLL"] = Math.Abs(gravityShear[rowIndex]);
                                designRow["SwayLeft"] = Math.Abs(swayLeft[rowIndex]);
                                designRow["Swayright"] = Math.Abs(swayRight[rowIndex]);
                                designRow["EQIntermediate"] = Math.Abs(eqIntermediate[rowIndex]);
                            }
                            // After the first zone this makes rowIndex 1, but the last zone always
                            // recomputes it, so the increment has no effect on the slot used.
                            rowIndex++;
                        }
                    }
                }

                // Widens zone bounds slightly so that rows whose locations equal a boundary still
                // match despite floating-point rounding.
                double tolerance = 0.001;
                // Manual mode only: for each zone, the row with the largest AsvCalc2 is found, and
                // its ductile, gravity, sway and earthquake shears become that zone's reported
                // values.
                if (!AutoDesignFlag)
                {
                    for (i = 0; i <= wShearZone.GetLength(1) - 1; i++)
                    {
                        DataRow[] zoneDesignRows;
                        if (i == 0)
                        {
                            zoneDesignRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >=" + Conversions.ToString(wShearZone[0, i] - tolerance) + " AND EndLocation <= " + Conversions.ToString(wShearZone[1, i] + tolerance));
                            foreach (DataRow dr in zoneDesignRows)
                            {
                                // The test is ≤, so a later row with an equal AsvCalc2 is still
                                // considered; the governing test below decides whether it replaces
                                // the stored shears.
                                if (Operators.ConditionalCompareObjectLessEqual(AsvLeft, dr["AsvCalc2"], false))
                                {
                                    AsvLeft = Conversions.ToDouble(dr["AsvCalc2"]);
                                    AsvLeft2 = AsvLeft;
                                    bool isGoverning = false;
                                    // When the current maximum equals the first row's AsvCalc2, a
                                    // row replaces the stored shears only if its DuctShear
                                    // magnitude is at least the stored one. For example, with
                                    // AsvCalc2 values 0.5, 0.5, 0.4, the second row wins only if
                                    // its DuctShear is not smaller; the third is never considered.
                                    if (Operators.ConditionalCompareObjectEqual(AsvLeft, zoneDesignRows[0]["AsvCalc2"], false))
                                    {
                                        if (Math.Abs(DuctShearLeft) <= Math.Abs(Conversions.ToDouble(dr["DuctShear"])))
                                        {
                                            isGoverning = true;
                                        }
                                    }
                                    else
                                    {
                                        isGoverning = true;
                                    }
                                    if (isGoverning)
                                    {
                                        DuctShearLeft = Conversions.ToDouble(dr["DuctShear"]);
                                        VdlLeft = Conversions.ToDouble(dr["DLLL"]);
                                        Va1 = Conversions.ToDouble(dr["Swayright"]);
                                        Va2 = Conversions.ToDouble(dr["SwayLeft"]);
                                        EQIntermediateL = Conversions.ToDouble(dr["EQIntermediate"]);
                                    }
                                }
                            }
                        }
                        else if (i == wShearZone.GetLength(1) - 1)
                        {
                            zoneDesignRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >=" + Conversions.ToString(wShearZone[0, i] - tolerance) + " AND EndLocation <= " + Conversions.ToString(wShearZone[1, i] + tolerance));
                            foreach (DataRow dr in zoneDesignRows)
                            {
                                // Same selection for the last zone. In the equal-Asv case the
                                // DuctShear magnitude is compared against DuctShearRightRef.
                                if (Operators.ConditionalCompareObjectLessEqual(AsvRight, dr["AsvCalc2"], false))
                                {
                                    AsvRight = Conversions.ToDouble(dr["AsvCalc2"]);
                                    AsvRight2 = AsvRight;
                                    bool isGoverning = false;
                                    if (Operators.ConditionalCompareObjectEqual(AsvRight, zoneDesignRows[0]["AsvCalc2"], false))
                                    {
                                        if (Math.Abs(DuctShearRightRef) <= Math.Abs(Conversions.ToDouble(dr["DuctShear"])))
                                        {
                                            isGoverning = true;
                                        }
                                    }
                                    else
                                    {
                                        isGoverning = true;
                                    }
                                    if (isGoverning)
                                    {
                                        DuctShearRight = Conversions.ToDouble(dr["DuctShear"]);
                                        VdlRight = Conversions.ToDouble(dr["DLLL"]);
                                        Vb1 = Conversions.ToDouble(dr["Swayright"]);
                                        Vb2 = Conversions.ToDouble(dr["SwayLeft"]);
                                        EQIntermediateR = Conversions.ToDouble(dr["EQIntermediate"]);
                                    }
                                }
                            }
                        }
                        else if (ShearType == 2)
                        {
                            // Middle zones are only summarised for ShearType 2 and are matched by
                            // StLocation alone. They share DuctShearRight with the last zone,
                            // which comes later in the loop and overwrites it.
                            zoneDesignRows = wBeamDesignTable.Select("BeamMemGroupNo = " + Conversions.ToString(GRBeamNo) + " AND StLocation >=" + Conversions.ToString(wShearZone[0, i]) + " AND StLocation <= " + Conversions.ToString(wShearZone[1, i] + 0.001));
                            foreach (DataRow dr in zoneDesignRows)
                            {
                                if (Operators.ConditionalCompareObjectLessEqual(AsvMid, dr["AsvCalc2"], false))
                                {
                                    AsvMid = Conversions.ToDouble(dr["AsvCalc2"]);
                                    AsvMid2 = AsvMid;
                                    bool isGoverning = false;
                                    if (Operators.ConditionalCompareObjectEqual(AsvMid, zoneDesignRows[0]["AsvCalc2"], false))
                                    {
                                        if (Math.Abs(DuctShearRight) <= Math.Abs(Conversions.ToDouble(dr["DuctShear"])))
                                        {
                                            isGoverning = true;
                                        }
                                    }
                                    else
                                    {
                                        isGoverning = true;
                                    }
                                    if (isGoverning)
                                    {
                                        DuctShearRight = Conversions.ToDouble(dr["DuctShear"]);
                                        VdlMid = Conversions.ToDouble(dr["DLLL"]);
                                        Vm1 = Conversions.ToDouble(dr["Swayright"]);
                                        Vm2 = Conversions.ToDouble(dr["SwayLeft"]);
                                        EQIntermediateM = Conversions.ToDouble(dr["EQIntermediate"]);
                                    }
                                }
                            }
                        }
                    }
                }

                // The table is always the first entry. Auto mode adds the gravity shears scaled by
                // 1.2 and torsional stresses |T| / (Breadth·ED) × 1000.
                objReturn.Clear();
                objReturn.Add(wBeamDesignTable, "DesignTable");
                if (AutoDesignFlag)
                {
                    LTv = Math.Abs(TorsionLeft) / (Breadth * ED) * 1000d;
                    RTv = Math.Abs(TorsionRight) / (Breadth * ED) * 1000d;
                    MTv = Math.Abs(TorsionMid) / (Breadth * ED) * 1000d;
                    objReturn.Add(VdlLeft * 1.2, "VdlLeft");
                    objReturn.Add(VdlRight * 1.2, "VdlRight");
                    objReturn.Add(VdlMid * 1.2, "VdlMid");
                    objReturn.Add(MhL, "MhL");
                    objReturn.Add(MhR, "MhR");
                    objReturn.Add(MsL, "MsL");
                    objReturn.Add(MsR, "MsR");
                    objReturn.Add(LTv, "LTv");
                    objReturn.Add(RTv, "RTv");
                    objReturn.Add(MTv, "MTv");
                    objReturn.Add(Math.Max(SwayL1, SwayL2), "SwayL");
                    objReturn.Add(Math.Max(SwayR1, SwayR2), "SwayR");
                    objReturn.Add(Math.Max(SwayM1, SwayM2), "SwayM");
                    objReturn.Add(Ptah, "Ptah");
                    objReturn.Add(Ptas, "Ptas");
                    objReturn.Add(Ptbh, "Ptbh");
                    objReturn.Add(Ptbs, "Ptbs");
                }
                // The report set returns the zone values chosen above. The sway entries are the
                // larger magnitude of each zone's right and left sway shears, and the Asv entries
                // are each zone's governing AsvCalc2.
                if (ReportFlag)
                {
                    objReturn.Add(MhL, "MhL");
                    objReturn.Add(MhR, "MhR");
                    objReturn.Add(MsL, "MsL");
                    objReturn.Add(MsR, "MsR");
                    objReturn.Add(Ptah, "Ptah");
                    objReturn.Add(Ptas, "Ptas");
                    objReturn.Add(Ptbh, "Ptbh");
                    objReturn.Add(Ptbs, "Ptbs");
                    objReturn.Add(VdlLeft, "VdlLeft");
                    objReturn.Add(VdlRight, "VdlRight");
                    objReturn.Add(VdlMid, "VdlMid");
                    objReturn.Add(Va1, "Va1");
                    objReturn.Add(Va2, "Va2");
                    objReturn.Add(Vm1, "Vm1");
                    objReturn.Add(Vm2, "Vm2");
                    objReturn.Add(Vb1, "Vb1");
                    objReturn.Add(Vb2, "Vb2");
                    objReturn.Add(EQIntermediateL, "dEQIntermediateL");
                    objReturn.Add(EQIntermediateM, "dEQIntermediateM");
                    objReturn.Add(EQIntermediateR, "dEQIntermediateR");
                    objReturn.Add(LTv, "LTv");
                    objReturn.Add(RTv, "RTv");
                    objReturn.Add(MTv, "MTv");
                    objReturn.Add(Math.Max(Math.Abs(Va1), Math.Abs(Va2)), "SwayL");
                    objReturn.Add(Math.Max(Math.Abs(Vb1), Math.Abs(Vb2)), "SwayR");
                    objReturn.Add(Math.Max(Math.Abs(Vm1), Math.Abs(Vm2)), "SwayM");
                    objReturn.Add(Math.Max(Math.Abs(AsvLeft), Math.Abs(AsvLeft2)), "AsvL");
                    objReturn.Add(Math.Max(Math.Abs(AsvRight), Math.Abs(AsvRight2)), "AsvR");
                    objReturn.Add(Math.Max(Math.Abs(AsvMid), Math.Abs(AsvMid2)), "AsvM");
                }
            }
            catch (Exception)
            {
                // Fallback result: the table plus whatever scalars had been computed before the
                // failure, under the same keys as the auto-mode early return.
                objReturn.Clear();
                objReturn.Add(wBeamDesignTable, "DesignTable");
                objReturn.Add(VdlLeft, "VdlLeft");
                objReturn.Add(VdlRight, "VdlRight");
                objReturn.Add(MhL, "MhL");
                objReturn.Add(MhR, "MhR");
                objReturn.Add(MsL, "MsL");
                objReturn.Add(MsR, "MsR");
                objReturn.Add(LTv, "LTv");
                objReturn.Add(RTv, "RTv");
                objReturn.Add(Math.Max(SwayL1, SwayL2), "SwayL");
                objReturn.Add(Math.Max(SwayR1, SwayR2), "SwayR");
                objReturn.Add(Ptah, "Ptah");
                objReturn.Add(Ptas, "Ptas");
                objReturn.Add(Ptbh, "Ptbh");
                objReturn.Add(Ptbs, "Ptbs");
            }
            return objReturn;
        }
    }
}
