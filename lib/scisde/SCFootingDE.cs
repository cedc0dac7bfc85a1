using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace scisde
{
    /// <summary>
    /// Footing design element: the state a footing design shares between its steps, the helpers
    /// every code uses, and the virtual design steps a code's own element overrides. The design
    /// loop that runs those steps (AutoDesignFootings, the Redesign… and report entries) and the
    /// soil checks it feeds them (overburden, plan area, overturning, sliding and uplift, load
    /// transfer, depth limit, step optimisation) are not part of this build: they refuse with
    /// NotSupportedException.
    /// </summary>
    public class SCFootingDE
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

        #region "Design loop and soil checks (not in this build)"
        private static NotSupportedException NotInBuild(string wWhat)
        {
            return new NotSupportedException("The footing " + wWhat + " is not part of this build.");
        }

        protected object CheckOverBurdenPressure(clswCollOverBurdparm wColl, int iFootingType)
        {
            throw NotInBuild("overburden pressure check");
        }

        protected clswRtnCheckPlanCollparm CheckPlanArea(double[] wData, DataTable wColForcesDt, double[] wFooting, double[,] wStepData, double wNetOverBurden, Hashtable wDLFactor, double wSoilWt)
        {
            throw NotInBuild("plan area check");
        }

        protected clswCheckLoadTransferparm CheckLoadTransfer(double[] wData, DataTable wColForcesDt, double[] wValues)
        {
            throw NotInBuild("load transfer check");
        }

        protected double DMaxProperty(double wMaxDepth, double wWall, double wReinforce)
        {
            throw NotInBuild("depth limit");
        }

        protected clswStepOptimseCollparm StepOptimise(double[] wData, DataTable wColForcesDt, DataTable wColforceszLc, double[] wLoadSteps, double[,] wStepData, Hashtable wDLFactor, bool bShearReinf, double wNetOverBurden, double[] wReinforceValue, clswInsertDesignManagerparm FootingData, double wSoilWt)
        {
            throw NotInBuild("step optimisation");
        }

        public object Overturnning(double[] dValue, int CaseType, DataTable wColForcesDt, double[,] StepData, bool bflag = false)
        {
            throw NotInBuild("overturning check");
        }

        public clswCheckUpliftAndSlidingparm CheckUpliftAndSliding(clswBuoyancySlidingparm wColl)
        {
            throw NotInBuild("uplift and sliding check");
        }

        public clswRtnAreaReCalcCollparm AreaReCalc(clswAssignCalValparm wAreaReCalc)
        {
            throw NotInBuild("area recalculation");
        }

        public clswReturnCollectionparm AutoDesignFootings(clswInsertDesignManagerparm wDesignColl)
        {
            throw NotInBuild("design loop");
        }

        public clswReturnCollectionparm ReportAutoDesign(clswInsertDesignManagerparm wDesignColl)
        {
            throw NotInBuild("design loop");
        }

        public clswReturnCollectionparm RedesignTrapFooting(clswInsertDesignManagerparm wRedesignColl)
        {
            throw NotInBuild("design loop");
        }

        public clswReturnCollectionparm RedesignPadFooting(clswInsertDesignManagerparm wRedesignColl)
        {
            throw NotInBuild("design loop");
        }

        public clswReturnCollectionparm RedesignStepConstraint(clswInsertDesignManagerparm wRedesignColl)
        {
            throw NotInBuild("design loop");
        }

        public clswReturnCollectionparm RedesignStepFooting(clswInsertDesignManagerparm wRedesignColl, double wDepth, int iSteps)
        {
            throw NotInBuild("design loop");
        }

        public clswReturnCollectionparm RedesignWithStepDim(clswInsertDesignManagerparm wRedesignColl, double[,] wStepData)
        {
            throw NotInBuild("design loop");
        }

        public object FailUreCaseFooting
        {
            get { throw NotInBuild("design loop"); }
        }

        public double[] MaxBendingValue(DataRow[] wForceRows, double[] wData, double[] wValues, int iDirection, int iStep, double[] wReinforceValue)
        {
            throw NotInBuild("bending report");
        }

        public object IRsBendingValue(int iDirection, DataRow wForceRow, double[] wData, double[] wValues, int iStep, double[] wReinforceValue, bool bCrackWidth, bool bStress, int iLoadCombID)
        {
            throw NotInBuild("bending report");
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
