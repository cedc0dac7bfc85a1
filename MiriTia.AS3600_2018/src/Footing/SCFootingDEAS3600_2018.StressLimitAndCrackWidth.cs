/*
 * Two footing checks search for a bar diameter and spacing that pass. One runs a steel stress
 * check through StressCrackWidthCalcAUS and the other a crack width check through
 * CrackWidthCalcAUS. Both unpack the same positional v_CrackWidthData array, find the starting
 * diameter in the available list, then loop. Each pass evaluates, stops on a pass, and otherwise
 * cuts the spacing by startSpacing; once it drops below endSpacing, the search moves to later list
 * entries whose spacing from Spacing stays at or above endSpacing. Each returns a fixed-length
 * array whose slot 0 is 1 on a pass and 2 on failure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using scisde;
using TorviRel;

namespace MiriTia.AS3600_2018.Footing
{
    public partial class SCFootingDEAS3600_2018 : SCFootingDE
    {
        /// <summary>
        /// Preconditions: GetBarDiaAreaList must be supplied and hold the current diameter, because
        /// the loop indexes it directly, and v_CrackWidthData must have at least 22 entries, since
        /// slot 21 is read. With vReportFlag set, the given layout is checked once with no search.
        /// </summary>
        public override double[] CalculatingStressLimitCheck(double PermissibleCrackWidth, double EffectiveDepth,
            Dictionary<string, string> oDicBarDiaMark, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia,
            bool breinforceFlag, bool v_rdsFlag, double dleffBeff, bool vReportFlag = false,
            Dictionary<int, double> GetBarDiaAreaList = null, DataTable v_ConcretePropertiesAt28Days = null)
        {
            double CInbuilt = v_CrackWidthData[0];
            double D = v_CrackWidthData[1];
            double Cover = v_CrackWidthData[2];
            // The diameter is looked up in the mark dictionary by the string form of slot 3 and
            // parsed to an int; a missing key throws KeyNotFoundException.
            int BarDiameter = Convert.ToInt32(oDicBarDiaMark[Convert.ToString(v_CrackWidthData[3])]);
            double BarSpacing = v_CrackWidthData[4];
            double CLength = v_CrackWidthData[5];
            double Mo = v_CrackWidthData[6];
            double restMo = v_CrackWidthData[7];
            double PermissibleCrackWidth_in = PermissibleCrackWidth;
            double startSpacing = v_CrackWidthData[9];
            double endSpacing = v_CrackWidthData[10];
            double tempSpacing = v_CrackWidthData[11];
            List<double> availableBarDiameter = v_ListAvailbleBarDia;
            int iSelIndex = 0;
            double AstProv = v_CrackWidthData[12];
            double BreadthOf = v_CrackWidthData[15];
            double _dEffProvided_Bott = EffectiveDepth;
            double D_Cover_d2 = D - _dEffProvided_Bott;
            double stress = Cover;
            double BarDia = BarDiameter;
            double[] CrackData = new double[22];
            double mmToM;
            double _As;
            clsAS3600_2018BaseDSG.EnvirionmentCondition exposure;
            double LongTermTensileStrength;
            double concreteYoungsModulus;
            double ConcEcm;
            scisde.clsOutputCrackWidth oBFlodCrackWidth;
            bool checkFlag;

            // If the diameter is not in the list, iSelIndex stays 0, so a later change of diameter
            // starts from the list's first entry.
            for (int i = 0; i <= availableBarDiameter.Count - 1; i++)
            {
                if (BarDiameter == Convert.ToInt32(availableBarDiameter[i]))
                {
                    BarDia = availableBarDiameter[i];
                    iSelIndex = i;
                    break;
                }
            }

            while (true)
            {
                mmToM = 1000;
                _As = GetBarDiaAreaList[BarDiameter];
                exposure = (clsAS3600_2018BaseDSG.EnvirionmentCondition)(int)v_CrackWidthData[21];
                // Overall depth minus cover minus half the current bar, e.g. 600 - 75 - 16/2 =
                // 517. It is recomputed each pass because BarDia changes during the search.
                LongTermTensileStrength = D - Cover - BarDia / 2;
                concreteYoungsModulus = v_CrackWidthData[19];
                ConcEcm = v_CrackWidthData[20];
                oBFlodCrackWidth = (new clsAS3600_2018BaseDSG()).StressCrackWidthCalcAUS(CLength, D, Mo, stress, 0, BarDia, 0, BreadthOf, restMo, LongTermTensileStrength, PermissibleCrackWidth_in, CInbuilt, AstProv, D_Cover_d2, 0, 0, BarDia, concreteYoungsModulus, ConcEcm, exposure, v_ConcretePropertiesAt28Days, null, BarSpacing, 0);

                checkFlag = false;

                // A trial fails when the stress flag is false or the section is reported as
                // anything other than singly reinforced.
                if (!oBFlodCrackWidth.StressFlag || oBFlodCrackWidth.CheckReinf != "SinglyReinforced")
                {
                    checkFlag = true;
                }

                // Report mode leaves after one evaluation, so a failing report trial returns the
                // failure code without searching.
                if (vReportFlag || !checkFlag)
                {
                    break;
                }

                // Reduce the spacing by one step; when it gets too small, try the next bar diameter
                BarSpacing = (BarSpacing / startSpacing - 1) * startSpacing;
                // The line above just subtracts one startSpacing: with 200 and a step of 25,
                // (200/25 - 1)*25 = 175.
                if (!(BarSpacing >= endSpacing))
                {
                    // An index past the end means the earlier diameter search already ran off the
                    // list, so the loop gives up with checkFlag still true.
                    if (availableBarDiameter.Count - 1 < iSelIndex)
                    {
                        break;
                    }
                    // The search starts at the current index, so the current diameter is retried
                    // first at the spacing Spacing gives for it. Here _As is replaced only when
                    // the area table has the key; otherwise the previous area is kept.
                    while (availableBarDiameter.Count - 1 >= iSelIndex)
                    {
                        BarDiameter = Convert.ToInt32(availableBarDiameter[iSelIndex]);
                        BarDia = availableBarDiameter[iSelIndex];

                        if (GetBarDiaAreaList.ContainsKey(BarDiameter))
                        {
                            _As = GetBarDiaAreaList[BarDiameter];
                        }

                        double[] numbersSpacing = new double[5];
                        // Every length is divided by 1000 and the area by 1000 squared before
                        // calling Spacing, and the result is multiplied back by 1000.
                        numbersSpacing[0] = AstProv / (mmToM * mmToM);
                        numbersSpacing[1] = CLength / mmToM;
                        numbersSpacing[2] = tempSpacing / mmToM;
                        numbersSpacing[3] = startSpacing / mmToM;
                        numbersSpacing[4] = _As;

                        BarSpacing = Spacing(numbersSpacing);
                        BarSpacing = BarSpacing * mmToM;
                        // The first diameter whose spacing is not below endSpacing is accepted,
                        // and the outer loop re-evaluates it.
                        if (!(BarSpacing < endSpacing))
                        {
                            break;
                        }
                        else
                        {
                            iSelIndex++;
                        }
                    }
                    // This advances past the accepted diameter, so the next time the spacing runs
                    // out the search resumes at the following entry. If the inner loop ran off the
                    // list, the next failing pass leaves through the index check above.
                    iSelIndex++;
                }
            }

            // On failure only slot 0 is set; every other slot stays zero.
            if (checkFlag)
            {
                CrackData[0] = 2;
                return CrackData;
            }

            // Slot 0 set to 1 marks a pass. Slots 1–4 hold spacing, diameter, permissible stress
            // and crack width, slot 14 the required area and slot 10 the actual stress value.
            CrackData[0] = 1;
            CrackData[1] = oBFlodCrackWidth.Spacing;
            CrackData[2] = oBFlodCrackWidth.Dia;
            CrackData[3] = oBFlodCrackWidth.PermissibleStress;
            CrackData[4] = oBFlodCrackWidth.CrackWidthValue;
            CrackData[14] = oBFlodCrackWidth.AstReq;
            CrackData[10] = oBFlodCrackWidth.SigmaCBCActual;

            // Detail slots are filled only in report mode. Slot 11 repeats the spacing, and slots
            // 16 and 18 both hold Epsillon_m.
            if (vReportFlag)
            {
                CrackData[5] = oBFlodCrackWidth.ModularRatio;
                CrackData[6] = oBFlodCrackWidth.Pp;
                CrackData[7] = oBFlodCrackWidth.Xact;
                CrackData[8] = oBFlodCrackWidth.Hcc;
                CrackData[9] = oBFlodCrackWidth.Aceff;
                CrackData[11] = oBFlodCrackWidth.Spacing;
                CrackData[12] = oBFlodCrackWidth.SpMax1;
                CrackData[13] = oBFlodCrackWidth.SpMax2;
                CrackData[15] = oBFlodCrackWidth.Epsillon_deff;
                CrackData[16] = oBFlodCrackWidth.Epsillon_m;
                CrackData[17] = PermissibleCrackWidth_in;
                CrackData[18] = oBFlodCrackWidth.Epsillon_m;
                CrackData[19] = oBFlodCrackWidth.SigmaCBCActual;
                CrackData[20] = oBFlodCrackWidth.X;
                CrackData[21] = oBFlodCrackWidth.SigmaCBC;
            }
            return CrackData;
        }

        /// <summary>
        /// This follows the same search as the stress check but calls CrackWidthCalcAUS. It builds
        /// the provided steel area from the current diameter and spacing instead of taking it from
        /// the input array, and it returns a 31-slot array.
        /// </summary>
        public override double[] Crackwidth_Dsgn(Dictionary<string, string> oDicBarDiaMark, int iDirection,
         double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag, bool  v_rdsFlag, 
         double dleffBeff, double PermissibleCrackWidth, double EffectiveDepth, 
         bool vReportFlag = false,
         Dictionary<int, double> GetBarDiaAreaList = null,
         System.Data.DataTable v_ConcretePropertiesAt28Days = null)
        {

            // This factor of 1000 is used only to scale the inputs to Spacing and its result.
            double d = 1000.0;
            double Lcrit = v_CrackWidthData[ 0];
            double hDepth = v_CrackWidthData[1];

            double Cover = v_CrackWidthData[2];
            int BarDiameter = Convert.ToInt32( oDicBarDiaMark[Convert.ToString(v_CrackWidthData[3])]);
            double BarSpacing = v_CrackWidthData[4];

            double CLength = v_CrackWidthData[5];
            double Mo  = v_CrackWidthData[6];
            double restMo = v_CrackWidthData[7];

            double PermissibleCrackWidth_in = PermissibleCrackWidth;

            double startSpacing = v_CrackWidthData[9];
            double endSpacing = v_CrackWidthData[10];
            double tempSpacing = v_CrackWidthData[11];
            
            List<double> availableBarDiameter = v_ListAvailbleBarDia;
            int iSelIndex = 0;
            double AstProv = v_CrackWidthData[12];
            double BreadthOf = v_CrackWidthData[2];
            double _As;

            double concreteYoungsModulus = v_CrackWidthData[19];
            double ConcEcm = v_CrackWidthData[20];
            clsAS3600_2018BaseDSG.EnvirionmentCondition exposure = (clsAS3600_2018BaseDSG.EnvirionmentCondition)(int)v_CrackWidthData[21];


            double BreadthOf1 = v_CrackWidthData[15];
           

            double[] CrackData = new double[31];

            double BarDia = BarDiameter;
            bool checkFlag;
            double AsProvided;
            double tensionBarDepth;
            scisde.clsOutputCrackWidth oBFlodCrackWidth;

            // If the diameter is not found, iSelIndex stays 0 and BarDia keeps the mapped
            // diameter.
            for (int i = 0; i <= availableBarDiameter.Count - 1; i++)
            {
                if (BarDiameter == Convert.ToInt32(availableBarDiameter[i]))
                {
                    BarDia = availableBarDiameter[i];
                    iSelIndex = i;
                    break;
                }
            }

            while (true)
            {
                checkFlag = false;
                _As = GetBarDiaAreaList[BarDiameter];
                // Bar count is the length divided by spacing, rounded up, plus one. With length
                // 2000, spacing 200 and a bar area of 314.16, that gives (10 + 1) × 314.16 =
                // 3455.76.
                AsProvided = _As * (Math.Ceiling(CLength / BarSpacing) + 1);

                double tensionBarDepthValue = hDepth - Cover - BarDia / 2;
                tensionBarDepth = tensionBarDepthValue;

                oBFlodCrackWidth = (new clsAS3600_2018BaseDSG()).CrackWidthCalcAUS(CLength, hDepth, Mo, BreadthOf,
                    0, BarDiameter, 0, BreadthOf1, restMo, tensionBarDepth, PermissibleCrackWidth_in, Lcrit, 
                    AsProvided, 0, 0, 0, 0, concreteYoungsModulus, ConcEcm, exposure, v_ConcretePropertiesAt28Days, null,
                    BarSpacing);

                // Failure is either a false crack width flag or a section that is not singly
                // reinforced; both set checkFlag.
                if (oBFlodCrackWidth.CrackWidthFlag == false)
                {
                    checkFlag = true;
                }
                else if (oBFlodCrackWidth.CheckReinf != "SinglyReinforced")
                {
                    checkFlag = true;
                }

                // Report mode, or any passing trial, ends the loop after this single evaluation.
                if (vReportFlag == true || checkFlag == false)
                {
                    break;
                }

                #region Resign Spacing
                // This subtracts one startSpacing, e.g. 150 - 25 = 125, then tests the result
                // against endSpacing.
                BarSpacing = (BarSpacing / startSpacing - 1) * startSpacing;
                if (!(BarSpacing >= endSpacing))
                {
                    if (availableBarDiameter.Count - 1 < iSelIndex)
                    {
                        break;
                    }
                    while ((availableBarDiameter.Count - 1 >= iSelIndex))
                    {
                        BarDiameter = Convert.ToInt32(availableBarDiameter[iSelIndex]);
                        // Unlike the stress check, the area is indexed here without a key test, so
                        // a list diameter missing from the table throws KeyNotFoundException.
                        _As = GetBarDiaAreaList[BarDiameter];
                        BarDia = availableBarDiameter[iSelIndex];
                        double[] numbersSpacing = new double[5];
                        numbersSpacing[0] = AstProv / (d * d);
                        numbersSpacing[1] = CLength / d;
                        numbersSpacing[2] = tempSpacing / d;
                        numbersSpacing[3] = startSpacing / d;
                        numbersSpacing[4] = _As;

                        BarSpacing = Spacing(numbersSpacing);
                        BarSpacing = BarSpacing * d;
                        // A diameter is accepted once its spacing from Spacing is at least
                        // endSpacing; otherwise the next list entry is tried.
                        if (!(BarSpacing < endSpacing))
                        {
                            break;
                        }
                        else
                        {
                            iSelIndex = iSelIndex + 1;
                        }
                    }
                    // This moves the start index past the accepted diameter so a later exhaustion
                    // tries the next one.
                    iSelIndex = iSelIndex + 1;
                }
                #endregion Resign Spacing
            }

            // A failing search, or a failing report trial, returns only the failure code in slot
            // 0.
            if (checkFlag)
            {
                CrackData[0] = 2;
                return CrackData;
            }

            CrackData[0] = 1;
            CrackData[1] = oBFlodCrackWidth.Spacing;
            CrackData[2] = oBFlodCrackWidth.Dia;
            CrackData[3] = oBFlodCrackWidth.PermissibleStress;
            CrackData[4] = oBFlodCrackWidth.CrackWidthValue;
            CrackData[14] = oBFlodCrackWidth.AstReq;
            // Here slot 10 holds SigmaCBC, whereas the stress check puts SigmaCBCActual in slot
            // 10.
            CrackData[10] = oBFlodCrackWidth.SigmaCBC;

            // Report mode also exports the intermediate coefficients in slots 20–30, which the
            // stress check's 22-slot array has no room for.
            if (vReportFlag == true)
            {
                CrackData[5] = oBFlodCrackWidth.ModularRatio;
                CrackData[6] = oBFlodCrackWidth.Pp;
                CrackData[7] = oBFlodCrackWidth.Xact;
                CrackData[8] = oBFlodCrackWidth.Hcc;
                CrackData[9] = oBFlodCrackWidth.Aceff;
                CrackData[11] = oBFlodCrackWidth.Spacing;
                CrackData[12] = oBFlodCrackWidth.SpMax1;
                CrackData[13] = oBFlodCrackWidth.SpMax2;
                CrackData[15] = oBFlodCrackWidth.Epsillon_deff;
                CrackData[16] = oBFlodCrackWidth.Epsillon_m;
                CrackData[17] = PermissibleCrackWidth_in;
                CrackData[18] = oBFlodCrackWidth.SigmaCBCActual;
                CrackData[19] = oBFlodCrackWidth.SigmaCBC;
                CrackData[20] = oBFlodCrackWidth.th;
                CrackData[21] = oBFlodCrackWidth.alpha2;
                CrackData[22] = oBFlodCrackWidth.k2;
                CrackData[23] = oBFlodCrackWidth.alpha3;
                CrackData[24] = oBFlodCrackWidth.k5;
                CrackData[25] = oBFlodCrackWidth.phicc;
                CrackData[26] = oBFlodCrackWidth.ecc;
                CrackData[27] = oBFlodCrackWidth.k3;
                CrackData[28] = oBFlodCrackWidth.k4;
                CrackData[29] = oBFlodCrackWidth.k6;
                CrackData[30] = oBFlodCrackWidth.X;
            }
            return CrackData;
        }

    }

}
