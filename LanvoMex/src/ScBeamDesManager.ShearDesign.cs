using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using scisde;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Shear design of a column face on the column engine chosen in the constructor.
        /// </summary>
        public clswResultCollectionparm GetAsvColumn(clswBeamCollparm wBeamColl, clswDesignParametersCollparm wDesignParametersColl, clswDesignForcesCollparm wDesignForcesColl)
        {
            return zISColumnDE.GetAsv(wBeamColl, wDesignParametersColl, wDesignForcesColl);
        }

        /// <summary>
        /// Designs the shear steel of every station of the AutoDesign table over all load
        /// combinations of AutoDesignAllComb (GetAsvAllLC), and writes AsvCalc, ShearDesignFlag,
        /// TorsionDesignFlag, Shear, Torsion and Asv_LoadCombID into the station's row. The
        /// section and steel come from Design_Master and the flexure already in the row (the
        /// larger of PtTop and PtBottom, capped at wMaxPt). Returns the result of the station that
        /// needs most shear steel, or the first failing one.
        /// </summary>
        public clsASVResult DesignShearRegularBeamAllCombination(Hashtable LoadTypeEQ, double wMaxPt, DataSet pDsBeam, Collection wBeamColl)
        {
            var wDtDsgn = pDsBeam.Tables["AutoDesignAllComb"];
            var wTorsionFlag = Conversions.ToBoolean(wBeamColl["TorsionFlag"]);
            var wIgnorableTorsion = Conversions.ToDouble(wBeamColl["IgnorableTorsion"]);
            return DesignShearStations(wMaxPt, pDsBeam, wBeamColl, (param, wRow) =>
            {
                var forces = new List<ModGeneral.StructForce>();
                foreach (DataRow wR in wDtDsgn.Select($"GR_BeamNo = {wRow["BeamMemGroupNo"]} AND Location = {Conversions.ToDouble(wRow["Location"]).ToString(System.Globalization.CultureInfo.InvariantCulture)}"))
                {
                    var force = new ModGeneral.StructForce();
                    double torsion = Math.Abs(Conversions.ToDouble(wR["Torsion"]));
                    force.Tu = torsion < wIgnorableTorsion && wTorsionFlag ? 0.0 : torsion;
                    force.Vu = Math.Abs(Conversions.ToDouble(wR["Shear"]));
                    bool sagging = Conversions.ToDouble(wR["MomentBottom"]) < 0;
                    force.Mu = Math.Abs(Conversions.ToDouble(sagging ? wR["MomentBottom"] : wR["MomentTop"]));
                    force.ID = Conversions.ToInteger(sagging ? wR["AstBottom_LoadCombID"] : wR["AstTop_LoadCombID"]);
                    if (LoadTypeEQ != null && LoadTypeEQ.ContainsKey(force.ID.ToString()))
                    {
                        force.iLCType = Conversions.ToInteger(LoadTypeEQ[force.ID.ToString()]);
                    }
                    forces.Add(force);
                }
                return GetAsvAllLC(param, forces.ToArray());
            });
        }

        /// <summary>
        /// As DesignShearRegularBeamAllCombination, for the codes that design each station for
        /// the governing shear already in the AutoDesign row (Shear, Torsion and the moment of
        /// the flexure) through GetAsv.
        /// </summary>
        public clsASVResult DesignShearRegularBeam(Hashtable LoadTypeEQ, double wMaxPt, DataSet pDsBeam, Collection wBeamColl)
        {
            return DesignShearStations(wMaxPt, pDsBeam, wBeamColl, (param, wRow) =>
            {
                var force = new clsDesignForceParameter();
                force.Shear = Math.Abs(Conversions.ToDouble(wRow["Shear"]));
                force.Torsion = Math.Abs(Conversions.ToDouble(wRow["Torsion"]));
                force.Moment = Math.Max(Math.Abs(Conversions.ToDouble(wRow["MomentTop"])), Math.Abs(Conversions.ToDouble(wRow["MomentBottom"])));
                force.BeamNo = Conversions.ToInteger(wRow["BeamMemGroupNo"]);
                force.LCType = LoadTypeEQ != null && LoadTypeEQ.ContainsKey(Conversions.ToString(wRow["Asv_LoadCombID"])) ? Conversions.ToInteger(LoadTypeEQ[Conversions.ToString(wRow["Asv_LoadCombID"])]) : 0;
                return GetAsv(param, force);
            });
        }

        /// <summary>
        /// Runs wDesign for every AutoDesign row and records its result in the row.
        /// </summary>
        private clsASVResult DesignShearStations(double wMaxPt, DataSet pDsBeam, Collection wBeamColl, Func<clsBeamDesignParameter, DataRow, clsASVResult> wDesign)
        {
            var wDtAuto = pDsBeam.Tables["AutoDesign"];
            var wDtMem = pDsBeam.Tables["Design_Master"];
            var zGamma_m2 = Conversions.ToDouble(wBeamColl["M2"]);
            var zCover = Conversions.ToDouble(wBeamColl["Cover"]);
            clsASVResult governing = new clsASVResult();
            bool failed = false;
            foreach (DataRow wRow in wDtAuto.Rows)
            {
                var zDsnRow = wDtMem.Select($"GR_BeamNo = {wRow["BeamMemGroupNo"]}");
                var zNol = Math.Max(Conversions.ToInteger(zDsnRow[0]["TopNoOfLayer"]), Conversions.ToInteger(zDsnRow[0]["BottomNoOfLayer"]));
                var param = new clsBeamDesignParameter();
                param.Breadth = Conversions.ToDouble(zDsnRow[0]["Breadth"]);
                param.Depth = Conversions.ToDouble(zDsnRow[0]["Depth"]);
                param.Cover = zCover;
                param.EDepth = zISBDE.GetEffectiveDepth(zGamma_m2, zNol, zCover, param.Depth);
                param.EDDash = zISBDE.GetEffectiveDepthDash(zGamma_m2, zNol, zCover);
                param.ConcreteGrade = Conversions.ToDouble(wBeamColl["ConcreteGrade"]);
                param.SteelGrade = Conversions.ToDouble(wBeamColl["SteelGrade"]);
                param.DuctilityFlag = Conversions.ToBoolean(zDsnRow[0]["DuctilityFlag"]);
                param.PT = Math.Min(Math.Max(Conversions.ToDouble(wRow["PtTop"]), Conversions.ToDouble(wRow["PtBottom"])), wMaxPt);
                param.Location = Conversions.ToDouble(wRow["Location"]);
                param.BeamNo = Conversions.ToInteger(wRow["BeamMemGroupNo"]);
                clsASVResult result = wDesign(param, wRow);
                wRow["AsvCalc"] = result.Asv;
                wRow["ShearDesignFlag"] = result.DesignFlag;
                wRow["TorsionDesignFlag"] = result.TorsionDesignFlag;
                wRow["Shear"] = result.Shear;
                wRow["Torsion"] = result.Torsion;
                wRow["Asv_LoadCombID"] = result.CriticalLC;
                if (!failed && (!result.DesignFlag || result.Asv > governing.Asv))
                {
                    governing = result;
                    failed = !result.DesignFlag;
                }
            }
            return governing;
        }

        /// <summary>
        /// Top steel zones of a beam group wLength (m) long, as { start; end } (m) per zone: the
        /// end zones are wLength/wTopZoneFactor long (wLength/wCZoneFactor at an outer end: both
        /// ends of a single group "S", the start of the first "F", the end of the last "L"), and
        /// the rest is split into wTopNoOfZone − 2 equal middle zones. Zone ends are rounded to
        /// wRoundFactor mm; a middle part shorter than wTolerance mm joins the end zones.
        /// </summary>
        public double[,] TopSteelZone(double wLength, int wTopZoneFactor, int wCZoneFactor, int wTopNoOfZone, int wRoundFactor, int wTolerance, string strPlace)
        {
            bool outerStart = strPlace == "S" || strPlace == "F";
            bool outerEnd = strPlace == "S" || strPlace == "L";
            double startZone = wLength / (outerStart && wCZoneFactor > 0 ? wCZoneFactor : wTopZoneFactor);
            double endZone = wLength / (outerEnd && wCZoneFactor > 0 ? wCZoneFactor : wTopZoneFactor);
            if (wRoundFactor > 0)
            {
                double round = wRoundFactor / 1000.0;
                startZone = Math.Ceiling(startZone / round) * round;
                endZone = Math.Ceiling(endZone / round) * round;
            }
            double middle = wLength - startZone - endZone;
            int middleZones = Math.Max(wTopNoOfZone - 2, 1);
            if (middle * 1000.0 < wTolerance || middle <= 0)
            {
                double half = wLength / 2;
                return new double[,] { { 0, half }, { half, wLength } };
            }
            var zones = new double[2, middleZones + 2];
            zones[0, 0] = 0;
            zones[1, 0] = startZone;
            for (int z = 0; z < middleZones; z++)
            {
                zones[0, z + 1] = startZone + middle * z / middleZones;
                zones[1, z + 1] = startZone + middle * (z + 1) / middleZones;
            }
            zones[0, middleZones + 1] = wLength - endZone;
            zones[1, middleZones + 1] = wLength;
            return zones;
        }
    }
}
