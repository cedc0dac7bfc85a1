using System;
using System.Collections;
using System.Data;
using static scisde.ModGeneral;

namespace scisde
{
    /// <summary>
    /// The soil checks every code's footing element runs: the overburden and the bearing capacity,
    /// the plan area against the bearing capacity, overturning, sliding and uplift against their
    /// least factors, the load transfer from the column and the depth limit. Lengths in mm, the
    /// founding and water table depths in m, forces in kN, pressures in kPa.
    /// </summary>
    public partial class SCFootingDE
    {
        private const double m_dWaterUnitWeight = 9.81d;

        /// <summary>
        /// The overburden and the capacity the plan is checked with. wColl.DesignFooting holds B, L
        /// and D, InputUser { [0] founding depth Df, [5] "Yes" for a gross capacity, [6] soil unit
        /// weight, [7] safe bearing capacity, [9] concrete unit weight }, SoilValues[0] "Yes" when
        /// the soil over the footing counts. Returns { [0] overburden γs·Df, [1] the capacity: the
        /// safe bearing capacity, plus the overburden when it is gross, [2] soil height over the
        /// footing, [3] footing weight, [4] footing volume (m³), [5] soil weight }.
        /// </summary>
        protected object CheckOverBurdenPressure(clswCollOverBurdparm wColl, int iFootingType)
        {
            double wDf = Convert.ToDouble(wColl.InputUser[0]);
            double wSoilUnitWt = Convert.ToDouble(wColl.InputUser[6]);
            double wCapacity = Convert.ToDouble(wColl.InputUser[7]);
            double wOverBurden = wSoilUnitWt * wDf;
            if (wColl.InputUser[5] == "Yes")
            {
                wCapacity += wOverBurden;
            }
            double[] wWeights = FootingWeights(wColl.Stepdata, wColl.StepVal, wDf, wSoilUnitWt, Convert.ToDouble(wColl.InputUser[9]), wColl.SoilValues[0] == "Yes");
            return new double[] { wOverBurden, wCapacity, Math.Max(0d, wDf * 1000d - wColl.Stepdata[3, wColl.StepVal]), wWeights[0], wWeights[2], wWeights[1] };
        }

        /// <summary>
        /// The plan check over the service combinations that count for the bearing capacity (all,
        /// when the load combination info has none): N = P + f·(footing + soil weight), with f the
        /// combination's self weight factor; e = M/N each way. With the resultant inside the kern
        /// q = N/A·(1 + 6eL/L + 6eB/B); outside it, one way, the base lifts and q = 2N/(3B(L/2 −
        /// e)) over 3(L/2 − e) of L; outside it both ways the plan fails. wFooting holds B, L and
        /// the step count. The plan fails when q passes wNetOverBurden.
        /// </summary>
        protected clswRtnCheckPlanCollparm CheckPlanArea(double[] wData, DataTable wColForcesDt, double[] wFooting, double[,] wStepData, double wNetOverBurden, Hashtable wDLFactor, double wSoilWt)
        {
            double wB = wFooting[0] / 1000d, wL = wFooting[1] / 1000d;
            double wFootingWt = FootingWeights(wStepData, (int)wFooting[2], 0d, 0d, wData[0], false)[0];
            var result = new clswRtnCheckPlanCollparm { LoadLocHash = new Hashtable(), FootingLOCDescp = new double[3], ActualLOC = 100d };
            foreach (DataRow row in wColForcesDt.Rows)
            {
                if (!CombinationCounts(row, eLoadCombCheck.SBC))
                {
                    continue;
                }
                double wN = Convert.ToDouble(row["AxialForce"]) + DeadLoadFactor(wDLFactor, row) * (wFootingWt + wSoilWt);
                if (wN <= 0d)
                {
                    continue;
                }
                double wEL = Math.Abs(Convert.ToDouble(row["MomentZ"])) / wN, wEB = Math.Abs(Convert.ToDouble(row["MomentY"])) / wN;
                double wPressure, wContact;
                if (wEL / wL + wEB / wB <= 1d / 6d + 1e-12)
                {
                    wPressure = wN / (wL * wB) * (1d + 6d * wEL / wL + 6d * wEB / wB);
                    wContact = 100d;
                }
                else if (wEB == 0d && wEL < wL / 2d)
                {
                    wPressure = 2d * wN / (3d * wB * (wL / 2d - wEL));
                    wContact = 300d * (wL / 2d - wEL) / wL;
                }
                else if (wEL == 0d && wEB < wB / 2d)
                {
                    wPressure = 2d * wN / (3d * wL * (wB / 2d - wEB));
                    wContact = 300d * (wB / 2d - wEB) / wB;
                }
                else
                {
                    wPressure = double.PositiveInfinity;
                    wContact = 0d;
                }
                result.LoadLocHash[Convert.ToString(row["LoadCombId"])] = wContact;
                result.ActualLOC = Math.Min(result.ActualLOC, wContact);
                if (wPressure > result.FootingLOCDescp[1])
                {
                    result.FootingLOCDescp = new double[] { Convert.ToDouble(row["LoadCombId"]), wPressure, wContact };
                }
                if (wPressure > wNetOverBurden)
                {
                    result.SizFail = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Bearing of the column on the footing (the footing report's rule): fb = min(0.54 f'c
        /// √(A2/A1), 1.08 f'c) over the column area A1 (wData[44], else length × breadth), A2 =
        /// (cL + 4D)(cB + 4D). The axial force above fb·A1 is taken by dowels at 0.6 fsy; the
        /// check fails when they pass the greatest steel percentage of A1. wValues holds B, L, D.
        /// </summary>
        protected clswCheckLoadTransferparm CheckLoadTransfer(double[] wData, DataTable wColForcesDt, double[] wValues)
        {
            double wColL = wData[2], wColB = wData[3] > 0d ? wData[3] : wData[2];
            double wA1 = ColumnArea(wData);
            double wA2 = (wColL + 4d * wValues[2]) * (wColB + 4d * wValues[2]);
            double wStress = Math.Min(0.54d * wData[21] * Math.Sqrt(wA2 / wA1), 1.08d * wData[21]);
            double wAxial = 0d;
            foreach (DataRow row in wColForcesDt.Rows)
            {
                double wP = Convert.ToDouble(row["AxialForce"]);
                if (zPedestalSteelSW > 0d && HTFactor.ContainsKey(Convert.ToString(row["LoadCombId"])))
                {
                    wP += zPedestalSteelSW * Convert.ToDouble(HTFactor[Convert.ToString(row["LoadCombId"])]);
                }
                wAxial = Math.Max(wAxial, wP);
            }
            double wDowel = Math.Max(0d, (wAxial - wStress * wA1 / 1000d) * 1000d / (0.6d * wData[22]));
            return new clswCheckLoadTransferparm { ColumnDowel = wDowel, FoundFail = wDowel > m_ReinforceValue[1] / 100d * wA1 };
        }

        /// <summary>
        /// The deepest the footing may be (mm): the user's largest depth, and the founding depth
        /// less the soil kept over the footing; 0 when neither is set.
        /// </summary>
        protected double DMaxProperty(double wMaxDepth, double wWall, double wReinforce)
        {
            double wFromGround = wWall > 0d ? wWall * 1000d - wReinforce : 0d;
            if (wMaxDepth > 0d && wFromGround > 0d)
            {
                return Math.Min(wMaxDepth, wFromGround);
            }
            return Math.Max(wMaxDepth, wFromGround);
        }

        /// <summary>
        /// Overturning about the footing's edge over the combinations flagged for it (all, when the
        /// info has none). CaseType 1 turns about an edge across L (MomentZ and ShearY), 2 about an
        /// edge across B (MomentY and ShearZ): the turning moment |M| + |V|·D against (P + f·(footing
        /// + soil weight))·half the plan. dValue holds { L, B, D, Df, soil unit weight, … }. Returns
        /// whether it fails, or with bflag { least factor, least factor asked, its resisting and
        /// turning moments (kN·m) }.
        /// </summary>
        public object Overturnning(double[] dValue, int CaseType, DataTable wColForcesDt, double[,] StepData, bool bflag = false)
        {
            double[] wWeights = FootingWeights(StepData, DeepestStep(StepData), dValue[3], dValue[4], m_FootingOptions[0], m_FootingOptions[32] == 1d);
            double wLever = (CaseType == 1 ? dValue[0] : dValue[1]) / 2000d;
            double[] wReport = { double.PositiveInfinity, m_FootingOptions[30], 0d, 0d };
            foreach (DataRow row in wColForcesDt.Rows)
            {
                if (!CombinationCounts(row, eLoadCombCheck.Overturning))
                {
                    continue;
                }
                double wTurning = CaseType == 1
                    ? Math.Abs(Convert.ToDouble(row["MomentZ"])) + Math.Abs(Convert.ToDouble(row["ShearY"])) * dValue[2] / 1000d
                    : Math.Abs(Convert.ToDouble(row["MomentY"])) + Math.Abs(Convert.ToDouble(row["ShearZ"])) * dValue[2] / 1000d;
                double wResisting = (Convert.ToDouble(row["AxialForce"]) + DeadLoadFactor(m_DLFactor, row) * (wWeights[0] + wWeights[1])) * wLever;
                if (wTurning > 0d && Math.Max(wResisting, 0d) / wTurning < wReport[0])
                {
                    wReport = new[] { Math.Max(wResisting, 0d) / wTurning, m_FootingOptions[30], wResisting, wTurning };
                }
            }
            if (bflag)
            {
                return wReport;
            }
            return wReport[0] < wReport[1];
        }

        /// <summary>
        /// Sliding and uplift over the service combinations flagged for them (sliding: Sliding;
        /// uplift: Buoyancy; all, when the info has none). Water above the founding level lifts
        /// the base by γw·A·(Df − water depth). Sliding: μ·(P + footing + soil − uplift) over the
        /// resultant shear; uplift: (P⁺ + footing + soil) over (water uplift + P⁻). InputUser holds
        /// { [0] Df, [1] μ, [2] least factor against sliding, [3] against uplift, [4] water table
        /// depth, [6] soil unit weight, [9] concrete unit weight }. ReportArr holds the sliding
        /// factor and its least, the uplift factor and its least (infinite with no such force).
        /// </summary>
        public clswCheckUpliftAndSlidingparm CheckUpliftAndSliding(clswBuoyancySlidingparm wColl)
        {
            double wDf = Convert.ToDouble(wColl.InputUser[0]);
            double wFriction = Convert.ToDouble(wColl.InputUser[1]);
            double wWater = Convert.ToDouble(wColl.InputUser[4]);
            double wB = Convert.ToDouble(wColl.DesignFooting[0]) / 1000d, wL = Convert.ToDouble(wColl.DesignFooting[1]) / 1000d;
            double[] wWeights = FootingWeights(wColl.StepData, DeepestStep(wColl.StepData), wDf, Convert.ToDouble(wColl.InputUser[6]), Convert.ToDouble(wColl.InputUser[9]), wColl.OverBurden == 1);
            double wBuoyancy = wWater > 0d && wWater < wDf ? m_dWaterUnitWeight * wB * wL * (wDf - wWater) : 0d;
            double[] wReport = { double.PositiveInfinity, Convert.ToDouble(wColl.InputUser[2]), double.PositiveInfinity, Convert.ToDouble(wColl.InputUser[3]) };
            foreach (DataRow row in wColl.DesignForces.Rows)
            {
                double wP = Convert.ToDouble(row["AxialForce"]);
                double wWeight = DeadLoadFactor(m_DLFactor, row) * (wWeights[0] + wWeights[1]);
                double wShear = Math.Sqrt(Math.Pow(Convert.ToDouble(row["ShearY"]), 2d) + Math.Pow(Convert.ToDouble(row["ShearZ"]), 2d));
                if (wShear > 0d && CombinationCounts(row, eLoadCombCheck.Sliding))
                {
                    wReport[0] = Math.Min(wReport[0], wFriction * Math.Max(0d, wP + wWeight - wBuoyancy) / wShear);
                }
                double wUp = wBuoyancy + Math.Max(0d, -wP);
                if (wUp > 0d && CombinationCounts(row, eLoadCombCheck.Buoyancy))
                {
                    wReport[2] = Math.Min(wReport[2], (Math.Max(0d, wP) + wWeight) / wUp);
                }
            }
            return new clswCheckUpliftAndSlidingparm { ReportArr = wReport, FoundFail = wReport[0] < wReport[1] || wReport[2] < wReport[3] };
        }

        /// <summary>
        /// The plan check of a designed footing again (its option array, steps and service forces
        /// in DsgnLcForce), with the self weight counted in full.
        /// </summary>
        public clswRtnAreaReCalcCollparm AreaReCalc(clswAssignCalValparm wAreaReCalc)
        {
            m_FootingOptions = wAreaReCalc.FootingOptionArray;
            double wCapacity;
            clswRtnCheckPlanCollparm plan = CheckPlan(wAreaReCalc.FootingOptionArray, wAreaReCalc.DsgnLcForce, wAreaReCalc.Stepdata, DeepestStep(wAreaReCalc.Stepdata), null, out wCapacity);
            return new clswRtnAreaReCalcCollparm { SizFail = plan.SizFail, ActualLOC = plan.ActualLOC, FootingLOCDescp = plan.FootingLOCDescp, LoadLocHash = plan.LoadLocHash, BearingCapacity = wCapacity };
        }

        /// <summary>
        /// The plan check (CheckPlanArea) of the steps, B and L those of the first, against the
        /// capacity their overburden gives (CheckOverBurdenPressure); wCapacity is that capacity.
        /// </summary>
        private clswRtnCheckPlanCollparm CheckPlan(double[] wData, DataTable wColForcesDt, double[,] wStepData, int iSteps, Hashtable wDLFactor, out double wCapacity)
        {
            double[] wOverBurden = (double[])CheckOverBurdenPressure(OverBurdenInput(wData, wStepData, iSteps), (int)wData[1]);
            wCapacity = wOverBurden[1];
            return CheckPlanArea(wData, wColForcesDt, new double[] { wStepData[2, 1], wStepData[1, 1], iSteps }, wStepData, wOverBurden[1], wDLFactor, wOverBurden[5]);
        }

        /// <summary>
        /// The overburden input as the code's element builds it (its InputUser, DesignFooting and
        /// SoilValues strings).
        /// </summary>
        protected clswCollOverBurdparm OverBurdenInput(double[] wData, double[,] wStepData, int iSteps)
        {
            string[] wSoil = SoilInput(wData);
            return new clswCollOverBurdparm
            {
                InputUser = wSoil,
                SoilValues = new[] { wSoil[11], wSoil[5] },
                DesignFooting = new[] { Convert.ToString(wStepData[2, 1]), Convert.ToString(wStepData[1, 1]), Convert.ToString(wStepData[3, iSteps]) },
                Stepdata = wStepData,
                StepVal = iSteps
            };
        }

        /// <summary>
        /// The soil settings as the element passes them to the soil checks: Df, μ, the least
        /// factors against sliding and against overturning and uplift, the water table, "Yes" for
        /// a gross capacity, the soil unit weight (0 when neither soil flag is set), the bearing
        /// capacity, f'c, the concrete unit weight, [9] and "Yes" when the soil over the footing
        /// counts.
        /// </summary>
        protected static string[] SoilInput(double[] wData)
        {
            double wSoilUnitWt = wData[32] == 0d && wData[33] == 0d ? 0d : wData[14];
            return new[]
            {
                Convert.ToString(wData[27]), Convert.ToString(wData[28]), Convert.ToString(wData[29]), Convert.ToString(wData[30]),
                Convert.ToString(wData[31]), wData[33] == 1d ? "Yes" : "No", Convert.ToString(wSoilUnitWt), Convert.ToString(wData[13]),
                Convert.ToString(wData[21]), Convert.ToString(wData[0]), Convert.ToString(wData[9]), wData[32] == 1d ? "Yes" : "No"
            };
        }

        /// <summary>
        /// Footing and soil weight (kN) and the footing's volume (m³) from the steps (row 1
        /// lengths, row 2 breadths, row 3 depths from the base): the soil fills the plan up to
        /// ground less the footing and, unless the soil counts in full, the column.
        /// </summary>
        private double[] FootingWeights(double[,] wStepData, int iSteps, double wDf, double wSoilUnitWt, double wConcUnitWt, bool bSoil)
        {
            double wVolume = Quantities(wStepData, iSteps)[0];
            double wSoilVolume = 0d;
            if (bSoil)
            {
                double wColumnArea = m_iTotalSoilWt == 1 ? 0d : ColumnArea(m_FootingOptions);
                double wAbove = Math.Max(0d, wDf * 1000d - wStepData[3, iSteps]);
                wSoilVolume = Math.Max(0d, (wStepData[1, 1] * wStepData[2, 1] * wDf * 1000d - wColumnArea * wAbove) / 1e9 - wVolume);
            }
            return new[] { wConcUnitWt * wVolume, wSoilUnitWt * wSoilVolume, wVolume };
        }

        /// <summary>
        /// The column's area (mm²): wData[44], else its length × breadth (the length again where no
        /// breadth is given).
        /// </summary>
        private static double ColumnArea(double[] wData)
        {
            return wData[44] > 0d ? wData[44] : wData[2] * (wData[3] > 0d ? wData[3] : wData[2]);
        }

        /// <summary>
        /// The step that holds the full depth (the last filled one).
        /// </summary>
        private static int DeepestStep(double[,] wStepData)
        {
            int wStep = 1;
            for (int i = 2; i < wStepData.GetLength(1); i++)
            {
                if (wStepData[3, i] > wStepData[3, wStep])
                {
                    wStep = i;
                }
            }
            return wStep;
        }

        private enum eLoadCombCheck
        {
            SBC,
            Overturning,
            Sliding,
            Buoyancy
        }

        /// <summary>
        /// Whether a combination counts for a check: as the load combination info flags it, and
        /// always when the info does not hold it.
        /// </summary>
        private bool CombinationCounts(DataRow row, eLoadCombCheck eCheck)
        {
            string wKey = Convert.ToString(row["LoadCombId"]);
            if (m_LoadCombInfo == null || !m_LoadCombInfo.ContainsKey(wKey))
            {
                return true;
            }
            var wInfo = (StructLoadCombInfo)m_LoadCombInfo[wKey];
            switch (eCheck)
            {
                case eLoadCombCheck.SBC:
                    return wInfo.SBC;
                case eLoadCombCheck.Overturning:
                    return wInfo.Overturning;
                case eLoadCombCheck.Sliding:
                    return wInfo.Sliding;
                default:
                    return wInfo.Buoyancy;
            }
        }

        /// <summary>
        /// The factor on the self weight in a combination (1 when not given).
        /// </summary>
        private static double DeadLoadFactor(Hashtable wDLFactor, DataRow row)
        {
            string wKey = Convert.ToString(row["LoadCombId"]);
            return wDLFactor != null && wDLFactor.ContainsKey(wKey) ? Convert.ToDouble(wDLFactor[wKey]) : 1d;
        }
    }
}
