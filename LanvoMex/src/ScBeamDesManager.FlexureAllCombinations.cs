/*
 * Builds a per-location flexure design table for regular beams from results that cover every load
 * combination. For each beam group in AutoDesignAllComb, it reads section and span data from the
 * master tables. It then splits each location's force sets into a bottom set (negative bottom
 * moment) and a top set, and runs GetFlexureAstALLLC once for each face. Steel areas, ratios,
 * governing combinations, moments and torsions go into one new AutoDesign row per location.
 * Stirrup results are gathered into the shared zISBDE.ohtAsv table, which is replaced on each
 * call, and the filled AutoDesign table is returned inside a Collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {

        /// <summary>
        /// wBeamDimColl must hold every key read below except EQACCLCDic, which is optional, and
        /// dsBeam must contain the five named tables.
        /// </summary>
        public Collection DesignFlexureRegularBeamForAllCombination(Collection wBeamDimColl, DataSet dsBeam)
        {
            var wDeepBeamDesignFlag = Conversions.ToBoolean(wBeamDimColl["DeepBeamDesignFlag"]);
            var wTorsionFlag = Conversions.ToBoolean(wBeamDimColl["TorsionFlag"]);
            var wIgnorableTorsion = Conversions.ToDouble(wBeamDimColl["IgnorableTorsion"]);
            // Every steel area and ratio written to AutoDesign is rounded to this many decimals.
            var numDigit = 6;

            // AutoDesignAllComb holds several rows per beam group and location, each read as a
            // separate force set; AutoDesign receives the computed results.
            var wDtDsgn = dsBeam.Tables["AutoDesignAllComb"];
            var wDtAuto = dsBeam.Tables["AutoDesign"];
            var wDtMem = dsBeam.Tables["Design_Master"];
            var wDtGrpMem = dsBeam.Tables["GroupedBeam_Master"];
            var wDtBMast = dsBeam.Tables["Beam_Design_Master"];


            var zGamma_m2 = Conversions.ToDouble(wBeamDimColl["M2"]);
            var zMaxDia = Conversions.ToDouble(wBeamDimColl["MaxDia"]);
            var zCover = Conversions.ToDouble(wBeamDimColl["Cover"]);
            var wXMax = Conversions.ToDouble(wBeamDimColl["XMax"]);
            var wTcMax = Conversions.ToDouble(wBeamDimColl["TcMax"]);
            var wConcreteGrade = Conversions.ToDouble(wBeamDimColl["ConcreteGrade"]);
            var wSteelGrade = Conversions.ToDouble(wBeamDimColl["SteelGrade"]);
            var zISSV = Conversions.ToDouble(wBeamDimColl["StirrupDia"]);
            var zMinPt = Conversions.ToDouble(wBeamDimColl["MinPt"]);
            var zMaxPt = Conversions.ToDouble(wBeamDimColl["MaxPt"]);
            var wBeamBiaxialFlag = Conversions.ToBoolean(wBeamDimColl["zBeamBiaxialFlag"]);
            var wBiaxialBeamType = (Hashtable)wBeamDimColl["BiaxialBeamTypeBiaxial"];

            // Cleared before any design runs, so the returned table holds only the rows built by
            // this call.
            wDtAuto.Rows.Clear();
            Hashtable ohtILC = new Hashtable();

            // Maps a load-combination ID, as a string, to an integer type; when absent the table
            // stays empty, each lookup gives null, and Conversions.ToInteger turns that into 0.
            if (wBeamDimColl.Contains("EQACCLCDic"))
            {
                ohtILC = (Hashtable)wBeamDimColl["EQACCLCDic"];
            }

            Collection owcAccessoryInput = new Collection();


            // Shared stirrup lookup keyed as beam@location@value; replacing it here drops every
            // entry left by an earlier call.
            zISBDE.ohtAsv = new Hashtable();
            Collection owcFlex = new Collection();


            // Created once and reused for the top-face design at every location; the fields
            // assigned per location are reset each time, while fields never assigned keep their
            // initial values.
            scisde.clsBeamDesignParameter ocBeam0 = new scisde.clsBeamDesignParameter();

            scisde.clsFlangedFlexureResult oAsArr;
            int s, n;
            DataRow wDR;
            int Location = 1;

            Double[,] asvArr = new Double[2, 1];
            Double[,] newASTArray = new Double[2, 1];

            // Distinct beam group numbers; their count sets Location to 0 for none, 1 for one, and
            // 2 for two or more.
            DataTable wBmNoTable = wDtDsgn.DefaultView.ToTable(true, new string[] { "GR_BeamNo" });
            Location = 0;
            if (wBmNoTable.Rows.Count == 1)
            {
                Location = 1;
            }
            else if (wBmNoTable.Rows.Count >= 2)
            {
                Location = 2;
            }

            // Inside this loop at least one group exists, so Location is 1 or 2 here and
            // SupportType below comes out true.
            foreach (DataRow wBR in wBmNoTable.Rows)
            {

                // This group's rows sorted by Location, used both for the positional column copy
                // and for grouping by location.
                var zSelectedBeamDesignResults = wDtDsgn.Select($"GR_BeamNo = {wBR["GR_BeamNo"]}", "Location");
                //START: COMPUTING Fea for Column Design

                Double Fea = 0;

                // Fea is the smallest non-negative axial force over all of this group's rows, for
                // the IS1993 code family and code IDs 14 and 15; otherwise it stays 0. For
                // example, forces -12, 3 and 8 give Fea = 3.
                if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.IS1993 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
                {                                       //For IS456
                    // The guard keeps Fea at 0 when no row qualifies, since MIN over an empty
                    // filter yields DBNull rather than a number.
                    if (wDtDsgn.Select($"AxialForce >= 0 And GR_BeamNo = {wBR["GR_BeamNo"]}").GetLength(0) > 0)
                    {
                        Fea = Conversions.ToDouble(wDtDsgn.Compute("MIN(AxialForce)", $"AxialForce >= 0 And GR_BeamNo = {wBR["GR_BeamNo"]}"));
                    }

                }
                //END

                var zDsnRow = wDtMem.Select($"GR_BeamNo = {wBR["GR_BeamNo"]}");
                // Both lookups index element 0, so the group must have at least one Design_Master
                // row and one GroupedBeam_Master row.
                var wSelectedGroupedBeamRows = wDtGrpMem.Select($"GroupedBeamID = {wBR["GR_BeamNo"]}");

                var wTopNol = Conversions.ToInteger(zDsnRow[0]["TopNoOfLayer"]);
                var wBottomNol = Conversions.ToInteger(zDsnRow[0]["BottomNoOfLayer"]);

                // Effective depth uses the larger layer count of the two faces, so the bottom and
                // top designs share the same zed and zeddash.
                var zNol = Math.Max(wTopNol, wBottomNol);
                var zSecDepth = Conversions.ToDouble(zDsnRow[0]["Depth"]);
                var zSecWidth = Conversions.ToDouble(zDsnRow[0]["Breadth"]);
                var zDF = Conversions.ToDouble(zDsnRow[0]["DF"]);
                var ductilityFactor = Conversions.ToBoolean(zDsnRow[0]["DuctilityFlag"]);
                var stabilityfactor = 0.0;
                // The stability factor is nonzero only for code 15 with the ductility flag set,
                // and is read from the first Beam_Design_Master row.
                if (modGeneral.CodeID == 15)
                {
                    if (ductilityFactor == true)
                    {
                        stabilityfactor = Conversions.ToDouble((wDtBMast.Rows[0]["StructuralDuctilityFactor"]));
                    }
                }

                // At this point the length is the largest Location in the design rows; it fixes
                // the flange zone before being replaced by the span-based length.
                var wTotalLength = Conversions.ToDouble(wDtDsgn.Compute("Max(Location)", $"GR_BeamNo = {wBR["GR_BeamNo"]}"));                     //actual length for design

                var wClearSpan = Conversions.ToDouble(zDsnRow[0]["ClearSpan"]);
                var wLeftSuppDim = Conversions.ToDouble(wSelectedGroupedBeamRows[0]["StSuppDim1"]);
                var wRightSuppDim = Conversions.ToDouble(wSelectedGroupedBeamRows[0]["EndSuppDim2"]);
                var wNominalSteel = Conversions.ToDouble(wDtBMast.Rows[0]["NominalSteel"]);

                var zed = zISBDE.GetEffectiveDepth(zGamma_m2, zNol, zCover, zSecDepth);
                var zeddash = zISBDE.GetEffectiveDepthDash(zGamma_m2, zNol, zCover);

                var wBeamType = Conversions.ToInteger(zDsnRow[0]["FlangeBeamType"]);

                // The flange zone runs from total/BSCL_MidSpan to total minus that, rounded to 5
                // places; total 6 and BSCL_MidSpan 4 give 1.5 to 4.5.
                var wMidLength = Conversions.ToDouble(Operators.DivideObject(wTotalLength, wDtBMast.Rows[0]["BSCL_MidSpan"]));
                var wFlangePosition = new double[2];
                wFlangePosition[0] = wMidLength;
                wFlangePosition[1] = wTotalLength - wMidLength;
                wFlangePosition[0] = Math.Round(wFlangePosition[0], 5);         //Mid Flange Start
                wFlangePosition[1] = Math.Round(wFlangePosition[1], 5);         //Mid Flange End
                // Replaced only after the flange zone is fixed; clear span 5 with supports 0.3 and
                // 0.4 gives 5 + 0.15 + 0.2 = 5.35.
                wTotalLength = wClearSpan + wLeftSuppDim / 2 + wRightSuppDim / 2;

                var ocBeam = new scisde.clsBeamDesignParameter();
                // Flange types 1 and 2 get clear span, length and support sizes scaled by 1000,
                // plus support and beam type; other types get only the length, unscaled, and leave
                // those fields unassigned.
                if (wBeamType == 1 | wBeamType == 2)
                {
                    ocBeam.DF = zDF;
                    ocBeam.Depth = zSecDepth;
                    ocBeam.Breadth = zSecWidth;
                    ocBeam.ClearSpan = wClearSpan * 1000;
                    ocBeam.BeamLength = wTotalLength * 1000;
                    ocBeam.Cover = zCover;
                    ocBeam.RightSupportDim = wRightSuppDim * 1000;
                    ocBeam.LeftSupportDim = wLeftSuppDim * 1000;
                    ocBeam.SupportType = !(Location == 0);
                    ocBeam.BeamType = wBeamType;
                    ocBeam.M2 = zGamma_m2;
                    ocBeam.MaxDia = zMaxDia;
                    // The bottom-face design uses the bottom layer count.
                    ocBeam.Layer = wBottomNol;
                    ocBeam.StirrupDia = zISSV;
                    ocBeam.XMax = wXMax;
                    ocBeam.TcMax = wTcMax;
                    ocBeam.MinPt = zMinPt;
                    ocBeam.MaxPt = zMaxPt;
                }
                else
                {
                    ocBeam.Breadth = zSecWidth;
                    ocBeam.Depth = zSecDepth;
                    ocBeam.Cover = zCover;
                    ocBeam.M2 = zGamma_m2;
                    ocBeam.MaxDia = zMaxDia;
                    ocBeam.DF = zDF;
                    ocBeam.Layer = wBottomNol;
                    ocBeam.StirrupDia = zISSV;
                    ocBeam.XMax = wXMax;
                    ocBeam.TcMax = wTcMax;
                    ocBeam.BeamLength = wTotalLength;
                    ocBeam.MinPt = zMinPt;
                    ocBeam.MaxPt = zMaxPt;
                }

                ocBeam.Location = 0;
                ocBeam.BeamBiaxialFlag = wBeamBiaxialFlag;
                ocBeam.BiaxialBeamTypeBiaxial = wBiaxialBeamType;

                ocBeam.DuctileFlag = ductilityFactor;
                ocBeam.NominalPt = wNominalSteel;
                ocBeam.SteelGrade = wSteelGrade;
                ocBeam.ConcreteGrade = wConcreteGrade;
                ocBeam.EDepth = zed;
                ocBeam.EDDash = zeddash;
                ocBeam.StabilityFactor = stabilityfactor;

                // Distinct locations in ascending order, since the selection was sorted by
                // Location.
                var wLocationList = zSelectedBeamDesignResults.Select(r => r["Location"]).Distinct().ToList();


                var location__1 = new Hashtable();
                var location__2 = new Hashtable();
                foreach (var wCurrentLocation in wLocationList)
                {
                    var wLocation = Conversions.ToDouble(wCurrentLocation);
                    // One AutoDesign row is produced for each location.
                    wDR = wDtAuto.NewRow();

                    // Copies columns by position from the group's first row (lowest Location),
                    // relying on AutoDesign sharing AutoDesignAllComb's column order. AutoDesign
                    // columns beyond that count keep their defaults, and the result columns are
                    // overwritten below.
                    for (s = 0, n = wDtAuto.Columns.Count - 1; s <= n; s += 1)
                    {
                        if (s < wDtDsgn.Columns.Count)
                        {
                            wDR[s] = zSelectedBeamDesignResults[0][s];
                        }
                    }


                    // Only the rows at exactly this location, one force set each.
                    var zdsnRows = zSelectedBeamDesignResults.Where(z => Conversions.ToDouble(z["Location"]) == wLocation);        //what all ld cmbn on that loc for that beam group no
                    var zdsngroup = zdsnRows.ToArray();
                    var zStructForceWSign = new List<scisde.ModGeneral.StructForce>();
                    var zStructForce = new List<scisde.ModGeneral.StructForce>();

                    var wasv = 0.0;
                    foreach (var wR in zdsngroup)
                    {
                        var zStrctFrc = new scisde.ModGeneral.StructForce();
                        // With torsion checking on, torsion below the ignorable limit counts as
                        // zero; a limit of 0.5 turns -0.3 into 0, while 0.7 stays 0.7. With the
                        // flag off, the absolute torsion is always kept.
                        if (Math.Abs(Conversions.ToDouble(wR["Torsion"])) < wIgnorableTorsion && wTorsionFlag)
                        {
                            zStrctFrc.Tu = 0.0;
                        }
                        else
                        {
                            zStrctFrc.Tu = Math.Abs(Conversions.ToDouble(wR["Torsion"]));
                        }
                        zStrctFrc.Vu = Math.Abs(Conversions.ToDouble(wR["Shear"]));

                        // Axial force and beam number are filled only for the same codes that
                        // computed Fea.
                        if ((TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.IS1993 | modGeneral.CodeID == 14) || modGeneral.CodeID == 15)
                        {
                            zStrctFrc.AxFu = Fea;
                            zStrctFrc.BeamNo = Conversions.ToInteger(wBR["GR_BeamNO"]);
                        }

                        // Each row feeds exactly one face. A negative bottom moment sends its
                        // magnitude and bottom combination ID to the bottom list; anything else,
                        // zero included, sends the top moment and top ID to the WSign list used
                        // for the top face.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(wR["MomentBottom"], 0, false)))
                        {
                            zStrctFrc.ID = Conversions.ToInteger(wR["AstBottom_LoadCombID"]);
                            zStrctFrc.Mu = Math.Abs(Conversions.ToDouble(wR["MomentBottom"]));
                            zStrctFrc.iLCType = Conversions.ToInteger(ohtILC[zStrctFrc.ID.ToString()]);
                            zStructForce.Add(zStrctFrc);
                        }
                        else
                        {
                            zStrctFrc.ID = Conversions.ToInteger(wR["AstTop_LoadCombID"]);
                            zStrctFrc.Mu = Math.Abs(Conversions.ToDouble(wR["MomentTop"]));
                            zStrctFrc.iLCType = Conversions.ToInteger(ohtILC[zStrctFrc.ID.ToString()]);
                            zStructForceWSign.Add(zStrctFrc);
                        }
                    }

                    ocBeam.Location = wLocation;
                    // The flanged section applies only to types 1 and 2 inside the flange zone,
                    // ends included; with zone 1.5 to 4.5, location 1.5 is flanged and 5.0 is not.
                    ocBeam.FlangeBeamSec = (wBeamType == 1 | wBeamType == 2) && wLocation >= wFlangePosition[0] && wLocation <= wFlangePosition[1];
                    // Designs the bottom face over all its force sets; the result carries the
                    // governing steel, combination, moment and torsion.
                    oAsArr = GetFlexureAstALLLC(ocBeam, zStructForce.ToArray());
                    wDR["AstBottom"] = Math.Round(oAsArr.Ast, numDigit);
                    wDR["PtBottom"] = Math.Round(oAsArr.PT, numDigit);
                    wDR["PcBottom"] = Math.Round(oAsArr.PC, numDigit);
                    wDR["AscBottom"] = Math.Round(oAsArr.Asc, numDigit);
                    wDR["BottomFlexureDesignFlag"] = oAsArr.DesignFlag;
                    wDR["AstBottom_LoadCombID"] = oAsArr.CriticalLC;
                    wDR["MomentBottom"] = oAsArr.Moment;                        //moment of critical ast corresponding to load combination id for bottom     
                    wDR["TorsionBottom"] = oAsArr.Torsion;                        //torsion of critical ast corresponding to load combination id for bottom 

                    // Each AsvArray row is read as three columns: column 2 forms the key, column 1
                    // is compared for the location maximum, and columns 0 and 1 are stored.
                    asvArr = oAsArr.AsvArray;
                    for (s = 0, n = asvArr.GetLength(0) - 1; s <= n; s += 1)
                    {
                        var anyValue = Conversions.ToString(wBR["GR_BeamNo"]) + "@" + Conversions.ToString(wLocation) + "@" + Conversions.ToString(asvArr[s, 2]);
                        if (wasv < (double)asvArr[s, 1])
                        {
                            wasv = asvArr[s, 1];
                        }
                        // The first entry for a key is kept, so a bottom-face value wins over a
                        // top-face value with the same key.
                        if (!zISBDE.ohtAsv.ContainsKey(anyValue)) zISBDE.ohtAsv.Add(anyValue, new double[] { asvArr[s, 0], asvArr[s, 1] });
                    }

                    {
                        // Top-face parameters match the non-flanged branch but use the top layer
                        // count; FlangeBeamSec is never assigned on this object.
                        ocBeam0.Breadth = zSecWidth;
                        ocBeam0.Depth = zSecDepth;
                        ocBeam0.Cover = zCover;
                        ocBeam0.M2 = zGamma_m2;
                        ocBeam0.MaxDia = zMaxDia;
                        ocBeam0.DF = zDF;
                        ocBeam0.Layer = wTopNol;
                        ocBeam0.StirrupDia = zISSV;
                        ocBeam0.XMax = wXMax;
                        ocBeam0.TcMax = wTcMax;
                        ocBeam0.BeamLength = wTotalLength;
                        ocBeam0.MinPt = zMinPt;
                        ocBeam0.MaxPt = zMaxPt;
                    }

                    ocBeam0.Location = 0;
                    ocBeam0.BeamBiaxialFlag = wBeamBiaxialFlag;
                    ocBeam0.BiaxialBeamTypeBiaxial = wBiaxialBeamType;

                    ocBeam0.DuctileFlag = ductilityFactor;
                    ocBeam0.NominalPt = wNominalSteel;
                    // This assignment, not the earlier 0, is the Location the top-face design
                    // sees.
                    ocBeam0.Location = wLocation;
                    ocBeam0.SteelGrade = wSteelGrade;
                    ocBeam0.ConcreteGrade = wConcreteGrade;
                    ocBeam0.EDepth = zed;
                    ocBeam0.EDDash = zeddash;
                    ocBeam0.StabilityFactor = stabilityfactor;

                    // Designs the top face over the force sets whose bottom moment was not
                    // negative.
                    oAsArr = GetFlexureAstALLLC(ocBeam0, zStructForceWSign.ToArray());
                    wDR["AstTop"] = Math.Round(oAsArr.Ast, numDigit);
                    wDR["PtTop"] = Math.Round(oAsArr.PT, numDigit);
                    wDR["PcTop"] = Math.Round(oAsArr.PC, numDigit);
                    wDR["TopFlexureDesignFlag"] = oAsArr.DesignFlag;
                    wDR["AscTop"] = Math.Round(oAsArr.Asc, numDigit);
                    wDR["AstTop_LoadCombID"] = oAsArr.CriticalLC;
                    wDR["MomentTop"] = oAsArr.Moment;                        //moment of critical ast corresponding to load combination id for top     
                    wDR["TorsionTop"] = oAsArr.Torsion;                        //torsion of critical ast corresponding to load combination id for top 
                    asvArr = oAsArr.AsvArray;


                    // Same keying as the bottom pass; wasv keeps its running maximum across both
                    // faces.
                    for (s = 0, n = asvArr.GetLength(0) - 1; s <= n; s += 1)
                    {
                        var anyValue = Conversions.ToString(wBR["GR_BeamNo"]) + "@" + Conversions.ToString(wLocation) + "@" + Conversions.ToString(asvArr[s, 2]);
                        if (wasv < (double)asvArr[s, 1])
                        {
                            wasv = asvArr[s, 1];
                        }
                        if (!zISBDE.ohtAsv.ContainsKey(anyValue)) zISBDE.ohtAsv.Add(anyValue, new double[] { asvArr[s, 0], asvArr[s, 1] });
                    }

                    wDR["Location"] = wLocation;
                    // ASfr is the largest AsvArray column 1 value from both face designs at this
                    // location, or 0 if both arrays are empty.
                    wDR["ASfr"] = wasv;

                    wDtAuto.Rows.Add(wDR);
                }

                // Largest ASfr among AutoDesign rows whose BeamMemGroupNo equals this group
                // number, a column filled by the positional copy.
                var zAsfr = Conversions.ToDouble(wDtAuto.Compute("max(ASfr)", $" BeamMemGroupNo = {wBR["GR_BeamNo"]}"));
            }

            // Callers read the result table under the key AutoDesignDt.
            var wcMain = new Collection();
            wcMain.Clear();
            wcMain.Add(wDtAuto, "AutoDesignDt");


            return wcMain;
        }



    }
}
