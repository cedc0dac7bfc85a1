namespace MiriTia.AS3600_2018.Footing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using scisde;

public partial class SCFootingDEAS3600_2018 : SCFootingDE
{
    /// <summary>
    /// Checks every step of a stepped pad for one-way shear in the B and D directions and for
    /// punching, for every row of wColForcesDt whose AxialForce is zero or more. stepdata is
    /// indexed from 1 by step. Row 1 is the plan size along wDy and row 2 the size along wDx. Row 3
    /// is the depth, and rows 4 and 5 receive the B and D shear steel. The caller's array is
    /// changed in place. The method returns null only when a punching failure occurs in redesign
    /// mode with shear steel accepted.
    /// </summary>
    public override clswStepCheckparm StepCheck(double[] Data, DataTable wColForcesDt, double[] wValues, double[,] stepdata, bool ShearReinfStep, double MaxPt, clswInsertDesignManagerparm FootingData)
    {
        clswStepCheckparm returnval = new clswStepCheckparm();
        var temp = new double[8];
        double footArea, sectModZ, sectModY, shearDistance, wAsv, twoWayAsv, tcB, tcD, tempvar, punchingarea, punchingperimeter;
        double punchingLoad, punchingCapacity, designPunchingShear, minRatio, capacityRatio, VuB, VuD, critStep, shearArea, prevDepth;
        double wPtb, wPtd, effcovB, effcovL, wStepValB, wStepValD, maxAsvB, maxAsvD, vuMaxB, vuMaxD, stressB, stressD, requiredPT;
        punchingarea = 0.0D;
        punchingperimeter = 0.0D;
        wAsv = 0.0D;
        critStep = 0.0D;
        shearArea = 0.0D;
        minRatio = 0.0D;
        int j, k, r, s;
        bool wFoundFail, Shear1Wfail, Shear2Wfail, condition;
        double fc, fcv, clearCover, wDx, wDy, wLdb, Tv, Mz, t, Cvat, Vc, soilPressB, soilPressD, tempval;
        int rowCount, NoofSteps;
        double[,,] wstepCritical;
        var PunchingDeff = new double[4, 6];
        double wCv, wNs, wSideD, wSideB, wCapacity, halfEffDepth, netPressure, pressureOption;
        double FsB = 0.0;
        clsAS3600_2018BaseDSG clsAS3600_2018 = new();
        ModGeneral.StructSxnProperties[] SxnProp = new ModGeneral.StructSxnProperties[1];
        ModGeneral.StructForce[] designDtls = new ModGeneral.StructForce[1];
        fc = Data[21];
        fcv = Data[22];
        clearCover = Data[6];
        rowCount = wColForcesDt.Rows.Count;
        wLdb = Data[2];
        wDx = wValues[0];
        wDy = wValues[1];
        NoofSteps = (int)wValues[2];
        wPtb = wValues[3];
        wPtd = wValues[4];
        effcovB = wValues[5];
        effcovL = wValues[6];
        wStepValB = wValues[7];
        wStepValD = wValues[8];
        // Indexed from 1 on every axis, so index 0 stays zero. The middle axis uses 3 for the B
        // one-way record, 4 for the D one-way record and 5 for punching. The first axis holds
        // LoadCombId (1), Tv (2), Mz (3), t (4), pressure (5), and column number (10). For one-way
        // it also holds shearArea (6), critStep (7), Vu (8) and effDepthSum (9). For punching it
        // holds punchingLoad (6), design load (7), capacity (8), Cvat (11) and Vc (12).
        wstepCritical = new double[13, 6, NoofSteps + 1];
        j = 1;
        // Clears rows 4 and 5 for steps 1 to 5 only. Steps above 5 keep what the caller passed in.
        while (j <= 5)
        {
            stepdata[4, j] = 0.0D;
            stepdata[5, j] = 0.0D;
            j = j + 1;
        }

        // sectModZ is about the axis along wDx and pairs with Mz; sectModY pairs with t. Example:
        // 2000 × 3000² / 6 = 3×10^9 mm³, which is 3 m³.
        footArea = wDx * wDy;
        sectModZ = wDx * Math.Pow(wDy, 2) / 6.0D;
        sectModY = wDy * Math.Pow(wDx, 2) / 6.0D;
        Shear1Wfail = false;
        Shear2Wfail = false;
        wFoundFail = false;
        var repval = default(ModGeneral.StructReportValues);
        double OTOTEngagementFactor = System.Convert.ToDouble(Data[14]);
        // This override only reaches the report string tempval2[6].
        if ((Data[32] == 0.0D) && (Data[33] == 0.0D))
        {
            OTOTEngagementFactor = 0.0D;
        }

        var ConditionUser = default(clswCollOverBurdparm);
        var tempval2 = new string[11];
        var tempval3 = new string[4];
        var tempval4 = new string[8];
        var tempval5 = new string[2];
        tempval2[0] = Convert.ToString(Data[27]);
        tempval2[1] = Convert.ToString(Data[28]);
        tempval2[2] = Convert.ToString(Data[29]);
        tempval2[3] = Convert.ToString(Data[30]);
        tempval2[4] = Convert.ToString(Data[31]);
        if (Data[33] == 1.0D)
        {
            tempval2[5] = "Yes";
        }
        else
        {
            tempval2[5] = "No";
        }

        tempval2[6] = Convert.ToString(OTOTEngagementFactor);
        tempval2[7] = Convert.ToString(Data[13]);
        tempval2[8] = Convert.ToString(Data[21]);
        tempval2[9] = Convert.ToString(Data[0]);
        tempval2[10] = Convert.ToString(Data[9]);
        tempval4[0] = Convert.ToString(Data[3]);
        tempval4[1] = Convert.ToString(Data[2]);
        tempval4[2] = Convert.ToString(0);
        tempval4[3] = Convert.ToString(0);
        tempval4[4] = Convert.ToString(0);
        tempval4[5] = Convert.ToString(Data[35]);
        tempval4[6] = Convert.ToString(Data[36]);
        tempval4[7] = Convert.ToString(Data[44]);
        // −1 selects the worst corner, 0 selects P/A ± M/Z per direction, and any other value
        // multiplies netPressure.
        pressureOption = Data[39];
        tempval2[9] = Convert.ToString(Data[0]);
        tempval3[0] = Convert.ToString(stepdata[1, 1]);
        tempval3[1] = Convert.ToString(stepdata[2, 1]);
        tempval3[2] = Convert.ToString(stepdata[3, 1]);
        if (Data[32] == 1.0D)
        {
            tempval5[0] = "Yes";
        }
        else
        {
            tempval5[0] = "No";
        }

        if (Data[33] == 1.0D)
        {
            tempval5[1] = "Yes";
        }
        else
        {
            tempval5[1] = "No";
        }

        ConditionUser = new clswCollOverBurdparm();
        ConditionUser.InputUser = tempval2;
        ConditionUser.DesignOutput = tempval4;
        ConditionUser.DesignFooting = tempval3;
        ConditionUser.DesignForces = wColForcesDt;
        ConditionUser.Stepdata = stepdata;
        ConditionUser.SoilValues = tempval5;
        ConditionUser.StepVal = NoofSteps;
        CheckOverBurdenPressure(ConditionUser, (int)Data[1]);
        if (Data[33] == 1.0D)
        {
            // Reads Data[14] directly, so the zeroing of OTOTEngagementFactor above doesn't reach
            // netPressure.
            netPressure = Data[13] + (Data[14] * Data[27]);
        }
        else
        {
            netPressure = Data[13];
        }

        try
        {
            s = 1;
            // Step 1 is treated as the widest, and stepdata[3, s] as the total depth through step
            // s.
            while (s <= NoofSteps)
            {
                tempval = 0.0D;
                j = 0;
                // Each j pass repeats every row; j only feeds the ID given to ShearDesign.
                while (j <= Data[8] - 1)
                {
                    k = 0;
                    while (k <= rowCount - 1)
                    {
                        Mz = 0.0D;
                        t = 0.0D;
                        Tv = Convert.ToDouble(wColForcesDt.Rows[k]["AxialForce"]);
                        Mz = Convert.ToDouble(wColForcesDt.Rows[k]["MomentZ"]);
                        t = Convert.ToDouble(wColForcesDt.Rows[k]["MomentY"]);
                        Cvat = Convert.ToDouble(wColForcesDt.Rows[k]["ShearZ"]);
                        Vc = Convert.ToDouble(wColForcesDt.Rows[k]["ShearY"]);
                        // Rows with negative AxialForce get no checks and leave no critical
                        // record.
                        if (Tv >= 0.0D)
                        {
                            if (pressureOption == -1.0D)
                            {
                                // Option −1 is the worst corner, P/A + |Mz|/Z + |t|/Z with every
                                // term positive, and gives the same value in both directions.
                                // Sizes are in mm, so /10^6 gives m² and /10^9 gives m³. Example:
                                // wDx 2000, wDy 3000, Tv 600, Mz 150 and t 0 give 600/6 + 150/3 =
                                // 150.
                                soilPressD = Math.Abs(Tv) / (footArea / Math.Pow(10, 6)) + Math.Abs(Mz) / (sectModZ / Math.Pow(10, 9)) + Math.Abs(t) / (sectModY / Math.Pow(10, 9));
                                soilPressB = Math.Abs(Tv) / (footArea / Math.Pow(10, 6)) + Math.Abs(Mz) / (sectModZ / Math.Pow(10, 9)) + Math.Abs(t) / (sectModY / Math.Pow(10, 9));
                            }
                            else if (pressureOption == 0.0D)
                            {
                                // Option 0 gives each direction the larger of |P/A + M/Z| and |P/A
                                // − M/Z|, using only its own moment: Mz for D and t for B.
                                soilPressD = Math.Abs((Tv / (footArea / Math.Pow(10, 6))) + Mz / (sectModZ / Math.Pow(10, 9)));
                                if (soilPressD < Math.Abs((Tv / (footArea / Math.Pow(10, 6))) - Mz / (sectModZ / Math.Pow(10, 9))))
                                {
                                    soilPressD = Math.Abs((Tv / (footArea / Math.Pow(10, 6))) - Mz / (sectModZ / Math.Pow(10, 9)));
                                }

                                soilPressB = Math.Abs((Tv / (footArea / Math.Pow(10, 6))) + (t / (sectModY / Math.Pow(10, 9))));
                                if (soilPressB < Math.Abs((Tv / (footArea / Math.Pow(10, 6))) - (t / (sectModY / Math.Pow(10, 9)))))
                                {
                                    soilPressB = Math.Abs((Tv / (footArea / Math.Pow(10, 6))) - (t / (sectModY / Math.Pow(10, 9))));
                                }
                            }
                            else
                            {
                                // Any other option value scales the uniform netPressure.
                                soilPressD = pressureOption * netPressure;
                                soilPressB = pressureOption * netPressure;
                            }

                            // The last step has no step inside it, so it measures to Data[47]
                            // instead.
                            if (s < NoofSteps)
                            {
                                // Shear at d from the next step's face: pressure × (overhang − d)
                                // × wDy, with /10^6 taking mm² to m². Example: wDx 3000, next step
                                // 1500, depth 600, effcovB 75, wDy 3000 and pressure 100 give (750
                                // − 525) × 3000 = 675,000 mm², so VuB = 67.5.
                                VuB = soilPressB * ((wDx - stepdata[2, s + 1]) / 2 - (stepdata[3, s] - effcovB)) * wDy / Math.Pow(10, 6);
                                shearDistance = (stepdata[2, s] - stepdata[2, s + 1]) / 2;
                            }
                            else
                            {
                                VuB = soilPressB * ((wDx - Data[47]) / 2 - (stepdata[3, s] - effcovB)) * wDy / Math.Pow(10, 6);
                                shearDistance = (stepdata[2, s] - Data[47]) / 2;
                            }

                            // Negative when d exceeds the overhang, which puts the section beyond
                            // the footing edge, so there is no shear.
                            if (VuB < 0.0D)
                            {
                                VuB = 0.0D;
                            }

                            SxnProp[0].ClearCover = clearCover;
                            SxnProp[0].ConcreteGrade = fc;
                            SxnProp[0].Depth = stepdata[3, s] / 1000;
                            SxnProp[0].EffCompressionCover = effcovB / 1000;
                            SxnProp[0].EffDepth = (stepdata[3, s] - effcovB) / 1000;
                            SxnProp[0].EffTensionCover = effcovB / 1000;
                            SxnProp[0].SideCover = clearCover;
                            SxnProp[0].SteelGrade = fcv;
                            SxnProp[0].Width = wDy / 1000;
                            designDtls[0].ID = j;
                            designDtls[0].Mu = t;
                            designDtls[0].Tu = 0.0D;
                            designDtls[0].Vu = VuB;
                            designDtls[0].iLCType = 0;
                            // tcB from this call is what VuB is compared against below, and repval
                            // is taken right after it.
                            var shearResult = clsAS3600_2018.ShearDesign(12, designDtls[0], SxnProp[0], true, wPtb, wStepValB, false, false, null, 1);
                            wAsv = shearResult.Asv;
                            tcB = shearResult.Tc;
                            repval = clsAS3600_2018.ReportParam;
                            vuMaxB = repval.VumaxBybv;
                            stressB = repval.stressduetoV;
                            double effDepthSum = 0.0D;
                            double sideD, sideB;
                            // The step's own projection reaches d, so the critical section lies
                            // within step s and every layer from 1 to s counts in shearArea.
                            if (shearDistance >= (stepdata[3, s] - effcovB))
                            {
                                critStep = s;
                                shearArea = 0.0D;
                                r = 1;
                                while (r <= s)
                                {
                                    if (r == 1)
                                    {
                                        prevDepth = effcovB;
                                    }
                                    else
                                    {
                                        prevDepth = stepdata[3, r - 1];
                                    }

                                    // Layers stack upward from effcovB, each taking its own width.
                                    // Example: step 1 is 3000 wide and 400 deep, step 2 is 2000
                                    // wide and 700 deep, cover 75. That gives 3000 × 325 + 2000 ×
                                    // 300 = 1,575,000 mm². effDepthSum ends holding the last
                                    // layer's depth less cover, not a sum.
                                    shearArea = shearArea + (stepdata[1, r] * (stepdata[3, r] - prevDepth));
                                    effDepthSum = stepdata[3, r] - effcovB;
                                    r = r + 1;
                                }

                                if (stressB > vuMaxB)
                                {
                                    wFoundFail = true;
                                    Shear1Wfail = true;
                                    break;
                                }

                                if (zRedesignFlag)
                                {
                                    // The question is asked at most once while
                                    // zStepShearReinfQuestion stays set. When zFailurFlag
                                    // suppresses the dialog, checkAnswer stays None and counts as
                                    // Yes. ShearReinfStep is a value parameter, so the answer only
                                    // changes the rest of this call, while zStepShearReinfAnswer
                                    // keeps it beyond the call.
                                    DialogResult checkAnswer = DialogResult.None;
                                    if (VuB > tcB & ShearReinfStep & !zStepShearReinfQuestion)
                                    {
                                        if (!zFailurFlag)
                                        {
                                            checkAnswer = MessageBox.Show("Footing fails In Shear With provided depth.\r\nWould you Like To provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                        }

                                        zStepShearReinfQuestion = true;
                                        if (checkAnswer == DialogResult.No)
                                        {
                                            ShearReinfStep = false;
                                            zStepShearReinfAnswer = false;
                                        }
                                        else
                                        {
                                            ShearReinfStep = true;
                                            zStepShearReinfAnswer = true;
                                        }
                                    }
                                }

                                // Reset so that a row needing no steel doesn't carry the previous
                                // row's area into stepdata.
                                wAsv = 0.0D;
                                // Without shear steel, SheartPTCheck can fail the row outright.
                                // Otherwise the ratio from GetPTforTconc is accepted if it is
                                // within the current wPtb, or within MaxPt once the question has
                                // been asked in redesign mode. The first two branches can only
                                // lower wPtb, and later rows compare against the lowered value.
                                if (VuB > tcB & !ShearReinfStep)
                                {
                                    wFoundFail = SheartPTCheck(repval.Phi, VuB, wDy, wDy * repval.dv, repval.dSqrtFC);
                                    if (wFoundFail)
                                    {
                                        break;
                                    }

                                    requiredPT = GetPTforTconc(repval.Phi, VuB, wDy, wDy * repval.dv, repval.dSqrtFC, VuB, repval.Mbydv, stepdata[3, s] - effcovB);
                                    if (!zRedesignFlag & requiredPT <= (1.0D * wPtb))
                                    {
                                        wPtb = requiredPT;
                                    }
                                    else if (zRedesignFlag & requiredPT <= (1.0D * wPtb) & !zStepShearReinfQuestion)
                                    {
                                        wPtb = requiredPT;
                                    }
                                    else if (zRedesignFlag & requiredPT <= MaxPt & zStepShearReinfQuestion)
                                    {
                                        wPtb = requiredPT;
                                    }
                                    else
                                    {
                                        wFoundFail = true;
                                        Shear1Wfail = true;
                                        break;
                                    }
                                }
                                else if (VuB > tcB & ShearReinfStep)
                                {
                                    SxnProp[0].ClearCover = clearCover;
                                    SxnProp[0].ConcreteGrade = fc;
                                    SxnProp[0].Depth = (stepdata[3, s]) / 1000;
                                    SxnProp[0].EffCompressionCover = effcovB / 1000;
                                    SxnProp[0].EffDepth = (stepdata[3, s] - effcovB) / 1000;
                                    SxnProp[0].EffTensionCover = effcovB / 1000;
                                    SxnProp[0].SideCover = clearCover;
                                    SxnProp[0].SteelGrade = fcv;
                                    SxnProp[0].Width = wDy / 1000;
                                    designDtls[0].ID = j;
                                    designDtls[0].Mu = t;
                                    designDtls[0].Tu = 0.0D;
                                    designDtls[0].Vu = VuB;
                                    designDtls[0].iLCType = 0;
                                    wAsv = clsAS3600_2018.ShearDesign(12, designDtls[0], SxnProp[0], true, wPtb, wStepValB, false, false, null, 1).Asv;
                                }
                                else
                                {
                                    wAsv = 0.0D;
                                }

                                // Keeps the largest B-direction Asv over all rows for step s.
                                if (wAsv > stepdata[4, s])
                                {
                                    stepdata[4, s] = wAsv;
                                }
                            }
                            else
                            {
                                // Here step s's own projection is shorter than d. For s > 1 the
                                // check goes ahead only if d fits within the overhang measured
                                // from step 1's edge. That guarantees the walk below finds a step,
                                // at worst r = 1. Step 1 gets no shear steel check in this case.
                                if (s > 1)
                                {
                                    condition = true;
                                    if (s == NoofSteps)
                                    {
                                        if (stepdata[3, s] - effcovB > (stepdata[2, 1] - Data[47]) / 2)
                                        {
                                            condition = false;
                                        }

                                        shearDistance = (stepdata[2, 1] - Data[47]) / 2;
                                    }
                                    else
                                    {
                                        if (stepdata[3, s] - effcovB > (stepdata[2, 1] - stepdata[2, s + 1]) / 2)
                                        {
                                            condition = false;
                                        }

                                        shearDistance = (stepdata[2, 1] - stepdata[2, s + 1]) / 2;
                                    }
                                }
                                else
                                {
                                    condition = false;
                                }

                                if (condition)
                                {
                                    // Finds the highest step below s whose overhang beyond the
                                    // next inner face reaches d. Layers 1 to critStep then form
                                    // the shear section.
                                    r = s - 1;
                                    while (r >= 1)
                                    {
                                        if (s == NoofSteps)
                                        {
                                            if ((stepdata[3, s] - effcovB) <= ((stepdata[2, r] - Data[47]) / 2))
                                            {
                                                critStep = r;
                                                break;
                                            }
                                        }
                                        else if ((stepdata[3, s] - effcovB) <= ((stepdata[2, r] - stepdata[2, s + 1]) / 2))
                                        {
                                            critStep = r;
                                            break;
                                        }

                                        r += -1;
                                    }

                                    shearArea = 0.0D;
                                    r = 1;
                                    while (r <= critStep)
                                    {
                                        if (r == 1)
                                        {
                                            prevDepth = effcovB;
                                        }
                                        else
                                        {
                                            prevDepth = stepdata[3, r - 1];
                                        }

                                        shearArea = shearArea + (stepdata[1, r] * (stepdata[3, r] - prevDepth));
                                        effDepthSum = stepdata[3, r] - effcovB;
                                        r = r + 1;
                                    }

                                    if (zRedesignFlag)
                                    {
                                        DialogResult checkAnswer = DialogResult.None;
                                        if (VuB > tcB & ShearReinfStep & !zStepShearReinfQuestion)
                                        {
                                            if (!zFailurFlag)
                                            {
                                                checkAnswer = MessageBox.Show("Footing fails In Shear With provided depth.\r\nWould you Like To provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                            }

                                            zStepShearReinfQuestion = true;
                                            if (checkAnswer == DialogResult.No)
                                            {
                                                ShearReinfStep = false;
                                                zStepShearReinfAnswer = false;
                                            }
                                            else
                                            {
                                                ShearReinfStep = true;
                                                zStepShearReinfAnswer = true;
                                            }
                                        }
                                    }

                                    wAsv = 0.0D;
                                    if (VuB > tcB & !ShearReinfStep)
                                    {
                                        wFoundFail = SheartPTCheck(repval.Phi, VuB, wDy, wDy * repval.dv, repval.dSqrtFC);
                                        if (wFoundFail)
                                        {
                                            break;
                                        }

                                        requiredPT = GetPTforTconc(repval.Phi, VuB, wDy, wDy * repval.dv, repval.dSqrtFC, VuB, repval.Mbydv, stepdata[3, s] - effcovB);
                                        if (!zRedesignFlag & requiredPT <= (1.0D * wPtb))
                                        {
                                            wPtb = requiredPT;
                                        }
                                        else if (zRedesignFlag & requiredPT <= (1.0D * wPtb) & !zStepShearReinfQuestion)
                                        {
                                            wPtb = requiredPT;
                                        }
                                        else if (zRedesignFlag & requiredPT <= MaxPt & zStepShearReinfQuestion)
                                        {
                                            wPtb = requiredPT;
                                        }
                                        else
                                        {
                                            wFoundFail = true;
                                            Shear1Wfail = true;
                                            break;
                                        }
                                    }
                                    else if (VuB > tcB & ShearReinfStep)
                                    {
                                        SxnProp[0].ClearCover = clearCover;
                                        SxnProp[0].ConcreteGrade = fc;
                                        SxnProp[0].Depth = stepdata[3, s] / 1000;
                                        SxnProp[0].EffCompressionCover = effcovB / 1000;
                                        SxnProp[0].EffDepth = (stepdata[3, s] - effcovB) / 1000;
                                        SxnProp[0].EffTensionCover = effcovB / 1000;
                                        SxnProp[0].SideCover = clearCover;
                                        SxnProp[0].SteelGrade = fcv;
                                        SxnProp[0].Width = wDy / 1000;
                                        designDtls[0].ID = j;
                                        designDtls[0].Mu = t;
                                        designDtls[0].Tu = 0.0D;
                                        designDtls[0].Vu = VuB;
                                        designDtls[0].iLCType = 0;
                                        wAsv = clsAS3600_2018.ShearDesign(12, designDtls[0], SxnProp[0], true, wPtb, wStepValB, false, false, null, 1).Asv;
                                    }
                                    else
                                    {
                                        wAsv = 0.0D;
                                    }

                                    if (wAsv > stepdata[4, s])
                                    {
                                        stepdata[4, s] = wAsv;
                                    }
                                }
                            }

                            // Keeps the row with the highest B pressure for step s, stored
                            // together with the current shearArea, critStep and VuB.
                            if (soilPressB > wstepCritical[5, 3, s])
                            {
                                wstepCritical[1, 3, s] = Convert.ToDouble(wColForcesDt.Rows[k]["LoadCombId"]);
                                wstepCritical[2, 3, s] = Tv;
                                wstepCritical[3, 3, s] = Mz;
                                wstepCritical[4, 3, s] = t;
                                wstepCritical[5, 3, s] = soilPressB;
                                wstepCritical[6, 3, s] = shearArea;
                                wstepCritical[7, 3, s] = critStep;
                                wstepCritical[8, 3, s] = VuB;
                                wstepCritical[10, 3, s] = Convert.ToDouble(wColForcesDt.Rows[k]["CrticalColumnNo"]);
                                wstepCritical[9, 3, s] = effDepthSum;
                                // PunchingDeff only has columns 1 to 5, so steps above 5 are not
                                // recorded. Row 1 holds the punching d' and rows 2 and 3 the B and
                                // D effective depths.
                                if (s == 1)
                                {
                                    PunchingDeff[2, 1] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 2)
                                {
                                    PunchingDeff[2, 2] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 3)
                                {
                                    PunchingDeff[2, 3] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 4)
                                {
                                    PunchingDeff[2, 4] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 5)
                                {
                                    PunchingDeff[2, 5] = stepdata[3, s] - effcovB;
                                }
                            }

                            if (s < NoofSteps)
                            {
                                // Mirrors the B check: the overhang runs along wDy, the section
                                // width is wDx, cover is effcovL, and stepdata row 1 replaces row
                                // 2. The last step measures to Data[48].
                                VuD = soilPressD * ((wDy - stepdata[1, s + 1]) / 2 - (stepdata[3, s] - effcovL)) * wDx / 1000000D;
                                shearDistance = (stepdata[1, s] - stepdata[1, s + 1]) / 2;
                            }
                            else
                            {
                                VuD = soilPressD * ((wDy - Data[48]) / 2 - (stepdata[3, s] - effcovL)) * wDx / 1000000D;
                                shearDistance = (stepdata[1, s] - Data[48]) / 2;
                            }

                            if (VuD < 0.0D)
                            {
                                VuD = 0.0D;
                            }

                            SxnProp[0].ClearCover = clearCover;
                            SxnProp[0].ConcreteGrade = fc;
                            SxnProp[0].Depth = (stepdata[3, s]) / 1000;
                            SxnProp[0].EffCompressionCover = effcovL / 1000;
                            SxnProp[0].EffDepth = (stepdata[3, s] - effcovL) / 1000;
                            SxnProp[0].EffTensionCover = effcovB / 1000;
                            SxnProp[0].SideCover = clearCover;
                            SxnProp[0].SteelGrade = fcv;
                            SxnProp[0].Width = wDx / 1000;
                            designDtls[0].ID = j;
                            designDtls[0].Mu = Mz;
                            designDtls[0].Tu = 0.0D;
                            designDtls[0].Vu = VuD;
                            designDtls[0].iLCType = 0;
                            tcD = clsAS3600_2018.ShearDesign(12, designDtls[0], SxnProp[0], true, wPtd, wStepValD, false, false, null, 1).Tc;
                            repval = clsAS3600_2018.ReportParam;
                            vuMaxD = repval.VumaxBybv;
                            stressD = repval.stressduetoV;
                            if (shearDistance >= (stepdata[3, s] - effcovL))
                            {
                                critStep = s;
                                shearArea = 0.0D;
                                r = 1;
                                while (r <= s)
                                {
                                    if (r == 1)
                                    {
                                        prevDepth = effcovL;
                                    }
                                    else
                                    {
                                        prevDepth = stepdata[3, r - 1];
                                    }

                                    shearArea = shearArea + (stepdata[2, r] * (stepdata[3, r] - prevDepth));
                                    effDepthSum = stepdata[3, r] - effcovL;
                                    r = r + 1;
                                }

                                if (stressD > vuMaxD)
                                {
                                    wFoundFail = true;
                                    Shear1Wfail = true;
                                    break;
                                }

                                if (zRedesignFlag)
                                {
                                    DialogResult checkAnswer = DialogResult.None;
                                    if (VuD > tcD & ShearReinfStep & !zStepShearReinfQuestion)
                                    {
                                        if (!zFailurFlag)
                                        {
                                            checkAnswer = MessageBox.Show("Footing fails In Shear With provided depth.\r\nWould you Like To provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                        }

                                        zStepShearReinfQuestion = true;
                                        if (checkAnswer == DialogResult.No)
                                        {
                                            ShearReinfStep = false;
                                            zStepShearReinfAnswer = false;
                                        }
                                        else
                                        {
                                            ShearReinfStep = true;
                                            zStepShearReinfAnswer = true;
                                        }
                                    }
                                }

                                wAsv = 0.0D;
                                if (VuD > tcD & !ShearReinfStep)
                                {
                                    wFoundFail = SheartPTCheck(repval.Phi, VuD, wDx, shearArea * repval.dv, repval.dSqrtFC);
                                    if (wFoundFail)
                                    {
                                        break;
                                    }

                                    requiredPT = GetPTforTconc(repval.Phi, VuD, wDx, shearArea * repval.dv, repval.dSqrtFC, VuD, repval.Mbydv, stepdata[3, s] - effcovL);
                                    if (!zRedesignFlag & requiredPT <= (1.0D * wPtd))
                                    {
                                        wPtd = requiredPT;
                                    }
                                    else if (zRedesignFlag & requiredPT <= (1.0D * wPtd) & !zStepShearReinfQuestion)
                                    {
                                        wPtd = requiredPT;
                                    }
                                    else if (zRedesignFlag & requiredPT <= MaxPt & zStepShearReinfQuestion)
                                    {
                                        wPtd = requiredPT;
                                    }
                                    else
                                    {
                                        wFoundFail = true;
                                        Shear1Wfail = true;
                                        break;
                                    }
                                }
                                else if (VuD > tcD & ShearReinfStep)
                                {
                                    SxnProp[0].ClearCover = clearCover;
                                    SxnProp[0].ConcreteGrade = fc;
                                    SxnProp[0].Depth = stepdata[3, s] / 1000;
                                    SxnProp[0].EffCompressionCover = effcovL / 1000;
                                    SxnProp[0].EffDepth = (stepdata[3, s] - effcovL) / 1000;
                                    SxnProp[0].EffTensionCover = effcovB / 1000;
                                    SxnProp[0].SideCover = clearCover;
                                    SxnProp[0].SteelGrade = fcv;
                                    SxnProp[0].Width = wDx / 1000;
                                    designDtls[0].ID = j;
                                    designDtls[0].Mu = Mz;
                                    designDtls[0].Tu = 0.0D;
                                    designDtls[0].Vu = VuD;
                                    designDtls[0].iLCType = 0;
                                    wAsv = clsAS3600_2018.ShearDesign(12, designDtls[0], SxnProp[0], true, wPtd, wStepValD, false, false, null, 1).Asv;
                                }
                                else
                                {
                                    wAsv = 0.0D;
                                }

                                // Keeps the largest D-direction Asv over all rows for step s.
                                if (wAsv > stepdata[5, s])
                                {
                                    stepdata[5, s] = wAsv;
                                }
                            }
                            else
                            {
                                if (s > 1)
                                {
                                    condition = true;
                                    if (s == NoofSteps)
                                    {
                                        if (stepdata[3, s] - effcovB > (stepdata[1, 1] - Data[48]) / 2)
                                        {
                                            condition = false;
                                        }

                                        shearDistance = (stepdata[1, 1] - Data[48]) / 2;
                                    }
                                    else
                                    {
                                        if (stepdata[3, s] - effcovB > (stepdata[1, 1] - stepdata[1, s + 1]) / 2)
                                        {
                                            condition = false;
                                        }

                                        shearDistance = (stepdata[1, 1] - stepdata[1, s + 1]) / 2;
                                    }
                                }
                                else
                                {
                                    condition = false;
                                }

                                if (condition)
                                {
                                    r = s - 1;
                                    while (r >= 1)
                                    {
                                        if (s == NoofSteps)
                                        {
                                            if ((stepdata[3, s] - effcovB) <= ((stepdata[1, r] - Data[48]) / 2))
                                            {
                                                critStep = r;
                                                break;
                                            }
                                        }
                                        else if ((stepdata[3, s] - effcovB) <= ((stepdata[1, r] - stepdata[1, s + 1]) / 2))
                                        {
                                            critStep = r;
                                            break;
                                        }

                                        r += -1;
                                    }

                                    shearArea = 0.0D;
                                    r = 1;
                                    while (r <= critStep)
                                    {
                                        if (r == 1)
                                        {
                                            prevDepth = effcovL;
                                        }
                                        else
                                        {
                                            prevDepth = stepdata[3, r - 1];
                                        }

                                        shearArea = shearArea + (stepdata[2, r] * (stepdata[3, r] - prevDepth));
                                        effDepthSum = stepdata[3, r] - effcovL;
                                        r = r + 1;
                                    }

                                    if (zRedesignFlag)
                                    {
                                        DialogResult checkAnswer = DialogResult.None;
                                        if (VuD > (tcD * shearArea / 1000.0D) & ShearReinfStep & !zStepShearReinfQuestion)
                                        {
                                            if (!zFailurFlag)
                                            {
                                                checkAnswer = MessageBox.Show("Footing fails In Shear With provided depth.\r\nWould you Like To provide Shear Reinforcement?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                            }

                                            zStepShearReinfQuestion = true;
                                            if (checkAnswer == DialogResult.No)
                                            {
                                                ShearReinfStep = false;
                                                zStepShearReinfAnswer = false;
                                            }
                                            else
                                            {
                                                ShearReinfStep = true;
                                                zStepShearReinfAnswer = true;
                                            }
                                        }
                                    }

                                    wAsv = 0.0D;
                                    if (VuD > tcD & !ShearReinfStep)
                                    {
                                        wFoundFail = SheartPTCheck(repval.Phi, VuD, wDx, shearArea * repval.dv, repval.dSqrtFC);
                                        if (wFoundFail)
                                        {
                                            break;
                                        }

                                        requiredPT = GetPTforTconc(repval.Phi, VuD, wDx, shearArea * repval.dv, repval.dSqrtFC, VuD, repval.Mbydv, stepdata[3, s] - effcovL);
                                        if (!zRedesignFlag & requiredPT <= (1.0D * wPtd))
                                        {
                                            wPtd = requiredPT;
                                        }
                                        else if (zRedesignFlag & requiredPT <= (1.0D * wPtd) & !zStepShearReinfQuestion)
                                        {
                                            wPtd = requiredPT;
                                        }
                                        else if (zRedesignFlag & requiredPT <= MaxPt & zStepShearReinfQuestion)
                                        {
                                            wPtd = requiredPT;
                                        }
                                        else
                                        {
                                            wFoundFail = true;
                                            Shear1Wfail = true;
                                            break;
                                        }
                                    }
                                    else if (VuD > tcD & ShearReinfStep)
                                    {
                                        SxnProp[0].ClearCover = clearCover;
                                        SxnProp[0].ConcreteGrade = fc;
                                        SxnProp[0].Depth = stepdata[3, s] / 1000;
                                        SxnProp[0].EffCompressionCover = effcovL / 1000;
                                        SxnProp[0].EffDepth = (stepdata[3, s] - effcovL) / 1000;
                                        SxnProp[0].EffTensionCover = effcovB / 1000;
                                        SxnProp[0].SideCover = clearCover;
                                        SxnProp[0].SteelGrade = fcv;
                                        SxnProp[0].Width = wDx / 1000;
                                        designDtls[0].ID = j;
                                        designDtls[0].Mu = Mz;
                                        designDtls[0].Tu = 0.0D;
                                        designDtls[0].Vu = VuD;
                                        designDtls[0].iLCType = 0;
                                        wAsv = clsAS3600_2018.ShearDesign(12, designDtls[0], SxnProp[0], true, wPtd, wStepValD, false, false, null, 1).Asv;
                                    }
                                    else
                                    {
                                        wAsv = 0.0D;
                                    }

                                    if (wAsv > stepdata[5, s])
                                    {
                                        stepdata[5, s] = wAsv;
                                    }
                                }
                            }

                            // Keeps the row with the highest D pressure for step s.
                            if (soilPressD > wstepCritical[5, 4, s])
                            {
                                wstepCritical[1, 4, s] = Convert.ToDouble(wColForcesDt.Rows[k]["LoadCombId"]);
                                wstepCritical[2, 4, s] = Tv;
                                wstepCritical[3, 4, s] = Mz;
                                wstepCritical[4, 4, s] = t;
                                wstepCritical[5, 4, s] = soilPressD;
                                wstepCritical[6, 4, s] = shearArea;
                                wstepCritical[7, 4, s] = critStep;
                                wstepCritical[8, 4, s] = VuD;
                                wstepCritical[10, 4, s] = Convert.ToDouble(wColForcesDt.Rows[k]["CrticalColumnNo"]);
                                wstepCritical[9, 4, s] = effDepthSum;
                                if (s == 1)
                                {
                                    PunchingDeff[3, 1] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 2)
                                {
                                    PunchingDeff[3, 2] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 3)
                                {
                                    PunchingDeff[3, 3] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 4)
                                {
                                    PunchingDeff[3, 4] = stepdata[3, s] - effcovB;
                                }
                                else if (s == 5)
                                {
                                    PunchingDeff[3, 5] = stepdata[3, s] - effcovB;
                                }
                            }

                            tempvar = wDy * wDx;
                            if (s < NoofSteps)
                            {
                                // The punching perimeter lies d'/2 outside each face of the next
                                // step up, where d' = depth − clearCover − 16, so each side grows
                                // by d'. Example: next step 1500×1500, depth 600, clearCover 50
                                // gives d' 534 and side 2034. The area is then 4,137,156 mm² and
                                // the perimeter 6000 + 4 × 534 = 8136.
                                punchingarea = (stepdata[1, s + 1] + (stepdata[3, s] - clearCover - 16)) * (stepdata[2, s + 1] + (stepdata[3, s] - clearCover - 16));
                                punchingperimeter = 2 * stepdata[1, s + 1] + 2 * stepdata[2, s + 1] + 4 * (stepdata[3, s] - clearCover - 16);
                            }
                            else
                            {
                                int shapeId = FootingData.ShapeID;
                                List<System.Drawing.PointF> polyPoints = FootingData.PolyPoints;
                                double pColD = FootingData.pColD;
                                double pColB = FootingData.pColB;
                                int edges = FootingData.NoofEdges;
                                halfEffDepth = (stepdata[3, s] - clearCover - 16) / 2;
                                // On the last step the perimeter and area come from the shape held
                                // in FootingData. Element 0 is the perimeter and element 1 the
                                // area.
                                temp = ModGeneral.CalculatePunchingShearData(shapeId, pColD, pColB, edges, polyPoints, halfEffDepth, false);
                                punchingarea = temp[1];
                                punchingperimeter = temp[0];
                            }

                            if (pressureOption == -1.0D)
                            {
                                // Load outside the punching perimeter: (footing area − punching
                                // area) in m² times the pressure. Example: a 3000×3000 footing
                                // less 4,137,156 mm² leaves 4.863 m², which at 100 gives 486.3.
                                // Option 0 uses only Tv/A here, with no moment term.
                                punchingLoad = (tempvar - punchingarea) / Math.Pow(10, 6) * (Tv / (footArea / Math.Pow(10, 6)) + Math.Abs(Mz) / (sectModZ / Math.Pow(10, 9)) + Math.Abs(t) / (sectModY / Math.Pow(10, 9)));
                                FsB = Tv / (footArea / Math.Pow(10, 6)) + Math.Abs(Mz) / (sectModZ / Math.Pow(10, 9)) + Math.Abs(t) / (sectModY / Math.Pow(10, 9));
                            }
                            else if (pressureOption == 0.0D)
                            {
                                punchingLoad = (tempvar - punchingarea) / Math.Pow(10, 6) * Tv / (footArea / Math.Pow(10, 6));
                                FsB = Tv / (footArea / Math.Pow(10, 6));
                            }
                            else
                            {
                                punchingLoad = (tempvar - punchingarea) / Math.Pow(10, 6) * pressureOption * netPressure;
                                FsB = pressureOption * netPressure;
                            }

                            // Negative when the punching area exceeds the plan area; clamped to
                            // zero.
                            if (punchingLoad < 0.0D)
                            {
                                punchingLoad = 0.0D;
                            }

                            // Default for when the walk below finds no step.
                            critStep = s;

                            // Walks down from s itself to the first step whose half-projection
                            // beyond the next inner face reaches d/2. That step's depth sets
                            // halfEffDepth for the capacity.
                            r = s;
                            while (r >= 1)
                            {
                                if (s == NoofSteps)
                                {
                                    if (((stepdata[3, s] - effcovB) / 2) <= ((stepdata[1, r] - wLdb) / 2))
                                    {
                                        critStep = r;
                                        break;
                                    }
                                }
                                else if (((stepdata[3, s] - effcovB) / 2) <= ((stepdata[1, r] - stepdata[1, s + 1]) / 2))
                                {
                                    critStep = r;
                                    break;
                                }

                                r += -1;
                            }

                            designPunchingShear = punchingLoad;
                            if (s < NoofSteps)
                            {
                                sideD = stepdata[1, s + 1] + (stepdata[3, s] - clearCover - 16);
                                sideB = stepdata[2, s + 1] + (stepdata[3, s] - clearCover - 16);
                            }
                            else
                            {
                                sideD = FootingData.pColD + (stepdata[3, s] - clearCover - 16);
                                sideB = FootingData.pColB + (stepdata[3, s] - clearCover - 16);
                            }

                            halfEffDepth = (stepdata[3, (int)critStep] - clearCover - 16) / 2;
                            wCv = FootingData.pColD / FootingData.pColB;
                            // wNs is the smaller of 0.17(1 + 2/wCv)√fc and 0.34√fc, so the first
                            // term governs only when wCv ≥ 2. Example: fc 32 with pColD 600 and
                            // pColB 300 gives wCv 2, and both terms equal 0.34 × 5.657 = 1.923.
                            wNs = Math.Min(0.17 * (1 + 2 / wCv) * Math.Sqrt(fc), 0.34 * Math.Sqrt(fc));
                            wSideD = sideD;
                            wSideB = sideB;
                            // Punching capacity is perimeter × d × wNs, divided by one plus a
                            // moment term for each axis of the form u·|M| / (8·V*·side·d), V*
                            // the punching design shear (9.3.4). M is taken to N·mm (×10^6) and
                            // V* to N (×10^3), and the net /1000 turns N into kN. Mz pairs with
                            // sideD, t with sideB. A zero moment adds no term (as in
                            // StepFoundDsgn).
                            wCapacity = punchingperimeter * (halfEffDepth * 2) * wNs / 1000 * 1000D / (1 + (Mz == 0.0D ? 0.0D : punchingperimeter * Math.Abs(Mz) * Math.Pow(10, 6) / (8 * designPunchingShear * Math.Pow(10, 3) * wSideD * (halfEffDepth * 2))) + (t == 0.0D ? 0.0D : punchingperimeter * Math.Abs(t) * Math.Pow(10, 6) / (8 * designPunchingShear * Math.Pow(10, 3) * wSideB * (halfEffDepth * 2)))) / 1000D;
                            punchingCapacity = 0.75 * wCapacity / ModGeneral.UnitConversionFactor.m_KnFactor;
                            capacityRatio = punchingCapacity / designPunchingShear;
                            if (minRatio == 0.0D)
                            {
                                minRatio = capacityRatio;
                            }

                            // In redesign mode with shear steel accepted, a punching failure ends
                            // the whole check. The method returns null instead of a result, and
                            // stepdata keeps whatever was written before this point. The message
                            // is not shown when zFailurFlag is set.
                            if (zRedesignFlag && (designPunchingShear > punchingCapacity) & ShearReinfStep & !zStepShearReinfQuestion)
                            {
                                if (!zFailurFlag)
                                {
                                    MessageBox.Show("Footing fails In Shear With provided depth.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                wFoundFail = true;
                                return null;
                            }

                            twoWayAsv = 0.0D;
                            // A punching failure marks Shear2Wfail and leaves the row loop; the j
                            // and s loops then stop on wFoundFail.
                            if (designPunchingShear > punchingCapacity)
                            {
                                wFoundFail = true;
                                Shear2Wfail = true;
                                break;
                            }

                            twoWayAsv = 0.0D;
                            if (twoWayAsv > tempval)
                            {
                                tempval = twoWayAsv;
                            }

                            // Every failing path above leaves the row loop first, so reaching here
                            // means this row passed all three checks.
                            wFoundFail = false;
                            // minRatio is shared by all steps and passes. Apart from the first row
                            // of each pass (k == 0), a step's punching record only changes when
                            // its ratio is the lowest seen so far in the whole call.
                            if (capacityRatio < minRatio || k == 0)
                            {
                                wstepCritical[1, 5, s] = Convert.ToDouble(wColForcesDt.Rows[k]["LoadCombId"]);
                                wstepCritical[10, 5, s] = Convert.ToDouble(wColForcesDt.Rows[k]["CrticalColumnNo"]);
                                wstepCritical[2, 5, s] = Tv;
                                wstepCritical[3, 5, s] = Mz;
                                wstepCritical[4, 5, s] = t;
                                wstepCritical[5, 5, s] = FsB;
                                wstepCritical[6, 5, s] = punchingLoad;
                                wstepCritical[7, 5, s] = designPunchingShear;
                                wstepCritical[8, 5, s] = punchingCapacity;
                                wstepCritical[11, 5, s] = Cvat;
                                wstepCritical[12, 5, s] = Vc;
                                minRatio = capacityRatio;
                                if (s == 1)
                                {
                                    PunchingDeff[1, 1] = stepdata[3, (int)critStep] - clearCover - 16;
                                }
                                else if (s == 2)
                                {
                                    PunchingDeff[1, 2] = stepdata[3, (int)critStep] - clearCover - 16;
                                }
                                else if (s == 3)
                                {
                                    PunchingDeff[1, 3] = stepdata[3, (int)critStep] - clearCover - 16;
                                }
                                else if (s == 4)
                                {
                                    PunchingDeff[1, 4] = stepdata[3, (int)critStep] - clearCover - 16;
                                }
                                else if (s == 5)
                                {
                                    PunchingDeff[1, 5] = stepdata[3, (int)critStep] - clearCover - 16;
                                }
                            }
                        }

                        k = k + 1;
                    }

                    if (wFoundFail)
                    {
                        break;
                    }

                    j = j + 1;
                }

                if (wFoundFail)
                {
                    break;
                }

                stepdata[4, s] = stepdata[4, s] + tempval;
                stepdata[5, s] = stepdata[5, s] + tempval;
                s = s + 1;
            }

            // Every step is given the largest Asv over all steps in each direction, so all steps
            // report the same shear steel. This also runs after a failure, over the steps checked
            // so far.
            maxAsvB = stepdata[4, 1];
            maxAsvD = stepdata[5, 1];
            j = 1;
            while (j <= NoofSteps)
            {
                if (stepdata[4, j] > maxAsvB)
                {
                    maxAsvB = stepdata[4, j];
                }

                if (stepdata[5, j] > maxAsvD)
                {
                    maxAsvD = stepdata[5, j];
                }

                j = j + 1;
            }

            j = 1;
            while (j <= NoofSteps)
            {
                stepdata[4, j] = maxAsvB;
                stepdata[5, j] = maxAsvD;
                j = j + 1;
            }

            // Reached after a failure as well; Shear1Wfail and Shear2Wfail show which kind of
            // check stopped the loop.
            returnval = new clswStepCheckparm();
            returnval.FoundFail = wFoundFail;
            returnval.StepCritical = wstepCritical;
            returnval.EffcovL = effcovL;
            returnval.EffcovB = effcovB;
            returnval.Ptb = wPtb;
            returnval.Ptd = wPtd;
            returnval.Shear1Wfail = Shear1Wfail;
            returnval.Shear2Wfail = Shear2Wfail;
            returnval.Asv2W = wAsv;
            returnval.punchingarea = punchingarea;
            returnval.punchingperimeter = punchingperimeter;
            returnval.PunchingDeff = PunchingDeff;
        }
        catch (Exception)
        {
            // On any exception the method returns the empty clswStepCheckparm made at the start,
            // not null, and stepdata may already be partly changed.
            MessageBox.Show("Error In StepCheck-ScieFooting", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return returnval;
    }
}
