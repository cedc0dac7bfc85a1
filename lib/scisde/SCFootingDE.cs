using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static scisde.ModGeneral;

namespace scisde
{
    /// <summary>
    /// Footing design element: the state a footing design shares between its steps, the helpers
    /// every code uses, the virtual design steps a code's own element overrides, and the design
    /// loop that runs those steps (AutoDesignFootings, the Redesign… and report entries) with
    /// the soil checks it feeds them (SCFootingDE.SoilChecks.cs). Sloped footings are not part
    /// of this build.
    /// </summary>
    public partial class SCFootingDE
    {
        private int m_iCodeID;
        private bool m_bCPFlag;
        private int m_iTotalSoilWt;

        /// <summary>
        /// The module type the AS 3600 shear design takes for a footing (no member-specific
        /// branch), and the load combination type of a footing force (none).
        /// </summary>
        protected static class LongCompBotReinf_Type
        {
            public const int cLongitudinalTopBotROT = 3;
        }

        protected static class StructActionsLCType
        {
            public const int cLCNone = 0;
        }

        /// <summary>
        /// Title of the design's message boxes: the project name.
        /// </summary>
        public string ProjectName { get; set; } = "";

        protected string MsgBoxTitle
        {
            get { return ProjectName; }
        }

        #region "Design state"
        protected bool zRedesignFlag;
        protected bool zFailurFlag;
        /// <summary>
        /// Whether the user was asked about shear reinforcement, and the answer.
        /// </summary>
        protected bool zStepShearReinfQuestion;
        protected bool zStepShearReinfAnswer;
        protected int zbSliding;
        protected int m_overTurning;
        /// <summary>
        /// Pedestal self weight per metre of height (kN/m), and the pedestal height by load
        /// combination number.
        /// </summary>
        protected double zPedestalSteelSW;
        protected Hashtable HTFactor = new Hashtable();
        /// <summary>
        /// Report values of the last design: bending and shear along L and B, two-way shear, and
        /// the axial load.
        /// </summary>
        protected double wCalcP_BMOL, wCalcP_BMOB, wCalcP_ShrOL, wCalcP_ShrOB, wCalcP_twoOL, wCalcP_LoadOL;
        #endregion

        public int CodeID
        {
            get { return m_iCodeID; }
        }

        /// <summary>
        /// Sets the design code ID, the code-of-practice flag and whether the soil over the
        /// footing counts in full (1) or not (0).
        /// </summary>
        public void SetCodeFlag(int iCodeID, bool bCPFlag, int iTotalSoilWt)
        {
            m_iCodeID = iCodeID;
            m_bCPFlag = bCPFlag;
            m_iTotalSoilWt = iTotalSoilWt;
        }

        /// <summary>
        /// Bar spacing (m) for a steel area: wData { [0] steel area needed (m²) over [1] the
        /// width (m), [2] the largest spacing, [3] the spacing step (m), [4] the area of one bar
        /// (mm²) }. The spacing that keeps the area, rounded down to the step and not above the
        /// largest. 1500 mm² over 1.5 m with 201 mm² bars at steps of 25 mm gives 0.2 m.
        /// </summary>
        public double Spacing(double[] wData)
        {
            double barArea = wData[4] / 1e6d;
            double spacing = wData[1] * barArea / wData[0];
            spacing = Math.Floor(spacing / wData[3] + 1e-9d) * wData[3];
            return Math.Min(spacing, wData[2]);
        }

        /// <summary>
        /// Design bond stress (N/mm²) for a concrete grade (IS 456 Cl 26.2.1.1): 1.2 for M20, 1.4
        /// M25, 1.5 M30, 1.7 M35, 1.9 from M40, 1.0 below M20; 1.6 times that for deformed bars
        /// (fy above 250).
        /// </summary>
        public double Tbd(short wConcGrade, int wSteelGrade)
        {
            double tbd;
            if (wConcGrade < 20)
                tbd = 1d;
            else if (wConcGrade < 25)
                tbd = 1.2d;
            else if (wConcGrade < 30)
                tbd = 1.4d;
            else if (wConcGrade < 35)
                tbd = 1.5d;
            else if (wConcGrade < 40)
                tbd = 1.7d;
            else
                tbd = 1.9d;
            return wSteelGrade > 250 ? 1.6d * tbd : tbd;
        }

        public virtual clswStepCheckparm StepCheck(double[] Data, DataTable wColForcesDt, double[] wValues, double[,] stepdata, bool ShearReinfStep, double MaxPt, clswInsertDesignManagerparm FootingData)
        {
            throw CodeOnly(nameof(StepCheck));
        }

        public virtual clswStepBMDesignparm StepBMDsgn(double[] wData, DataTable wColForcesDt, double[,] stepdata, double[] wValues, double[] wReinforceValue)
        {
            throw CodeOnly(nameof(StepBMDsgn));
        }

        public virtual clswRtnCalRgCollparm CalculateReportGenrator(clswAssignCalValparm wRgColl)
        {
            throw CodeOnly(nameof(CalculateReportGenrator));
        }

        public virtual double[] CalculatingStressLimitCheck(double PermissibleCrackWidth, double EffectiveDepth, Dictionary<string, string> oDicBarDiaMark, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag, bool v_rdsFlag, double dleffBeff, bool vReportFlag = false, Dictionary<int, double> GetBarDiaAreaList = null, DataTable v_ConcretePropertiesAt28Days = null)
        {
            throw CodeOnly(nameof(CalculatingStressLimitCheck));
        }

        public virtual double[] Crackwidth_Dsgn(Dictionary<string, string> oDicBarDiaMark, int iDirection, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag, bool v_rdsFlag, double dleffBeff, double PermissibleCrackWidth, double EffectiveDepth, bool vReportFlag = false, Dictionary<int, double> GetBarDiaAreaList = null, DataTable v_ConcretePropertiesAt28Days = null)
        {
            throw CodeOnly(nameof(Crackwidth_Dsgn));
        }

        public virtual clswStepFoundationparm StepFoundDsgn(double[] wData, DataTable wColForcesDt, DataTable wColforceszLc, double[] wValues, Hashtable wDLFactor, double[] wReinforceValue, clswInsertDesignManagerparm FootingData)
        {
            throw CodeOnly(nameof(StepFoundDsgn));
        }

        #region "Design loop"
        /// <summary>
        /// The running design's footing options, reinforcement settings, load combination info,
        /// self weight factors, and the check, plan and depth of the last failure.
        /// </summary>
        private double[] m_FootingOptions = new double[50];
        private double[] m_ReinforceValue = new double[11];
        private Hashtable m_LoadCombInfo;
        private Hashtable m_DLFactor;
        private string[] m_FailCase = new string[0];

        /// <summary>
        /// Designs a footing. A pad (type 2) takes the least plan, from the given breadth and
        /// length up by the plan step on both, whose bearing pressure passes, and the least depth,
        /// from the starting depth up by the depth step, whose flexure, one-way and punching shear
        /// (the code's StepBMDsgn and StepCheck), uplift and load transfer pass; overturning or
        /// sliding failing widens the plan. The depth stops at DMaxProperty. A stepped footing (3,
        /// 4) takes the plan the same way and its steps from the code's StepFoundDsgn. The bars
        /// are set from the steel of the last check.
        /// </summary>
        public clswReturnCollectionparm AutoDesignFootings(clswInsertDesignManagerparm wDesignColl)
        {
            BeginDesign(wDesignColl, false);
            if (wDesignColl.FootingType == 1)
            {
                throw SlopedNotInBuild();
            }
            if (wDesignColl.FootingType >= 3)
            {
                return DesignStepped(wDesignColl);
            }
            return DesignPad(wDesignColl);
        }

        /// <summary>
        /// The design again for the report, with the element's messages held back.
        /// </summary>
        public clswReturnCollectionparm ReportAutoDesign(clswInsertDesignManagerparm wDesignColl)
        {
            zFailurFlag = true;
            try
            {
                return AutoDesignFootings(wDesignColl);
            }
            finally
            {
                zFailurFlag = false;
            }
        }

        public clswReturnCollectionparm RedesignTrapFooting(clswInsertDesignManagerparm wRedesignColl)
        {
            throw SlopedNotInBuild();
        }

        /// <summary>
        /// Checks the user's pad (FootingValues: breadth, length, depth) without resizing it; the
        /// element asks about shear steel where the depth falls short.
        /// </summary>
        public clswReturnCollectionparm RedesignPadFooting(clswInsertDesignManagerparm wRedesignColl)
        {
            BeginDesign(wRedesignColl, true);
            double[] wValues = wRedesignColl.FootingValues;
            return CheckFooting(wRedesignColl, PadSteps(wValues[0], wValues[1], wValues[2]), 1);
        }

        /// <summary>
        /// Designs the steps of the user's stepped footing under the first step depth and step
        /// count the options hold (the code's StepFoundDsgn, asking about shear steel).
        /// </summary>
        public clswReturnCollectionparm RedesignStepConstraint(clswInsertDesignManagerparm wRedesignColl)
        {
            BeginDesign(wRedesignColl, true);
            return DesignStepped(wRedesignColl);
        }

        /// <summary>
        /// Checks the user's plan with the depth wDepth in iSteps equal steps, each step's plan
        /// set in by an equal share of the projection (rounded down to the plan step).
        /// </summary>
        public clswReturnCollectionparm RedesignStepFooting(clswInsertDesignManagerparm wRedesignColl, double wDepth, int iSteps)
        {
            BeginDesign(wRedesignColl, true);
            double[] wValues = wRedesignColl.FootingValues, wData = wRedesignColl.FootingOptionArray;
            double wRound = m_ReinforceValue[4] > 0d ? m_ReinforceValue[4] : 1d;
            double[,] wStepData = new double[6, Math.Max(6, iSteps + 1)];
            for (int i = 1; i <= iSteps; i++)
            {
                wStepData[1, i] = wValues[1] - 2d * Math.Floor((wValues[1] - wData[48]) / 2d * (i - 1) / iSteps / wRound) * wRound;
                wStepData[2, i] = wValues[0] - 2d * Math.Floor((wValues[0] - wData[47]) / 2d * (i - 1) / iSteps / wRound) * wRound;
                wStepData[3, i] = wDepth * i / iSteps;
            }
            return CheckFooting(wRedesignColl, wStepData, iSteps);
        }

        /// <summary>
        /// Checks the user's steps as given (rows 1 to 3: length, breadth, depth from the base).
        /// </summary>
        public clswReturnCollectionparm RedesignWithStepDim(clswInsertDesignManagerparm wRedesignColl, double[,] wStepData)
        {
            BeginDesign(wRedesignColl, true);
            return CheckFooting(wRedesignColl, (double[,])wStepData.Clone(), DeepestStep(wStepData));
        }

        /// <summary>
        /// The check, breadth, length and depth at which the last design failed (empty when it
        /// passed).
        /// </summary>
        public object FailUreCaseFooting
        {
            get { return m_FailCase; }
        }

        /// <summary>
        /// After the code's loop passed: each step below the top (the first too, unless its depth
        /// is fixed) is made shallower by the depth step, down to the least depth and one depth
        /// step above the step below, while flexure and shear still pass; then the steel, shear
        /// steel, plan check and quantities of the steps reached.
        /// </summary>
        protected clswStepOptimseCollparm StepOptimise(double[] wData, DataTable wColForcesDt, DataTable wColforceszLc, double[] wLoadSteps, double[,] wStepData, Hashtable wDLFactor, bool bShearReinf, double wNetOverBurden, double[] wReinforceValue, clswInsertDesignManagerparm FootingData, double wSoilWt)
        {
            int iSteps = (int)wLoadSteps[3];
            double[,] wSteps = (double[,])wStepData.Clone();
            clswStepBMDesignparm bm;
            for (int j = wData[7] > 0d ? 2 : 1; j < iSteps; j++)
            {
                double wLeast = Math.Max(UnitConstantParameter.mMinDepthValue, wSteps[3, j - 1] + wReinforceValue[5]);
                while (wSteps[3, j] - wReinforceValue[5] >= wLeast)
                {
                    wSteps[3, j] -= wReinforceValue[5];
                    clswStepCheckparm trial = StrengthCheck(wData, wColForcesDt, wSteps, iSteps, bShearReinf, wReinforceValue, FootingData, out bm);
                    if (trial == null || trial.FoundFail)
                    {
                        wSteps[3, j] += wReinforceValue[5];
                        break;
                    }
                }
            }
            clswStepCheckparm check = StrengthCheck(wData, wColForcesDt, wSteps, iSteps, bShearReinf, wReinforceValue, FootingData, out bm);
            clswRtnCheckPlanCollparm plan = CheckPlanArea(wData, wColforceszLc, new[] { wLoadSteps[0], wLoadSteps[1], iSteps }, wSteps, wNetOverBurden, wDLFactor, wSoilWt);
            double[] wQuantity = Quantities(wSteps, iSteps);
            return new clswStepOptimseCollparm
            {
                Bf = wLoadSteps[0], Lf = wLoadSteps[1], D = wSteps[3, iSteps], Steps = iSteps, Stepdata = wSteps,
                EffcovB = wLoadSteps[4], EffcovL = wLoadSteps[5], Ptb = bm.Ptb, Ptd = bm.Ptd,
                StepCritical = check != null ? check.StepCritical : bm.StepCritical,
                AsvSS = wSteps[4, 1], AsvLS = wSteps[5, 1], BotLSAst = bm.AstL, BotSSAst = bm.AstB,
                ConQty = wQuantity[0], ShutteringQty = wQuantity[1],
                DratioL = wSteps[3, iSteps] / ((wLoadSteps[1] - wData[2]) / 2d), DratioB = wSteps[3, iSteps] / ((wLoadSteps[0] - wData[3]) / 2d),
                ActualLOC = plan.ActualLOC, LoadLocHash = plan.LoadLocHash, FootingLOCDescp = plan.FootingLOCDescp
            };
        }

        /// <summary>
        /// The service bending moment (kN·m) of the footing's greatest combination at the face of
        /// the pedestal, along L (iDirection 1, MomentZ) or B (2, MomentY): { moment, pressure,
        /// combination }.
        /// </summary>
        public double[] MaxBendingValue(DataRow[] wForceRows, double[] wData, double[] wValues, int iDirection, int iStep, double[] wReinforceValue)
        {
            double[] wMax = new double[3];
            foreach (DataRow row in wForceRows)
            {
                double[] wValue = (double[])IRsBendingValue(iDirection, row, wData, wValues, iStep, wReinforceValue, false, false, 0);
                if (wValue[0] > wMax[0])
                {
                    wMax = new[] { wValue[0], wValue[1], Convert.ToDouble(row["LoadCombId"]) };
                }
            }
            return wMax;
        }

        /// <summary>
        /// One combination's cantilever moment at the pedestal face: the greater of |P/A ± M/Z|
        /// over half the projection squared and the width. wValues holds B and L (mm).
        /// </summary>
        public object IRsBendingValue(int iDirection, DataRow wForceRow, double[] wData, double[] wValues, int iStep, double[] wReinforceValue, bool bCrackWidth, bool bStress, int iLoadCombID)
        {
            double wSpan = (iDirection == 1 ? wValues[1] : wValues[0]) / 1000d, wWidth = (iDirection == 1 ? wValues[0] : wValues[1]) / 1000d;
            double wInner = (iDirection == 1 ? wData[48] : wData[47]) / 1000d;
            double wPA = Convert.ToDouble(wForceRow["AxialForce"]) / (wSpan * wWidth);
            double wMZ = Convert.ToDouble(wForceRow[iDirection == 1 ? "MomentZ" : "MomentY"]) / (wWidth * wSpan * wSpan / 6d);
            double wPressure = Math.Max(Math.Abs(wPA + wMZ), Math.Abs(wPA - wMZ));
            return new[] { wPressure * Math.Pow((wSpan - wInner) / 2d, 2d) / 2d * wWidth, wPressure };
        }

        private void BeginDesign(clswInsertDesignManagerparm wColl, bool bRedesign)
        {
            zRedesignFlag = bRedesign;
            zStepShearReinfQuestion = false;
            zStepShearReinfAnswer = false;
            m_FootingOptions = wColl.FootingOptionArray;
            m_ReinforceValue = wColl.ReinforcementValue;
            m_LoadCombInfo = wColl.LoadCombInfo;
            m_DLFactor = wColl.DLFactor;
            m_FailCase = new string[0];
            // Overturning is checked when a least factor is given and a combination asks for it
            // (every one, without load combination info); sliding and uplift likewise.
            bool bOverturning = m_LoadCombInfo == null, bSliding = m_LoadCombInfo == null;
            if (m_LoadCombInfo != null)
            {
                foreach (StructLoadCombInfo wInfo in m_LoadCombInfo.Values)
                {
                    bOverturning |= wInfo.Overturning;
                    bSliding |= wInfo.Sliding || wInfo.Buoyancy;
                }
            }
            m_overTurning = bOverturning && m_FootingOptions[30] > 0d ? 1 : 0;
            zbSliding = bSliding && (m_FootingOptions[29] > 0d || m_FootingOptions[30] > 0d) ? 1 : 0;
        }

        private clswReturnCollectionparm DesignPad(clswInsertDesignManagerparm wColl)
        {
            double[] wValues = wColl.FootingValues;
            double wDMax = DMaxProperty(m_FootingOptions[16], m_FootingOptions[27], m_ReinforceValue[7]);
            double wDepth = Math.Max(wValues[2], UnitConstantParameter.mMinDepthValue);
            double wGrow = 0d;
            clswReturnCollectionparm result = null;
            for (int iTrial = 0; iTrial < 200; iTrial++)
            {
                double[] wPlan = SizePlan(wColl, wValues[0] + wGrow, wValues[1] + wGrow, wDepth);
                result = CheckFooting(wColl, PadSteps(wPlan[0], wPlan[1], wDepth), 1);
                if (!result.FoundFail || result.FailedCheck == "Bearing pressure")
                {
                    return result;
                }
                if (result.FailedCheck == "Overturning" || result.FailedCheck == "Sliding")
                {
                    wGrow = wPlan[0] - wValues[0] + m_ReinforceValue[4];
                    continue;
                }
                wDepth += m_ReinforceValue[5];
                if (wDMax > 0d && wDepth > wDMax)
                {
                    return result;
                }
            }
            return result;
        }

        private clswReturnCollectionparm DesignStepped(clswInsertDesignManagerparm wColl)
        {
            double[] wValues = wColl.FootingValues;
            double wDepth = Math.Max(wValues[2], UnitConstantParameter.mMinDepthValue);
            double[] wPlan = SizePlan(wColl, wValues[0], wValues[1], wDepth);
            clswStepFoundationparm step = StepFoundDsgn(m_FootingOptions, wColl.DsgnLcForce, wColl.ServiceLcForce, new[] { wPlan[0], wPlan[1], wDepth, wValues[3] }, wColl.DLFactor, m_ReinforceValue, wColl);
            if (step == null || step.Stepdata == null)
            {
                return Fail(new clswReturnCollectionparm { FootingType = wColl.FootingType, Bf = wPlan[0], Lf = wPlan[1], D = wDepth }, "Punching shear");
            }
            return CheckFooting(wColl, step.Stepdata, (int)step.Steps);
        }

        /// <summary>
        /// The least plan, from the given breadth and length up by the plan step on both, whose
        /// bearing pressure passes at the depth: { breadth, length }.
        /// </summary>
        private double[] SizePlan(clswInsertDesignManagerparm wColl, double wB, double wL, double wDepth)
        {
            for (int iTrial = 0; iTrial < 1000; iTrial++)
            {
                if (!CheckPlan(m_FootingOptions, wColl.ServiceLcForce, PadSteps(wB, wL, wDepth), 1, wColl.DLFactor, out _).SizFail)
                {
                    break;
                }
                wB += m_ReinforceValue[4];
                wL += m_ReinforceValue[4];
            }
            return new[] { wB, wL };
        }

        /// <summary>
        /// Every check of a footing of given steps, in the order the code's loop runs them:
        /// bearing pressure, flexure, one-way and punching shear, overturning, sliding and uplift,
        /// load transfer; the first that fails names the result. The bars are set from the steel.
        /// </summary>
        private clswReturnCollectionparm CheckFooting(clswInsertDesignManagerparm wColl, double[,] wSteps, int iSteps)
        {
            double[] wData = m_FootingOptions;
            double wB = wSteps[2, 1], wL = wSteps[1, 1], wDepth = wSteps[3, iSteps];
            double[] wQuantity = Quantities(wSteps, iSteps);
            var result = new clswReturnCollectionparm
            {
                FootingType = wColl.FootingType, Bf = wB, Lf = wL, D = wDepth, Steps = iSteps, Stepdata = wSteps,
                EffcovL = wData[6] + 8d, EffcovB = wData[6] + 24d, ConQty = wQuantity[0], ShutteringQty = wQuantity[1],
                OverturningFactor = new[] { double.PositiveInfinity, double.PositiveInfinity }, OverturningLimit = wData[30],
                SlidingFactor = double.PositiveInfinity, SlidingLimit = wData[29], UpliftFactor = double.PositiveInfinity, UpliftLimit = wData[30]
            };

            double wCapacity;
            clswRtnCheckPlanCollparm plan = CheckPlan(wData, wColl.ServiceLcForce, wSteps, iSteps, wColl.DLFactor, out wCapacity);
            wData[40] = plan.ActualLOC;
            result.ActualLOC = plan.ActualLOC;
            result.FootingLOCDescp = plan.FootingLOCDescp;
            result.LoadLocHash = plan.LoadLocHash;
            result.MaxPressure = plan.FootingLOCDescp[1];
            result.BearingCapacity = wCapacity;
            if (plan.SizFail)
            {
                return Fail(result, "Bearing pressure");
            }

            clswStepBMDesignparm bm;
            clswStepCheckparm check = StrengthCheck(wData, wColl.DsgnLcForce, wSteps, iSteps, m_ReinforceValue[0] == 1d, m_ReinforceValue, wColl, out bm);
            result.Ptb = bm.Ptb;
            result.Ptd = bm.Ptd;
            result.BotLSAst = bm.AstL;
            result.BotSSAst = bm.AstB;
            result.StepCritical = bm.StepCritical;
            result.BottomLSDt = SetBars(bm.AstL, wB, wColl.BarAreaACI);
            result.BottomSSDt = SetBars(bm.AstB, wL, wColl.BarAreaACI);
            if (bm.FoundFail || bm.BMFail)
            {
                return Fail(result, "Flexure");
            }
            if (check == null || check.Shear2Wfail)
            {
                return Fail(result, "Punching shear");
            }
            result.punchingarea = check.punchingarea;
            result.punchingperimeter = check.punchingperimeter;
            result.PunchingDeff = check.PunchingDeff;
            result.StepCritical = check.StepCritical;
            result.AsvSS = wSteps[4, 1];
            result.AsvLS = wSteps[5, 1];
            if (check.FoundFail)
            {
                return Fail(result, "One-way shear");
            }

            double[] wStability = { wL, wB, wDepth, wData[27], Convert.ToDouble(SoilInput(wData)[6]), (wL - wData[2]) / 2d, (wB - wData[3]) / 2d, wData[2], wData[3], wData[28], 3d, iSteps, 0d, 0d };
            if (m_overTurning == 1)
            {
                for (int iCase = 1; iCase <= 2; iCase++)
                {
                    result.OverturningFactor[iCase - 1] = ((double[])Overturnning(wStability, iCase, wColl.DsgnLcForce, wSteps, true))[0];
                }
                if (Math.Min(result.OverturningFactor[0], result.OverturningFactor[1]) < result.OverturningLimit)
                {
                    return Fail(result, "Overturning");
                }
            }
            if (wData[37] == 1d || zbSliding == 1)
            {
                clswCheckUpliftAndSlidingparm sliding = CheckUpliftAndSliding(new clswBuoyancySlidingparm
                {
                    InputUser = SoilInput(wData), DesignForces = wColl.ServiceLcForce, StepData = wSteps, Type = (int)wData[1], OverBurden = (int)wData[32],
                    DesignFooting = new[] { Convert.ToString(wB), Convert.ToString(wL), Convert.ToString(wDepth) }
                });
                result.ReportArr = sliding.ReportArr;
                result.SlidingFactor = sliding.ReportArr[0];
                result.UpliftFactor = sliding.ReportArr[2];
                if (sliding.FoundFail)
                {
                    return Fail(result, result.SlidingFactor < result.SlidingLimit ? "Sliding" : "Uplift");
                }
            }

            clswCheckLoadTransferparm transfer = CheckLoadTransfer(wData, wColl.DsgnLcForce, new[] { wB, wL, wDepth });
            result.ColumnDowel = transfer.ColumnDowel;
            if (transfer.FoundFail)
            {
                return Fail(result, "Load transfer");
            }
            return result;
        }

        /// <summary>
        /// The code's flexure (StepBMDsgn) and then one-way and punching shear (StepCheck) of the
        /// steps; null when flexure fails or the user declined shear steel.
        /// </summary>
        private clswStepCheckparm StrengthCheck(double[] wData, DataTable wColForcesDt, double[,] wSteps, int iSteps, bool bShearReinf, double[] wReinforceValue, clswInsertDesignManagerparm FootingData, out clswStepBMDesignparm bm)
        {
            double wB = wSteps[2, 1], wL = wSteps[1, 1], wEffcovL = wData[6] + 8d, wEffcovB = wData[6] + 24d;
            bm = StepBMDsgn(wData, wColForcesDt, wSteps, new[] { wB, wL, wSteps[3, iSteps], iSteps, wEffcovB, wEffcovL }, wReinforceValue);
            if (bm.FoundFail || bm.BMFail)
            {
                return null;
            }
            return StepCheck(wData, wColForcesDt, new[] { wB, wL, iSteps, bm.Ptb, bm.Ptd, wEffcovB, wEffcovL, bm.AstB, bm.AstL }, wSteps, bShearReinf, wReinforceValue[3], FootingData);
        }

        /// <summary>
        /// The bars for a steel area (mm²) over a width (mm): the smallest diameter whose spacing
        /// (Spacing: rounded down to the spacing step, at most the largest) keeps at least the
        /// least spacing, else the largest diameter.
        /// </summary>
        private DataTable SetBars(double wAst, double wWidth, Hashtable wBarAreas)
        {
            var table = new DataTable();
            table.Columns.Add("BarDia", typeof(double));
            table.Columns.Add("Spacing", typeof(double));
            table.Columns.Add("AstDesignCalculated", typeof(double));
            table.Columns.Add("Bars", typeof(int));
            table.Columns.Add("AstProvided", typeof(double));
            if (wBarAreas == null || wBarAreas.Count == 0)
            {
                return table;
            }
            double wDia = 0d, wArea = 0d, wSpacing = 0d;
            foreach (DictionaryEntry wBar in wBarAreas.Cast<DictionaryEntry>().OrderBy(e => Convert.ToDouble(e.Key)))
            {
                wDia = Convert.ToDouble(wBar.Key);
                wArea = Convert.ToDouble(wBar.Value);
                wSpacing = Spacing(new[] { wAst / 1e6, wWidth / 1000d, m_ReinforceValue[9] / 1000d, m_ReinforceValue[10] / 1000d, wArea });
                if (wSpacing * 1000d >= m_ReinforceValue[8] - 1e-6)
                {
                    break;
                }
            }
            int iBars = (int)Math.Ceiling(wWidth / (wSpacing * 1000d) - 1e-9) + 1;
            table.Rows.Add(wDia, wSpacing, wAst / 1e6, iBars, iBars * wArea);
            return table;
        }

        private clswReturnCollectionparm Fail(clswReturnCollectionparm result, string wCheck)
        {
            result.FoundFail = true;
            result.FailedCheck = wCheck;
            m_FailCase = new[] { wCheck, Convert.ToString(result.Bf), Convert.ToString(result.Lf), Convert.ToString(result.D) };
            return result;
        }

        private static double[,] PadSteps(double wB, double wL, double wDepth)
        {
            double[,] wSteps = new double[6, 6];
            wSteps[1, 1] = wL;
            wSteps[2, 1] = wB;
            wSteps[3, 1] = wDepth;
            return wSteps;
        }

        /// <summary>
        /// Concrete (m³) and formwork of the step sides (m²).
        /// </summary>
        private static double[] Quantities(double[,] wSteps, int iSteps)
        {
            double[] wQuantity = new double[2];
            for (int i = 1; i <= iSteps; i++)
            {
                double wHeight = wSteps[3, i] - wSteps[3, i - 1];
                wQuantity[0] += wSteps[1, i] * wSteps[2, i] * wHeight / 1e9;
                wQuantity[1] += 2d * (wSteps[1, i] + wSteps[2, i]) * wHeight / 1e6;
            }
            return wQuantity;
        }

        private static NotSupportedException SlopedNotInBuild()
        {
            return new NotSupportedException("A sloped footing's checks at its varying depth are not part of this build: design it as a pad or a stepped footing.");
        }
        #endregion

        /// <summary>
        /// The refusal for a step that only a code's own element provides.
        /// </summary>
        private NotSupportedException CodeOnly(string wMethod)
        {
            return new NotSupportedException("Design code " + m_iCodeID + ": " + wMethod + " is designed by the code's own footing element, and this code has none in this build.");
        }
    }
}
