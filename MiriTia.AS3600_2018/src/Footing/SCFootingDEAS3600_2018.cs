/*
 * Sizes the depth and tiers of a stepped column footing and checks it for bending, punching shear,
 * one-way shear, overturning, uplift, sliding and load transfer, then hands the passing layout to
 * StepOptimise for the final figures. The plan size Bf by Lf is fixed during the redesign loop.
 * StepFoundDsgn turns the plan overhangs into a step count, then on each pass builds the Steps
 * table of per-step plan sizes and cumulative depths and runs the checks on it. A failure first
 * shifts depth between steps (fraction 0.4, then 0.6) and then deepens the footing by
 * wReinforceValue[5] up to dmaxhold, where shear reinforcement is switched on. Class-level flags
 * record the shear reinforcement dialog, wData[40] receives ActualOCCUPIED, and any exception ends
 * in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using scisde;
using static scisde.ModGeneral;
namespace MiriTia.AS3600_2018.Footing
{
    public partial class SCFootingDEAS3600_2018 : SCFootingDE
    {
        /// <summary>
        /// Inputs are positional. wValues holds Bf, Lf, the starting depth D and the plan step
        /// increment in its first four slots. wData carries the column sizes (2 and 3), clear cover
        /// (6), a fixed first-step depth (7, zero for none), a pass count (8), concrete and steel
        /// grades (21, 22) and the flags read below. wReinforceValue gives the bound LOADFACTOR
        /// (3), plan and depth rounding (4, 5), a step cap (6) and a DMaxProperty input (7). The
        /// method returns the filled result, or null when punching fails in redesign mode.
        /// </summary>
        public override clswStepFoundationparm StepFoundDsgn(double[] wData, DataTable wColForcesDt, DataTable wColforceszLc, double[] wValues, Hashtable wDLFactor, double[] wReinforceValue, clswInsertDesignManagerparm FootingData)
        {

            // Made before the try block so that the catch path has an object to return. The
            // success path replaces it with a new one.
            clswStepFoundationparm argResult = new clswStepFoundationparm();

            double AsvSS;
            double AsvLS;
            double BotSSAst;
            double BotLSAst;
            double TopSSAst;
            double TopLSAst;
            double ConQty;
            double ShutteringQty;
            // Only StepOptimise fills this, and the loop never reads it.
            double[,,] StepCritical;

            int dummy;
            // Only DeepenFail gets a value here. FailF and SizFail are set true just before the
            // loop so that it runs at least once, and ShearTrue is assigned in each branch before
            // it is read.
            bool FailF, SizFail, ShearTrue, DeepenFail = false;
            // Starts false, so shear failures are first met by reshaping or deepening the footing.
            // It becomes true once D is held at dmaxhold. A No answer to the shear reinforcement
            // dialog sets it back to false, and StepOptimise receives the final value.
            bool ProvideShearReinf = false;

            // The column index is the step number from 1 to steps, and index 0 is unused, so steps
            // must stay at 5 or below. Row 1 holds each step's length along L and row 2 its width
            // along B. Row 3 holds the cumulative depth reached at that step, ending at D. Rows 4
            // and 5 hold the shear reinforcement found for the B and L directions.
            double[,] Steps = new double[6, 6];
            double Bf, Lf, D, DInitial, steps, StepInc, Ptb, Ptd;
            double ProjL, ProjB, DratioL, DratioB, lBSGNL, lBSGNB;
            double EffcovB, EffcovL;
            double AxialAreaInM, WnAreaInM, WlAreaInM;
            // These are zero until the first force row is read. After the loops they hold the last
            // row read, and the sliding check below receives those values.
            double AxialLoad = 0d, MomentZ = 0d, MomentY = 0d, ShearZ = 0d, ShearY = 0d;
            double PunchingArea = 0d, PunchingPerimeter = 0d;
            double VuMaxByBvB = 0d, VuMaxByBvL = 0d, StressDueToVB = 0d, StressDueToVL = 0d;
            double HalfEffDepth = 0d;
            double dblUpliftFoundationLoad;
            double strLoad;
            double LOADFACTOR;

            double[] FDesignArr;
            double[] dblLoadSteps;
            // Starts with one slot and is resized to six on first use, then reused for each
            // StepBMDsgn call.
            double[] dblLoadtoCheck = new double[1];
            clswBuoyancySlidingparm objBuoyancySlidingparm = new clswBuoyancySlidingparm();
            string[] SlideInput = new string[12];
            string[] FDesign = new string[3];
            string[] SlideForces = new string[8];

            double NetOverBurden = 0d;
            double SoilWt = 0d;
            clswCollOverBurdparm objCollOverBurdparm = new clswCollOverBurdparm();
            string[] InputUser = new string[11];
            string[] ForcestoCheck = new string[8];
            string[] SoilValues = new string[2];
            // Stays empty unless the uplift and sliding check runs on a pass that got that far.
            double[] Reportarr = new double[0];

            double ActualOCCUPIED = 0d;
            Hashtable LOCLoadHashTable = new Hashtable();
            double[] FootingLOCDescp = new double[3];
            double dblLoadTransfer = 0d;
            // One design object serves every ShearDesign call below. Its ReportParam is read right
            // after the capacity call for each direction.
            clsAS3600_2018BaseDSG objclsAS3600_2018BaseDSG = new clsAS3600_2018BaseDSG();
            // Single-element scratch arrays. Every field is set again before each ShearDesign
            // call, so nothing carries over from one call to the next.
            StructSxnProperties[] objStructSxnProperties = new StructSxnProperties[1];
            StructForce[] objStructForce = new StructForce[1];
            double dmaxhold;
            // Upper limit for D. A value of zero or less means no limit, because the redesign step
            // caps D only when dmaxhold is positive.
            dmaxhold = DMaxProperty(wData[16], wData[27], wReinforceValue[7]);
            double wfc = wData[21];
            double SteelGrade = wData[22];
            double ClearCover = wData[6];
            double ColB = wData[3];
            double ColL = wData[2];
            double Wall = wData[27];
            double CurtainWall = wData[28];
            double SurfaceFloor = wData[29];
            double UndergroundFloor = wData[30];
            double GroundWater = wData[31];
            // SoilValues passes the two wData flags to CheckOverBurdenPressure as Yes/No text. Any
            // value other than 1 counts as No.
            if (wData[32] == 1d)
            {
                SoilValues[0] = "Yes";
            }
            else
            {
                SoilValues[0] = "No";
            }
            if (wData[33] == 1d)
            {
                SoilValues[1] = "Yes";
            }
            else
            {
                SoilValues[1] = "No";
            }
            // Highest shear steel ratio that GetPTforTconc may return in redesign mode once
            // zStepShearReinfQuestion is set. A larger ratio fails the pass.
            LOADFACTOR = wReinforceValue[3];
            int rows = wColForcesDt.Rows.Count;
            StructReportValues Report;
            // With both flags at zero, the surcharge is dropped from the text inputs and from the
            // overturning and sliding checks.
            double surchargevalue = wData[14];
            if (wData[32] == 0d && wData[33] == 0d)
            {
                surchargevalue = 0.0d;
            }
            // InputUser and ForcestoCheck are text copies of wData fields that
            // CheckOverBurdenPressure reads by position. They are built once and passed to every
            // overburden call in the loop.
            InputUser[0] = Convert.ToString(wData[27]);
            InputUser[1] = Convert.ToString(wData[28]);
            InputUser[2] = Convert.ToString(wData[29]);
            InputUser[3] = Convert.ToString(wData[30]);
            InputUser[4] = Convert.ToString(wData[31]);
            if (wData[33] == 1d)
            {
                InputUser[5] = "Yes";
            }
            else
            {
                InputUser[5] = "No";
            }
            InputUser[6] = Convert.ToString(surchargevalue);
            InputUser[7] = Convert.ToString(wData[13]);
            InputUser[8] = Convert.ToString(wData[21]);
            InputUser[9] = Convert.ToString(wData[0]);
            InputUser[10] = Convert.ToString(wData[9]);
            ForcestoCheck[0] = Convert.ToString(wData[3]);
            ForcestoCheck[1] = Convert.ToString(wData[2]);
            ForcestoCheck[2] = Convert.ToString(AxialLoad);
            ForcestoCheck[3] = Convert.ToString(MomentZ);
            ForcestoCheck[4] = Convert.ToString(MomentY);
            ForcestoCheck[5] = Convert.ToString(wData[35]);
            ForcestoCheck[6] = Convert.ToString(wData[36]);
            ForcestoCheck[7] = Convert.ToString(wData[44]);
            // Selects the soil pressure model used in the shear checks. A value of -1 adds both
            // moments at full value, 0 takes the worse side of each moment on its own, and any
            // other value scales strLoad by itself.
            double OverBurdenType = wData[39];

            // wValues must have at least four entries. Bf and Lf stay fixed through the redesign
            // loop; only D and the step split change.
            Bf = wValues[0];
            Lf = wValues[1];
            D = wValues[2];
            StepInc = wValues[3];
            // DInitial keeps the starting depth for the extra-step rule and the overturning input,
            // even after D grows.
            DInitial = D;

            // checking moment calculation
            AxialAreaInM = Bf * Lf;
            // Section moduli of the plan, used as P/A + M/Z. Example: Bf = Lf = 2000 gives
            // Bf·Lf²/6 = 1.333e9, which becomes 1.333 after the 1e9 scaling below.
            WnAreaInM = Bf * Math.Pow(Lf, 2d) / 6.0d;
            WlAreaInM = Lf * Math.Pow(Bf, 2d) / 6.0d;
            // Overhang of the footing beyond each column face. DratioL and DratioB are the
            // depth-to-overhang slopes that set how far each step is inset. lBSGNL and lBSGNB are
            // the plan length that the fixed first-step depth wData[7] takes up along that slope.
            // Example: D 600 over ProjL 900 gives a slope of 0.667, so a 300 first step takes 450.
            ProjL = (Lf - ColL) / 2d;
            ProjB = (Bf - ColB) / 2d;
            DratioL = D / ProjL;
            DratioB = D / ProjB;
            lBSGNL = wData[7] / DratioL;
            lBSGNB = wData[7] / DratioB;
            // The step count comes from the larger overhang, less the fixed first-step length,
            // divided by StepInc and rounded up. Example: ProjL 900, lBSGNL 450 and StepInc 150
            // give exactly 3 steps; with StepInc 200, the 2.25 rounds up to 3.
            if (ProjL >= ProjB)
            {
                if (Math.Truncate((ProjL - lBSGNL) / StepInc) != (ProjL - lBSGNL) / StepInc)
                {
                    steps = Math.Truncate((ProjL - lBSGNL) / StepInc) + 1d;
                }
                else
                {
                    steps = Math.Truncate((ProjL - lBSGNL) / StepInc);
                }
            }
            else if (Math.Truncate((ProjB - lBSGNB) / StepInc) != (ProjB - lBSGNB) / StepInc)
            {
                steps = Math.Truncate((ProjB - lBSGNB) / StepInc) + 1d;
            }
            else
            {
                steps = Math.Truncate((ProjB - lBSGNB) / StepInc);
            }
            // Effective covers per direction: L-direction sections use ClearCover + 8 and
            // B-direction sections use ClearCover + 24. The punching checks use ClearCover + 16,
            // halfway between the two.
            EffcovL = ClearCover + 8d;
            EffcovB = ClearCover + 24d;
            if (wData[7] > 0d)
            {
                // The fixed first step adds one step to those counted along the slope.
                steps++;
                // When the first step depth is fixed, add at least one step for every whole 500
                // of remaining depth. Example: DInitial 1500 and wData[7] 500 give 1000/500 + 2 =
                // 4 steps; DInitial 1200 gives 700/500, truncated to 1, + 2 = 3.
                if ((DInitial - wData[7]) / 500d + 1d > steps - 1d)
                {
                    steps = Math.Truncate((DInitial - wData[7]) / 500d) + 2d;
                }
            }
            // The cap from wReinforceValue[6] is applied after the extra-step rule, so the cap
            // takes precedence.
            if (steps > wReinforceValue[6])
            {
                steps = wReinforceValue[6];
            }
            // A count of one is raised to two here. A single step arises only later, when wData[7]
            // reaches D.
            if (steps == 1d)
            {
                steps = 2d;
            }
            FailF = true;
            SizFail = true;
            if (wData[33] == 1d)
            {
                // strLoad is the base pressure for a positive OverBurdenType: wData[13], plus
                // wData[14] times wData[27] when the wData[33] flag is set.
                strLoad = wData[13] + wData[14] * wData[27];
            }
            else
            {
                strLoad = wData[13];
            }
            // Share of the remaining depth given to each step when the split is built. 0.4 is
            // tried first and 0.6 on the second attempt at the same D.
            double fraction = 0.4d;
            try
            {
                // Runs until a pass clears both the strength checks (FailF) and the plan area
                // check (SizFail), or until DeepenFail stops it. A failed pass changes D or
                // fraction before the next one.
                while ((FailF | SizFail) & !DeepenFail)
                {
                    // Both flags are cleared so that only this pass's checks decide whether
                    // another pass runs.
                    FailF = false;
                    SizFail = false;
                    Steps[1, 1] = Lf;
                    Steps[2, 1] = Bf;
                    // First-step depth: fraction of twice the average depth per step, then one
                    // more multiple of wReinforceValue[5] after truncation. Example: fraction 0.4,
                    // D 800, 4 steps and rounding 50 give 160/50 = 3.2; adding 1 gives 4.2,
                    // truncated to 4, so 200. An exact 150 would also go up to 200.
                    Steps[3, 1] = Math.Truncate(fraction * 2.0d * D / steps / wReinforceValue[5] + 1.0d) * wReinforceValue[5];
                    // mMinDepthValue is a floor on the computed first step only. A fixed wData[7],
                    // set just after, replaces it even when smaller.
                    if (Steps[3, 1] < UnitConstantParameter.mMinDepthValue)
                    {
                        Steps[3, 1] = UnitConstantParameter.mMinDepthValue;
                    }
                    if (wData[7] > 0d)
                    {
                        Steps[3, 1] = wData[7];
                    }
                    // A fixed first step at least as deep as D turns the footing into a single
                    // slab of that depth. The inner loop then builds nothing, and step 1 receives
                    // D.
                    if (wData[7] >= D)
                    {
                        steps = 1d;
                        D = wData[7];
                    }
                    // With a fixed first step and more than one step, D is raised so that the rest
                    // of the footing keeps at least mMinDepthValue beyond the first step.
                    if (wData[7] > 0d & steps > 1d && D < wData[7] + UnitConstantParameter.mMinDepthValue)
                    {
                        D = wData[7] + UnitConstantParameter.mMinDepthValue;
                    }
                    // Steps 2 to steps − 1 get their depths here; the last depth is set to D after
                    // the loop. Each step's plan size is inset from step 1 by the slope run of the
                    // depth before it.
                    for (dummy = 2; dummy <= steps; dummy++)
                    {
                        if (dummy < steps)
                        {
                            // Each middle step adds fraction of twice the average remaining depth,
                            // rounded down to wReinforceValue[5], on top of the previous depth.
                            // Continuing the example: (800 − 200)·0.8/3 = 160 becomes 150, giving
                            // 350; then 450·0.8/2 = 180 becomes 150, giving 500; step 4 takes D =
                            // 800.
                            Steps[3, dummy] = Math.Truncate(fraction * 2.0d * (D - Steps[3, dummy - 1]) / (steps - dummy + 1.0d) / wReinforceValue[5]) * wReinforceValue[5] + Steps[3, dummy - 1];
                        }
                        // Plan inset: the depth before this step, divided by the slope and rounded
                        // down to wReinforceValue[4], comes off both sides. Example: Lf 2400,
                        // ProjL 900 and D 800 give a slope of 0.889. 200/0.889 = 225 rounds down
                        // to 200 with rounding 50, so step 2 is 2400 − 400 = 2000 long.
                        Steps[1, dummy] = Steps[1, 1] - 2.0d * Math.Truncate(Steps[3, dummy - 1] / DratioL / wReinforceValue[4]) * wReinforceValue[4];
                        Steps[2, dummy] = Steps[2, 1] - 2.0d * Math.Truncate(Steps[3, dummy - 1] / DratioB / wReinforceValue[4]) * wReinforceValue[4];
                    }
                    // The last step always reaches the full depth D, whatever the split left.
                    Steps[3, (int)steps] = D;

                    FDesign[0] = Convert.ToString(Bf);
                    FDesign[1] = Convert.ToString(Lf);
                    FDesign[2] = Convert.ToString(D);
                    objCollOverBurdparm = new clswCollOverBurdparm();
                    objCollOverBurdparm.InputUser = InputUser;
                    objCollOverBurdparm.DesignOutput = ForcestoCheck;
                    objCollOverBurdparm.DesignFooting = FDesign;
                    objCollOverBurdparm.DesignForces = wColForcesDt;
                    objCollOverBurdparm.Stepdata = Steps;
                    objCollOverBurdparm.SoilValues = SoilValues;
                    objCollOverBurdparm.StepVal = (int)steps;

                    // Overburden pressure for the current Steps. Element 1 is taken as the net
                    // overburden and element 5 as the soil weight.
                    double[] dblResults = (double[])CheckOverBurdenPressure(objCollOverBurdparm, (int)wData[1]);
                    NetOverBurden = dblResults[1];
                    SoilWt = dblResults[5];

                    // FDesignArr passes the plan size and step count to CheckPlanArea. That call
                    // also gets the net overburden and soil weight just found, so the plan area
                    // check follows each change in depth.
                    FDesignArr = new double[3];
                    FDesignArr[0] = Bf;
                    FDesignArr[1] = Lf;
                    FDesignArr[2] = steps;
                    // configure to calculate the plan area check
                    clswRtnCheckPlanCollparm objRtnCheckPlanCollparm = CheckPlanArea(wData, wColforceszLc, FDesignArr, Steps, NetOverBurden, wDLFactor, SoilWt);
                    // SizFail from the plan area check holds for the whole pass. The strength
                    // checks below set only FailF.
                    SizFail = objRtnCheckPlanCollparm.SizFail;
                    ActualOCCUPIED = objRtnCheckPlanCollparm.ActualLOC;
                    LOCLoadHashTable = objRtnCheckPlanCollparm.LoadLocHash;
                    // wData is the caller's array, so the value written here is seen by the caller
                    // and by the later calls that receive wData.
                    wData[40] = ActualOCCUPIED;
                    FootingLOCDescp = objRtnCheckPlanCollparm.FootingLOCDescp;

                    // Step loop. Each step runs wData[8] passes over all force rows. A failure
                    // ends this loop through the check that follows the pass loop.
                    for (int j = 1; j <= steps; j++)
                    {
                        // Reset for each step and added to rows 4 and 5 once the step passes.
                        double punchingShearFactor = 0.0d;
                        // wData[8] sets how many passes run, and the pass number is also given to
                        // ShearDesign as the force ID. A value below 1 skips the checks for the
                        // step.
                        for (dummy = 0; dummy <= wData[8] - 1d; dummy++)
                        {
                            for (int i = 0; i <= rows - 1; i++)
                            {
                                // After the first resize to six slots, later calls find the size
                                // already right.
                                Array.Resize(ref dblLoadtoCheck, 6);
                                dblLoadtoCheck[0] = Bf;
                                dblLoadtoCheck[1] = Lf;
                                dblLoadtoCheck[2] = D;
                                dblLoadtoCheck[3] = steps;
                                dblLoadtoCheck[4] = EffcovB;
                                dblLoadtoCheck[5] = EffcovL;
                                // StepBMDsgn receives the full force table and Steps but not the
                                // row index, so its result is the same for every row at this
                                // geometry. FoundFail becomes FailF, and Ptb, Ptd, AstB and AstL
                                // are the bending steel values the shear checks build on.
                                clswStepBMDesignparm objStepBMDesignparm = StepBMDsgn(wData, wColForcesDt, Steps, dblLoadtoCheck, wReinforceValue);
                                FailF = objStepBMDesignparm.FoundFail;
                                // AsV and AsP start as the bending steel ratios for B and L. A
                                // smaller required ratio from GetPTforTconc can replace them.
                                double AsV = objStepBMDesignparm.Ptb;
                                double AsP = objStepBMDesignparm.Ptd;
                                double AstB = objStepBMDesignparm.AstB;
                                double AstL = objStepBMDesignparm.AstL;

                                objCollOverBurdparm = new clswCollOverBurdparm();
                                objCollOverBurdparm.InputUser = InputUser;
                                objCollOverBurdparm.DesignOutput = ForcestoCheck;
                                objCollOverBurdparm.DesignFooting = FDesign;
                                objCollOverBurdparm.DesignForces = wColForcesDt;
                                objCollOverBurdparm.Stepdata = Steps;
                                objCollOverBurdparm.SoilValues = SoilValues;
                                objCollOverBurdparm.StepVal = (int)steps;
                                NetOverBurden = ((double[])CheckOverBurdenPressure(objCollOverBurdparm, (int)wData[1]))[1];
                                AxialLoad = Convert.ToDouble(wColForcesDt.Rows[i]["AxialForce"]);
                                MomentZ = Convert.ToDouble(wColForcesDt.Rows[i]["MomentZ"]);
                                MomentY = Convert.ToDouble(wColForcesDt.Rows[i]["MomentY"]);
                                ShearZ = Convert.ToDouble(wColForcesDt.Rows[i]["ShearZ"]);
                                ShearY = Convert.ToDouble(wColForcesDt.Rows[i]["ShearY"]);

                                // Rows with negative axial load skip all shear checks. FailF then
                                // keeps the StepBMDsgn result until the next row's call replaces
                                // it.
                                if (AxialLoad >= 0d)
                                {
                                    // Soil pressure in both directions
                                    double ptstressL;
                                    double ptstressB;
                                    // Type -1 adds the absolute effects of axial load and both
                                    // moments, which gives the peak corner pressure, and uses it
                                    // for both directions. Example: P/A 250 with moment terms 150
                                    // and 100 gives 500.
                                    if (OverBurdenType == -1d)
                                    {
                                        // Dividing by 1e6 and 1e9 rescales the plan area and
                                        // moduli, built from lengths in mm, to m² and m³.
                                        ptstressL = Math.Abs(AxialLoad) / (AxialAreaInM / 1000000.0d) + Math.Abs(MomentZ) / (WnAreaInM / 1000000000.0d) + Math.Abs(MomentY) / (WlAreaInM / 1000000000.0d);
                                        ptstressB = Math.Abs(AxialLoad) / (AxialAreaInM / 1000000.0d) + Math.Abs(MomentZ) / (WnAreaInM / 1000000000.0d) + Math.Abs(MomentY) / (WlAreaInM / 1000000000.0d);
                                    }
                                    else if (OverBurdenType == 0d)
                                    {
                                        // Type 0 takes each moment on its own and keeps the larger
                                        // of |P/A + M/Z| and |P/A − M/Z|. Example: P/A 250 and M/Z
                                        // 150 give 400 against 100, so 400.
                                        ptstressL = Math.Abs(AxialLoad / (AxialAreaInM / 1000000.0d) + MomentZ / (WnAreaInM / 1000000000.0d));
                                        if (ptstressL < Math.Abs(AxialLoad / (AxialAreaInM / 1000000.0d) - MomentZ / (WnAreaInM / 1000000000.0d)))
                                        {
                                            ptstressL = Math.Abs(AxialLoad / (AxialAreaInM / 1000000.0d) - MomentZ / (WnAreaInM / 1000000000.0d));
                                        }
                                        ptstressB = Math.Abs(AxialLoad / (AxialAreaInM / 1000000.0d) + MomentY / (WlAreaInM / 1000000000.0d));
                                        if (ptstressB < Math.Abs(AxialLoad / (AxialAreaInM / 1000000.0d) - MomentY / (WlAreaInM / 1000000000.0d)))
                                        {
                                            ptstressB = Math.Abs(AxialLoad / (AxialAreaInM / 1000000.0d) - MomentY / (WlAreaInM / 1000000000.0d));
                                        }
                                    }
                                    else
                                    {
                                        // Any other type applies a uniform pressure of
                                        // OverBurdenType times strLoad in both directions.
                                        ptstressL = OverBurdenType * strLoad;
                                        ptstressB = OverBurdenType * strLoad;
                                    }
                                    // A bending failure from StepBMDsgn stops the row loop before
                                    // any shear work. FailF stays true and leads to the redesign
                                    // step.
                                    if (FailF)
                                    {
                                        break;
                                    }
                                    double FootingArea = Lf * Bf;
                                    double PunchL, PunchB;
                                    // Below the last step, the punching perimeter runs around the
                                    // next, narrower step at half the effective depth out. This
                                    // gives a rectangle L + d by B + d, with d = Steps[3, j] −
                                    // ClearCover − 16. Example: a next step of 2000 by 1800 with d
                                    // 334 gives a perimeter of 2·2000 + 2·1800 + 4·334 = 8936.
                                    if (j < steps)
                                    {
                                        PunchingArea = (Steps[1, j + 1] + (Steps[3, j] - ClearCover - 16d)) * (Steps[2, j + 1] + (Steps[3, j] - ClearCover - 16d));
                                        PunchingPerimeter = 2d * Steps[1, j + 1] + 2d * Steps[2, j + 1] + 4d * (Steps[3, j] - ClearCover - 16d);
                                    }
                                    else
                                    {
                                        // At the last step the column punches through the full
                                        // depth. CalculatePunchingShearData works out the
                                        // perimeter (element 0) and the enclosed area (element 1)
                                        // from the footing shape, the column size and half the
                                        // effective depth.
                                        int FootingType = FootingData.ShapeID;
                                        List<PointF> FooitngCoordinates = FootingData.PolyPoints;
                                        double ColumnD = FootingData.pColD;
                                        double ColumnB = FootingData.pColB;
                                        int EdgeCount = FootingData.NoofEdges;
                                        HalfEffDepth = (Steps[3, j] - ClearCover - 16d) / 2d;
                                        double[] dblResultsArr = ModGeneral.CalculatePunchingShearData(FootingType, ColumnD, ColumnB, EdgeCount, FooitngCoordinates, HalfEffDepth, false);
                                        PunchingArea = dblResultsArr[1];
                                        PunchingPerimeter = dblResultsArr[0];
                                    }
                                    // Load outside the punching area: the pressure model above
                                    // applied to the footing area less the punching area. Type -1
                                    // keeps the sign of the axial load and adds both moments; type
                                    // 0 uses the axial load alone.
                                    if (OverBurdenType == -1d)
                                    {
                                        dblUpliftFoundationLoad = (FootingArea - PunchingArea) / 1000000.0d * (AxialLoad / (AxialAreaInM / 1000000.0d) + Math.Abs(MomentZ) / (WnAreaInM / 1000000000.0d) + Math.Abs(MomentY) / (WlAreaInM / 1000000000.0d));
                                    }
                                    else if (OverBurdenType == 0d)
                                    {
                                        dblUpliftFoundationLoad = (FootingArea - PunchingArea) / 1000000.0d * AxialLoad / (AxialAreaInM / 1000000.0d);
                                    }
                                    else
                                    {
                                        dblUpliftFoundationLoad = (FootingArea - PunchingArea) / 1000000.0d * OverBurdenType * strLoad;
                                    }
                                    // A negative value, as when the punching area exceeds the plan
                                    // area, counts as zero.
                                    if (dblUpliftFoundationLoad < 0d)
                                    {
                                        dblUpliftFoundationLoad = 0d;
                                    }

                                    // Critical step for punching shear
                                    int CritStep = j;
                                    // Walks from step j toward step 1 and stops at the first step
                                    // whose ledge beyond the inner edge is at least half of step
                                    // j's effective depth. That step's depth then sets d for the
                                    // capacity. If no step qualifies, CritStep stays j.
                                    for (int k = j; k >= 1; k--)
                                    {
                                        double InnerEdge = j < steps ? Steps[1, j + 1] : ColL;
                                        if ((Steps[3, j] - EffcovB) / 2d <= (Steps[1, k] - InnerEdge) / 2d)
                                        {
                                            CritStep = k;
                                            break;
                                        }
                                    }
                                    // PunchingV, the design punching force, is all the load
                                    // outside the punching perimeter.
                                    double PunchingV = dblUpliftFoundationLoad;
                                    // PunchL and PunchB are the sides of the critical section,
                                    // used as the a dimension in the moment terms.
                                    if (j < steps)
                                    {
                                        PunchL = Steps[1, j + 1] + (Steps[3, j] - ClearCover - 16d);
                                        PunchB = Steps[2, j + 1] + (Steps[3, j] - ClearCover - 16d);
                                    }
                                    else
                                    {
                                        PunchL = FootingData.pColD + (Steps[3, j] - ClearCover - 16d);
                                        PunchB = FootingData.pColB + (Steps[3, j] - ClearCover - 16d);
                                    }
                                    // d for the capacity comes from the critical step found above,
                                    // so a shallower critical step lowers the capacity of step j.
                                    HalfEffDepth = (Steps[3, CritStep] - ClearCover - 16d) / 2d;
                                    // Capacity stress is 0.17(1 + 2/BetaH)√f'c, capped at
                                    // 0.34√f'c. The cap governs whenever BetaH is 2 or less; at
                                    // BetaH 4 the first term gives 0.255√f'c. Example: f'c 32 with
                                    // a square column gives 0.34 × 5.657 = 1.92.
                                    double BetaH = FootingData.pColD / FootingData.pColB;
                                    double KValue = Math.Min(0.17 * (1d + 2d / BetaH) * Math.Sqrt(wfc), 0.34 * Math.Sqrt(wfc));
                                    // Moments lower the punching capacity through 1 + MvTermL +
                                    // MvTermB, each u·|M*v| / (8·V*·a·d) with V* the punching
                                    // force PunchingV (9.3.4).
                                    double MvTermL = MomentZ == 0d ? 0d : PunchingPerimeter * Math.Abs(MomentZ) * Math.Pow(10d, 6d) / (8d * PunchingV * Math.Pow(10d, 3d) * PunchL * (HalfEffDepth * 2d));
                                    // Worked example: perimeter 4000, M 100, V 500, side a 1000
                                    // and d 400 give 4000·100e6 / (8·500e3·1000·400) = 0.25. The
                                    // 1e6 and 1e3 factors rescale the moment and force to match
                                    // the mm lengths.
                                    double MvTermB = MomentY == 0d ? 0d : PunchingPerimeter * Math.Abs(MomentY) * Math.Pow(10d, 6d) / (8d * PunchingV * Math.Pow(10d, 3d) * PunchB * (HalfEffDepth * 2d));
                                    // Capacity is u·d·K divided by 1 plus the moment terms; the
                                    // /1000·1000/1000 chain leaves a single division by 1000. With
                                    // u 4000, d 400, K 1.92 and terms of 0.25 each:
                                    // 4000·400·1.92/1.5/1000 = 2048.
                                    double VuReduced = PunchingPerimeter * (HalfEffDepth * 2d) * KValue / 1000d * 1000d / (1d + MvTermL + MvTermB) / 1000d;
                                    // The capacity is scaled by 0.75 and divided by the unit
                                    // factor m_KnFactor before it is compared with PunchingV.
                                    double VucReduced = 0.75 * VuReduced / ModGeneral.UnitConversionFactor.m_KnFactor;

                                    // In redesign mode, with shear reinforcement already on and
                                    // the question not yet asked, a punching failure ends the
                                    // whole design. The message shows unless zFailurFlag is set,
                                    // the question flag is set, and the method returns null
                                    // instead of argResult.
                                    if (zRedesignFlag && PunchingV > VucReduced & ProvideShearReinf & !zStepShearReinfQuestion)
                                    {
                                        if (!zFailurFlag)
                                        {
                                            MessageBox.Show("Footing fails in Shear with provided depth.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        }
                                        zStepShearReinfQuestion = true;
                                        FailF = true;
                                        return null;
                                    }
                                    double AsvPunching1 = 0d;
                                    // Otherwise a punching failure fails the row and hands the
                                    // footing to the redesign step.
                                    if (PunchingV > VucReduced)
                                    {
                                        FailF = true;
                                        break;
                                    }
                                    if (punchingShearFactor < AsvPunching1)
                                    {
                                        punchingShearFactor = AsvPunching1;
                                    }

                                    // Inner face for the one-way checks: the next step's plan
                                    // size, or wData[47] and wData[48] at the last step.
                                    double InnerB = j < steps ? Steps[2, j + 1] : wData[47];
                                    double InnerL = j < steps ? Steps[1, j + 1] : wData[48];

                                    // One-way shear in B direction
                                    double VuB = ptstressB * ((Bf - InnerB) / 2d - (Steps[3, j] - EffcovB)) * Lf / 1000000.0d;
                                    // EdgeDist is the ledge of step j itself. When it is at least
                                    // d, the critical plane falls within step j; otherwise the
                                    // plane lies in an earlier, wider step or beyond the footing.
                                    double EdgeDist = (Steps[2, j] - InnerB) / 2d;
                                    // The shear force is the pressure over the overhang beyond d
                                    // from the inner face, taken across the full Lf. Example: Bf
                                    // 2400, InnerB 1600, d 226, pressure 400 and Lf 2400 give
                                    // 400·(400 − 226)·2400/1e6 = 167. A plane past the edge gives
                                    // a negative value, which counts as zero.
                                    if (VuB < 0d)
                                    {
                                        VuB = 0d;
                                    }
                                    // Section data in metres for the B direction: width Lf and
                                    // effective depth Steps[3, j] − EffcovB.
                                    objStructSxnProperties[0].ClearCover = ClearCover;
                                    objStructSxnProperties[0].ConcreteGrade = wfc;
                                    objStructSxnProperties[0].Depth = Steps[3, j] / 1000d;
                                    objStructSxnProperties[0].EffCompressionCover = EffcovB / 1000d;
                                    objStructSxnProperties[0].EffDepth = (Steps[3, j] - EffcovB) / 1000d;
                                    objStructSxnProperties[0].EffTensionCover = EffcovB / 1000d;
                                    objStructSxnProperties[0].SideCover = ClearCover;
                                    objStructSxnProperties[0].SteelGrade = SteelGrade;
                                    objStructSxnProperties[0].Width = Lf / 1000d;
                                    objStructForce[0].ID = dummy;
                                    objStructForce[0].Mu = MomentY;
                                    objStructForce[0].Tu = 0.0d;
                                    objStructForce[0].Vu = VuB;
                                    objStructForce[0].iLCType = StructActionsLCType.cLCNone;
                                    // Tc from this call, taken with AsV and AstB, becomes VucB and
                                    // is compared with VuB below. ReportParam is read straight
                                    // after, so the stress limit, applied stress, Phi, dv, √f'c
                                    // and Mbydv used below belong to this section.
                                    double VucB = objclsAS3600_2018BaseDSG.ShearDesign(LongCompBotReinf_Type.cLongitudinalTopBotROT, objStructForce[0], objStructSxnProperties[0], true, AsV, AstB, false, false, null).Tc;
                                    Report = objclsAS3600_2018BaseDSG.ReportParam;
                                    VuMaxByBvB = Report.VumaxBybv;
                                    StressDueToVB = Report.stressduetoV;
                                    if (EdgeDist >= Steps[3, j] - EffcovB)
                                    {
                                        // Area of the stepped section up to step j: each step's
                                        // length times its own thickness, with the first step
                                        // measured from EffcovB. Example: steps 2400 long at depth
                                        // 200 and 2000 long at 350, with EffcovB 74, give 2400·126
                                        // + 2000·150 = 602400.
                                        double AreaAboveCritPlane = 0d;
                                        for (int k = 1; k <= j; k++)
                                        {
                                            double PrevDepth = k == 1 ? EffcovB : Steps[3, k - 1];
                                            AreaAboveCritPlane += Steps[1, k] * (Steps[3, k] - PrevDepth);
                                        }
                                        // An applied stress above the section limit fails the row
                                        // before any reinforcement option is weighed.
                                        if (StressDueToVB > VuMaxByBvB)
                                        {
                                            FailF = true;
                                            break;
                                        }
                                        // The dialog appears only in redesign mode, with shear
                                        // reinforcement already on and the question not yet asked.
                                        // No turns reinforcement off. Yes, or no dialog at all
                                        // because zFailurFlag is set, leaves it on.
                                        // zStepShearReinfQuestion is set either way, so the
                                        // question is asked at most once while that flag stays
                                        // set.
                                        if (zRedesignFlag)
                                        {
                                            DialogResult ResponseToPunchingShear = DialogResult.None;
                                            if (VuB > VucB & ProvideShearReinf & !zStepShearReinfQuestion)
                                            {
                                                if (!zFailurFlag)
                                                {
                                                    ResponseToPunchingShear = MessageBox.Show("Footing fails in Shear with provided depth." + "\r\n" + "Would you like to provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                                }
                                                zStepShearReinfQuestion = true;
                                                if (ResponseToPunchingShear == DialogResult.No)
                                                {
                                                    ProvideShearReinf = false;
                                                    zStepShearReinfAnswer = false;
                                                }
                                                else
                                                {
                                                    ProvideShearReinf = true;
                                                    zStepShearReinfAnswer = true;
                                                }
                                            }
                                        }
                                        double AsvTconc = 0d;
                                        // Without shear reinforcement, SheartPTCheck can fail the
                                        // row outright. Otherwise GetPTforTconc gives the steel
                                        // ratio needed for the concrete to carry VuB.
                                        if (VuB > VucB & !ProvideShearReinf)
                                        {
                                            FailF = SheartPTCheck(Report.Phi, VuB, Lf, AreaAboveCritPlane * Report.dv, Report.dSqrtFC);
                                            if (FailF)
                                            {
                                                break;
                                            }
                                            double PTPercentage = GetPTforTconc(Report.Phi, VuB, Lf, Lf * Report.dv, Report.dSqrtFC, VuB, Report.Mbydv, Steps[3, j] - EffcovB);
                                            // The ratio is accepted, and replaces AsV, when it
                                            // does not exceed AsV (outside redesign mode, or
                                            // before the question) or LOADFACTOR (after the
                                            // question in redesign mode). Any other case fails the
                                            // row.
                                            if (!zRedesignFlag & PTPercentage <= AsV)
                                            {
                                                AsV = PTPercentage;
                                            }
                                            else if (zRedesignFlag & PTPercentage <= AsV & !zStepShearReinfQuestion)
                                            {
                                                AsV = PTPercentage;
                                            }
                                            else if (zRedesignFlag & PTPercentage <= LOADFACTOR & zStepShearReinfQuestion)
                                            {
                                                AsV = PTPercentage;
                                            }
                                            else
                                            {
                                                FailF = true;
                                                break;
                                            }
                                        }
                                        else if (VuB > VucB & ProvideShearReinf)
                                        {
                                            objStructSxnProperties[0].ClearCover = ClearCover;
                                            objStructSxnProperties[0].ConcreteGrade = wfc;
                                            objStructSxnProperties[0].Depth = Steps[3, j] / 1000d;
                                            objStructSxnProperties[0].EffCompressionCover = EffcovB / 1000d;
                                            objStructSxnProperties[0].EffDepth = (Steps[3, j] - EffcovB) / 1000d;
                                            objStructSxnProperties[0].EffTensionCover = EffcovB / 1000d;
                                            objStructSxnProperties[0].SideCover = ClearCover;
                                            objStructSxnProperties[0].SteelGrade = SteelGrade;
                                            objStructSxnProperties[0].Width = Lf / 1000d;
                                            objStructForce[0].ID = dummy;
                                            objStructForce[0].Mu = MomentY;
                                            objStructForce[0].Tu = 0.0d;
                                            objStructForce[0].Vu = VuB;
                                            objStructForce[0].iLCType = StructActionsLCType.cLCNone;
                                            AsvTconc = objclsAS3600_2018BaseDSG.ShearDesign(LongCompBotReinf_Type.cLongitudinalTopBotROT, objStructForce[0], objStructSxnProperties[0], true, AsV, AstB, false, false, null).Asv;
                                        }
                                        // Row 4 keeps the largest B-direction shear steel that any
                                        // row and pass needed for step j.
                                        if (AsvTconc > Steps[4, j])
                                        {
                                            Steps[4, j] = AsvTconc;
                                        }
                                    }
                                    else
                                    {
                                        // The critical plane falls beyond step j's ledge. Step 1
                                        // has no earlier step to hold it. For later steps the
                                        // check applies only while d still fits within the
                                        // overhang of step 1; otherwise no one-way check is made
                                        // in B.
                                        if (j > 1)
                                        {
                                            ShearTrue = true;
                                            if (Steps[3, j] - EffcovB > (Steps[2, 1] - InnerB) / 2d)
                                            {
                                                ShearTrue = false;
                                            }
                                        }
                                        else
                                        {
                                            ShearTrue = false;
                                        }
                                        if (ShearTrue)
                                        {
                                            // Searches from step j − 1 toward step 1 for the first
                                            // step whose ledge is at least d. ShearTrue already
                                            // guarantees that step 1 qualifies, so the search
                                            // always sets CritStep.
                                            for (int k = j - 1; k >= 1; k--)
                                            {
                                                if (Steps[3, j] - EffcovB <= (Steps[2, k] - InnerB) / 2d)
                                                {
                                                    CritStep = k;
                                                    break;
                                                }
                                            }
                                            // The same area sum as in the branch above, but only
                                            // up to CritStep.
                                            double AreaAboveCritPlane = 0d;
                                            for (int k = 1; k <= CritStep; k++)
                                            {
                                                double PrevDepth = k == 1 ? EffcovB : Steps[3, k - 1];
                                                AreaAboveCritPlane += Steps[1, k] * (Steps[3, k] - PrevDepth);
                                            }
                                            // The same one-time reinforcement dialog as in the
                                            // branch above.
                                            if (zRedesignFlag)
                                            {
                                                DialogResult ResponseToPunchingShear = DialogResult.None;
                                                if (VuB > VucB & ProvideShearReinf & !zStepShearReinfQuestion)
                                                {
                                                    if (!zFailurFlag)
                                                    {
                                                        ResponseToPunchingShear = MessageBox.Show("Footing fails in Shear with provided depth." + "\r\n" + "Would you like to provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                                    }
                                                    zStepShearReinfQuestion = true;
                                                    if (ResponseToPunchingShear == DialogResult.No)
                                                    {
                                                        ProvideShearReinf = false;
                                                        zStepShearReinfAnswer = false;
                                                    }
                                                    else
                                                    {
                                                        ProvideShearReinf = true;
                                                        zStepShearReinfAnswer = true;
                                                    }
                                                }
                                            }
                                            double AsvTconc = 0d;
                                            // The same acceptance rules for the steel ratio as
                                            // above, using the area up to CritStep.
                                            if (VuB > VucB & !ProvideShearReinf)
                                            {
                                                FailF = SheartPTCheck(Report.Phi, VuB, Lf, AreaAboveCritPlane * Report.dv, Report.dSqrtFC);
                                                if (FailF)
                                                {
                                                    break;
                                                }
                                                double PTPercentage = GetPTforTconc(Report.Phi, VuB, Lf, Lf * Report.dv, Report.dSqrtFC, VuB, Report.Mbydv, Steps[3, j] - EffcovB);
                                                if (!zRedesignFlag & PTPercentage <= AsV)
                                                {
                                                    AsV = PTPercentage;
                                                }
                                                else if (zRedesignFlag & PTPercentage <= AsV & !zStepShearReinfQuestion)
                                                {
                                                    AsV = PTPercentage;
                                                }
                                                else if (zRedesignFlag & PTPercentage <= LOADFACTOR & zStepShearReinfQuestion)
                                                {
                                                    AsV = PTPercentage;
                                                }
                                                else
                                                {
                                                    FailF = true;
                                                    break;
                                                }
                                            }
                                            else if (VuB > VucB & ProvideShearReinf)
                                            {
                                                objStructSxnProperties[0].ClearCover = ClearCover;
                                                objStructSxnProperties[0].ConcreteGrade = wfc;
                                                objStructSxnProperties[0].Depth = Steps[3, j] / 1000d;
                                                objStructSxnProperties[0].EffCompressionCover = EffcovB / 1000d;
                                                objStructSxnProperties[0].EffDepth = (Steps[3, j] - EffcovB) / 1000d;
                                                objStructSxnProperties[0].EffTensionCover = EffcovB / 1000d;
                                                objStructSxnProperties[0].SideCover = ClearCover;
                                                objStructSxnProperties[0].SteelGrade = SteelGrade;
                                                objStructSxnProperties[0].Width = Lf / 1000d;
                                                objStructForce[0].ID = dummy;
                                                objStructForce[0].Mu = MomentY;
                                                objStructForce[0].Tu = 0.0d;
                                                objStructForce[0].Vu = VuB;
                                                objStructForce[0].iLCType = StructActionsLCType.cLCNone;
                                                AsvTconc = objclsAS3600_2018BaseDSG.ShearDesign(LongCompBotReinf_Type.cLongitudinalTopBotROT, objStructForce[0], objStructSxnProperties[0], true, AsV, AstB, false, false, null).Asv;
                                            }
                                            // Row 4 again keeps the largest value for step j.
                                            if (AsvTconc > Steps[4, j])
                                            {
                                                Steps[4, j] = AsvTconc;
                                            }
                                        }
                                    }

                                    // One-way shear in L direction
                                    double VuL = ptstressL * ((Lf - InnerL) / 2d - (Steps[3, j] - EffcovL)) * Bf / 1000000.0d;
                                    // Mirror of the B check along L: the overhang is measured
                                    // along L, the section width is Bf, and MomentZ goes with it.
                                    EdgeDist = (Steps[1, j] - InnerL) / 2d;
                                    // A negative VuL means the plane lies past the footing edge,
                                    // so it counts as zero.
                                    if (VuL < 0d)
                                    {
                                        VuL = 0d;
                                    }
                                    // L-direction section data use EffcovL, so d here is 16 larger
                                    // than in the B direction for the same step.
                                    objStructSxnProperties[0].ClearCover = ClearCover;
                                    objStructSxnProperties[0].ConcreteGrade = wfc;
                                    objStructSxnProperties[0].Depth = Steps[3, j] / 1000d;
                                    objStructSxnProperties[0].EffCompressionCover = EffcovL / 1000d;
                                    objStructSxnProperties[0].EffDepth = (Steps[3, j] - EffcovL) / 1000d;
                                    objStructSxnProperties[0].EffTensionCover = EffcovL / 1000d;
                                    objStructSxnProperties[0].SideCover = ClearCover;
                                    objStructSxnProperties[0].SteelGrade = SteelGrade;
                                    objStructSxnProperties[0].Width = Bf / 1000d;
                                    objStructForce[0].ID = dummy;
                                    objStructForce[0].Mu = MomentZ;
                                    objStructForce[0].Tu = 0.0d;
                                    objStructForce[0].Vu = VuL;
                                    objStructForce[0].iLCType = StructActionsLCType.cLCNone;
                                    // VucL uses the L-direction ratio AsP and bar area AstL.
                                    // ReportParam is read again and replaces the B-direction
                                    // values in Report.
                                    double VucL = objclsAS3600_2018BaseDSG.ShearDesign(LongCompBotReinf_Type.cLongitudinalTopBotROT, objStructForce[0], objStructSxnProperties[0], true, AsP, AstL, false, false, null).Tc;
                                    Report = objclsAS3600_2018BaseDSG.ReportParam;
                                    VuMaxByBvL = Report.VumaxBybv;
                                    StressDueToVL = Report.stressduetoV;
                                    // The critical plane lies within the ledge of step j along L.
                                    if (EdgeDist >= Steps[3, j] - EffcovL)
                                    {
                                        // The area sum uses the B-direction widths Steps[2, k],
                                        // since this section runs across Bf.
                                        double AreaAboveCritPlane = 0d;
                                        for (int k = 1; k <= j; k++)
                                        {
                                            double PrevDepth = k == 1 ? EffcovL : Steps[3, k - 1];
                                            AreaAboveCritPlane += Steps[2, k] * (Steps[3, k] - PrevDepth);
                                        }
                                        // As in B, the stress limit is checked before any
                                        // reinforcement option.
                                        if (StressDueToVL > VuMaxByBvL)
                                        {
                                            FailF = true;
                                            break;
                                        }
                                        // The same one-time dialog, now for VuL against VucL.
                                        if (zRedesignFlag)
                                        {
                                            DialogResult ResponseToPunchingShear = DialogResult.None;
                                            if (VuL > VucL & ProvideShearReinf & !zStepShearReinfQuestion)
                                            {
                                                if (!zFailurFlag)
                                                {
                                                    ResponseToPunchingShear = MessageBox.Show("Footing fails in Shear with provided depth." + "\r\n" + "Would you like to provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                                }
                                                zStepShearReinfQuestion = true;
                                                if (ResponseToPunchingShear == DialogResult.No)
                                                {
                                                    ProvideShearReinf = false;
                                                    zStepShearReinfAnswer = false;
                                                }
                                                else
                                                {
                                                    ProvideShearReinf = true;
                                                    zStepShearReinfAnswer = true;
                                                }
                                            }
                                        }
                                        double AsvTconc2 = 0.0d;
                                        // The same acceptance rules as in B, this time against
                                        // AsP.
                                        if (VuL > VucL & !ProvideShearReinf)
                                        {
                                            FailF = SheartPTCheck(Report.Phi, VuL, Bf, AreaAboveCritPlane * Report.dv, Report.dSqrtFC);
                                            if (FailF)
                                            {
                                                break;
                                            }
                                            double PTPercentage = GetPTforTconc(Report.Phi, VuL, Bf, Bf * Report.dv, Report.dSqrtFC, VuL, Report.Mbydv, Steps[3, j] - EffcovL);
                                            if (!zRedesignFlag & PTPercentage <= AsP)
                                            {
                                                AsP = PTPercentage;
                                            }
                                            else if (zRedesignFlag & PTPercentage <= AsP & !zStepShearReinfQuestion)
                                            {
                                                AsP = PTPercentage;
                                            }
                                            else if (zRedesignFlag & PTPercentage <= LOADFACTOR & zStepShearReinfQuestion)
                                            {
                                                AsP = PTPercentage;
                                            }
                                            else
                                            {
                                                FailF = true;
                                                break;
                                            }
                                        }
                                        else if (VuL > VucL & ProvideShearReinf)
                                        {
                                            objStructSxnProperties[0].ClearCover = ClearCover;
                                            objStructSxnProperties[0].ConcreteGrade = wfc;
                                            objStructSxnProperties[0].Depth = Steps[3, j] / 1000d;
                                            objStructSxnProperties[0].EffCompressionCover = EffcovL / 1000d;
                                            objStructSxnProperties[0].EffDepth = (Steps[3, j] - EffcovL) / 1000d;
                                            objStructSxnProperties[0].EffTensionCover = EffcovL / 1000d;
                                            objStructSxnProperties[0].SideCover = ClearCover;
                                            objStructSxnProperties[0].SteelGrade = SteelGrade;
                                            objStructSxnProperties[0].Width = Bf / 1000d;
                                            objStructForce[0].ID = dummy;
                                            objStructForce[0].Mu = MomentZ;
                                            objStructForce[0].Tu = 0.0d;
                                            objStructForce[0].Vu = VuL;
                                            objStructForce[0].iLCType = StructActionsLCType.cLCNone;
                                            AsvTconc2 = objclsAS3600_2018BaseDSG.ShearDesign(LongCompBotReinf_Type.cLongitudinalTopBotROT, objStructForce[0], objStructSxnProperties[0], true, AsP, AstL, false, false, null).Asv;
                                        }
                                        // Row 5 keeps the largest L-direction shear steel that any
                                        // row and pass needed for step j.
                                        if (AsvTconc2 > Steps[5, j])
                                        {
                                            Steps[5, j] = AsvTconc2;
                                        }
                                    }
                                    else
                                    {
                                        // The critical plane lies outside step j's ledge along L.
                                        // It is checked only for steps after the first, and only
                                        // while d fits within the overhang of step 1 measured
                                        // along L.
                                        if (j > 1)
                                        {
                                            ShearTrue = true;
                                            if (Steps[3, j] - EffcovB > (Steps[1, 1] - InnerL) / 2d)
                                            {
                                                ShearTrue = false;
                                            }
                                        }
                                        else
                                        {
                                            ShearTrue = false;
                                        }
                                        if (ShearTrue)
                                        {
                                            // ShearTrue makes step 1 qualify, so this search
                                            // always sets CritStep.
                                            for (int k = j - 1; k >= 1; k--)
                                            {
                                                if (Steps[3, j] - EffcovB <= (Steps[1, k] - InnerL) / 2d)
                                                {
                                                    CritStep = k;
                                                    break;
                                                }
                                            }
                                            // Area up to CritStep, using the B-direction widths.
                                            double AreaAboveCritPlane = 0d;
                                            for (int k = 1; k <= CritStep; k++)
                                            {
                                                double PrevDepth = k == 1 ? EffcovL : Steps[3, k - 1];
                                                AreaAboveCritPlane += Steps[2, k] * (Steps[3, k] - PrevDepth);
                                            }
                                            if (zRedesignFlag)
                                            {
                                                DialogResult ResponseToPunchingShear = DialogResult.None;
                                                if (VuL > VucL & ProvideShearReinf & !zStepShearReinfQuestion)
                                                {
                                                    if (!zFailurFlag)
                                                    {
                                                        ResponseToPunchingShear = MessageBox.Show("Footing fails in Shear with provided depth." + "\r\n" + "Would you like to provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                                    }
                                                    zStepShearReinfQuestion = true;
                                                    if (ResponseToPunchingShear == DialogResult.No)
                                                    {
                                                        ProvideShearReinf = false;
                                                        zStepShearReinfAnswer = false;
                                                    }
                                                    else
                                                    {
                                                        ProvideShearReinf = true;
                                                        zStepShearReinfAnswer = true;
                                                    }
                                                }
                                            }
                                            double AsvTconc2 = 0.0d;
                                            // The same acceptance rules as above, against AsP.
                                            if (VuL > VucL & !ProvideShearReinf)
                                            {
                                                FailF = SheartPTCheck(Report.Phi, VuL, Bf, AreaAboveCritPlane * Report.dv, Report.dSqrtFC);
                                                if (FailF)
                                                {
                                                    break;
                                                }
                                                double PTPercentage = GetPTforTconc(Report.Phi, VuL, Bf, Bf * Report.dv, Report.dSqrtFC, VuL, Report.Mbydv, Steps[3, j] - EffcovL);
                                                if (!zRedesignFlag & PTPercentage <= AsP)
                                                {
                                                    AsP = PTPercentage;
                                                }
                                                else if (zRedesignFlag & PTPercentage <= AsP & !zStepShearReinfQuestion)
                                                {
                                                    AsP = PTPercentage;
                                                }
                                                else if (zRedesignFlag & PTPercentage <= LOADFACTOR & zStepShearReinfQuestion)
                                                {
                                                    AsP = PTPercentage;
                                                }
                                                else
                                                {
                                                    FailF = true;
                                                    break;
                                                }
                                            }
                                            else if (VuL > VucL & ProvideShearReinf)
                                            {
                                                objStructSxnProperties[0].ClearCover = ClearCover;
                                                objStructSxnProperties[0].ConcreteGrade = wfc;
                                                objStructSxnProperties[0].Depth = Steps[3, j] / 1000d;
                                                objStructSxnProperties[0].EffCompressionCover = EffcovL / 1000d;
                                                objStructSxnProperties[0].EffDepth = (Steps[3, j] - EffcovL) / 1000d;
                                                objStructSxnProperties[0].EffTensionCover = EffcovL / 1000d;
                                                objStructSxnProperties[0].SideCover = ClearCover;
                                                objStructSxnProperties[0].SteelGrade = SteelGrade;
                                                objStructSxnProperties[0].Width = Bf / 1000d;
                                                objStructForce[0].ID = dummy;
                                                objStructForce[0].Mu = MomentZ;
                                                objStructForce[0].Tu = 0.0d;
                                                objStructForce[0].Vu = VuL;
                                                objStructForce[0].iLCType = StructActionsLCType.cLCNone;
                                                AsvTconc2 = objclsAS3600_2018BaseDSG.ShearDesign(LongCompBotReinf_Type.cLongitudinalTopBotROT, objStructForce[0], objStructSxnProperties[0], true, AsP, AstL, false, false, null).Asv;
                                            }
                                            // Row 5 keeps the largest L value for step j.
                                            if (AsvTconc2 > Steps[5, j])
                                            {
                                                Steps[5, j] = AsvTconc2;
                                            }
                                        }
                                    }
                                    // Reached only when the row passed every check. Each break
                                    // above skips this line and leaves FailF true.
                                    FailF = false;
                                }
                            }
                            // Overturning runs once per pass, after all rows, and only when
                            // m_overTurning is 1. Checkparam carries the plan sizes, DInitial
                            // rather than the current D, the wall and surcharge values, the
                            // overhangs, the column sizes and the step number j.
                            if (!FailF && m_overTurning == 1)
                            {
                                double[] Checkparam = new double[14];
                                Checkparam[0] = Lf;
                                Checkparam[1] = Bf;
                                Checkparam[2] = DInitial;
                                Checkparam[3] = Wall;
                                Checkparam[4] = surchargevalue;
                                Checkparam[5] = (Lf - wData[2]) / 2d;
                                Checkparam[6] = (Bf - wData[3]) / 2d;
                                Checkparam[7] = wData[2];
                                Checkparam[8] = wData[3];
                                Checkparam[9] = CurtainWall;
                                Checkparam[10] = 3d;
                                Checkparam[11] = j;
                                Checkparam[12] = 0d;
                                Checkparam[13] = 0d;
                                // Mode 1 runs first, and mode 2 runs only if that passes. A true
                                // result from either fails the pass.
                                FailF = (bool)Overturnning(Checkparam, 1, wColForcesDt, Steps, false);
                                if (!FailF)
                                {
                                    FailF = (bool)Overturnning(Checkparam, 2, wColForcesDt, Steps, false);
                                }
                            }
                            // A failed bending, shear or overturning check skips uplift, sliding
                            // and load transfer and goes straight to the redesign step.
                            if (!FailF)
                            {
                                // Uplift and sliding are checked when wData[37] or zbSliding asks
                                // for it. The force strings take the last row read in the loop
                                // above.
                                if (wData[37] == 1d || zbSliding == 1)
                                {
                                    SlideInput[0] = Convert.ToString(Wall);
                                    SlideInput[1] = Convert.ToString(CurtainWall);
                                    SlideInput[2] = Convert.ToString(SurfaceFloor);
                                    SlideInput[3] = Convert.ToString(UndergroundFloor);
                                    SlideInput[4] = Convert.ToString(GroundWater);
                                    if (wData[33] == 1d)
                                    {
                                        SlideInput[5] = "Yes";
                                    }
                                    else
                                    {
                                        SlideInput[5] = "No";
                                    }
                                    SlideInput[6] = Convert.ToString(surchargevalue);
                                    SlideInput[7] = Convert.ToString(wData[13]);
                                    SlideInput[8] = Convert.ToString(wData[21]);
                                    SlideInput[9] = Convert.ToString(wData[0]);
                                    SlideInput[10] = Convert.ToString(wData[9]);
                                    if (wData[32] == 1d)
                                    {
                                        SlideInput[11] = "Yes";
                                    }
                                    else
                                    {
                                        SlideInput[11] = "No";
                                    }
                                    SlideForces[0] = Convert.ToString(wData[3]);
                                    SlideForces[1] = Convert.ToString(wData[2]);
                                    SlideForces[2] = Convert.ToString(AxialLoad);
                                    SlideForces[3] = Convert.ToString(MomentZ);
                                    SlideForces[4] = Convert.ToString(MomentY);
                                    SlideForces[5] = "500";
                                    SlideForces[6] = "300";
                                    SlideForces[7] = Convert.ToString(wData[44]);
                                    FDesign[0] = Convert.ToString(Bf);
                                    FDesign[1] = Convert.ToString(Lf);
                                    FDesign[2] = Convert.ToString(D);

                                    // CheckUpliftAndSliding gets the wColforceszLc table rather
                                    // than wColForcesDt. Its ReportArr becomes Reportarr for the
                                    // result.
                                    objBuoyancySlidingparm = new clswBuoyancySlidingparm();
                                    objBuoyancySlidingparm.InputUser = SlideInput;
                                    objBuoyancySlidingparm.DesignOutput = SlideForces;
                                    objBuoyancySlidingparm.DesignForces = wColforceszLc;
                                    objBuoyancySlidingparm.DesignFooting = FDesign;
                                    objBuoyancySlidingparm.StepData = Steps;
                                    objBuoyancySlidingparm.Type = (int)wData[1];
                                    objBuoyancySlidingparm.OverBurden = (int)wData[32];
                                    clswCheckUpliftAndSlidingparm objCheckUpliftAndSlidingparm = CheckUpliftAndSliding(objBuoyancySlidingparm);
                                    FailF = objCheckUpliftAndSlidingparm.FoundFail;
                                    Reportarr = objCheckUpliftAndSlidingparm.ReportArr;
                                }
                                if (!FailF)
                                {
                                    // wValues has at least four entries, so this resize always
                                    // makes a new three-slot array. The writes below stay local,
                                    // and the caller's wValues is untouched.
                                    Array.Resize(ref wValues, 3);
                                    wValues[0] = Bf;
                                    wValues[1] = Lf;
                                    wValues[2] = D;
                                    // Load transfer is checked last. Its ColumnDowel, from the
                                    // last pass that got this far, goes into the result.
                                    clswCheckLoadTransferparm objCheckLoadTransferparm = CheckLoadTransfer(wData, wColForcesDt, wValues);
                                    FailF = objCheckLoadTransferparm.FoundFail;
                                    dblLoadTransfer = objCheckLoadTransferparm.ColumnDowel;
                                }
                            }
                            else
                            {
                                FailF = true;
                            }

                            // A failure here does not widen the plan; it reshapes or deepens the
                            // same footing. The first failure at a given D only switches fraction
                            // from 0.4 to 0.6, which moves more depth into the lower steps. If
                            // that also fails, D grows by wReinforceValue[5] and fraction goes
                            // back to 0.4. So every D is tried with both splits before the footing
                            // gets deeper. Deepening cures neither a failure at dmaxhold with shear
                            // reinforcement on nor the plan area (a deeper footing only weighs
                            // more), so then DeepenFail ends the loop with these steps, which the
                            // caller checks again and reports as failing.
                            if (FailF | SizFail)
                            {
                                if (fraction == 0.4d)
                                {
                                    fraction = 0.6d;
                                }
                                else if (SizFail | D >= dmaxhold & dmaxhold > 0d & ProvideShearReinf)
                                {
                                    DeepenFail = true;
                                }
                                else
                                {
                                    D = D + wReinforceValue[5];
                                    // D is capped at dmaxhold only when dmaxhold is positive. Zero
                                    // or a negative value means there is no cap. Once D is held at
                                    // dmaxhold it stays there, and the next pass tries both
                                    // fractions once more with shear reinforcement switched on.
                                    if (D > dmaxhold & dmaxhold > 0d)
                                    {
                                        D = dmaxhold;
                                        ProvideShearReinf = true;
                                    }
                                    fraction = 0.4d;
                                }
                                // Writing D into the last step and refreshing the slopes makes the
                                // next rebuild inset the steps for the new depth.
                                Steps[3, (int)steps] = D;
                                DratioL = D / ProjL;
                                DratioB = D / ProjB;
                                // This break leaves only the load-case loop. The check at the end
                                // of the step loop then leaves that loop as well, and the while
                                // loop rebuilds the steps with the new D and fraction unless
                                // DeepenFail is set.
                                break;
                            }
                        }

                        // Ends the step loop after a failure so that the while loop can rebuild.
                        // Later steps are not checked at this D.
                        if (FailF | SizFail)
                        {
                            break;
                        }
                        // Once step j passes, punchingShearFactor is added to both shear steel
                        // rows.
                        Steps[4, j] = Steps[4, j] + punchingShearFactor;
                        Steps[5, j] = Steps[5, j] + punchingShearFactor;
                    }
                }

                // Once the loop exits, every check has passed at this D unless DeepenFail ended
                // it, and the last step always holds it.
                D = Steps[3, (int)steps];
                // StepOptimise receives the loop's final depth and split in this array, together
                // with the Steps table, the shear reinforcement state and the last net overburden
                // and soil weight.
                dblLoadSteps = new double[6];
                dblLoadSteps[0] = Bf;
                dblLoadSteps[1] = Lf;
                dblLoadSteps[2] = D;
                dblLoadSteps[3] = steps;
                dblLoadSteps[4] = EffcovB;
                dblLoadSteps[5] = EffcovL;
                // The returned object supplies the optimised geometry, steel, quantities and
                // load-occupancy values that fill the result.
                clswStepOptimseCollparm objStepOptimseCollparm = StepOptimise(wData, wColForcesDt, wColforceszLc, dblLoadSteps, Steps, wDLFactor, ProvideShearReinf, NetOverBurden, wReinforceValue, FootingData, SoilWt);
                ActualOCCUPIED = objStepOptimseCollparm.ActualLOC;
                LOCLoadHashTable = objStepOptimseCollparm.LoadLocHash;
                // wData[40] is updated again, now with the optimised value.
                wData[40] = ActualOCCUPIED;
                FootingLOCDescp = objStepOptimseCollparm.FootingLOCDescp;
                // The plan size, depth, step count and Steps may all differ from the loop's values
                // after StepOptimise.
                Bf = objStepOptimseCollparm.Bf;
                Lf = objStepOptimseCollparm.Lf;
                D = objStepOptimseCollparm.D;
                steps = objStepOptimseCollparm.Steps;
                Ptb = objStepOptimseCollparm.Ptb;
                Ptd = objStepOptimseCollparm.Ptd;
                Steps = objStepOptimseCollparm.Stepdata;
                EffcovL = objStepOptimseCollparm.EffcovL;
                EffcovB = objStepOptimseCollparm.EffcovB;
                StepCritical = objStepOptimseCollparm.StepCritical;
                AsvSS = objStepOptimseCollparm.AsvSS;
                AsvLS = objStepOptimseCollparm.AsvLS;
                BotSSAst = objStepOptimseCollparm.BotSSAst;
                BotLSAst = objStepOptimseCollparm.BotLSAst;
                TopSSAst = objStepOptimseCollparm.TopSSAst;
                TopLSAst = objStepOptimseCollparm.TopLSAst;
                ConQty = objStepOptimseCollparm.ConQty;
                ShutteringQty = objStepOptimseCollparm.ShutteringQty;
                DratioL = objStepOptimseCollparm.DratioL;
                DratioB = objStepOptimseCollparm.DratioB;

                // A new result object replaces the one made at the start.
                argResult = new clswStepFoundationparm();
                argResult.AsvSS = AsvSS;
                argResult.AsvLS = AsvLS;
                argResult.BotSSAst = BotSSAst;
                argResult.BotLSAst = BotLSAst;
                argResult.TopSSAst = TopSSAst;
                argResult.TopLSAst = TopLSAst;
                argResult.ConQty = ConQty;
                argResult.ShutteringQty = ShutteringQty;
                argResult.Bf = Bf;
                argResult.Lf = Lf;
                argResult.D = D;
                argResult.Steps = steps;
                argResult.Ptb = Ptb;
                argResult.Ptd = Ptd;
                argResult.Stepdata = Steps;
                argResult.StepCritical = StepCritical;
                argResult.EffcovL = EffcovL;
                argResult.EffcovB = EffcovB;
                argResult.DratioL = EffcovL;
                argResult.DratioB = EffcovB;
                argResult.ReportArr = Reportarr;
                argResult.ActualLOC = ActualOCCUPIED;
                argResult.FootingLOCDescp = FootingLOCDescp;
                argResult.LoadLocHash = LOCLoadHashTable;
                // Punching area and perimeter come from the last punching check run in the loop;
                // they are not recomputed for the optimised layout.
                argResult.punchingarea = PunchingArea;
                argResult.punchingperimeter = PunchingPerimeter;
                argResult.ColumnDowel = dblLoadTransfer;
            }
            catch (Exception)
            {
                // Any exception, such as a failed conversion of a force cell, ends here. A message
                // is shown and argResult is returned as it stands.
                MessageBox.Show("Error In StepFoundation", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return argResult;
        }
    }
}
