/*
 * Wraps a single footing design engine chosen from the current design code and forwards most
 * design, check and report requests to it. The constructor picks the engine from
 * modGeneral.CodeID. It then writes the unit conversion factors into the shared scisde.ModGeneral
 * state and passes the code flags to the engine, so it must run before any other member is used.
 * DesignCoeffs likewise publishes coefficients into shared state rather than onto the engine, and
 * LoadCombinationInfo turns a load combination table into per-combination flags. The remaining
 * methods pass their arguments through and return the engine's result.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TorviRel;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using static TorviRel.modDesignCodeType;
using static scisde.ModGeneral;
using MiriTia.AS3600_2018.Footing;

namespace LanvoMex
{
    public class ScFootingDesManager
    {
        /// <summary>
        /// Engine for the code active at construction; it is assigned only in the constructor, so a
        /// later change to modGeneral.CodeID does not switch engines for this instance.
        /// </summary>
        scisde.SCFootingDE zFDObj;

        public ScFootingDesManager(double m_mmFcator, double m_KnFactor, double m_KnmFactor, double m_NsqmmFactor, int zFootingTotalSoilWt)
        {
            // Codes with a dedicated engine are matched by exact ID first; every other ID goes to
            // the default branch, which checks the Eurocode family before looking at sub-codes.
            switch (modGeneral.CodeID)
            {
                case (int)modGeneral.DesignCodeProperties.DesignCodeNSCP2015:
                    zFDObj = new scisde.SCFootingDENSCP2015();
                    break;
                case (int)modGeneral.DesignCodeProperties.DesignCodeAS3600_2018:
                    zFDObj = new MiriTia.AS3600_2018.Footing.SCFootingDEAS3600_2018();
                    break;
                case (int)modGeneral.DesignCodeProperties.DesignCodeBS:
                    zFDObj = new scisde.SCFootingDEBS();
                    break;

                case (int)modGeneral.DesignCodeProperties.DesignCodeIS1643:
                    zFDObj = new scisde.SCFootingDEIS16();
                    break;
                default:
                    // Any code whose type is Euro2004 gets the Euro engine whatever its sub-code,
                    // because this test runs before the sub-code switch and a Euro2004 code never
                    // reaches it.
                    if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.Euro2004)
                    {
                        zFDObj = new scisde.SCFootingDEEuro();
                    }
                    else
                    {
                        // ACI2011 and CSA share SCFootingDEACI, the 2014 and 2019 editions of both
                        // share SCFootingDEACI2014, and any other sub-code falls back to
                        // SCFootingDEIS.
                        switch (TorviRel.modDesignCodeType.GetSubDesignCodeID(modGeneral.CodeID))
                        {
                            case TorviRel.modDesignCodeType.DesignSubCodeType.ACI2011:
                            case TorviRel.modDesignCodeType.DesignSubCodeType.CSA:
                                zFDObj = new scisde.SCFootingDEACI();
                                break;
                            case TorviRel.modDesignCodeType.DesignSubCodeType.ACI2014:
                            case TorviRel.modDesignCodeType.DesignSubCodeType.ACI2019:
                            case TorviRel.modDesignCodeType.DesignSubCodeType.CSA2014:
                            case TorviRel.modDesignCodeType.DesignSubCodeType.CSA2019:
                                zFDObj = new scisde.SCFootingDEACI2014();
                                break;
                            default:
                                zFDObj = new scisde.SCFootingDEIS();
                                break;

                        }
                    }
                    break;
            }

            // The factors are stored in static shared state, so they apply to anything reading
            // scisde.ModGeneral.UnitConversionFactor, not just this engine, and a second manager
            // built with other factors replaces them.
            scisde.ModGeneral.UnitConversionFactor = new scisde.ModGeneral.StructUnitConversionFactor
            {
                m_mmFactor = m_mmFcator,
                m_KnFactor = m_KnFactor,
                m_KnmFactor = m_KnmFactor,
                m_NSqmmFactor = m_NsqmmFactor
            };
            zFDObj.ProjectName = modGeneral.MsgCaption;
            zFDObj.SetCodeFlag(modGeneral.CodeID, modGeneral.CPFlag, zFootingTotalSoilWt);
        }

        /// <summary>
        /// Pass-through; this and the similar methods below return the engine's result unchanged,
        /// so their behaviour depends on which engine the constructor chose.
        /// </summary>
        public scisde.clswRtnAreaReCalcCollparm AreaReCalc(scisde.clswAssignCalValparm wAreaReCalc)
        {
            return zFDObj.AreaReCalc(wAreaReCalc);
        }

        public scisde.clswCheckUpliftAndSlidingparm CheckUpliftAndSliding(scisde.clswBuoyancySlidingparm wColl)
        {
            return zFDObj.CheckUpliftAndSliding(wColl);
        }

        public object Overturnning(double[] dValue, int CaseType, System.Data.DataTable wColForcesDt, double[,] StepData, bool bflag = false)
        {
            return zFDObj.Overturnning(dValue, CaseType, wColForcesDt, StepData, bflag);
        }

        public scisde.clswReturnCollectionparm ReportAutoDesign(scisde.clswInsertDesignManagerparm wGetDesignParam)
        {
            return zFDObj.ReportAutoDesign(wGetDesignParam);
        }

        public scisde.clswRtnCalRgCollparm CalculateReportGenrator(scisde.clswAssignCalValparm wRgColl)
        {
            return zFDObj.CalculateReportGenrator(wRgColl);
        }

        public scisde.clswReturnCollectionparm RedesignTrapFooting(scisde.clswInsertDesignManagerparm wRedesignColl)
        {
            return zFDObj.RedesignTrapFooting(wRedesignColl);
        }

        public scisde.clswReturnCollectionparm RedesignPadFooting(scisde.clswInsertDesignManagerparm wRedesignColl)
        {
            return zFDObj.RedesignPadFooting(wRedesignColl);
        }

        public scisde.clswReturnCollectionparm RedesignStepConstraint(scisde.clswInsertDesignManagerparm wRedesignColl)
        {
            return zFDObj.RedesignStepConstraint(wRedesignColl);
        }

        public scisde.clswReturnCollectionparm RedesignStepFooting(scisde.clswInsertDesignManagerparm wRedesignColl, double Dstp, int Steps)
        {
            return zFDObj.RedesignStepFooting(wRedesignColl, Dstp, Steps);
        }

        public scisde.clswReturnCollectionparm RedesignWithStepDim(scisde.clswInsertDesignManagerparm wRedesignColl, double[,] wStepDimData)
        {
            return zFDObj.RedesignWithStepDim(wRedesignColl, wStepDimData);
        }

        public scisde.clswReturnCollectionparm AutoDesignFootings(scisde.clswInsertDesignManagerparm wGetDesignParam)
        {
            return zFDObj.AutoDesignFootings(wGetDesignParam);
        }

        /// <summary>
        /// Returns the engine's FailUreCaseFooting value as an untyped object, so callers must cast
        /// it to whatever type that engine uses.
        /// </summary>
        public object GetFailValues()
        {
            return zFDObj.FailUreCaseFooting;
        }

        /// <summary>
        /// Builds a new coefficient set from whichever keys are present in pDesColl, matched
        /// exactly as spelled (e.g. "Alhpacc"). Keys absent from the collection leave their field
        /// at the new instance's default. The result replaces scisde.ModGeneral.EURODesignCoeffs as
        /// a whole, so values from an earlier call are not merged in.
        /// </summary>
        public void DesignCoeffs(Microsoft.VisualBasic.Collection pDesColl)
        {
            scisde.ModGeneral.StructDesignCoeffs wCoeff;
            wCoeff = new scisde.ModGeneral.StructDesignCoeffs();

            if (pDesColl.Contains("GamaConc") == true)
                wCoeff.GamaConc = Conversions.ToDouble(pDesColl["GamaConc"]);
            if (pDesColl.Contains("GamaSteel") == true)
                wCoeff.GamaSteel = Conversions.ToDouble(pDesColl["GamaSteel"]);
            if (pDesColl.Contains("Alhpacc") == true)
                wCoeff.Alhpacc = Conversions.ToDouble(pDesColl["Alhpacc"]);
            if (pDesColl.Contains("Alphacw") == true)
                wCoeff.Alphacw = Conversions.ToDouble(pDesColl["Alphacw"]);
            if (pDesColl.Contains("Alphact") == true)
                wCoeff.Alphact = Conversions.ToDouble(pDesColl["Alphact"]);
            if (pDesColl.Contains("CrackK3") == true)
                wCoeff.CrackK3 = Conversions.ToDouble(pDesColl["CrackK3"]);
            if (pDesColl.Contains("CrackK4") == true)
                wCoeff.CrackK4 = Conversions.ToDouble(pDesColl["CrackK4"]);
            if (pDesColl.Contains("GamaConcEq") == true)
                wCoeff.GamaConcEq = Conversions.ToDouble(pDesColl["GamaConcEq"]);
            if (pDesColl.Contains("GamaSteelEq") == true)
                wCoeff.GamaSteelEq = Conversions.ToDouble(pDesColl["GamaSteelEq"]);
            if (pDesColl.Contains("EnZFact") == true)
                wCoeff.EnZFact = Conversions.ToDouble(pDesColl["EnZFact"]);
            if (pDesColl.Contains("EnFywdFact") == true)
                wCoeff.EnFywdFact = Conversions.ToDouble(pDesColl["EnFywdFact"]);

            // Element ID and K1factor are set independently of pDesColl. K1factor is 0.15 for
            // every code except DesignCodeEC2_UK, which gets 0.12, and no K1factor entry in the
            // collection is read.
            wCoeff.ElementID = (int)TorviRel.modDesignCodeType.DesignElementType.Footing;
            wCoeff.K1factor = 0.15d;
            if (modGeneral.CodeID == (int)modGeneral.DesignCodeProperties.DesignCodeEC2_UK)
                wCoeff.K1factor = 0.12d;
            scisde.ModGeneral.EURODesignCoeffs = wCoeff;
        }

        /// <summary>
        /// Pass-through; the trailing optional arguments are forwarded as given, including their
        /// null defaults.
        /// </summary>
        public double[] Crackwidth_Dsgn(Dictionary<string, string> oDicBarDiaMark, int iDirection, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag, bool v_rdsFlag, double dLeffBeff, double PermissibleCrackWidth, double EffectiveDepth, bool vReportFlag = false, Dictionary<int, double> GetBarDiaAreaList = null, DataTable v_ConcretePropertiesAt28Days = null)
        {
            return zFDObj.Crackwidth_Dsgn(oDicBarDiaMark, iDirection, v_CrackWidthData, v_ListAvailbleBarDia, breinforceFlag, v_rdsFlag, dLeffBeff, PermissibleCrackWidth, EffectiveDepth, vReportFlag, GetBarDiaAreaList, v_ConcretePropertiesAt28Days);
        }

        public double[] MaxBendingValue(DataRow[] sizingDT, double[] dValue, double[] dArea, int iDesignBy, int iDerection, double[] dSBCValue)
        {
            return zFDObj.MaxBendingValue(sizingDT, dValue, dArea, iDesignBy, iDerection, dSBCValue);
        }

        /// <summary>
        /// When omitted, the optional flags are forwarded as false and iDLcase as 0.
        /// </summary>
        public object IRsBendingValue(int iDrection, DataRow CrackwidthDLLLDT, double[] dValue, double[] dArea, int iDesignBy, double[] dSBCValue, bool brrportFlag = false, bool b_StressFlag = false, int iDLcase = 0)
        {
            return zFDObj.IRsBendingValue(iDrection, CrackwidthDLLLDT, dValue, dArea, iDesignBy, dSBCValue, brrportFlag, b_StressFlag, iDLcase);
        }

        public object CalculatingStressLimitCheck(double PermissibleCrackWidth, double EffectiveDepth, Dictionary<string, string> oDicBarDiaMark, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag,
            bool v_rdsFlag, double dleffBeff, bool vReportFlag = false, Dictionary<int, double> GetBarDiaAreaList = null, DataTable v_ConcretePropertiesAt28Days = null)
        {
            return zFDObj.CalculatingStressLimitCheck(PermissibleCrackWidth, EffectiveDepth, oDicBarDiaMark, v_CrackWidthData, v_ListAvailbleBarDia, breinforceFlag,
                v_rdsFlag, dleffBeff, vReportFlag, GetBarDiaAreaList, v_ConcretePropertiesAt28Days);
        }

        public double Spacing(double[] wStoreSpacingArray)
        {
            return zFDObj.Spacing(wStoreSpacingArray);
        }

        /// <summary>
        /// Builds one StructLoadCombInfo per distinct LoadCombID, keyed by the ID's string form.
        /// Only the first row for each ID is used: for rows with IDs 101, 102, 101 the result holds
        /// two entries, and the third row is skipped even if its flags differ. An empty table gives
        /// an empty Hashtable.
        /// </summary>
        public Hashtable LoadCombinationInfo(DataTable wDatatable)
        {
            Hashtable wLC_Info;
            wLC_Info = new Hashtable();

            double k = 0;

            for (k = 0; k <= wDatatable.Rows.Count - 1; k += 1)
            {
                string v_LoadComb_Key = Conversions.ToString(wDatatable.Rows[(int)Math.Round(k)]["LoadCombID"]);

                if (wLC_Info.ContainsKey(v_LoadComb_Key) == false)
                {
                    scisde.ModGeneral.StructLoadCombInfo wInfo;
                    wInfo = new scisde.ModGeneral.StructLoadCombInfo();

                    // LCID is the same ID parsed as an integer, so a non-numeric LoadCombID passes
                    // the string key check and then fails at this conversion.
                    wInfo.LCID = Conversions.ToInteger(wDatatable.Rows[(int)Math.Round(k)]["LoadCombID"].ToString());
                    wInfo.SBC = Conversions.ToBoolean(wDatatable.Rows[(int)Math.Round(k)]["IncludeFlag"]);
                    wInfo.Buoyancy = Conversions.ToBoolean(wDatatable.Rows[(int)Math.Round(k)]["BuoyancyFlag"]);
                    wInfo.Sliding = Conversions.ToBoolean(wDatatable.Rows[(int)Math.Round(k)]["SlidingFlag"]);
                    // The Overturning field is filled from the UpliftFlag column, just as SBC
                    // above is filled from IncludeFlag.
                    wInfo.Overturning = Conversions.ToBoolean(wDatatable.Rows[(int)Math.Round(k)]["UpliftFlag"]);
                    wInfo.LCType = Conversions.ToInteger(wDatatable.Rows[(int)Math.Round(k)]["LCType"]);

                    wLC_Info.Add(v_LoadComb_Key, wInfo);
                }
            }
            return wLC_Info;
        }
    }
}
