/*
 * Designs reinforced concrete beams from a table of analysis forces, one beam at a time.
 * BeamdesignManager splits the force rows by BS_BeamNo and copies each beam's rows into a reused
 * schema table. It sends each beam to DesignDeepBeam or DesignRegularBeam, depending on how short
 * the beam is relative to its depth, and merges every result into one output table along with a
 * per-group deep-beam flag. DesignDeepBeam runs a flexure and shear calculation per design row
 * through zISBDE and returns a keyed Collection whose keys BeamdesignManager reads back. The
 * flexure and shear managers choose between an all-combination routine and a standard routine
 * according to the active design code.
 */
using scisde;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {

        #region "Manager begins here"
        /// <summary>
        /// Designs each distinct BS_BeamNo in wForceColl's ForceTable. Returns a Collection holding
        /// the merged AutoDesignDt table and DeepBeamDic, which maps each group beam number to
        /// whether that group's first designed beam took the deep-beam route. As side effects,
        /// wForceColl is emptied and wBeamColl's DuctilityCheckFlag is left at the last beam's
        /// value.
        /// </summary>
        public Collection BeamdesignManager(Collection wForceColl, Collection wBeamColl)
        {
            var DtAutoDesignDt = new DataTable();
            var mForceTable = new DataTable();
            var dtDesignForces = new DataTable();
            var dtLCMaster = new DataTable();
            var dtDeepBeamsResult = new DataTable();
            double nLayer;
            int BeamNoStart, BeamNoClear, BeamNoGroup, Multifactor, RoundOffFactor;

            // Both dictionaries are keyed by BS_BeamNo. dicBeamStart serves only as a set of
            // distinct beam numbers, while dicBeamMatchers maps each beam to the GR_BeamNo of its
            // first row, which is then the key into DuctilityDic.
            Dictionary<string, string> dicBeamStart = new Dictionary<string, string>();
            Collection BeamDesignColl = new Collection();
            bool DeepBeamFlag;
            bool DeepBeamDesignFlag;

            Collection BeamDimColl = new Collection();
            double BreadthCal, DepthCal;

            Dictionary<string, string> dicBeamMatchers = new Dictionary<string, string>();
            Dictionary<string, bool> DuctilityDic = new Dictionary<string, bool>();
            Dictionary<string, bool> DsgnFlagDic = new Dictionary<string, bool>();
            DsgnFlagDic.Clear();

            double LengthX;



            // The three tables are captured in locals here because wForceColl is cleared at the
            // start of every loop iteration below.
            DeepBeamDesignFlag = Conversions.ToBoolean(wBeamColl["DeepBeamDesignFlag"]);
            mForceTable = (DataTable)wForceColl["ForceTable"];
            dtDesignForces = (DataTable)wForceColl["ForceTableSchema"];
            dtLCMaster = (DataTable)wForceColl["LoadCombinationMaster"];
            Multifactor = Conversions.ToInteger(wBeamColl["MulFactor"]);
            RoundOffFactor = Conversions.ToInteger(wBeamColl["RoundFactor"]);
            DuctilityDic = (Dictionary<string, bool>)wBeamColl["DuctilityDic"];

            dicBeamStart.Clear();
            dicBeamMatchers.Clear();
            DsgnFlagDic.Clear();

            // Only the first row seen for a beam fixes its group number; later rows of that beam
            // with a different GR_BeamNo are ignored.
            foreach (DataRow drow in mForceTable.Rows)
            {
                if (!dicBeamStart.ContainsKey((drow["BS_BeamNo"].ToString())))
                {
                    dicBeamStart.Add(drow["BS_BeamNo"].ToString(), drow["BS_BeamNo"].ToString());
                }
                if (!dicBeamMatchers.ContainsKey((drow["BS_BeamNo"].ToString())))
                {
                    dicBeamMatchers.Add(drow["BS_BeamNo"].ToString(), drow["GR_BeamNo"].ToString());
                }
            }

            foreach (System.Collections.Generic.KeyValuePair<string, string> KeyValue in dicBeamStart)
            {
                // Empties the caller's force collection. Its tables were already captured in
                // locals above, so the loop works only from those.
                wForceColl.Clear();
                // dtDesignForces is one table reused for every beam. Its rows are cleared and
                // refilled, so the same instance goes to the design routine each time and the
                // previous beam's rows are gone.
                dtDesignForces.Rows.Clear();
                DataRow[] rows =null;

                // The key is concatenated unquoted into a DataTable filter expression, so it is
                // compared as a number against BS_BeamNo. Every key came from this table, so at
                // least one row matches and Rows[0] below exists.
                rows = mForceTable.Select("BS_BeamNo = " + KeyValue.Key);


                foreach (DataRow dr in rows)
                {
                    dtDesignForces.ImportRow(dr);

                }
                // Numbering, section size, layer count and lengths are taken from the beam's first
                // row only; the other rows' values for these columns are not read.
                BeamNoStart = Conversions.ToInteger(dtDesignForces.Rows[0]["BS_BeamNo"]);
                BeamNoClear = Conversions.ToInteger(dtDesignForces.Rows[0]["CL_BeamNo"]);
                BeamNoGroup = Conversions.ToInteger(dtDesignForces.Rows[0]["GR_BeamNo"]);
                DepthCal = Conversions.ToDouble(dtDesignForces.Rows[0]["Depth"]);
                BreadthCal = Conversions.ToDouble(dtDesignForces.Rows[0]["Breadth"]);
                nLayer = Conversions.ToDouble(dtDesignForces.Rows[0]["NoOfLayer"]);
                double CCSupport = Conversions.ToDouble(dtDesignForces.Rows[0]["CCSupport"]);
                LengthX = Conversions.ToDouble(dtDesignForces.Rows[0]["ClearLength"]);

                // Replaces the ductility flag in the shared beam collection with the value for
                // this beam's group. DuctilityDic must contain every group number found, or the
                // indexer throws KeyNotFoundException; Remove likewise expects the key to be
                // present.
                wBeamColl.Remove("DuctilityCheckFlag");
                wBeamColl.Add(DuctilityDic[dicBeamMatchers[KeyValue.Key]], "DuctilityCheckFlag");

                // Rebuilt per beam from the current force rows and the shared load-combination
                // master, under the two keys the design routines read.
                BeamDesignColl.Clear();
                BeamDesignColl.Add(dtDesignForces, "ForceTable");
                BeamDesignColl.Add(dtLCMaster, "LoadCombinationMaster");


                // The shorter of the centre-to-centre support length and the clear length is
                // compared with the depth to choose the design route.
                double dblMinDim = Math.Min(CCSupport, LengthX);

                if (DeepBeamDesignFlag)
                {
                    // Example: a shorter length of 3000 and a depth of 1500 give 2.0, which fails
                    // this test but passes the next, so the beam is still designed as deep. A
                    // depth of 1000 gives 3.0 and falls to the regular route. A depth of zero with
                    // a positive length yields infinity, which also takes the regular route.
                    if (dblMinDim / DepthCal < 2.0)
                    {
                        BeamDimColl = DesignDeepBeam(wBeamColl, BeamDesignColl);
                        DtAutoDesignDt = (DataTable)BeamDimColl["AutoDesignDt"];
                        // The deep-beam result is reshaped by getDeepBeamAutoDesignTable using the
                        // Sfr, EffectiveDepth, EDDash and DuctilityFlag entries returned by
                        // DesignDeepBeam, with the layer count rounded to an integer.
                        dtDeepBeamsResult.Merge(getDeepBeamAutoDesignTable(
                                (Int32)BeamNoClear, (int)BeamNoGroup, (int)BeamNoStart, DtAutoDesignDt, (bool[])BeamDimColl["DuctilityFlag"],false,
                                Multifactor, RoundOffFactor, Convert.ToDouble(BeamDimColl["Sfr"]),
                                    Convert.ToDouble(BeamDimColl["EffectiveDepth"]), Convert.ToDouble(BeamDimColl["EDDash"]), DepthCal, BreadthCal, (int)(Math.Round(nLayer))));

                        DeepBeamFlag = true;

                    }
                    else if (dblMinDim / DepthCal < 2.5)
                    {
                        // Ratios from 2.0 up to but not including 2.5 go through the same
                        // deep-beam calls as the branch above.
                        BeamDimColl = DesignDeepBeam(wBeamColl, BeamDesignColl);
                        DtAutoDesignDt = (DataTable)BeamDimColl["AutoDesignDt"];
                        dtDeepBeamsResult.Merge(getDeepBeamAutoDesignTable(
                                            (int)BeamNoClear, (int)BeamNoGroup, (int)BeamNoStart, DtAutoDesignDt, (bool[])BeamDimColl["DuctilityFlag"], false,
                                            Multifactor, RoundOffFactor, Convert.ToDouble(BeamDimColl["Sfr"]), Convert.ToDouble(BeamDimColl["EffectiveDepth"]),
                                            Convert.ToDouble(BeamDimColl["EDDash"]), DepthCal, BreadthCal, (int)(Math.Round(nLayer))));
                        DeepBeamFlag = true;

                    }
                    else
                    {
                        // Regular-beam output is merged exactly as returned, without the deep-beam
                        // reshaping.
                        BeamDimColl = DesignRegularBeam(wBeamColl, BeamDesignColl);
                        DtAutoDesignDt = (DataTable)BeamDimColl["AutoDesignDt"];
                        dtDeepBeamsResult.Merge(DtAutoDesignDt);
                        DeepBeamFlag = false;
                    }
                }
                else
                {
                    BeamDimColl = DesignRegularBeam(wBeamColl, BeamDesignColl);
                    DtAutoDesignDt = (DataTable)BeamDimColl["AutoDesignDt"];
                    dtDeepBeamsResult.Merge(DtAutoDesignDt);
                    DeepBeamFlag = false;
                }
                // Only the first beam of each group sets its flag; later beams in the same group
                // do not change it, even if they took the other route.
                if (!DsgnFlagDic.ContainsKey((BeamNoGroup.ToString())))
                {
                    DsgnFlagDic.Add(BeamNoGroup.ToString(), DeepBeamFlag);
                }
            }
            // At this point BeamDimColl is the collection returned by the last design call, or the
            // empty one created above if there were no beams. Its contents are replaced with the
            // two results.
            BeamDimColl.Clear();
            BeamDimColl.Add(dtDeepBeamsResult, "AutoDesignDt");
            BeamDimColl.Add(DsgnFlagDic, "DeepBeamDic");
            return BeamDimColl;
        }
        /// <summary>
        /// Chooses the flexure routine by design code and returns its Collection unchanged. The
        /// all-combination variant is used for IS1993, Euro2004 or code IDs 14, 15 and 17; every
        /// other code uses the standard regular-beam routine.
        /// </summary>
        public Collection BeamFlexureDesignManager(Collection wBeamColl, DataSet dsBeam)
        {
            Collection functionReturnValue = default(Collection);
            Collection mColl = new Collection();
            // The non-short-circuit | evaluates every code lookup, even when an earlier test is
            // already true.
            if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.IS1993 | modGeneral.GetDesignCodeType(-1) == modGeneral.DesignCodeType.Euro2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15 | modGeneral.CodeID == 17)
            {
                mColl = DesignFlexureRegularBeamForAllCombination(wBeamColl, dsBeam);
            }
            else
            {
                mColl = DesignFlexureRegularBeam(wBeamColl, dsBeam);
            }
            functionReturnValue = mColl;
            return functionReturnValue;
        }
        /// <summary>
        /// Shear counterpart of BeamFlexureDesignManager with the same code test. Passes the
        /// earthquake load-type table and the maximum steel percentage through to the chosen
        /// routine.
        /// </summary>
        public clsASVResult BeamShearDesignManager(DataSet pDsBeam, Collection wBeamColl, Hashtable LoadTypeEQ, double wMaxPt)
        {
            clsASVResult functionReturnValue = default(clsASVResult);
            clsASVResult mColl = default(clsASVResult);
            if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.IS1993 | (modGeneral.GetDesignCodeType(-1) == modGeneral.DesignCodeType.Euro2004) | (modGeneral.CodeID == 14) | (modGeneral.CodeID == 15) | (modGeneral.CodeID == 17))
            {
                mColl = DesignShearRegularBeamAllCombination(LoadTypeEQ, wMaxPt, pDsBeam, wBeamColl);
            }
            else
            {
                mColl = DesignShearRegularBeam(LoadTypeEQ, wMaxPt, pDsBeam, wBeamColl);
            }
            functionReturnValue = mColl;
            return functionReturnValue;
        }

        #endregion

        #region "Deep Beam Design Function"
        /// <summary>
        /// Designs Deep Beams.
        /// </summary>
        /// <param name="wBeamDimColl">A Collection with the values M2, MaxDia, Cover, DuctilityCheckFlag,
        /// XMax, TcMax, ConcreteGrade, SteelGrade and StirrupDia.
        /// </param>
        public Collection DesignDeepBeam(Collection wBeamDimColl, Collection wDesignForcesColl)
        {
            // Geometry and material inputs come from wBeamDimColl and the first force row. Each
            // row of the table built by GetDeepBeamDesignDataTable is then designed in place, and
            // the returned Collection carries that table plus summary values under the keys
            // BeamdesignManager reads.
            Collection htMessage = new Collection();
            Collection dicDataInputs = new Collection();
            Collection dicDesignInputs = new Collection();
            Collection DesignDataColl = new Collection();
            DataTable pForceTable = new DataTable();
            DataTable pLoadCombinationMaster = new DataTable();
            DataTable DtDesignData = new DataTable();
            Dictionary<string, string> SectionDic = new Dictionary<string, string>();

            double pM2,  Torsion, CCSupport, ClearLength;
            double Shear, MomT, MomB;
            double MaxShear = 0;
            double Sfr = 0;
            double Asfr = 0;
            bool TorsionDesignFlag = false;
            // Created with four false entries and returned under DuctilityFlag without being set.
            bool[] DuctilityFlag = new bool[4];
            pForceTable = (DataTable)wDesignForcesColl["ForceTable"];
            pM2 = Conversions.ToDouble(wBeamDimColl["M2"]);
            double pMaxDia = Conversions.ToDouble(wBeamDimColl["MaxDia"]);
            double pCover = Conversions.ToDouble(wBeamDimColl["Cover"]);
            double pXMax = Conversions.ToDouble(wBeamDimColl["XMax"]);
            double pTcMax = Conversions.ToDouble(wBeamDimColl["TcMax"]);
            double pConcreteGrade = Conversions.ToDouble(wBeamDimColl["ConcreteGrade"]);
            double pSteelGrade = Conversions.ToDouble(wBeamDimColl["SteelGrade"]);
            double pStirrupDia = Conversions.ToDouble(wBeamDimColl["StirrupDia"]);
            double pLayer = Conversions.ToDouble(pForceTable.Rows[0]["NoOfLayer"]);              //Controls number of layer in a beam
            double pDepth = Conversions.ToDouble(pForceTable.Rows[0]["Depth"]);//Controls depth of a beam
            double pBreadth = Conversions.ToDouble(pForceTable.Rows[0]["Breadth"]); //Controls breadth of a beam
            CCSupport = Conversions.ToDouble(pForceTable.Rows[0]["CCSupport"]);                           //Controls support length
            ClearLength = Conversions.ToDouble(pForceTable.Rows[0]["ClearLength"]);           //Controls clear length of a beam
            double pFactor = Conversions.ToDouble(pForceTable.Rows[0]["DelelectionFlange"]);
            double BeamLength = Conversions.ToDouble(pForceTable.Rows[0]["BeamLength"]);

            // Both depths use the layer count rounded to the nearest integer. Math.Round rounds
            // half to even, so a value of 2.5 becomes 2.
            double EDepth = zISBDE.GetEffectiveDepth(pM2, (int)(Math.Round(pLayer)), pCover, pDepth);             //Controls Effective depth
            double EDepthDash = zISBDE.GetEffectiveDepthDash(pM2, (int)(Math.Round(pLayer)), pCover);             //Controls Effectiv Depth Dash
            
            // dicDataInputs holds material grades and depths. dicDesignInputs holds section
            // geometry and detailing limits, and later gains per-row keys.
            dicDataInputs.Clear();
            dicDataInputs.Add(pSteelGrade, "SteelGrade");
            dicDataInputs.Add(pConcreteGrade, "ConcreteGrade");
            dicDataInputs.Add(EDepth, "EDepth");
            dicDataInputs.Add(EDepthDash, "EDDash");

            dicDesignInputs.Clear();
            dicDesignInputs.Add(pBreadth, "Breadth");
            dicDesignInputs.Add(pDepth, "Depth");
            dicDesignInputs.Add(pCover, "Cover");
            dicDesignInputs.Add(pM2, "M2");
            dicDesignInputs.Add(pFactor, "DF");
            dicDesignInputs.Add(pLayer, "Layer");
            dicDesignInputs.Add(pStirrupDia, "StirrupDia");
            dicDesignInputs.Add(pXMax, "XMax");
            dicDesignInputs.Add(pTcMax, "TcMax");
            dicDesignInputs.Add(BeamLength, "BeamLength");
            dicDesignInputs.Add(ClearLength, "ClearLength");
            dicDesignInputs.Add(CCSupport, "CCSupport");
            dicDesignInputs.Add(pMaxDia, "MaxDia");

            pForceTable = (DataTable)wDesignForcesColl["ForceTable"];
            pLoadCombinationMaster = (DataTable)wDesignForcesColl["LoadCombinationMaster"];
            // Each distinct Location value is stored as both key and value, and the dictionary is
            // returned as SectionDic.
            foreach (DataRow drow in pForceTable.Rows)
            {
                if (!SectionDic.ContainsKey((drow["Location"].ToString())))
                {
                    SectionDic.Add(drow["Location"].ToString(), drow["Location"].ToString());
                }
            }
            DtDesignData = GetDeepBeamDesignDataTable(pForceTable);
            foreach (DataRow drow in DtDesignData.Rows)
            {
                // htMessage is reused for every row, so it is cleared before the keys are added
                // again; Collection.Add throws on a duplicate key.
                htMessage.Clear();

                double Torsion1;

                Shear = Conversions.ToDouble(drow["Shear"]);
                Torsion = Conversions.ToDouble(drow["ShearTorsion"]);
                MomT = Math.Abs(Conversions.ToDouble(drow["MomentTop"]));
                MomB = Math.Abs(Conversions.ToDouble(drow["MomentBottom"]));
                // The Moment key carries the bottom moment magnitude.
                htMessage.Add((Math.Abs(MomB)), "Moment");

                // Torsion below 0.1 in magnitude is passed on as zero; for example, -0.05 is sent
                // as 0 while 0.3 is sent as 0.3.
                if (Math.Abs(Torsion) < 0.1)
                {
                    Torsion1 = 0;
                    htMessage.Add((Math.Abs(Torsion1)), "Torsion");
                }
                else
                {
                    htMessage.Add((Math.Abs(Torsion)), "Torsion");
                }

                htMessage.Add(Math.Abs(MomT), "MomentTop");
                htMessage.Add(Math.Abs(MomB), "MomentBottom");
                htMessage.Add(Math.Abs(Shear), "Shear");
                // Results are written back into the same row, so DtDesignData itself becomes the
                // auto-design output table.
                DesignDataColl = zISBDE.GetDBFlexureDesign(dicDesignInputs, dicDataInputs, htMessage);

                double AstBottom = Conversions.ToDouble(DesignDataColl["AstBottom"]);
                double AstTop = Conversions.ToDouble(DesignDataColl["AstTop"]);
                double TopPt = Conversions.ToDouble(DesignDataColl["PTTop"]);
                double BottomPt = Conversions.ToDouble(DesignDataColl["PTBottom"]);

                double ZoneBott1 = Conversions.ToDouble(DesignDataColl["ZoneBott1"]);
                double ZoneTop1 = Conversions.ToDouble(DesignDataColl["ZoneTop1"]);
                double ZoneTop2 = Conversions.ToDouble(DesignDataColl["ZoneTop2"]);

                drow["FlexureDesignFlag"] = DesignDataColl["DesignFlag"];

                drow["AstBottomCal"] = AstBottom;
                drow["AstTopCal"] = AstTop;
                drow["PtBottom"] = BottomPt;
                drow["PtTop"] = TopPt;
                // The compression steel areas and percentages are set to zero for every deep-beam
                // row.
                drow["AscBottomCal"] = 0;
                drow["AscTopCal"] = 0;
                drow["PcBottom"] = 0;
                drow["PcTop"] = 0;
                drow["AstLocation"] = "DeepBeam";

                //Calculate Asv for deep beams
                drow["ShearPt"] = BottomPt;
                // The PT key is replaced on every row with that row's bottom steel percentage.
                // Removing it first avoids the duplicate-key error that Add would raise.
                if (dicDesignInputs.Contains("PT"))
                {
                    dicDesignInputs.Remove("PT");
                }
                dicDesignInputs.Add(BottomPt, "PT");

                // Asv is computed from breadth and steel grade only, so every row receives the
                // same value.
                drow["Asv"] = zISBDE.GetDBAsv(pBreadth, pSteelGrade);

                drow["ShearDesignFlag"] = true;

                // MaxShear ends as the largest Asv across all rows and is returned as MaxSecShear;
                // it stays 0 when the table has no rows.
                if (MaxShear < Conversions.ToDouble(drow["Asv"]))
                {
                    MaxShear = Conversions.ToDouble(drow["Asv"]);
                }

                // These four keys are added only for the side-face reinforcement call and removed
                // right after, so the next row can add them again.
                dicDesignInputs.Add(TorsionDesignFlag, "TorsionDesignFlag");
                dicDesignInputs.Add(ZoneBott1, "ZoneBott1");
                dicDesignInputs.Add(ZoneTop1, "ZoneTop1");
                dicDesignInputs.Add(ZoneTop2, "ZoneTop2");
                // Sfr is overwritten on every row, so the returned value is the last row's.
                Sfr = zISBDE.GetDBSFReinforcement(dicDesignInputs);
                dicDesignInputs.Remove("TorsionDesignFlag");
                dicDesignInputs.Remove("ZoneBott1");
                dicDesignInputs.Remove("ZoneTop1");
                dicDesignInputs.Remove("ZoneTop2");
            }
            // DesignDataColl is the collection from the last flexure call, or the initial empty
            // one if there were no rows. It is emptied and reused for the result.
            DesignDataColl.Clear();
            dicDataInputs.Remove("EDepth");
            dicDataInputs.Remove("EDDash");
            DesignDataColl.Add(DuctilityFlag, "DuctilityFlag");
            DesignDataColl.Add(MaxShear, "MaxSecShear");
            DesignDataColl.Add(Sfr, "Sfr");
            // Asfr is returned as 0 because nothing in this method changes it.
            DesignDataColl.Add(Asfr, "Asfr");
            DesignDataColl.Add(EDepth, "EffectiveDepth");
            DesignDataColl.Add(EDepthDash, "EDDash");
            DesignDataColl.Add(DtDesignData, "DesignData");
            // The same table is exposed under both DesignData and AutoDesignDt; BeamdesignManager
            // reads AutoDesignDt.
            DesignDataColl.Add(DtDesignData, "AutoDesignDt");
            DesignDataColl.Add(SectionDic, "SectionDic");
            return DesignDataColl;
        }
        #endregion
    }
}
