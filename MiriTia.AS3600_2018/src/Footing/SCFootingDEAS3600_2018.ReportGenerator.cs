using System;
using System.Data;
using System.Collections;
using scisde;
using Microsoft.VisualBasic;

namespace MiriTia.AS3600_2018.Footing
{
    public partial class SCFootingDEAS3600_2018 : SCFootingDE
    {
        /// <summary>
        /// Builds the report arrays and tables for one footing. Bending arrays are filled for every
        /// type. Types 1 and 2 fill the single-section shear arrays, while types 3 and 4 fill the
        /// per-step tables and leave those arrays at their zero defaults.
        /// </summary>
        public override clswRtnCalRgCollparm CalculateReportGenrator(clswAssignCalValparm wRgColl)
        {
            Hashtable mBarAreACI = wRgColl.BarAreaACI;
            double[,] mStepData = wRgColl.Stepdata;
            double[,,] mDesignForce = wRgColl.wDsgnForce;
            double[] mFootingOptionArray = wRgColl.FootingOptionArray;
            int mFootingType = wRgColl.FootingType;
            double[] mCalCuLateVal = wRgColl.CalCuLateVal;
            double[,,] mStepDesignFrc = wRgColl.wStpDsgnForce;
            DataTable mBranDrBMDT = wRgColl.BottomSSDt;
            DataTable mBranlrBMDT = wRgColl.BottomLSDt;
            DataTable mBransDShrSSDT = wRgColl.ShearSSDT;
            DataTable mBransDShrLSDT = wRgColl.SheareLSDT;
            double[] mReinforceValue = wRgColl.ReinforcementValue;
            double[,] mPunchingShearDeff = wRgColl.PunchingDeff;
            bool mAxialTensionFlag = wRgColl.AxialTensionFlag;
            double mAstL = 0;
            double mAstB = 0;
            double mPtb = 0;
            double mPtd = 0;
            int mDesignCodeId = wRgColl.DesignCodeId_Prop;
            string mCrackWitdth = wRgColl.CrackWitdth;
            int mThermalFlag = wRgColl.ThermalFlag;
            double mColBreadthL_CValue = mCalCuLateVal[0];
            double mColBreadthB_CValue = mCalCuLateVal[1];
            double mDeprestrtof = mCalCuLateVal[2];
            double mEffectivecoverL = mCalCuLateVal[3];
            double mEffectivecoverB = mCalCuLateVal[4];
            double mTotalFcLift = mCalCuLateVal[5];
            double mCstableLoadPRCLift = mCalCuLateVal[8];
            double mWindLoadPRCLift = mCalCuLateVal[9];
            double mTotalLoadPRCLift = mCalCuLateVal[10];
            double mFootingstability_lift = mCalCuLateVal[11];
            double mDirection = mCalCuLateVal[12];
            // The step count goes through short first, so any fraction is dropped.
            int mstepNo = (short)mCalCuLateVal[13];
            double mheightFactor = mCalCuLateVal[14];
            double mpennetrationDepth = mCalCuLateVal[15];
            double mebacfilmbun = mCalCuLateVal[16];
            DataTable mDtBankingMomentData_L = new DataTable();
            mDtBankingMomentData_L.Columns.Add("STPNo");
            mDtBankingMomentData_L.Columns.Add("LOneWyColFace");
            mDtBankingMomentData_L.Columns.Add("LOneWyStLoFF");
            mDtBankingMomentData_L.Columns.Add("LLoadComb");
            mDtBankingMomentData_L.Columns.Add("LPu");
            mDtBankingMomentData_L.Columns.Add("LPA");
            mDtBankingMomentData_L.Columns.Add("LMux");
            mDtBankingMomentData_L.Columns.Add("LMuy");
            mDtBankingMomentData_L.Columns.Add("LMxZx");
            mDtBankingMomentData_L.Columns.Add("LMyZy");
            mDtBankingMomentData_L.Columns.Add("LCSArea");
            mDtBankingMomentData_L.Columns.Add("LSpu");
            mDtBankingMomentData_L.Columns.Add("LVu");
            mDtBankingMomentData_L.Columns.Add("LTv");
            mDtBankingMomentData_L.Columns.Add("LTc");
            mDtBankingMomentData_L.Columns.Add("LCrtSecLies");
            mDtBankingMomentData_L.Columns.Add("LAsvL");
            mDtBankingMomentData_L.Columns.Add("LVus");
            mDtBankingMomentData_L.Columns.Add("LDeff");
            mDtBankingMomentData_L.Columns.Add("CrtColumnNO");
            mDtBankingMomentData_L.Columns.Add("LVusCap");
            mDtBankingMomentData_L.Columns.Add("LVusPermissible");
            mDtBankingMomentData_L.Columns.Add("Lex");
            mDtBankingMomentData_L.Columns.Add("Lkv");
            mDtBankingMomentData_L.Columns.Add("LCot");
            mDtBankingMomentData_L.Columns.Add("LV");
            mDtBankingMomentData_L.Columns.Add("LPhiV");
            mDtBankingMomentData_L.Columns.Add("LPhi");
            mDtBankingMomentData_L.Columns.Add("VuMaxL");
            mDtBankingMomentData_L.Columns.Add("PhiVuMaxL");
            mDtBankingMomentData_L.Columns.Add("MaxStressPerL");
            mDtBankingMomentData_L.Columns.Add("StressVL");
            mDtBankingMomentData_L.Columns.Add("DvL");
            mDtBankingMomentData_L.Columns.Add("BvL");
            DataTable mDtBankingMomentData_B = new DataTable();
            mDtBankingMomentData_B.Columns.Add("STPNo");
            mDtBankingMomentData_B.Columns.Add("BOneWyColFace");
            mDtBankingMomentData_B.Columns.Add("BOneWyStLoFF");
            mDtBankingMomentData_B.Columns.Add("BLoadComb");
            mDtBankingMomentData_B.Columns.Add("BPu");
            mDtBankingMomentData_B.Columns.Add("BPA");
            mDtBankingMomentData_B.Columns.Add("BMux");
            mDtBankingMomentData_B.Columns.Add("BMuy");
            mDtBankingMomentData_B.Columns.Add("BMxZx");
            mDtBankingMomentData_B.Columns.Add("BMyZy");
            mDtBankingMomentData_B.Columns.Add("BCSArea");
            mDtBankingMomentData_B.Columns.Add("BSpu");
            mDtBankingMomentData_B.Columns.Add("BVu");
            mDtBankingMomentData_B.Columns.Add("BTv");
            mDtBankingMomentData_B.Columns.Add("BTc");
            mDtBankingMomentData_B.Columns.Add("BCrtSecLies");
            mDtBankingMomentData_B.Columns.Add("BAsvL");
            mDtBankingMomentData_B.Columns.Add("BVus");
            mDtBankingMomentData_B.Columns.Add("BDeff");
            mDtBankingMomentData_B.Columns.Add("CrtColumnNO");
            mDtBankingMomentData_B.Columns.Add("BVusCap");
            mDtBankingMomentData_B.Columns.Add("BVusPermissible");
            mDtBankingMomentData_B.Columns.Add("Bex");
            mDtBankingMomentData_B.Columns.Add("Bkv");
            mDtBankingMomentData_B.Columns.Add("BCot");
            mDtBankingMomentData_B.Columns.Add("BV");
            mDtBankingMomentData_B.Columns.Add("BPhiV");
            mDtBankingMomentData_B.Columns.Add("BPhi");
            mDtBankingMomentData_B.Columns.Add("VuMaxB");
            mDtBankingMomentData_B.Columns.Add("PhiVuMaxB");
            mDtBankingMomentData_B.Columns.Add("MaxStressPerB");
            mDtBankingMomentData_B.Columns.Add("StressVB");
            mDtBankingMomentData_B.Columns.Add("DvB");
            mDtBankingMomentData_B.Columns.Add("BvB");
            //Banking punching data
            DataTable mDtPunchingShearData = new DataTable();
            mDtPunchingShearData.Columns.Add("ColFace");
            mDtPunchingShearData.Columns.Add("LoadComb");
            mDtPunchingShearData.Columns.Add("Pu");
            mDtPunchingShearData.Columns.Add("PA");
            mDtPunchingShearData.Columns.Add("Mux");
            mDtPunchingShearData.Columns.Add("MxZx");
            mDtPunchingShearData.Columns.Add("Muy");
            mDtPunchingShearData.Columns.Add("MyZy");
            mDtPunchingShearData.Columns.Add("Spu");
            mDtPunchingShearData.Columns.Add("Beff");
            mDtPunchingShearData.Columns.Add("Leff");
            mDtPunchingShearData.Columns.Add("Deff");
            mDtPunchingShearData.Columns.Add("Vps");
            mDtPunchingShearData.Columns.Add("Tv");
            mDtPunchingShearData.Columns.Add("Tc");
            mDtPunchingShearData.Columns.Add("Asv2W");
            mDtPunchingShearData.Columns.Add("Vus");
            mDtPunchingShearData.Columns.Add("TotalAsvL");
            mDtPunchingShearData.Columns.Add("AsPrvL");
            mDtPunchingShearData.Columns.Add("TotalAsvB");
            mDtPunchingShearData.Columns.Add("AsPrvB");
            mDtPunchingShearData.Columns.Add("CrtColumnNO");
            mDtPunchingShearData.Columns.Add("PVusCap");
            mDtPunchingShearData.Columns.Add("Phi");
            mDtPunchingShearData.Columns.Add("Betah");
            mDtPunchingShearData.Columns.Add("fcv");
            mDtPunchingShearData.Columns.Add("ax");
            mDtPunchingShearData.Columns.Add("ay");
            mDtPunchingShearData.Columns.Add("Vuo");
            mDtPunchingShearData.Columns.Add("dPhiVc");
            mDtPunchingShearData.Columns.Add("Vx");
            mDtPunchingShearData.Columns.Add("Vy");
            mDtPunchingShearData.Columns.Add("Vu");
            //Off set
            double[] mOffSetData = new double[2];
            // Critical Sections
            double[] m_DsgnFrBenDAlongL = new double[19];
            double[] m_DsgnFrBenDAlongB = new double[19];
            double[] m_DsgnFrOneWyShrL = new double[26];
            double[] m_DsgnFrOneWyShrB = new double[26];
            double[] m_DsgnFrTwoWyShr = new double[32];
            double[] m_ChkFrLoadTransfer = new double[12];
            double[] mStpOffSetData_L = new double[1];
            double[] mStpOffSetData_B = new double[1];

            double mColumnL = mFootingOptionArray[2];
            double mColumnB = mFootingOptionArray[3];
            // Pedestal length is at index 48 and breadth at index 47, the reverse order of the
            // column pair at 2 and 3.
            double mPedestalL = mFootingOptionArray[48];
            double mPedestalB = mFootingOptionArray[47];
            double mPunchingArea = wRgColl.punchingarea;
            double mPunchingPerimeter = wRgColl.punchingperimeter;
            double mOffsetL = 0;
            double mOffsetB = 0;
            double mStepDepthAtEdge = 0;
            double mFsy;

            if (mFootingOptionArray[45] != 0 || mFootingOptionArray[46] != 0)
            {
                // Eccentricity is the column offset plus half the column size, carrying the
                // offset's sign. An offset of 300 with a 400 column gives 500. A zero offset gives
                // zero, which skips the offset step below.
                double mEccentricityL = (Math.Abs(mFootingOptionArray[45]) + (mFootingOptionArray[2] / 2)) * Math.Sign(mFootingOptionArray[45]);
                double mEccentricityB = (Math.Abs(mFootingOptionArray[46]) + (mFootingOptionArray[3] / 2)) * Math.Sign(mFootingOptionArray[46]);
                mOffsetL = 0;
                mOffsetB = 0;
                // An offset is set only while the column lies within half the footing length. With
                // L 2000 and eccentricity 500, the offset is 1000 − 500 = 500. Otherwise it stays
                // zero.
                if (((mStepData[1, 1] / 2)) > Math.Abs(mEccentricityL) && mEccentricityL != 0)
                {
                    if (mEccentricityL > 0)
                    {
                        mOffsetL = ((mStepData[1, 1] / 2)) - mEccentricityL;
                    }
                    else
                    {
                        mOffsetL = ((mStepData[1, 1] / 2) - Math.Abs(mEccentricityL)) * -1;
                    }
                }

                if (((mStepData[2, 1] / 2)) > Math.Abs(mEccentricityB) && mEccentricityB != 0)
                {
                    if (mEccentricityB > 0)
                    {
                        // B uses the opposite sign to L: a positive eccentricity gives a negative
                        // offset.
                        mOffsetB = ((mStepData[2, 1] / 2) - mEccentricityB) * -1;
                    }
                    else
                    {
                        mOffsetB = (mStepData[2, 1] / 2) - Math.Abs(mEccentricityB);
                    }
                }
            }
            else
            {
                int m = 0;
                if (mFootingType == 1 | mFootingType == 2)
                {
                    // Concentric overhang is (footing − pedestal)/2, for example (2000 − 400)/2 =
                    // 800 mm.
                    mOffsetL = (mStepData[1, 1] - mFootingOptionArray[48]) / 2;
                }
                else
                {
                    // Holds one overhang per step, indexed from zero, while step data columns
                    // start at 1. Eccentric stepped footings keep the single zero entry created
                    // above.
                    mStpOffSetData_L = new double[mstepNo - 1 + 1];
                    for (int intSec = 1; intSec <= mstepNo; intSec++)
                    {
                        mStpOffSetData_L[m] = (mStepData[1, intSec] - mPedestalL) / 2;
                        m++;
                    }
                }
                m = 0;
                if (mFootingType == 1 | mFootingType == 2)
                {
                    mOffsetB = (mStepData[2, 1] - mFootingOptionArray[47]) / 2;
                }
                else
                {
                    mStpOffSetData_B = new double[mstepNo - 1 + 1];
                    for (int intSec = 1; intSec <= mstepNo; intSec++)
                    {
                        mStpOffSetData_B[m] = (mStepData[2, intSec] - mFootingOptionArray[47]) / 2;
                        m++;
                    }
                }
            }
            // Only types 1 and 2 fill these offsets. Stepped types report their offsets through
            // the per-step arrays.
            if (((mFootingType == 1) || (mFootingType == 2)))
            {
                mOffSetData[0] = mOffsetL;
                mOffSetData[1] = mOffsetB;
            }

            if (mFootingType == 1)
            {
                // Edge depth is the second depth entry. The tapered depths below interpolate
                // between the full depth and this value.
                mStepDepthAtEdge = mStepData[3, 2];
            }

            // f_sy is capped at 500 for the shear steel checks. Other checks read [22] directly.
            if (mFootingOptionArray[22] >= 500)
            {
                mFsy = 500;
            }
            else
            {
                mFsy = mFootingOptionArray[22];
            }

            double mStpBeff_L = 0;
            double mStpDeff_L = 0;
            double mStpBeff_B = 0;
            double mStpDeff_B = 0;

            //Bending along L
            int mLoadCombID_L;
            int mCrtColNo_L;
            double mPu_L, mPA_L, mMux_L, mMxZx_L, mMuy_L, mMyZy_L, mDeff_L, mBeff_L, mSpu_L, mBM_L, mAstDesign_L, mAstProvided_L, mPt_L, mKu_L, mPhi_L;
            //Bending along B
            int mLoadCombID_B;
            int mCrtColNo_B;
            double mPu_B, mPA_B, mMux_B, mMxZx_B, mMuy_B, mMyZy_B, mDeff_B, mBeff_B, mSpu_B, mBM_B, mAstDesign_B, mAstProvided_B, mPt_B, mKu_B, mPhi_B;

            if (mFootingType == 1 | mFootingType == 2)
            {
                // Design force rows read 0 as combination, 1 as Pu, 2 as Mux, 3 as Muy, 4 as Spu,
                // 5 as critical column, 6 as Vx and 7 as Vy. The second index picks the check: 1
                // is bending along L, 0 bending along B, 3 one-way along L, 2 one-way along B, 4
                // punching.
                mLoadCombID_L = (int)mDesignForce[0, 1, 0];
                mCrtColNo_L = (int)mDesignForce[5, 1, 0];
                mPu_L = mDesignForce[1, 1, 0];
                // Pressure is axial load over plan area, with mm² turned into m² by 10^6. For 2000
                // × 1500 the area is 3 m², so Pu 900 gives 300 per m².
                mPA_L = mDesignForce[1, 1, 0] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                mMux_L = mDesignForce[2, 1, 0];
                // Section modulus B·L²/6 in mm³ becomes m³ through the 6×10^9 divisor. For L 2000
                // and B 1500, 1500 × 2000² / 6×10^9 = 1 m³, so Mux 150 gives 150 per m³. Every
                // MxZx and MyZy below uses the same form.
                mMxZx_L = mDesignForce[2, 1, 0] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                mMuy_L = mDesignForce[3, 1, 0];
                mMyZy_L = mDesignForce[3, 1, 0] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                // Effective depth along L deducts cover plus 8, along B cover plus 24, and
                // punching cover plus 16, which is their mean. With D 600 and cover 50 these give
                // 542, 526 and 534 mm. The one-way and step checks repeat the same offsets, so any
                // change must be made in all of them.
                mDeff_L = mStepData[3, 1] - mFootingOptionArray[6] - 8;
                if (mFootingType == 1)
                {
                    // For type 1 the effective width is the pedestal plus 2 × [9], plus one eighth
                    // of the remaining footing width. Pedestal 400, [9] 75 and footing 2000 give
                    // 550 + 1450/8 = 731.25 mm.
                    mBeff_L = mPedestalB + 2 * mFootingOptionArray[9] + (mColBreadthB_CValue - (mPedestalB + 2 * mFootingOptionArray[9])) / 8;
                }
                else
                {
                    mBeff_L = mStepData[2, 1];
                }
                mSpu_L = mDesignForce[4, 1, 0];
                mBM_L = mTotalFcLift;
                // Design steel is stored in m² and converted here to mm².
                mAstDesign_L = Convert.ToDouble(mBranlrBMDT.Rows[0]["AstDesignCalculated"]) * Math.Pow(1000, 2);
                double mBarArea = Convert.ToDouble(mBarAreACI[Convert.ToString(mBranlrBMDT.Rows[0]["BarDia"])]);
                // Bar count is width over spacing, rounded up, plus one, with spacing stored in
                // metres. Width 2000 mm at 0.2 m gives 10 + 1 = 11 bars. A diameter missing from
                // the bar table converts null to zero area.
                mAstProvided_L = mBarArea * (Math.Ceiling(mColBreadthB_CValue / (Convert.ToDouble(mBranlrBMDT.Rows[0]["Spacing"]) * 1000)) + 1);
                if (mAxialTensionFlag)
                {
                    // Under axial tension the steel ratio uses the full depth instead of the
                    // effective depth.
                    mPt_L = Math.Round(mAstDesign_L, 2) * 100 / (mBeff_L * mStepData[3, 1]);
                }
                else
                {
                    mPt_L = Math.Round(mAstDesign_L, 2) * 100 / (mBeff_L * mDeff_L);
                }
                clsAS3600_2018BaseDSG mBendingDesign = new clsAS3600_2018BaseDSG();
                ModGeneral.StructReportValues mBankingDesignOutput = DesignFootingFlexure(mBendingDesign, mFootingOptionArray, mReinforceValue, mLoadCombID_L, mMux_L, mDeprestrtof / 1000, mDeff_L / 1000, mColBreadthB_CValue / 1000);
                // The same design object is reused for the B direction, and ReportParam holds only
                // the latest call. Ku and Phi must therefore be read before that call.
                mKu_L = mBankingDesignOutput.Ku;
                mPhi_L = mBankingDesignOutput.Phi;

                mLoadCombID_B = (int)mDesignForce[0, 0, 0];
                mCrtColNo_B = (int)mDesignForce[5, 0, 0];
                mPu_B = mDesignForce[1, 0, 0];
                mPA_B = mDesignForce[1, 0, 0] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                mMux_B = mDesignForce[2, 0, 0];
                mMxZx_B = mDesignForce[2, 0, 0] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                mMuy_B = mDesignForce[3, 0, 0];
                mMyZy_B = mDesignForce[3, 0, 0] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                mDeff_B = mStepData[3, 1] - mFootingOptionArray[6] - 24;
                if (mFootingType == 1)
                {
                    mBeff_B = mPedestalL + 2 * mFootingOptionArray[9] + (mColBreadthL_CValue - (mPedestalL + 2 * mFootingOptionArray[9])) / 8;
                }
                else
                {
                    mBeff_B = mStepData[1, 1];
                }
                mSpu_B = mDesignForce[4, 0, 0];
                mBM_B = mpennetrationDepth;
                mAstDesign_B = Convert.ToDouble(mBranDrBMDT.Rows[0]["AstDesignCalculated"]) * Math.Pow(1000, 2);
                mBarArea = Convert.ToDouble(mBarAreACI[Convert.ToString(mBranDrBMDT.Rows[0]["BarDia"])]);
                mAstProvided_B = mBarArea * (Math.Ceiling(mColBreadthL_CValue / (Convert.ToDouble(mBranDrBMDT.Rows[0]["Spacing"]) * 1000)) + 1);
                mBankingDesignOutput = DesignFootingFlexure(mBendingDesign, mFootingOptionArray, mReinforceValue, mLoadCombID_B, mMux_B, mDeprestrtof / 1000, mDeff_B / 1000, mColBreadthL_CValue / 1000);
                mKu_B = mBankingDesignOutput.Ku;
                mPhi_B = mBankingDesignOutput.Phi;
                if (mAxialTensionFlag)
                {
                    mPt_B = Math.Round(mAstDesign_B, 2) * 100 / (mBeff_B * mStepData[3, 1]);
                }
                else
                {
                    mPt_B = Math.Round(mAstDesign_B, 2) * 100 / (mBeff_B * mDeff_B);
                }
            }
            else
            {
                DataTable mDtLcForce = wRgColl.DsgnLcForce;
                double[] mStepValues = new double[6];
                mStepValues[0] = mColBreadthB_CValue;
                mStepValues[1] = mColBreadthL_CValue;
                mStepValues[2] = mDeprestrtof;
                mStepValues[3] = mstepNo;
                mStepValues[4] = mEffectivecoverB;
                mStepValues[5] = mEffectivecoverL;
                clswStepBMDesignparm mStepBMDesign = StepBMDsgn(mFootingOptionArray, mDtLcForce, mStepData, mStepValues, mReinforceValue);
                mPtb = mStepBMDesign.Ptb;
                mPtd = mStepBMDesign.Ptd;
                mEffectivecoverB = mStepBMDesign.EffcovB;
                mEffectivecoverL = mStepBMDesign.EffcovL;
                mStepDesignFrc = mStepBMDesign.StepCritical;
                mAstL = mStepBMDesign.AstL;
                mAstB = mStepBMDesign.AstB;

                // Step forces shift the row index up by one (1 is combination through 5 is Spu, 10
                // is critical column). The second index picks the check: 2 is L bending, 1 B
                // bending, 4 one-way L, 3 one-way B, 5 punching. The third index is the step
                // number, starting at 1.
                mLoadCombID_L = (int)mStepDesignFrc[1, 2, 1];
                mCrtColNo_L = (int)mStepDesignFrc[10, 2, 1];
                mPu_L = mStepDesignFrc[2, 2, 1];
                mPA_L = mStepDesignFrc[2, 2, 1] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                mMux_L = mStepDesignFrc[3, 2, 1];
                mMxZx_L = mStepDesignFrc[3, 2, 1] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                mMuy_L = mStepDesignFrc[4, 2, 1];
                mMyZy_L = mStepDesignFrc[4, 2, 1] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                if (mFootingType <= 2)
                {
                    mDeff_L = mStepData[3, 1] - mFootingOptionArray[6] - 8;
                }
                else
                {
                    mDeff_L = mStepData[3, mstepNo] - mFootingOptionArray[6] - 8;
                }
                mBeff_L = mStepData[2, mstepNo];
                mStpBeff_L = mBeff_L;
                mStpDeff_L = mDeff_L;
                mSpu_L = mStepDesignFrc[5, 2, 1];
                // Cantilever moment for stepped footings is pressure × width in m × overhang² / 2,
                // using the first step's overhang: 150 × 2 × 0.8² / 2 = 96.
                mBM_L = mSpu_L * (mColBreadthB_CValue / 1000) * Math.Pow(mStpOffSetData_L[0] / 1000, 2) / 2;
                mAstDesign_L = Convert.ToDouble(mBranlrBMDT.Rows[0]["AstDesignCalculated"]) * Math.Pow(1000, 2);
                double mBarArea = Convert.ToDouble(mBarAreACI[Convert.ToString(mBranlrBMDT.Rows[0]["BarDia"])]);
                if (mFootingType <= 2)
                {
                    mAstProvided_L = mBarArea * (Math.Ceiling(mColBreadthB_CValue / (Convert.ToDouble(mBranlrBMDT.Rows[0]["Spacing"]) * 1000)) + 1);
                }
                else
                {
                    mAstProvided_L = mBarArea * (Math.Ceiling(mStepData[2, 1] / (Convert.ToDouble(mBranlrBMDT.Rows[0]["Spacing"]) * 1000)) + 1);
                }
                mPt_L = Math.Round(mAstDesign_L, 2) * 100 / (mBeff_L * mDeff_L);
                clsAS3600_2018BaseDSG mBendingDesign = new clsAS3600_2018BaseDSG();
                ModGeneral.StructReportValues mBankingDesignOutput = DesignFootingFlexure(mBendingDesign, mFootingOptionArray, mReinforceValue, mLoadCombID_L, mMux_L, mDeprestrtof / 1000, mDeff_L / 1000, mColBreadthB_CValue / 1000);
                mKu_L = mBankingDesignOutput.Ku;
                mPhi_L = mBankingDesignOutput.Phi;

                mLoadCombID_B = (int)mStepDesignFrc[1, 1, 1];
                mCrtColNo_B = (int)mStepDesignFrc[10, 1, 1];
                mPu_B = mStepDesignFrc[2, 1, 1];
                mPA_B = mStepDesignFrc[2, 1, 1] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                mMux_B = mStepDesignFrc[3, 1, 1];
                mMxZx_B = mStepDesignFrc[3, 1, 1] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                mMuy_B = mStepDesignFrc[4, 1, 1];
                mMyZy_B = mStepDesignFrc[4, 1, 1] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                if (mFootingType <= 2)
                {
                    mDeff_B = mStepData[3, 1] - mFootingOptionArray[6] - 24;
                }
                else
                {
                    mDeff_B = mStepData[3, mstepNo] - mFootingOptionArray[6] - 24;
                }
                mBeff_B = mStepData[1, mstepNo];
                mStpBeff_B = mBeff_B;
                mStpDeff_B = mDeff_B;
                mSpu_B = mStepDesignFrc[5, 1, 1];
                mBM_B = mSpu_B * (mColBreadthL_CValue / 1000) * Math.Pow(mStpOffSetData_B[0] / 1000, 2) / 2;
                mAstDesign_B = Convert.ToDouble(mBranDrBMDT.Rows[0]["AstDesignCalculated"]) * Math.Pow(1000, 2);
                mBarArea = Convert.ToDouble(mBarAreACI[Convert.ToString(mBranDrBMDT.Rows[0]["BarDia"])]);
                if (mFootingType <= 2)
                {
                    mAstProvided_B = mBarArea * (Math.Ceiling(mColBreadthL_CValue / (Convert.ToDouble(mBranDrBMDT.Rows[0]["Spacing"]) * 1000)) + 1);
                }
                else
                {
                    mAstProvided_B = mBarArea * (Math.Ceiling(mStepData[1, 1] / (Convert.ToDouble(mBranDrBMDT.Rows[0]["Spacing"]) * 1000)) + 1);
                }
                mBankingDesignOutput = DesignFootingFlexure(mBendingDesign, mFootingOptionArray, mReinforceValue, mLoadCombID_B, mMux_B, mDeprestrtof / 1000, mDeff_B / 1000, mColBreadthL_CValue / 1000);
                mKu_B = mBankingDesignOutput.Ku;
                mPhi_B = mBankingDesignOutput.Phi;
                mPt_B = Math.Round(mAstDesign_B, 2) * 100 / (mBeff_B * mDeff_B);
            }

            //Minimum steel ratio
            double mMinSteelRatio = mFootingOptionArray[22] == ModGeneral.UnitConstantParameter.mSteelGradeBetaFactor ? 0.18 : 0.18 * ModGeneral.UnitConstantParameter.mSteelGradeBetaFactor / mFootingOptionArray[22];
            // A grade below the constant overrides the ratio to 0.2, so this line must follow the
            // one above. With f_sy twice the constant, the ratio is 0.09.
            mMinSteelRatio = mFootingOptionArray[22] < ModGeneral.UnitConstantParameter.mSteelGradeBetaFactor ? 0.2 : mMinSteelRatio;

            m_DsgnFrBenDAlongL[0] = mLoadCombID_L;
            m_DsgnFrBenDAlongL[1] = FormatValue(mPu_L, "0.00");
            m_DsgnFrBenDAlongL[2] = FormatValue(mPA_L, "0.00");
            m_DsgnFrBenDAlongL[3] = FormatValue(mMux_L, "0.00");
            m_DsgnFrBenDAlongL[4] = FormatValue(mMxZx_L, "0.00");
            m_DsgnFrBenDAlongL[5] = FormatValue(mMuy_L, "0.00");
            m_DsgnFrBenDAlongL[6] = FormatValue(mMyZy_L, "0.00");
            m_DsgnFrBenDAlongL[7] = FormatValue(mDeff_L, "0.00");
            m_DsgnFrBenDAlongL[8] = FormatValue(mBeff_L, "0.00");
            m_DsgnFrBenDAlongL[9] = FormatValue(mSpu_L, "0.00");
            m_DsgnFrBenDAlongL[10] = FormatValue(mBM_L, "0.00");
            m_DsgnFrBenDAlongL[11] = FormatValue(mPt_L, "0.000");
            m_DsgnFrBenDAlongL[12] = FormatValue(mAstDesign_L, "0.00");
            m_DsgnFrBenDAlongL[13] = FormatValue(mAstProvided_L, "0.00");
            m_DsgnFrBenDAlongL[14] = mCrtColNo_L;
            // Minimum steel uses total depth, not effective depth: D × b × ratio / 100.
            m_DsgnFrBenDAlongL[15] = FormatValue(mDeprestrtof * mBeff_L * mMinSteelRatio / 100, "0.00");
            m_DsgnFrBenDAlongL[16] = mKu_L;
            m_DsgnFrBenDAlongL[17] = mPhi_L;
            m_DsgnFrBenDAlongL[18] = FormatValue(wCalcP_BMOL, "0.00");

            m_DsgnFrBenDAlongB[0] = mLoadCombID_B;
            m_DsgnFrBenDAlongB[1] = FormatValue(mPu_B, "0.00");
            m_DsgnFrBenDAlongB[2] = FormatValue(mPA_B, "0.00");
            m_DsgnFrBenDAlongB[3] = FormatValue(mMux_B, "0.00");
            m_DsgnFrBenDAlongB[4] = FormatValue(mMxZx_B, "0.00");
            m_DsgnFrBenDAlongB[5] = FormatValue(mMuy_B, "0.00");
            m_DsgnFrBenDAlongB[6] = FormatValue(mMyZy_B, "0.00");
            m_DsgnFrBenDAlongB[7] = FormatValue(mDeff_B, "0.00");
            m_DsgnFrBenDAlongB[8] = FormatValue(mBeff_B, "0.00");
            m_DsgnFrBenDAlongB[9] = FormatValue(mSpu_B, "0.00");
            m_DsgnFrBenDAlongB[10] = FormatValue(mBM_B, "0.00");
            m_DsgnFrBenDAlongB[11] = FormatValue(mPt_B, "0.000");
            m_DsgnFrBenDAlongB[12] = FormatValue(mAstDesign_B, "0.00");
            m_DsgnFrBenDAlongB[13] = FormatValue(mAstProvided_B, "0.00");
            m_DsgnFrBenDAlongB[14] = mCrtColNo_B;
            m_DsgnFrBenDAlongB[15] = FormatValue(mDeprestrtof * mBeff_B * mMinSteelRatio / 100, "0.00");
            m_DsgnFrBenDAlongB[16] = mKu_B;
            m_DsgnFrBenDAlongB[17] = mPhi_B;
            m_DsgnFrBenDAlongB[18] = FormatValue(wCalcP_BMOB, "0.00");

            if (mFootingType == 1 | mFootingType == 2)
            {
                //One Way Shear About Along Length
                int mOneWyColFace_L = (int)(mStepData[3, 1] - mFootingOptionArray[6] - 8);
                int mOneWyLoadComb_L = (int)mDesignForce[0, 3, 0];
                double mOneWyCrtCol_L = mDesignForce[5, 3, 0];
                double mOneWyPu_L = mDesignForce[1, 3, 0];
                double mOneWyPA_L = mDesignForce[1, 3, 0] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                double mOneWyMux_L = mDesignForce[2, 3, 0];
                double mOneWyMxZx_L = mDesignForce[2, 3, 0] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                double mOneWyMuy_L = mDesignForce[3, 3, 0];
                double mOneWyMyZy_L = mDesignForce[3, 3, 0] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                double mOneWyDeff_L;
                double mOneWyBeff_L;
                if (mFootingType == 1)
                {
                    // Depth varies linearly over the tapered run ((footing − pedestal)/2 − [9])
                    // and is read at (D − cover − [9]) into it, less cover. With D 600, edge 300,
                    // footing 2000, pedestal 400, [9] 75 and cover 60, the run is 725 and the
                    // distance 465. That gives 600 − 300/725 × 465 ≈ 407.6, so 347.6 mm. A zero
                    // run divides by zero.
                    mOneWyDeff_L = mDeprestrtof - (mDeprestrtof - mStepDepthAtEdge) / ((mColBreadthL_CValue - mPedestalL) / 2 - mFootingOptionArray[9]) * (mDeprestrtof - mEffectivecoverL - mFootingOptionArray[9]) - mEffectivecoverL;
                    // The section width grows from the pedestal plus 2 × [9], using the same ratio
                    // of distance to run.
                    mOneWyBeff_L = 2 * ((mColBreadthB_CValue - mPedestalB) / 2 - mFootingOptionArray[9]) / ((mColBreadthL_CValue - mPedestalL) / 2 - mFootingOptionArray[9]) * (mDeprestrtof - mEffectivecoverL - mFootingOptionArray[9]) + 2 * mFootingOptionArray[9] + mPedestalB;
                }
                else
                {
                    mOneWyDeff_L = mStepData[3, 1] - mFootingOptionArray[6] - 8;
                    mOneWyBeff_L = mStepData[2, 1];
                }
                double mOneWySpu_L = mDesignForce[4, 3, 0];
                // Shear in kN × 1000 over b·d in mm² gives MPa: 300 kN on 2000 × 500 gives 0.30.
                double mOneWyTv_L = mCstableLoadPRCLift * 1000 / (mOneWyBeff_L * mOneWyDeff_L);

                clsAS3600_2018BaseDSG mShearDesign = new clsAS3600_2018BaseDSG();
                ModGeneral.structShearResults mShearResult = DesignFootingShear(mShearDesign, mFootingOptionArray, mOneWyLoadComb_L, mOneWyMux_L, mCstableLoadPRCLift, mDeprestrtof / 1000, mOneWyDeff_L / 1000, mOneWyBeff_L / 1000, 0.024, mPtb, mAstDesign_L);
                ModGeneral.StructReportValues mShearReport = mShearDesign.ReportParam;
                double mOneWyCot_L = Math.Round(mShearReport.cotAv, 2);
                double mOneWyTc_L = mShearResult.Tc;
                double mOneWyAsv_L;
                double mOneWyVus_L = 0;
                double mOneWyAsvPrv_L = 0;
                // Both sides are rounded to whole numbers first, so a demand up to 0.5 above
                // capacity still needs no stirrups.
                if (Math.Round(mCstableLoadPRCLift) <= Math.Round(mOneWyTc_L))
                {
                    mOneWyAsv_L = 0;
                }
                else
                {
                    // The shear left for steel is divided by φ = 0.75.
                    mOneWyVus_L = (mCstableLoadPRCLift - mOneWyTc_L) / 0.75;
                    mOneWyAsv_L = mOneWyVus_L * 1000 * 1000 / (mFsy * mShearReport.dv * mOneWyCot_L);
                    if (Convert.ToDouble(mBransDShrLSDT.Rows[0]["Spacing"]) != 0)
                    {
                        mOneWyAsvPrv_L = mShearResult.Asv;
                    }
                }

                // This replaces the array with a 32-slot one. The 26-slot arrays declared above
                // are returned, all zeros, only for the stepped types.
                m_DsgnFrOneWyShrL = new double[32];
                m_DsgnFrOneWyShrL[0] = FormatValue(mOneWyColFace_L, "0.00");
                m_DsgnFrOneWyShrL[1] = mOneWyLoadComb_L;
                m_DsgnFrOneWyShrL[2] = FormatValue(mOneWyPu_L, "0.00");
                m_DsgnFrOneWyShrL[3] = FormatValue(mOneWyPA_L, "0.00");
                m_DsgnFrOneWyShrL[4] = FormatValue(mOneWyMux_L, "0.00");
                m_DsgnFrOneWyShrL[5] = FormatValue(mOneWyMxZx_L, "0.00");
                m_DsgnFrOneWyShrL[6] = FormatValue(mOneWyMuy_L, "0.00");
                m_DsgnFrOneWyShrL[7] = FormatValue(mOneWyMyZy_L, "0.00");
                m_DsgnFrOneWyShrL[8] = FormatValue(mOneWyDeff_L, "0.00");
                m_DsgnFrOneWyShrL[9] = FormatValue(mOneWyBeff_L, "0.00");
                m_DsgnFrOneWyShrL[10] = FormatValue(mOneWySpu_L, "0.00");
                m_DsgnFrOneWyShrL[11] = FormatValue(mCstableLoadPRCLift, "0.00");
                m_DsgnFrOneWyShrL[12] = FormatValue(mOneWyTv_L, "0.00");
                m_DsgnFrOneWyShrL[13] = FormatValue(mOneWyTc_L, "0.00");
                m_DsgnFrOneWyShrL[14] = FormatValue(mOneWyAsv_L, "0.00");
                m_DsgnFrOneWyShrL[15] = FormatValue(mOneWyVus_L, "0.00");
                m_DsgnFrOneWyShrL[16] = mOneWyCrtCol_L;
                m_DsgnFrOneWyShrL[17] = 0;
                m_DsgnFrOneWyShrL[18] = ModGeneral.UnitConstantParameter.mVsFactor * Math.Sqrt(mFootingOptionArray[21] * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor) * mOneWyBeff_L * ModGeneral.UnitConversionFactor.m_mmFactor * mOneWyDeff_L * ModGeneral.UnitConversionFactor.m_mmFactor / ModGeneral.UnitConversionFactor.m_KnFactor / 1000;
                m_DsgnFrOneWyShrL[19] = FormatValue(Math.Round(mShearReport.ex, 6), "0.00");
                m_DsgnFrOneWyShrL[20] = Math.Round(mShearReport.ShearKv, 2);
                m_DsgnFrOneWyShrL[21] = mOneWyCot_L;
                m_DsgnFrOneWyShrL[22] = Math.Round(mShearReport.V, 2);
                m_DsgnFrOneWyShrL[23] = Math.Round(mShearReport.Vc, 2);
                m_DsgnFrOneWyShrL[24] = Math.Round(mShearReport.Phi, 2);
                m_DsgnFrOneWyShrL[25] = Math.Round(mShearResult.VcMax, 2);
                m_DsgnFrOneWyShrL[26] = Math.Round(mShearReport.phiVuMax, 2);
                m_DsgnFrOneWyShrL[27] = Math.Round(mShearReport.VumaxBybv, 2);
                m_DsgnFrOneWyShrL[28] = Math.Round(mShearReport.stressduetoV, 2);
                m_DsgnFrOneWyShrL[29] = Math.Round(mShearReport.dv, 2);
                m_DsgnFrOneWyShrL[30] = mOneWyAsvPrv_L;
                m_DsgnFrOneWyShrL[31] = FormatValue(wCalcP_ShrOL, "0.00");

                //One Way Shear About Along Breadth
                int mOneWyColFace_B = (int)(mStepData[3, 1] - mFootingOptionArray[6] - 24);
                int mOneWyLoadComb_B = (int)mDesignForce[0, 2, 0];
                double mOneWyCrtCol_B = mDesignForce[5, 2, 0];
                double mOneWyPu_B = mDesignForce[1, 2, 0];
                double mOneWyPA_B = mDesignForce[1, 2, 0] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                double mOneWyMux_B = mDesignForce[2, 2, 0];
                double mOneWyMxZx_B = mDesignForce[2, 2, 0] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                double mOneWyMuy_B = mDesignForce[3, 2, 0];
                double mOneWyMyZy_B = mDesignForce[3, 2, 0] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                double mOneWyDeff_B;
                double mOneWyBeff_B;
                if (mFootingType == 1)
                {
                    mOneWyDeff_B = mDeprestrtof - (mDeprestrtof - mStepDepthAtEdge) / ((mColBreadthB_CValue - mPedestalB) / 2 - mFootingOptionArray[9]) * (mDeprestrtof - mEffectivecoverB - mFootingOptionArray[9]) - mEffectivecoverB;
                    mOneWyBeff_B = 2 * ((mColBreadthL_CValue - mPedestalL) / 2 - mFootingOptionArray[9]) / ((mColBreadthB_CValue - mPedestalB) / 2 - mFootingOptionArray[9]) * (mDeprestrtof - mEffectivecoverB - mFootingOptionArray[9]) + 2 * mFootingOptionArray[9] + mPedestalL;
                }
                else
                {
                    mOneWyDeff_B = mStepData[3, 1] - mFootingOptionArray[6] - 24;
                    mOneWyBeff_B = mStepData[1, 1];
                }
                double mOneWySpu_B = mDesignForce[4, 2, 0];
                double mOneWyTv_B = mWindLoadPRCLift * 1000 / (mOneWyBeff_B * mOneWyDeff_B);

                mShearResult = DesignFootingShear(mShearDesign, mFootingOptionArray, mOneWyLoadComb_B, mOneWyMuy_B, mWindLoadPRCLift, mDeprestrtof / 1000, mOneWyDeff_B / 1000, mOneWyBeff_B / 1000, 0.024, mPtb, mAstDesign_B);
                // Read after the B call, because that call replaces the L report.
                mShearReport = mShearDesign.ReportParam;
                double mOneWyTc_B = mShearResult.Tc;
                double mOneWyAsv_B;
                double mOneWyVus_B = 0;
                double mOneWyAsvPrv_B = 0;
                double mOneWyVusCap_B = 0;
                if (Math.Round(mWindLoadPRCLift) <= Math.Round(mOneWyTc_B))
                {
                    mOneWyAsv_B = 0;
                }
                else
                {
                    mOneWyVus_B = (mWindLoadPRCLift - mOneWyTc_B) / 0.75;
                    mOneWyAsv_B = mOneWyVus_B * 1000 * 1000 / (mFsy * (mStepData[3, 1] - mFootingOptionArray[6] - 24));
                    if (Convert.ToDouble(mBransDShrSSDT.Rows[0]["Spacing"]) != 0)
                    {
                        mOneWyAsvPrv_B = mShearResult.Asv;
                    }
                    // Capacity is provided area × depth at the face × f_sy, divided by 10^6.
                    mOneWyVusCap_B = mOneWyAsvPrv_B * mOneWyColFace_B * mFsy / 1000 / 1000;
                }

                m_DsgnFrOneWyShrB = new double[32];
                m_DsgnFrOneWyShrB[0] = FormatValue(mOneWyColFace_B, "0.00");
                m_DsgnFrOneWyShrB[1] = mOneWyLoadComb_B;
                m_DsgnFrOneWyShrB[2] = FormatValue(mOneWyPu_B, "0.00");
                m_DsgnFrOneWyShrB[3] = FormatValue(mOneWyPA_B, "0.00");
                m_DsgnFrOneWyShrB[4] = FormatValue(mOneWyMux_B, "0.00");
                m_DsgnFrOneWyShrB[5] = FormatValue(mOneWyMxZx_B, "0.00");
                m_DsgnFrOneWyShrB[6] = FormatValue(mOneWyMuy_B, "0.00");
                m_DsgnFrOneWyShrB[7] = FormatValue(mOneWyMyZy_B, "0.00");
                m_DsgnFrOneWyShrB[8] = FormatValue(mOneWyDeff_B, "0.00");
                m_DsgnFrOneWyShrB[9] = FormatValue(mOneWyBeff_B, "0.00");
                m_DsgnFrOneWyShrB[10] = FormatValue(mOneWySpu_B, "0.00");
                m_DsgnFrOneWyShrB[11] = FormatValue(mWindLoadPRCLift, "0.00");
                m_DsgnFrOneWyShrB[12] = FormatValue(mOneWyTv_B, "0.00");
                m_DsgnFrOneWyShrB[13] = FormatValue(mOneWyTc_B, "0.00");
                m_DsgnFrOneWyShrB[14] = FormatValue(mOneWyAsv_B, "0.00");
                m_DsgnFrOneWyShrB[15] = FormatValue(mOneWyVus_B, "0.00");
                m_DsgnFrOneWyShrB[16] = mOneWyCrtCol_B;
                m_DsgnFrOneWyShrB[17] = FormatValue(mOneWyVusCap_B, "0.00");
                m_DsgnFrOneWyShrB[18] = ModGeneral.UnitConstantParameter.mVsFactor * Math.Sqrt(mFootingOptionArray[21] * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor) * mOneWyBeff_B * ModGeneral.UnitConversionFactor.m_mmFactor * mOneWyDeff_B * ModGeneral.UnitConversionFactor.m_mmFactor / ModGeneral.UnitConversionFactor.m_KnFactor / 1000;
                m_DsgnFrOneWyShrB[19] = FormatValue(Math.Round(mShearReport.ex, 6), "0.00");
                m_DsgnFrOneWyShrB[20] = Math.Round(mShearReport.ShearKv, 2);
                m_DsgnFrOneWyShrB[21] = Math.Round(mShearReport.cotAv, 2);
                m_DsgnFrOneWyShrB[22] = Math.Round(mShearReport.V, 2);
                m_DsgnFrOneWyShrB[23] = Math.Round(mShearReport.Vc, 2);
                m_DsgnFrOneWyShrB[24] = Math.Round(mShearReport.Phi, 2);
                m_DsgnFrOneWyShrB[25] = Math.Round(mShearResult.VcMax, 2);
                m_DsgnFrOneWyShrB[26] = Math.Round(mShearReport.phiVuMax, 2);
                m_DsgnFrOneWyShrB[27] = Math.Round(mShearReport.VumaxBybv, 2);
                m_DsgnFrOneWyShrB[28] = Math.Round(mShearReport.stressduetoV, 2);
                m_DsgnFrOneWyShrB[29] = Math.Round(mShearReport.dv, 2);
                m_DsgnFrOneWyShrB[30] = mOneWyAsvPrv_B;
                m_DsgnFrOneWyShrB[31] = FormatValue(wCalcP_ShrOB, "0.00");

                //Two Way Shear
                int mTwoWyColFace = (int)(mStepData[3, 1] - mFootingOptionArray[6] - 16) / 2;
                int mTwoWyLoadComb = (int)mDesignForce[0, 4, 0];
                double mTwoWyCrtCol = mDesignForce[5, 4, 0];
                double mTwoWyPu = mDesignForce[1, 4, 0];
                double mTwoWyPA = mDesignForce[1, 4, 0] / (mStepData[1, 1] * mStepData[2, 1] / 1000000);
                double mTwoWyMux = mDesignForce[2, 4, 0];
                double mTwoWyMxZx = mDesignForce[2, 4, 0] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000);
                double mTwoWyMuy = mDesignForce[3, 4, 0];
                double mTwoWyMyZy = mDesignForce[3, 4, 0] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000);
                double mTwoWySpu = mDesignForce[4, 4, 0];
                double mTwoWyVx = mDesignForce[6, 4, 0];
                double mTwoWyVy = mDesignForce[7, 4, 0];
                double mTwoWyBeff;
                if (mFootingOptionArray[3] > 0)
                {
                    mTwoWyBeff = mFootingOptionArray[3] + (mStepData[3, 1] - mFootingOptionArray[6] - 16);
                }
                else
                {
                    mTwoWyBeff = mFootingOptionArray[2] + (mStepData[3, 1] - mFootingOptionArray[6] - 16);
                }
                double mTwoWyLeff = mFootingOptionArray[2] + (mStepData[3, 1] - mFootingOptionArray[6] - 16);
                double mTwoWyDeff;
                if (mFootingType == 1)
                {
                    mTwoWyDeff = mDeprestrtof - (mDeprestrtof - mStepDepthAtEdge) / ((mColBreadthB_CValue - mColumnB) / 2 - mFootingOptionArray[9]) * ((mDeprestrtof - mFootingOptionArray[6] - 16) / 2 - mFootingOptionArray[9]) - mFootingOptionArray[6] - 16;
                }
                else
                {
                    mTwoWyDeff = FormatValue(mStepData[3, 1] - mFootingOptionArray[6] - 16, "");
                }
                double mHalfDepth = (mStepData[3, 1] - mFootingOptionArray[6] - 16) / 2;
                double mTwoWyPhi = 0.75;
                // βh is taken as column L over column B. A zero breadth makes the ratio infinite,
                // so 2/βh becomes zero and fcv drops to 0.17√f'c instead of throwing.
                double mTwoWyBetaH = mColumnL / mColumnB;
                // The concrete punching stress is fcv = min(0.17(1 + 2/βh)√f'c, 0.34√f'c), so the
                // 0.34 cap governs whenever βh is 2 or less. With f'c 32 and a square column, fcv
                // = 0.34 × 5.657 ≈ 1.92 MPa. With βh 4 it falls to 0.255√f'c.
                double mTwoWyFcv = Math.Min(0.17 * (1 + 2 / mTwoWyBetaH) * Math.Sqrt(mFootingOptionArray[21]), 0.34 * Math.Sqrt(mFootingOptionArray[21]));
                double mTwoWyAx = mTwoWyLeff;
                double mTwoWyAy = mTwoWyBeff;
                // Basic capacity in kN: perimeter × d × fcv / 1000. For u 3736 mm, d 534 mm and
                // fcv 1.92 MPa this gives about 3830 kN.
                double mTwoWyVuo = mPunchingPerimeter * (mHalfDepth * 2) * mTwoWyFcv / 1000;
                // Reduces the basic punching capacity for moment transfer in both directions: Vu =
                // Vuo / (1 + u·|Mux|/(8·V*·ax·d) + u·|Muy|/(8·V*·ay·d)), V* the punching design
                // shear, the pressure on the area outside the critical perimeter. Moments in kNm
                // become Nmm through 10^6 and V* in kN becomes N through 10^3, so each term has no
                // units.
                double mTwoWyVStar = mTwoWySpu * (mColBreadthL_CValue * mColBreadthB_CValue - mPunchingArea) / Math.Pow(1000, 2);
                double mTwoWyVu = mTwoWyVuo * 1000 / (1 + mPunchingPerimeter * Math.Abs(mTwoWyMux) * Math.Pow(10, 6) / (8 * mTwoWyVStar * Math.Pow(10, 3) * mTwoWyAx * (mHalfDepth * 2)) + mPunchingPerimeter * Math.Abs(mTwoWyMuy) * Math.Pow(10, 6) / (8 * mTwoWyVStar * Math.Pow(10, 3) * mTwoWyAy * (mHalfDepth * 2))) / 1000;
                double mTwoWyPhiVu = 0.75 * mTwoWyVu;
                double mTwoWyAsv;
                double mTwoWyVus = 0;
                // Stirrups are worked out only when φVu reaches mDirection. The capacity check
                // further down uses a strict comparison, so at exact equality it stays zero.
                if (mTwoWyPhiVu < mDirection)
                {
                    mTwoWyAsv = 0;
                }
                else
                {
                    // Takes V*, the load on the footing area outside the punching perimeter,
                    // subtracts the concrete share 0.75 × factor × √f'c × u × d, then divides by φ
                    // = 0.75.
                    mTwoWyVus = (mTwoWyVStar * ModGeneral.UnitConversionFactor.m_KnFactor - 0.75 * ModGeneral.UnitConstantParameter.mShearVsFactor * Math.Sqrt(mFootingOptionArray[21] * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor) * (mPunchingPerimeter * ModGeneral.UnitConversionFactor.m_mmFactor * ((mStepData[3, 1] - mFootingOptionArray[6] - 16) * ModGeneral.UnitConversionFactor.m_mmFactor) / 1000)) / 0.75 / ModGeneral.UnitConversionFactor.m_KnFactor;
                    // Steel stress is the lower of f_sy and the grade constant. The area is one
                    // quarter of the total.
                    mTwoWyAsv = mTwoWyVus * 1000 * 1000 / (Math.Min(ModGeneral.UnitConstantParameter.mSteelGradeBetaFactor, mFootingOptionArray[22]) * (mStepData[3, 1] - mFootingOptionArray[6] - 16)) / 4;
                }

                double mTotalAsv_L = 0;
                double mTotalAsv_B = 0;
                double mTwoWyAsvPrv_L = 0;
                double mTwoWyAsvPrv_B = 0;
                // An empty stirrup table leaves both the total and provided areas at zero. The
                // total takes the larger of the one-way and punching areas.
                if (mBransDShrSSDT.Rows.Count != 0)
                {
                    mTotalAsv_L = Math.Max(mOneWyAsv_L, mTwoWyAsv);
                    if (mOneWyAsv_L != 0 && Convert.ToDouble(mBransDShrSSDT.Rows[0]["Spacing"]) != 0)
                    {
                        // Provided area per metre is legs × π/4 × dia² × 1000 / spacing in mm. Two
                        // legs of 10 at 0.2 m give 2 × 78.54 × 1000/200 ≈ 785 mm²/m. Legs pass
                        // through Convert.ToInt16, which rounds.
                        mTwoWyAsvPrv_L = Convert.ToInt16(mBransDShrSSDT.Rows[0]["Legs"]) * Math.PI / 4 * Math.Pow(Convert.ToDouble(mBransDShrSSDT.Rows[0]["BarDia"]), 2) * 1000 / (Convert.ToDouble(mBransDShrSSDT.Rows[0]["Spacing"]) * 1000);
                    }
                }
                if (mBransDShrLSDT.Rows.Count != 0)
                {
                    mTotalAsv_B = Math.Max(mOneWyAsv_B, mTwoWyAsv);
                    if (mTwoWyAsv != 0 && Convert.ToDouble(mBransDShrLSDT.Rows[0]["Spacing"]) != 0)
                    {
                        mTwoWyAsvPrv_B = Convert.ToInt16(mBransDShrLSDT.Rows[0]["Legs"]) * Math.PI / 4 * Math.Pow(Convert.ToDouble(mBransDShrLSDT.Rows[0]["BarDia"]), 2) * 1000 / (Convert.ToDouble(mBransDShrLSDT.Rows[0]["Spacing"]) * 1000);
                    }
                }
                double mTwoWyVusCap = 0;
                if (mTwoWyPhiVu > mDirection)
                {
                    // Capacity is effective depth times the capped f_sy.
                    mTwoWyVusCap = mTwoWyDeff * mFsy;
                }

                m_DsgnFrTwoWyShr = new double[36];
                m_DsgnFrTwoWyShr[0] = FormatValue(mTwoWyColFace, "0.00");
                m_DsgnFrTwoWyShr[1] = mTwoWyLoadComb;
                m_DsgnFrTwoWyShr[2] = FormatValue(mTwoWyPu, "0.00");
                m_DsgnFrTwoWyShr[3] = FormatValue(mTwoWyPA, "0.00");
                m_DsgnFrTwoWyShr[4] = FormatValue(mTwoWyMux, "0.00");
                m_DsgnFrTwoWyShr[5] = FormatValue(mTwoWyMxZx, "0.00");
                m_DsgnFrTwoWyShr[6] = FormatValue(mTwoWyMuy, "0.00");
                m_DsgnFrTwoWyShr[7] = FormatValue(mTwoWyMyZy, "0.00");
                m_DsgnFrTwoWyShr[8] = FormatValue(mTwoWyDeff, "0.00");
                m_DsgnFrTwoWyShr[9] = FormatValue(mTwoWyLeff, "0.00");
                m_DsgnFrTwoWyShr[10] = FormatValue(mTwoWyBeff, "0.00");
                m_DsgnFrTwoWyShr[11] = FormatValue(mTwoWySpu, "0.00");
                m_DsgnFrTwoWyShr[12] = FormatValue(mTotalLoadPRCLift, "0.00");
                m_DsgnFrTwoWyShr[13] = Math.Round(mFootingstability_lift, 3);
                m_DsgnFrTwoWyShr[14] = Math.Round(mDirection, 3);
                m_DsgnFrTwoWyShr[15] = FormatValue(mTwoWyAsv, "0.00");
                m_DsgnFrTwoWyShr[16] = FormatValue(mTwoWyVus, "0.00");
                m_DsgnFrTwoWyShr[17] = FormatValue(mTotalAsv_L, "0.00");
                m_DsgnFrTwoWyShr[18] = FormatValue(mTwoWyAsvPrv_L, "0.00");
                m_DsgnFrTwoWyShr[19] = FormatValue(mTotalAsv_B, "0.00");
                m_DsgnFrTwoWyShr[20] = FormatValue(mTwoWyAsvPrv_B, "0.00");
                m_DsgnFrTwoWyShr[21] = mTwoWyCrtCol;
                m_DsgnFrTwoWyShr[22] = mebacfilmbun;
                m_DsgnFrTwoWyShr[23] = FormatValue(mTwoWyVusCap, "0.00");
                m_DsgnFrTwoWyShr[24] = FormatValue(mTwoWyPhi, "0.00");
                m_DsgnFrTwoWyShr[25] = FormatValue(mTwoWyBetaH, "0.00");
                m_DsgnFrTwoWyShr[26] = FormatValue(mTwoWyFcv, "0.00");
                m_DsgnFrTwoWyShr[27] = FormatValue(mTwoWyAx, "0.00");
                m_DsgnFrTwoWyShr[28] = FormatValue(mTwoWyAy, "0.00");
                m_DsgnFrTwoWyShr[29] = FormatValue(mTwoWyVu, "0.00");
                m_DsgnFrTwoWyShr[30] = FormatValue(mTwoWyPhiVu, "0.00");
                m_DsgnFrTwoWyShr[31] = FormatValue(mTwoWyVx, "0.00");
                m_DsgnFrTwoWyShr[32] = FormatValue(mTwoWyVy, "0.00");
                m_DsgnFrTwoWyShr[33] = FormatValue(mTwoWyVuo, "0.00");
                m_DsgnFrTwoWyShr[34] = FormatValue(mHalfDepth * 2, "0.00");
                m_DsgnFrTwoWyShr[35] = FormatValue(wCalcP_twoOL, "0.00");
            }
            else if (mFootingType == 3 | mFootingType == 4)
            {
                //Step Wise Shear Design
                mStepDesignFrc = wRgColl.wStpDsgnForce;
                // Builds one row per step, from 1 to the step count. Stirrup tables that are not
                // empty must hold a row for every step, read at mIndex.
                for (int mstep = 1; mstep <= mstepNo; mstep++)
                {
                    int mIndex = mstep - 1;
                    DataRow mRowL = mDtBankingMomentData_L.NewRow();
                    DataRow mRowB = mDtBankingMomentData_B.NewRow();
                    DataRow mRowPunch = mDtPunchingShearData.NewRow();
                    clsAS3600_2018BaseDSG mStepShearDesign = new clsAS3600_2018BaseDSG();

                    //One Way Shear along L
                    int mColFace_L = (int)(mStepData[3, mstep] - mFootingOptionArray[6] - 8);
                    int mStLoFF_L;
                    if (mstep < mstepNo)
                    {
                        // Step overhang is half the base length minus the next step's length, or
                        // minus the pedestal for the top step. The cast comes before the halving,
                        // so an odd difference loses half a millimetre: (3000 − 2000)/2 = 500.
                        mStLoFF_L = (int)(mStepData[1, 1] - mStepData[1, mstep + 1]) / 2;
                    }
                    else
                    {
                        mStLoFF_L = (int)(mStepData[1, 1] - mPedestalL) / 2;
                    }
                    double mMux_StpL = FormatValue(mStepDesignFrc[3, 4, mstep], "0.00");
                    double mVu_StpL = FormatValue(mStepDesignFrc[8, 4, mstep], "0.00");
                    // Uses the provided steel with the top step's width and depth saved earlier.
                    // These are the same for every step.
                    double mPt_StpL = Math.Round(mAstProvided_L, 2) * 100 / (mStpBeff_L * mStpDeff_L);
                    ModGeneral.structShearResults mStpShearResult = DesignFootingShear(mStepShearDesign, mFootingOptionArray, 1, mMux_StpL, mVu_StpL, mStepData[3, mstep] / 1000, (mStepData[3, mstep] - mFootingOptionArray[6] - 8) / 1000, mStepData[2, mstep] / 1000, 0.008, mPt_StpL, mAstL);
                    ModGeneral.StructReportValues mStpShearReport = mStepShearDesign.ReportParam;
                    double mAsv_StpL = mStpShearReport.Asv;
                    double mTc_StpL = mStpShearResult.Tc;
                    // Same rounded comparison as the single-section check: shear at or below
                    // capacity needs no stirrups.
                    if (Math.Round(mStepDesignFrc[8, 4, mstep]) <= Math.Round(mTc_StpL))
                    {
                        mAsv_StpL = 0;
                    }
                    mRowL["STPNo"] = mstep;
                    mRowL["LOneWyColFace"] = mColFace_L;
                    mRowL["LOneWyStLoFF"] = mStLoFF_L;
                    mRowL["LLoadComb"] = (int)mStepDesignFrc[1, 4, mstep];
                    mRowL["LPu"] = FormatValue(mStepDesignFrc[2, 4, mstep], "0.00");
                    mRowL["LPA"] = FormatValue(mStepDesignFrc[2, 4, mstep] / (mStepData[1, 1] * mStepData[2, 1] / 1000000), "0.00");
                    mRowL["LMux"] = mMux_StpL;
                    mRowL["LMxZx"] = FormatValue(mStepDesignFrc[3, 4, mstep] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000), "0.00");
                    mRowL["LMuy"] = FormatValue(mStepDesignFrc[4, 4, mstep], "0.00");
                    mRowL["LMyZy"] = FormatValue(mStepDesignFrc[4, 4, mstep] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000), "0.00");
                    mRowL["LCrtSecLies"] = Convert.ToInt16(mStepDesignFrc[7, 4, mstep]);
                    mRowL["LSpu"] = FormatValue(mStepDesignFrc[5, 4, mstep], "0.00");
                    mRowL["LVu"] = mVu_StpL;
                    mRowL["LTv"] = FormatValue(mStepDesignFrc[8, 4, mstep] * 1000 / mStepDesignFrc[6, 4, mstep], "0.00");
                    mRowL["LTc"] = mTc_StpL;
                    mRowL["LCSArea"] = Convert.ToInt32(mStepDesignFrc[6, 4, mstep]);
                    mRowL["LAsvL"] = mAsv_StpL;
                    mRowL["LVus"] = mStpShearReport.Vs;
                    mRowL["LDeff"] = mStepData[3, mstep] - mFootingOptionArray[6] - 8;
                    mRowL["CrtColumnNO"] = mStepDesignFrc[10, 4, mstep];
                    mRowL["LVusPermissible"] = ModGeneral.UnitConstantParameter.mVsFactor * Math.Sqrt(mFootingOptionArray[21] * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor) * mPunchingShearDeff[3, mstep] * ModGeneral.UnitConversionFactor.m_mmFactor * mColFace_L * ModGeneral.UnitConversionFactor.m_mmFactor / ModGeneral.UnitConversionFactor.m_KnFactor / 1000;
                    mRowL["Lex"] = FormatValue(Math.Round(mStpShearReport.ex, 6), "0.00");
                    mRowL["Lkv"] = Math.Round(mStpShearReport.ShearKv, 2);
                    mRowL["LCot"] = Math.Round(mStpShearReport.cotAv, 2);
                    mRowL["LV"] = Math.Round(mStpShearReport.V, 2);
                    mRowL["LPhiV"] = Math.Round(mStpShearReport.Vc, 2);
                    mRowL["LPhi"] = Math.Round(mStpShearReport.Phi, 2);
                    mRowL["VuMaxL"] = Math.Round(mStpShearResult.VcMax, 2);
                    mRowL["PhiVuMaxL"] = Math.Round(mStpShearReport.phiVuMax, 2);
                    mRowL["MaxStressPerL"] = Math.Round(mStpShearReport.VumaxBybv, 2);
                    mRowL["StressVL"] = Math.Round(mStpShearReport.stressduetoV, 2);
                    mRowL["DvL"] = Math.Round(mStpShearReport.dv, 2);
                    mRowL["BvL"] = mStepData[2, mstep];

                    //One Way Shear along B
                    int mColFace_B = (int)(mStepData[3, mstep] - mFootingOptionArray[6] - 24);
                    int mStLoFF_B;
                    if (mstep < mstepNo)
                    {
                        mStLoFF_B = (int)(mStepData[2, 1] - mStepData[2, mstep + 1]) / 2;
                    }
                    else
                    {
                        mStLoFF_B = (int)(mStepData[2, 1] - mPedestalB) / 2;
                    }
                    double mMuy_StpB = FormatValue(mStepDesignFrc[4, 3, mstep], "0.00");
                    double mVu_StpB = FormatValue(mStepDesignFrc[8, 3, mstep], "0.00");
                    double mPt_StpB = Math.Round(mAstProvided_B, 2) * 100 / (mStpBeff_B * mStpDeff_B);
                    mStpShearResult = DesignFootingShear(mStepShearDesign, mFootingOptionArray, 1, mMuy_StpB, mVu_StpB, mStepData[3, mstep] / 1000, (mStepData[3, mstep] - mFootingOptionArray[6] - 24) / 1000, mStepData[1, mstep] / 1000, 0.024, mPt_StpB, mAstB);
                    mStpShearReport = mStepShearDesign.ReportParam;
                    double mAsv_StpB = mStpShearResult.Asv;
                    double mTc_StpB = mStpShearResult.Tc;
                    if (Math.Round(mStepDesignFrc[8, 3, mstep]) <= Math.Round(mTc_StpB))
                    {
                        mAsv_StpB = 0;
                    }
                    mRowB["STPNo"] = mstep;
                    mRowB["BOneWyColFace"] = mColFace_B;
                    mRowB["BOneWyStLoFF"] = mStLoFF_B;
                    mRowB["BLoadComb"] = (int)mStepDesignFrc[1, 3, mstep];
                    mRowB["BPu"] = FormatValue(mStepDesignFrc[2, 3, mstep], "0.00");
                    mRowB["BPA"] = FormatValue(mStepDesignFrc[2, 3, mstep] / (mStepData[1, 1] * mStepData[2, 1] / 1000000), "0.00");
                    mRowB["BMux"] = FormatValue(mStepDesignFrc[3, 3, mstep], "0.00");
                    mRowB["BMxZx"] = FormatValue(mStepDesignFrc[3, 3, mstep] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000), "0.00");
                    mRowB["BMuy"] = mMuy_StpB;
                    mRowB["BMyZy"] = FormatValue(mStepDesignFrc[4, 3, mstep] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000), "0.00");
                    mRowB["BCrtSecLies"] = Convert.ToInt32(mStepDesignFrc[7, 3, mstep]);
                    mRowB["BSpu"] = FormatValue(mStepDesignFrc[5, 3, mstep], "0.00");
                    mRowB["BVu"] = mVu_StpB;
                    mRowB["BTv"] = FormatValue(mStepDesignFrc[8, 3, mstep] * 1000 / mStepDesignFrc[6, 3, mstep], "0.00");
                    mRowB["BTc"] = mTc_StpB;
                    mRowB["BCSArea"] = Convert.ToInt32(mStepDesignFrc[6, 3, mstep]);
                    mRowB["BAsvL"] = mAsv_StpB;
                    mRowB["BVus"] = mStpShearReport.Vs;
                    mRowB["BDeff"] = mStepData[3, mstep] - mFootingOptionArray[6] - 24;
                    mRowB["CrtColumnNO"] = mStepDesignFrc[10, 3, mstep];
                    mRowB["BVusPermissible"] = ModGeneral.UnitConstantParameter.mVsFactor * Math.Sqrt(mFootingOptionArray[21] * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor) * mPunchingShearDeff[2, mstep] * ModGeneral.UnitConversionFactor.m_mmFactor * mColFace_B * ModGeneral.UnitConversionFactor.m_mmFactor / ModGeneral.UnitConversionFactor.m_KnFactor / 1000;
                    mRowB["Bex"] = FormatValue(Math.Round(mStpShearReport.ex, 6), "0.00");
                    mRowB["Bkv"] = Math.Round(mStpShearReport.ShearKv, 2);
                    mRowB["BCot"] = Math.Round(mStpShearReport.cotAv, 2);
                    mRowB["BV"] = Math.Round(mStpShearReport.V, 2);
                    mRowB["BPhiV"] = Math.Round(mStpShearReport.Vc, 2);
                    mRowB["BPhi"] = Math.Round(mStpShearReport.Phi, 2);
                    mRowB["VuMaxB"] = Math.Round(mStpShearResult.VcMax, 2);
                    mRowB["PhiVuMaxB"] = Math.Round(mStpShearReport.phiVuMax, 2);
                    mRowB["MaxStressPerB"] = Math.Round(mStpShearReport.VumaxBybv, 2);
                    mRowB["StressVB"] = Math.Round(mStpShearReport.stressduetoV, 2);
                    mRowB["DvB"] = Math.Round(mStpShearReport.dv, 2);
                    mRowB["BvB"] = mStepData[1, mstep];

                    //Punching Shear
                    double mPunMux = FormatValue(mStepDesignFrc[3, 5, mstep], "0.00");
                    double mPunMuy = FormatValue(mStepDesignFrc[4, 5, mstep], "0.00");
                    double mPunBeff;
                    double mPunLeff;
                    if (mstep < mstepNo)
                    {
                        // The punching section around a step is the next step's plan size plus d.
                        // The top step uses the column size instead.
                        mPunBeff = FormatValue(mStepData[2, mstep + 1] + (mStepData[3, mstep] - mFootingOptionArray[6] - 16), "0.00");
                        mPunLeff = FormatValue(mStepData[1, mstep + 1] + (mStepData[3, mstep] - mFootingOptionArray[6] - 16), "0.00");
                    }
                    else
                    {
                        mPunBeff = FormatValue(mColumnB + (mStepData[3, mstep] - mFootingOptionArray[6] - 16), "0.00");
                        mPunLeff = FormatValue(mColumnL + (mStepData[3, mstep] - mFootingOptionArray[6] - 16), "0.00");
                    }
                    double mPunDeff = FormatValue(mPunchingShearDeff[1, mstep], "0.00");
                    double mPunVx = FormatValue(mStepDesignFrc[11, 5, mstep], "0.00");
                    double mPunVy = FormatValue(mStepDesignFrc[12, 5, mstep], "0.00");
                    // Perimeter is 2(Leff + Beff). For a 400 column with d 534 this is 4 × 934 =
                    // 3736 mm.
                    double mPunPerimeter = 2 * mPunLeff + 2 * mPunBeff;
                    double mPunBetaH = mColumnL / mColumnB;
                    double mPunFcv = Math.Min(0.17 * (1 + 2 / mPunBetaH) * Math.Sqrt(mFootingOptionArray[21]), 0.34 * Math.Sqrt(mFootingOptionArray[21]));
                    double mPunVuo = mPunPerimeter * mPunDeff * mPunFcv / 1000;
                    double mPunVu = mPunVuo * 1000 / (1 + mPunPerimeter * Math.Abs(mPunMux) * Math.Pow(10, 6) / (8 * mStepDesignFrc[7, 5, mstep] * Math.Pow(10, 3) * mPunLeff * mPunDeff) + mPunPerimeter * Math.Abs(mPunMuy) * Math.Pow(10, 6) / (8 * mStepDesignFrc[7, 5, mstep] * Math.Pow(10, 3) * mPunBeff * mPunDeff)) / 1000;
                    double mPunVus = (mPunVu / ModGeneral.UnitConversionFactor.m_KnFactor * 1000 - 0.75 * ModGeneral.UnitConstantParameter.mShearVsFactor * Math.Sqrt(mFootingOptionArray[21] * ModGeneral.UnitConversionFactor.m_NSqmmFactor * ModGeneral.UnitConstantParameter.mFcFactor) * (mStepData[3, mstep] - mFootingOptionArray[6] - 16 * ModGeneral.UnitConversionFactor.m_mmFactor) * (2 * (mPunBeff * ModGeneral.UnitConversionFactor.m_mmFactor) + 2 * (mPunLeff * ModGeneral.UnitConversionFactor.m_mmFactor))) / 0.75 / 1000;
                    mPunVus = mPunVus / ModGeneral.UnitConversionFactor.m_KnFactor;
                    // One quarter of the area, with the steel stress capped by the grade constant.
                    double mPunAsv = mPunVus / 4 * 1000 * 1000 / (Math.Min(ModGeneral.UnitConstantParameter.mSteelGradeBetaFactor, mFootingOptionArray[22]) * (mStepData[3, mstep] - mFootingOptionArray[6] - 16));
                    double mTotalAsv_StpL = 0;
                    double mTotalAsv_StpB = 0;
                    double mAsPrv_StpL = 0;
                    double mAsPrv_StpB = 0;
                    if (mBransDShrSSDT.Rows.Count != 0 && Convert.ToDouble(mBransDShrSSDT.Rows[mIndex]["Spacing"]) > 0)
                    {
                        mTotalAsv_StpL = mAsv_StpL + mPunAsv;
                        mAsPrv_StpL = Convert.ToInt32(mBransDShrSSDT.Rows[mIndex]["Legs"]) * Math.PI / 4 * (Math.Pow(Convert.ToDouble(mBransDShrSSDT.Rows[mIndex]["BarDia"]), 2) * 1000 / (Convert.ToDouble(mBransDShrSSDT.Rows[mIndex]["Spacing"]) * 1000));
                    }
                    if (mBransDShrLSDT.Rows.Count != 0 && Convert.ToDouble(mBransDShrLSDT.Rows[mIndex]["Spacing"]) > 0)
                    {
                        mTotalAsv_StpB = mAsv_StpB + mPunAsv;
                        mAsPrv_StpB = Convert.ToInt32(mBransDShrLSDT.Rows[mIndex]["Legs"]) * Math.PI / 4 * (Math.Pow(Convert.ToDouble(mBransDShrLSDT.Rows[mIndex]["BarDia"]), 2) * 1000 / (Convert.ToDouble(mBransDShrLSDT.Rows[mIndex]["Spacing"]) * 1000));
                    }
                    // This capacity uses the steel grade as entered, not the 500 cap.
                    mRowL["LVusCap"] = mAsPrv_StpL * mColFace_L * mFootingOptionArray[22] / 1000 / 1000;
                    mRowB["BVusCap"] = mAsPrv_StpB * mColFace_B * mFootingOptionArray[22] / 1000 / 1000;

                    mRowPunch["ColFace"] = (int)(mStepData[3, mstep] - mFootingOptionArray[6] - 16) / 2;
                    mRowPunch["LoadComb"] = (int)mStepDesignFrc[1, 5, mstep];
                    mRowPunch["Pu"] = FormatValue(mStepDesignFrc[2, 5, mstep], "0.00");
                    mRowPunch["PA"] = FormatValue(mStepDesignFrc[2, 5, mstep] / (mStepData[1, 1] * mStepData[2, 1] / 1000000), "0.00");
                    mRowPunch["Mux"] = mPunMux;
                    mRowPunch["MxZx"] = FormatValue(mStepDesignFrc[3, 5, mstep] / (Math.Pow(mStepData[1, 1], 2) * mStepData[2, 1] / 6000000000), "0.00");
                    mRowPunch["Muy"] = mPunMuy;
                    mRowPunch["MyZy"] = FormatValue(mStepDesignFrc[4, 5, mstep] / (Math.Pow(mStepData[2, 1], 2) * mStepData[1, 1] / 6000000000), "0.00");
                    mRowPunch["Spu"] = FormatValue(mStepDesignFrc[5, 5, mstep], "0.00");
                    mRowPunch["Beff"] = mPunBeff;
                    mRowPunch["Leff"] = mPunLeff;
                    mRowPunch["Deff"] = mPunDeff;
                    mRowPunch["Vps"] = FormatValue(mStepDesignFrc[6, 5, mstep], "0.00");
                    mRowPunch["Tv"] = FormatValue(mStepDesignFrc[7, 5, mstep], "0.00");
                    mRowPunch["Tc"] = FormatValue(mStepDesignFrc[8, 5, mstep], "0.00");
                    mRowPunch["Asv2W"] = mPunAsv;
                    mRowPunch["Vus"] = mPunVus;
                    mRowPunch["TotalAsvL"] = mTotalAsv_StpL;
                    mRowPunch["AsPrvL"] = mAsPrv_StpL;
                    mRowPunch["TotalAsvB"] = mTotalAsv_StpB;
                    mRowPunch["AsPrvB"] = mAsPrv_StpB;
                    mRowPunch["CrtColumnNO"] = mStepDesignFrc[10, 5, mstep];
                    // Capacity is d × min(f_sy, grade constant).
                    mRowPunch["PVusCap"] = mPunDeff * Math.Min(mFootingOptionArray[22], ModGeneral.UnitConstantParameter.mSteelGradeBetaFactor);
                    mRowPunch["Phi"] = Math.Round(0.75, 2);
                    mRowPunch["Betah"] = Math.Round(mPunBetaH, 2);
                    mRowPunch["fcv"] = Math.Round(mPunFcv, 2);
                    mRowPunch["ax"] = Math.Round(mPunLeff, 2);
                    mRowPunch["ay"] = Math.Round(mPunBeff, 2);
                    mRowPunch["Vuo"] = Math.Round(mPunVuo, 2);
                    mRowPunch["dPhiVc"] = Math.Round(0.75 * mPunVu, 2);
                    mRowPunch["Vx"] = Math.Round(mPunVx, 2);
                    mRowPunch["Vy"] = Math.Round(mPunVy, 2);
                    mRowPunch["Vu"] = Math.Round(mPunVu, 2);

                    // Each table gets exactly one row per step, added in step order.
                    mDtBankingMomentData_B.Rows.Add(mRowB);
                    mDtBankingMomentData_L.Rows.Add(mRowL);
                    mDtPunchingShearData.Rows.Add(mRowPunch);
                }
            }

            //Load Transfer
            TorviRel.TorviRel mMath = new TorviRel.TorviRel();
            // Polygonal columns are swapped for their outer dimensions here, after the shear
            // checks. Punching widths and βh above therefore use the entered sizes, and only the
            // bearing check uses the outer ones.
            if (mFootingOptionArray[1] == 17 && mFootingOptionArray[49] != 0)
            {
                double[] mPolygonOuterDimension = mMath.CalculateOuterDimensionOfPolygon(mColumnL, Convert.ToInt16(mFootingOptionArray[49]));
                mColumnL = mPolygonOuterDimension[0];
                mColumnB = mPolygonOuterDimension[1];
            }
            double mSupportArea;
            if (mFootingOptionArray[3] == 0)
            {
                if (mFootingType <= 2)
                {
                    // The supporting area spreads the column by 2D on each side: (400 + 4 × 600)²
                    // = 2800² mm² = 7.84 m². A zero breadth is treated as a square column. Stepped
                    // footings use the last step's depth rather than the first.
                    mSupportArea = (mColumnL + 4 * mStepData[3, 1]) * (mColumnL + 4 * mStepData[3, 1]);
                }
                else
                {
                    mSupportArea = (mColumnL + 4 * mStepData[3, mstepNo]) * (mColumnL + 4 * mStepData[3, mstepNo]);
                }
            }
            else
            {
                if (mFootingType <= 2)
                {
                    mSupportArea = Math.Round((mColumnL + 4 * mStepData[3, 1]) * (mColumnB + 4 * mStepData[3, 1]), 2);
                }
                else
                {
                    mSupportArea = Math.Round((mColumnL + 4 * mStepData[3, mstepNo]) * (mColumnB + 4 * mStepData[3, mstepNo]), 2);
                }
            }
            double mLoadedArea = mFootingOptionArray[44];
            mLoadedArea = mLoadedArea / 1000000;
            // The loaded area arrives in mm² and both areas are changed to m² here.
            mSupportArea = mSupportArea / 1000000;
            double mFootingArea = mStepData[1, 1] * mStepData[2, 1] / 1000000;
            // A zero loaded area makes the ratio infinite. The cap then sets the stress, and the
            // capacity comes out as zero.
            double mAreaRatio = Math.Sqrt(mSupportArea / mLoadedArea);
            // Bearing stress is 0.54 f'c √(A2/A1), capped at 1.08 f'c, so the cap takes over once
            // A2 ≥ 4·A1. Example: A1 0.16 m² and A2 7.84 m² give √49 = 7, so 1.08 f'c governs.
            // With f'c 32 that is 34.56 MPa.
            double mBearingStress = Math.Min(0.54 * mFootingOptionArray[21] * mAreaRatio, mFootingOptionArray[21] * 1.8 * 0.6);
            // MPa × m² × 10^6 gives N, and /1000 gives kN: 34.56 × 10^6 × 0.16 / 1000 ≈ 5530 kN.
            double mBearingCapacity = mBearingStress * Math.Pow(10, 6) * mLoadedArea / 1000;

            DataTable mLoadHt1 = wRgColl.DsgnLcForce;
            // Sorting the shared DefaultView puts the combination with the largest axial force
            // first. Row 0 of the view is read, not row 0 of the table. The casts unbox the cells,
            // so they throw unless AxialForce is stored as double and LoadCombID as int. An empty
            // table throws here.
            mLoadHt1.DefaultView.Sort = "AxialForce desc";
            double AxialForce = (double)mLoadHt1.DefaultView[0]["AxialForce"];
            int mLoadCombId = (int)mLoadHt1.DefaultView[0]["LoadCombID"];
            int mCrticalColumnNo = Convert.ToInt16(mLoadHt1.DefaultView[0]["CrticalColumnNo"]);
            // Holds the axial force before pedestal self-weight is added. Slot 11 reports this
            // figure, while slot 6 reports the total.
            wCalcP_LoadOL = AxialForce;
            if (zPedestalSteelSW > 0)
            {
                // Looked up by the load combination number as a string. A missing key gives null
                // and the cast throws.
                double mPedestalDepth = (double)base.HTFactor[mLoadCombId.ToString()];
                AxialForce = AxialForce + (zPedestalSteelSW * mPedestalDepth);
            }
            // Clears the sort so the caller sees the table's own row order on the same view.
            mLoadHt1.DefaultView.Sort = "";

            m_ChkFrLoadTransfer[0] = FormatValue(mLoadedArea, "0.00");
            m_ChkFrLoadTransfer[1] = FormatValue(mSupportArea, "0.00");
            m_ChkFrLoadTransfer[2] = FormatValue(mFootingArea, "0.00");
            m_ChkFrLoadTransfer[3] = FormatValue(mBearingCapacity, "0.00");
            m_ChkFrLoadTransfer[4] = FormatValue(mBearingStress, "0.00");
            m_ChkFrLoadTransfer[5] = mLoadCombId;
            m_ChkFrLoadTransfer[6] = FormatValue(AxialForce, "0.00");
            m_ChkFrLoadTransfer[7] = FormatValue(mLoadCombId, "0.00");
            if (mFootingType <= 2)
            {
                // Depth less cover, 40 and 6. Stepped footings use the last step's depth.
                m_ChkFrLoadTransfer[8] = FormatValue(mStepData[3, 1] - mFootingOptionArray[6] - 40 - 6, "0");
            }
            else
            {
                m_ChkFrLoadTransfer[8] = FormatValue(mStepData[3, mstepNo] - mFootingOptionArray[6] - 40 - 6, "0");
            }
            // Ratio of 0.87 f_sy to 4 × bond stress × 1.25. Concrete grade passes through
            // Convert.ToInt16, which rounds, while steel grade passes through an int cast, which
            // truncates.
            m_ChkFrLoadTransfer[9] = FormatValue(0.87 * mFootingOptionArray[22] / (4 * base.Tbd(Convert.ToInt16(mFootingOptionArray[21]), (int)mFootingOptionArray[22]) * 1.25), "0.00");
            m_ChkFrLoadTransfer[10] = mCrticalColumnNo;
            m_ChkFrLoadTransfer[11] = FormatValue(wCalcP_LoadOL, "0.00");

            clswRtnCalRgCollparm mObjRtnCalRgCollparm = new clswRtnCalRgCollparm();
            mObjRtnCalRgCollparm.OffSetData = mOffSetData;
            mObjRtnCalRgCollparm.DsgnFrBenDAlongL = m_DsgnFrBenDAlongL;
            mObjRtnCalRgCollparm.DsgnFrBenDAlongB = m_DsgnFrBenDAlongB;
            mObjRtnCalRgCollparm.DsgnFrOneWyShrL = m_DsgnFrOneWyShrL;
            mObjRtnCalRgCollparm.DsgnFrOneWyShrB = m_DsgnFrOneWyShrB;
            mObjRtnCalRgCollparm.DsgnFrTwoWyShr = m_DsgnFrTwoWyShr;
            mObjRtnCalRgCollparm.ChkFrLoadTransfer = m_ChkFrLoadTransfer;
            mObjRtnCalRgCollparm.StpOffSetData_L = mStpOffSetData_L;
            mObjRtnCalRgCollparm.StpOffSetData_B = mStpOffSetData_B;
            mObjRtnCalRgCollparm.STPDsgnFrOneWyShrL = mDtBankingMomentData_L;
            mObjRtnCalRgCollparm.STPDsgnFrOneWyShrB = mDtBankingMomentData_B;
            mObjRtnCalRgCollparm.STPDsgnPunShr = mDtPunchingShearData;
            return mObjRtnCalRgCollparm;
        }

        /// <summary>
        /// Rounds by formatting the value as text and parsing it back, so only the digits the
        /// format keeps survive: 12.3456 with "0.00" gives 12.35, and "0" gives a whole number.
        /// Both the format and the parse use the current culture, so the decimal separator matches.
        /// </summary>
        private static double FormatValue(double mValue, string mFormat)
        {
            return Convert.ToDouble(Strings.Format(mValue, mFormat));
        }

        /// <summary>
        /// Runs a pure bending design for one strip, with shear and torsion set to zero. Depth,
        /// effective depth and width are in metres. Returns the object's ReportParam, which the
        /// next call on the same object replaces.
        /// </summary>
        private static ModGeneral.StructReportValues DesignFootingFlexure(clsAS3600_2018BaseDSG mDesign, double[] mFootingOptionArray, double[] mReinforceValue, int mLoadCombId, double mMoment, double mDepth, double mEffDepth, double mWidth)
        {
            ModGeneral.StructSxnProperties mSection = new ModGeneral.StructSxnProperties();
            ModGeneral.StructForce mForce = new ModGeneral.StructForce();
            mSection.ClearCover = mFootingOptionArray[6] / 1000;
            mSection.ConcreteGrade = mFootingOptionArray[21];
            mSection.Depth = mDepth;
            mSection.EffCompressionCover = mFootingOptionArray[6] / 1000 - 0.024;
            mSection.EffDepth = mEffDepth;
            mSection.EffTensionCover = mFootingOptionArray[6] / 1000 - 0.024;
            mSection.SideCover = mFootingOptionArray[6];
            mSection.SteelGrade = mFootingOptionArray[22];
            mSection.Width = mWidth;
            mForce.ID = mLoadCombId;
            mForce.Mu = mMoment;
            mForce.Tu = 0;
            mForce.Vu = 0;
            mForce.iLCType = 0;
            mDesign.FlexureDesign(default(ModGeneral.ePermissibleReinfType), mForce, mSection, mReinforceValue[1], mReinforceValue[2], 12, false, null);
            return mDesign.ReportParam;
        }

        /// <summary>
        /// Runs a shear design for one strip and returns its results. It also updates the object's
        /// ReportParam, which must be read before the next call.
        /// </summary>
        private static ModGeneral.structShearResults DesignFootingShear(clsAS3600_2018BaseDSG mDesign, double[] mFootingOptionArray, int mLoadCombId, double mMoment, double mShear, double mDepth, double mEffDepth, double mWidth, double mCoverReduction, double mPt, double mAst)
        {
            ModGeneral.StructSxnProperties mSection = new ModGeneral.StructSxnProperties();
            ModGeneral.StructForce mForce = new ModGeneral.StructForce();
            mSection.ClearCover = mFootingOptionArray[6];
            mSection.ConcreteGrade = mFootingOptionArray[21];
            mSection.Depth = mDepth;
            mSection.EffCompressionCover = mFootingOptionArray[6] - mCoverReduction;
            mSection.EffDepth = mEffDepth;
            mSection.EffTensionCover = mFootingOptionArray[6] - mCoverReduction;
            mSection.SideCover = mFootingOptionArray[6];
            mSection.SteelGrade = mFootingOptionArray[22];
            mSection.Width = mWidth;
            mForce.ID = mLoadCombId;
            mForce.Mu = mMoment;
            mForce.Tu = 0;
            mForce.Vu = mShear;
            mForce.iLCType = 0;
            return mDesign.ShearDesign(12, mForce, mSection, true, mPt, mAst, false, false, null, 1);
        }
    }
}
