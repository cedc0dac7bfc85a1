/*
 * Sizes the bending steel of one footing step in two directions from the soil pressure that each
 * column-force row produces, and adds helpers for a concrete shear capacity and a strain-based
 * check. StepBMDsgn first passes its inputs to CheckOverBurdenPressure. It then turns each row
 * with non-negative axial force into a pressure, a cantilever moment per direction and a call to
 * FlexureDesign. It keeps the largest steel percentage and the row with the peak pressure for each
 * direction. Tconc, SheartPTCheck and GetPTforTconc are not called here. The last two derive the
 * same strain value from dTc and compare or scale it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using scisde;
namespace MiriTia.AS3600_2018.Footing
{
    public partial class SCFootingDEAS3600_2018 : SCFootingDE
    {
        /// <summary>
        /// Returns a clswStepBMDesignparm holding the governing steel percentages (Ptb for B, Ptd
        /// for L), the matching areas, the moments and the critical-row table. BMFail reports
        /// whether FlexureDesign ever rejected a section.
        /// </summary>
        public override clswStepBMDesignparm StepBMDsgn(double[] wData, DataTable wColForcesDt, double[,] stepdata, double[] wValues, double[] wReinforceValue)
        {
            int StepCT, CTR;
            double AstB = 0d; double AstL = 0d;
            double ptReqd, calcBML, calcBMB, stopcov, sBotcov, bmDesign;
            double stressData, stressData1;
            double axiAlBM, moment, bmdueto;
            bool FoundFail = false;
            bool BMFail;
            double[,,] tempArr;
            var retStruct = new clswStepBMDesignparm();
            double OverBurden, stressMethod;
            double areaBL, modulusL, modulusB;
            var BasicFn = new clsAS3600_2018BaseDSG();
            var FlexDesign = new ModGeneral.StructSxnProperties[1];
            var FlFrcDesign = new ModGeneral.StructForce[1];
            axiAlBM = 0;
            moment = 0;
            bmdueto = 0;
            var P_MPa = wData[21];
            var Vsteel_MPa = wData[22];
            var cclear = wData[6];
            var MinPercntReinforcemt = wReinforceValue[1];
            // One pass of the inner loop handles each row of wColForcesDt. Its AxialForce,
            // MomentZ, MomentY, LoadCombId and CrticalColumnNo columns are read by name.
            var NoDynRecord = wColForcesDt.Rows.Count;
            var B = wValues[0];
            var L = wValues[1];
            var FoundDepth = wValues[2];
            var StepNumber = wValues[3];
            var dtop = wValues[4];
            var dBot = wValues[5];
            calcBML = 0;
            calcBMB = 0;
            // tempArr stores the governing row per direction. The second index is 1 for B and 2
            // for L. The first index holds 1 load combination, 2 axial, 3 MomentZ, 4 MomentY, 5
            // pressure and 10 critical column.
            tempArr = new double[11, 6, 2];
            areaBL = B * L;
            // The section moduli are b·h²/6 about each axis. They are later divided by 1e9 and the
            // area by 1e6, turning mm³ and mm² into m³ and m².
            modulusL = B * Math.Pow(L, 2d) / 6d;
            modulusB = L * Math.Pow(B, 2d) / 6d;
            BMFail = false;
            stopcov = 0;
            sBotcov = 0;
            ModGeneral.structFlexureResults TotalReinf;
            var PTLength = wData[14];
            // When both wData[32] and wData[33] are zero, the length sent to the overburden check
            // is reported as zero.
            if (wData[32] == 0 && wData[33] == 0)
                PTLength = 0;

            var UserInput = new string[11];
            var Input_3 = new string[4];
            var Input_2 = new string[8];
            var InputForce = new string[2];
            UserInput[0] = Convert.ToString(wData[27]);
            UserInput[1] = Convert.ToString(wData[28]);
            UserInput[2] = Convert.ToString(wData[29]);
            UserInput[3] = Convert.ToString(wData[30]);
            UserInput[4] = Convert.ToString(wData[31]);
            if (wData[33] == 1)
                UserInput[5] = "Yes";
            else
                UserInput[5] = "No";
            UserInput[6] = Convert.ToString(PTLength);
            UserInput[7] = Convert.ToString(wData[13]);
            UserInput[8] = Convert.ToString(wData[21]);
            UserInput[9] = Convert.ToString(wData[0]);
            UserInput[10] = Convert.ToString(wData[9]);
            Input_2[0] = Convert.ToString(wData[3]);
            Input_2[1] = Convert.ToString(wData[2]);
            // axiAlBM, moment and bmdueto are still zero here, so the overburden check receives
            // zeros in these three slots, not real forces.
            Input_2[2] = Convert.ToString(axiAlBM);
            Input_2[3] = Convert.ToString(moment);
            Input_2[4] = Convert.ToString(bmdueto);
            Input_2[5] = Convert.ToString(wData[35]);
            Input_2[6] = Convert.ToString(wData[36]);
            Input_2[7] = Convert.ToString(wData[44]);
            Input_3[0] = Convert.ToString(B);
            Input_3[1] = Convert.ToString(L);
            Input_3[2] = Convert.ToString(FoundDepth);
            stressMethod = wData[39];
            if (wData[32] == 1)
                InputForce[0] = "Yes";
            else
                InputForce[0] = "No";
            if (wData[33] == 1)
                InputForce[1] = "Yes";
            else
                InputForce[1] = "No";

            var ObjCollOverBurdenparm = new clswCollOverBurdparm();
            ObjCollOverBurdenparm.InputUser = UserInput;
            ObjCollOverBurdenparm.DesignOutput = Input_2;
            ObjCollOverBurdenparm.DesignFooting = Input_3;
            ObjCollOverBurdenparm.DesignForces = wColForcesDt;
            ObjCollOverBurdenparm.Stepdata = stepdata;
            ObjCollOverBurdenparm.SoilValues = InputForce;
            ObjCollOverBurdenparm.StepVal = (int)StepNumber;
            // The overburden check runs once, before any force row is processed. Its result is not
            // used by the rest of this method.
            CheckOverBurdenPressure(ObjCollOverBurdenparm, (int)wData[1]);
            // When wData[33] is 1, the overburden adds wData[14]·wData[27] to wData[13]. Otherwise
            // wData[13] alone is used. This only matters when stressMethod is neither -1 nor 0.
            if (wData[33] == 1)
                OverBurden = wData[13] + wData[14] * wData[27];
            else
                OverBurden = wData[13];
            try
            {
                // The outer loop runs wData[8] times, but the body never reads StepCT except as
                // the force ID. Each pass repeats the same rows, and the running maxima simply
                // persist.
                for (StepCT = 0; StepCT <= wData[8] - 1d; StepCT++)
                {
                    for (CTR = 0; CTR <= NoDynRecord - 1; CTR++)
                    {
                        axiAlBM = 0;
                        moment = 0;
                        bmdueto = 0;
                        axiAlBM = Convert.ToDouble(wColForcesDt.Rows[CTR]["AxialForce"]);
                        moment = Convert.ToDouble(wColForcesDt.Rows[CTR]["MomentZ"]);
                        bmdueto = Convert.ToDouble(wColForcesDt.Rows[CTR]["MomentY"]);
                        // Rows with negative axial force are skipped, so they never affect the
                        // steel or the critical-row table.
                        if (axiAlBM < 0d)
                            continue;
                        // With -1, every term is added in absolute value, giving the same pressure
                        // in both directions. With 0, each direction takes the larger of |P/A +
                        // M/Z| and |P/A − M/Z|. Any other value scales the overburden.
                        if (stressMethod == -1)
                        {
                            stressData = Math.Abs(axiAlBM) / (areaBL / 1000000d) + Math.Abs(moment) / (modulusL / 1000000000d) + Math.Abs(bmdueto) / (modulusB / 1000000000d);
                            stressData1 = Math.Abs(axiAlBM) / (areaBL / 1000000d) + Math.Abs(moment) / (modulusL / 1000000000d) + Math.Abs(bmdueto) / (modulusB / 1000000000d);
                        }
                        else if (stressMethod == 0)
                        {
                            // Example for mode 0: an axial force of 900 on a 2000×3000 base gives
                            // A = 6 and P/A = 150. With modulusL = 3 and MomentZ = 60, M/Z = 20,
                            // so stressData = max(170, 130) = 170.
                            stressData = Math.Abs(axiAlBM / (areaBL / 1000000d) + moment / (modulusL / 1000000000d));
                            if (stressData < Math.Abs(axiAlBM / (areaBL / 1000000d) - moment / (modulusL / 1000000000d)))
                            {
                                stressData = Math.Abs(axiAlBM / (areaBL / 1000000d) - moment / (modulusL / 1000000000d));
                            }

                            stressData1 = Math.Abs(axiAlBM / (areaBL / 1000000d) + bmdueto / (modulusB / 1000000000d));
                            if (stressData1 < Math.Abs(axiAlBM / (areaBL / 1000000d) - bmdueto / (modulusB / 1000000000d)))
                            {
                                stressData1 = Math.Abs(axiAlBM / (areaBL / 1000000d) - bmdueto / (modulusB / 1000000000d));
                            }
                        }
                        else
                        {
                            stressData = stressMethod * OverBurden;
                            stressData1 = stressMethod * OverBurden;
                        }

                        // Reinforcement along B
                        bmDesign = stressData1 * Math.Pow((B - wData[47]) / 2000d, 2d) * (L / 1000d) / 2d;
                        // The moment computed just above is a cantilever w·a²/2 over width L/1000,
                        // with a = (B − wData[47])/2000. For example, B = 2000, wData[47] = 400, L
                        // = 3000 and pressure 150 give 150·0.64·3/2 = 144.
                        FlexDesign[0].ClearCover = cclear / 1000d;
                        FlexDesign[0].ConcreteGrade = P_MPa;
                        FlexDesign[0].Depth = FoundDepth / 1000d;
                        FlexDesign[0].EffCompressionCover = dtop / 1000d;
                        FlexDesign[0].EffDepth = (FoundDepth - dtop) / 1000d;
                        FlexDesign[0].EffTensionCover = dtop / 1000d;
                        FlexDesign[0].SideCover = cclear;
                        FlexDesign[0].SteelGrade = Vsteel_MPa;
                        // The strip width sent to FlexureDesign comes from stepdata row 1 for the
                        // current step, not from L.
                        FlexDesign[0].Width = stepdata[1, (int)StepNumber] / 1000d;
                        FlFrcDesign[0].ID = StepCT;
                        FlFrcDesign[0].Mu = bmDesign;
                        FlFrcDesign[0].Tu = 0;
                        FlFrcDesign[0].Vu = 0;
                        FlFrcDesign[0].iLCType = 0;
                        // FlexureDesign returns the required steel area in AST. Its Result field
                        // signals whether the section could be designed.
                        TotalReinf = BasicFn.FlexureDesign(default(ModGeneral.ePermissibleReinfType), FlFrcDesign[0], FlexDesign[0], MinPercntReinforcemt, wReinforceValue[2], 12, false, null);
                        if (TotalReinf.Result == default(ModGeneral.eFlexureResult))
                        {
                            // Example: AST 1200, width 1000 and effective depth 400 give
                            // 1200/400000·100 = 0.3 percent.
                            ptReqd = TotalReinf.AST / (stepdata[1, (int)StepNumber] * (FoundDepth - dtop)) * 100d;
                            AstB = TotalReinf.AST; // Steel Area....
                            if (ptReqd > stopcov)
                            {
                                stopcov = ptReqd;
                            }
                            // AstB is rebuilt from the largest percentage seen so far, so it
                            // reports the governing steel, not the latest row's.
                            AstB = stopcov * (stepdata[1, (int)StepNumber] * (FoundDepth - dtop)) / 100d;
                        }
                        else
                        {
                            // A rejected section sets both flags and leaves the row loop only. The
                            // outer step loop continues with its next pass.
                            FoundFail = true;
                            BMFail = true;
                            break;
                        }
                        // To store the Maximum Soil Pressure and Moment
                        if (stressData1 > tempArr[5, 1, 1])
                        {
                            // This block records the row with the highest B-direction pressure.
                            // Because tempArr starts at zero, a row with zero pressure is never
                            // recorded. calcBMB is the moment for that row, not the largest
                            // moment.
                            tempArr[1, 1, 1] = Convert.ToDouble(wColForcesDt.Rows[CTR]["LoadCombId"]);
                            tempArr[10, 1, 1] = Convert.ToDouble(wColForcesDt.Rows[CTR]["CrticalColumnNo"]);
                            tempArr[2, 1, 1] = axiAlBM;
                            tempArr[3, 1, 1] = moment;
                            tempArr[4, 1, 1] = bmdueto;
                            tempArr[5, 1, 1] = stressData1;
                            calcBMB = bmDesign;
                        }

                        // Reinforcement along L
                        bmDesign = stressData * Math.Pow((L - wData[48]) / 2000d, 2d) * (B / 1000d) / 2d;
                        // L-direction design repeats the B steps, using wData[48], dBot, stepdata
                        // row 2 and stressData.
                        FlexDesign[0].ClearCover = cclear / 1000d;
                        FlexDesign[0].ConcreteGrade = P_MPa;
                        FlexDesign[0].Depth = FoundDepth / 1000d;
                        FlexDesign[0].EffCompressionCover = dBot / 1000d;
                        FlexDesign[0].EffDepth = (FoundDepth - dBot) / 1000d;
                        FlexDesign[0].EffTensionCover = dBot / 1000d;
                        FlexDesign[0].SideCover = cclear;
                        FlexDesign[0].SteelGrade = Vsteel_MPa;
                        FlexDesign[0].Width = stepdata[2, (int)StepNumber] / 1000d;
                        FlFrcDesign[0].ID = StepCT;
                        FlFrcDesign[0].Mu = bmDesign;
                        FlFrcDesign[0].Tu = 0;
                        FlFrcDesign[0].Vu = 0;
                        FlFrcDesign[0].iLCType = 0;
                        TotalReinf = BasicFn.FlexureDesign(default(ModGeneral.ePermissibleReinfType), FlFrcDesign[0], FlexDesign[0], MinPercntReinforcemt, wReinforceValue[2], 12, false, null);
                        if (TotalReinf.Result == default(ModGeneral.eFlexureResult))
                        {
                            ptReqd = TotalReinf.AST / (stepdata[2, (int)StepNumber] * (FoundDepth - dBot)) * 100d;
                            AstL = TotalReinf.AST; // Steel Area....
                            if (ptReqd > sBotcov)
                            {
                                sBotcov = ptReqd;
                            }
                            AstL = sBotcov * (stepdata[2, (int)StepNumber] * (FoundDepth - dBot)) / 100d;
                        }
                        else
                        {
                            FoundFail = true;
                            BMFail = true;
                            break;
                        }
                        // To store the Maximum Soil Pressure and Moment
                        if (stressData > tempArr[5, 2, 1])
                        {
                            tempArr[1, 2, 1] = Convert.ToDouble(wColForcesDt.Rows[CTR]["LoadCombId"]);
                            tempArr[10, 2, 1] = Convert.ToDouble(wColForcesDt.Rows[CTR]["CrticalColumnNo"]);
                            tempArr[2, 2, 1] = axiAlBM;
                            tempArr[3, 2, 1] = moment;
                            tempArr[4, 2, 1] = bmdueto;
                            tempArr[5, 2, 1] = stressData;
                            calcBML = bmDesign;
                        }

                        // FoundFail is cleared after every row that passes both directions, so it
                        // reflects the latest rows processed. BMFail stays set once any row fails.
                        FoundFail = false;
                    }
                }
                // The result is filled only after the loops finish. If an exception occurs, the
                // caller receives the object created at the start with its default field values.
                retStruct = new clswStepBMDesignparm();
                retStruct.FoundFail = FoundFail;
                retStruct.Ptb = stopcov;
                retStruct.Ptd = sBotcov;
                retStruct.EffcovB = dtop;
                retStruct.EffcovL = dBot;
                retStruct.StepCritical = tempArr;
                retStruct.BMFail = BMFail;
                retStruct.AstB = AstB;
                retStruct.AstL = AstL;
                retStruct.CalcBML = calcBML;
                retStruct.CalcBMB = calcBMB;
            }
            catch (Exception)
            {
                // Errors are shown in a message box rather than rethrown.
                MessageBox.Show("Error In SteBMDsgn-ScieFooting", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retStruct;
        }

        /// <summary>
        /// Returns a shear capacity as the smaller of two expressions in √f'c, reduced by 0.75.
        /// Only the first expression grows with dpt.
        /// </summary>
        internal double Tconc(double wConcretegrade, double dpt, double wEffectiveDepth, double mGamaConc = 0, int iDir = 0, double dBeffVal = 0, double dLoff = 0, double dBoff = 0)
        {
            var mTconc = 0.0000D;
            try
            {
                var mPhi1 = 0.75D;
                // The ratio 2d/(dBoff − dLoff) is floored at 1. If dBoff equals dLoff and d is
                // positive, the ratio is infinite, so the second term of the minimum governs.
                var mTemVal2 = 2d * wEffectiveDepth / (dBoff - dLoff) < 1 ? 1D : 2 * wEffectiveDepth / (dBoff - dLoff);

                // Multiplying by 1000 and then dividing by 1000 twice is a net division by 1000.
                // Both terms scale with dBeffVal times the squared mm factor.
                mTconc = mPhi1 * Math.Min((ModGeneral.UnitConstantParameter.mVcFactor1 * Math.Pow(wConcretegrade * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor, 0.5D) + ModGeneral.UnitConstantParameter.mVcFactor2 * dpt * mTemVal2) * (dBeffVal * Math.Pow(ModGeneral.UnitConversionFactor.m_mmFactor, 2d)) * 1000d / 1000d / 1000d, ModGeneral.UnitConstantParameter.mVcFactort3 * Math.Pow(wConcretegrade * ModGeneral.UnitConstantParameter.mFcFactor, 0.5D) * (dBeffVal * Math.Pow(ModGeneral.UnitConversionFactor.m_mmFactor, 2d)) * 1000d / 1000d / 1000d);
                // The result is converted by the force-unit factor before it is returned.
                mTconc = mTconc / ModGeneral.UnitConversionFactor.m_KnFactor;
            }
            catch (Exception)
            {
                MessageBox.Show("Error In Tconc-ScieFooting", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return mTconc;
        }

        /// <summary>
        /// Returns true when the derived strain value is zero or negative. The first Math.Max
        /// always yields 0, so the ultimate value is max(0, strain).
        /// </summary>
        internal bool SheartPTCheck(double wphi, double dTc, double wL, double wLdv, double wsqrtFC)
        {
            // mAvreqX is dTc·1000/wphi divided by wLdv·wsqrtFC. The strain is then (0.4/mAvreqX −
            // 1)/1500. Example: mAvreqX = 0.5 gives −0.000133, so the method returns true. mAvreqX
            // = 0.2 gives 0.000667, so it returns false.
            var mAvreqX = dTc * 1000d / wphi / (wLdv * wsqrtFC);
            var verticalCompressCheck = (0.4d / mAvreqX - 1d) / 1500d;
            var verticalCompressCheckUlt = Math.Max(-0.2d * Math.Pow(10d, -3d), 0d);
            verticalCompressCheckUlt = Math.Max(verticalCompressCheckUlt, verticalCompressCheck);
            if (verticalCompressCheckUlt == 0 | verticalCompressCheckUlt < -0.2d * Math.Pow(10d, -3d))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same strain as SheartPTCheck, but without the floor at zero. A negative strain
        /// therefore gives a negative result, and a strain of exactly zero (mAvreqX = 0.4) divides
        /// by zero.
        /// </summary>
        internal double GetPTforTconc(double wphi, double dTc, double wL, double wLdv, double wsqrtFC, double dvu, double dmbyDV, double dDeff)
        {
            var mAvreqX = dTc * 1000d / wphi / (wLdv * wsqrtFC);
            var verticalCompressCheck = (0.4d / mAvreqX - 1d) / 1500d;
            // Example: with strain 1/1500, |dmbyDV| = 50, |dvu| = 100, wL = 1000 and dDeff = 400,
            // the result is (50 + 100000)/266.67/400000 ≈ 0.000938.
            var mTemVal = (Math.Abs(dmbyDV) + Math.Abs(dvu) * 1000d) / (4d * Math.Pow(10d, 5d) * verticalCompressCheck) / (wL * dDeff);
            return mTemVal;
        }
    }
}
