/*
 * Builds lists of bar numbers that step down from a maximum, sorts and de-duplicates such lists,
 * and checks that the diameters or bar numbers in a reinforcement row never exceed the first one
 * listed. GetFlexureAstALLLC also runs flexure design over every load combination and picks one
 * governing result. It scales the beam parameters into a section-property record and chooses a
 * design class from modGeneral.CodeID. It then designs each force in turn, keeping one result
 * under a selection rule, and copies that result and its report values into a
 * clsFlangedFlexureResult. Before the design loops it writes the shared
 * scisde.ModGeneral.DuctileHighCodeACI, which the code 18/19 branch reads. The file also declares
 * small value types and enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using MiriTia.AS3600_2018;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
/////////////////////////////////////////////////////////////////////////////////////////////////
namespace LanvoMex
{
    /// <summary>
    /// ScBeamDesManager Class can be used to encapsulate SCisDE Beam Design Calculations
    /// </summary>
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Used to get array of bar numbers as per the input maximum number bars
        /// </summary>
        /// <param name="MaxBars"> Maximum number bars</param>
        public int[] GetBarNosList(int MaxBars)
        {
            int[] wBarNosList; int wSelectedBar; int i;
            // MaxBars is even exactly when half of it has no fractional part. Even counts step
            // down by 2, so every entry stays even.
            if (MaxBars / 2d == Math.Floor(MaxBars / 2d))
            {
                // 2 and 4 give a single-entry list, e.g. 4 gives {4}.
                if (MaxBars == 4 | MaxBars == 2)
                {
                    wBarNosList = new int[1];
                    wBarNosList[0] = MaxBars;
                }
                else
                {
                    // wSelectedBar is twice the number of entries below MaxBars. For MaxBars 10,
                    // floor(8/4)=2 gives 4, so two more entries (8 and 6) and the list {10,8,6}.
                    // MaxBars 6 or 8 give one more entry, e.g. {8,6}.
                    wSelectedBar = (int)Math.Floor((MaxBars - 2d) / 4) * 2;
                    // wSelectedBar is even here, so halving it is exact and the rounding changes
                    // nothing. The extra slot holds MaxBars itself.
                    wBarNosList = new int[(int)Math.Round(wSelectedBar / 2f) + 1];
                    wBarNosList[0] = MaxBars;
                    for (i = 1; i <= (int)Math.Round(wSelectedBar / 2f); i++)
                        wBarNosList[i] = MaxBars - 2 * i;
                }
            }
            else
            {
                // 3 gives {3,2}, with the even count one below it.
                if (MaxBars == 3)
                {
                    wBarNosList = new int[2];
                    wBarNosList[0] = 3;
                    wBarNosList[1] = 2;
                }
                else
                {
                    // MaxBars−1 is even, so this is exactly (MaxBars−1)/2, e.g. 7 gives 3 and 11
                    // gives 5.
                    wSelectedBar = (int)Math.Round((MaxBars - 1d) / 2);
                    // This test holds only when MaxBars−1 is a multiple of 4. Otherwise the left
                    // side has a fractional part and cannot equal the integer that Convert.ToInt32
                    // returns. So 5 and 9 pass, and 7 and 11 do not.
                    if (((MaxBars - 1d) / 4.0d) == Convert.ToInt32(decimal.Divide(Math.Floor(new decimal(MaxBars - 1)), new decimal(4.0d))))
                    {
                        // For 5, wSelectedBar 2 gives two slots, filled as {5,3} with no extra
                        // even entry.
                        wBarNosList = new int[(int)Math.Round(wSelectedBar / 2f) + 1];
                    }
                    else
                    {
                        // Keeps one slot more than the odd steps need, for an even count placed
                        // after the last odd entry.
                        wBarNosList = new int[(int)Math.Round((wSelectedBar - 1d) / 2) + 1 + 1];
                    }
                    wBarNosList[0] = MaxBars;
                    // Math.Round rounds halves to even. For 7 the bound round(1.5)=2 fills the
                    // extra slot too, while for 11 round(2.5)=2 leaves it empty. In both cases the
                    // step below writes that slot afterwards.
                    for (i = 1; i <= (int)Math.Round(wSelectedBar / 2f); i++)
                    {
                        wBarNosList[i] = MaxBars - 2 * i;
                    }
                    if (((MaxBars - 1d) / 4.0d) != Convert.ToInt32(decimal.Divide(Math.Floor(new decimal(MaxBars - 1)), new decimal(4.0d))))
                    {
                        // Sets the last slot to one less than the entry before it, replacing
                        // anything the loop put there. For 7 the loop gives {7,5,3}, then slot 2
                        // becomes 5−1=4, giving {7,5,4}. For 11 the result is {11,9,7,6}.
                        wBarNosList[(int)Math.Round((wSelectedBar - 1d) / 2) + 1] = wBarNosList[(int)Math.Round((wSelectedBar - 1d) / 2)] - 1;
                    }
                }
            }
            // Entries are produced largest first, so this returns them ascending, e.g. {4,5,7} for
            // MaxBars 7.
            return (from no in wBarNosList
                    orderby no
                    select no).ToArray();
        }
        /// <summary>
        /// Used to get an array of distinct bar numbers in ascending order
        /// </summary>
        /// <param name="wBarNosList">array containing unordered bar numbers list</param>
        public int[] getOrderNoList(int[] wBarNosList)
        {
            // SortedList keeps its keys ascending, and the ContainsKey test skips repeats. The
            // values therefore come out de-duplicated and sorted, e.g. {5,3,5} gives {3,5}.
            SortedList<int, int> wBarNoList = new SortedList<int, int>();
            int i = 0;
            foreach (var no in wBarNosList)
            {
                if (!wBarNoList.ContainsKey(no))
                {
                    wBarNoList.Add(no, no);
                }
            }
            // Sized to the number of distinct values, so an empty input array yields an empty
            // result.
            int[] wNewBarNoList = new int[wBarNoList.Count - 1 + 1];
            foreach (var item in wBarNoList)
            {
                wNewBarNoList[i] = item.Value;
                i += 1;
            }

            return wNewBarNoList;
        }
        /// <summary>
        /// Used to check if diameter of adjacent cover bars are in descending order
        /// </summary>
        /// <param name="wTemRinfArray">array of column values containing bar diameters and bar numbers</param>
        public bool getDiaCheck(string[] wTemRinfArray)
        {
            bool getDiaCheck;

            int wMaxDia = 0; int wBarDia;
            // A null first element makes the check pass without reading the other elements.
            if (wTemRinfArray[0] == null)
            {
                getDiaCheck = true;
                return getDiaCheck;
            }

            // With two or fewer elements there is at most one entry from index 1 onward, so there
            // is nothing to compare.
            if (wTemRinfArray.GetLength(0) <= 2)
            {
                getDiaCheck = true;
                return getDiaCheck;
            }

            // Index 0 is never parsed. Only entries from index 1 to the end take part in the
            // comparison.
            for (int i = 1; i <= wTemRinfArray.GetLength(0) - 1; i++)
            {
                // Element [1] of the GetDiaAndBarNo result is read as the diameter, whereas
                // getNoCheck reads element [0].
                wBarDia = Conversions.ToInteger(GetDiaAndBarNo(wTemRinfArray[i])[1]);
                // wMaxDia is set only from index 1 and never raised, so every later diameter is
                // compared with that first one. Diameters 20,16,18 pass because neither exceeds
                // 20, while 16,20 fails at the second entry.
                if (i == 1)
                    wMaxDia = wBarDia;
                if (wBarDia > wMaxDia)
                {
                    getDiaCheck = false;
                    return getDiaCheck;
                }
            }
            getDiaCheck = true;
            return getDiaCheck;
        }
        /// <summary>
        /// Used to check if bar number of adjacent cover bars are in descending order
        /// </summary>
        /// <param name="wTemRinfArray">array of column values containing bar diameters and bar numbers</param>
        public bool getNoCheck(string[] wTemRinfArray)
        {
            bool getNoCheck;

            int wMaxNo = 0; int wBarNo;
            // Same null and length shortcuts as getDiaCheck, returning true before any parsing.
            if (wTemRinfArray[0] == null)
            {
                getNoCheck = true;
                return getNoCheck;
            }

            if (wTemRinfArray.GetLength(0) <= 2)
            {
                getNoCheck = true;
                return getNoCheck;
            }

            for (int i = 1; i <= wTemRinfArray.GetLength(0) - 1; i++)
            {
                // Element [0] of the GetDiaAndBarNo result is taken as the bar number.
                wBarNo = Conversions.ToInteger(GetDiaAndBarNo(wTemRinfArray[i])[0]);
                // As in getDiaCheck, the reference is the value at index 1 alone. Bar numbers
                // 4,2,3 pass, and 2,4 fails.
                if (i == 1)
                    wMaxNo = wBarNo;
                if (wBarNo > wMaxNo)
                {
                    getNoCheck = false;
                    return getNoCheck;
                }
            }
            getNoCheck = true;
            return getNoCheck;
        }
        /// <summary>
        /// Used to design the flexure reinforcement for all load combinations and return the governing result
        /// </summary>
        /// <param name="wBeamParam">Beam design parameters</param>
        /// <param name="wDesignForces">Design forces of all load combinations</param>
        public scisde.clsFlangedFlexureResult GetFlexureAstALLLC(scisde.clsBeamDesignParameter wBeamParam, scisde.ModGeneral.StructForce[] wDesignForces)
        {
            // Filled once and passed to every design call. Only the 18/19 branch changes it
            // afterwards, by lowering SteelGrade.
            scisde.ModGeneral.StructSxnProperties wSecProp = default(scisde.ModGeneral.StructSxnProperties);
            int wUnitconv = 1000; // Input output section as mm
            double wMinPercentPt, wMaxPercentPt;
            int wCodeID = modGeneral.CodeID;
            double wDuctileMaxPt = 2.5;
            double wDuctileSteelGrade = 550d;

            // Each length from wBeamParam is divided by 1000. The percentages at the end multiply
            // Width and EffDepth by 1000 again.
            wSecProp.Depth = wBeamParam.Depth / wUnitconv;
            wSecProp.Width = wBeamParam.Breadth / wUnitconv;
            wSecProp.EffDepth = wBeamParam.EDepth / wUnitconv;
            // The one Cover value is used for compression, tension, clear and side cover alike.
            wSecProp.EffCompressionCover = wBeamParam.Cover / wUnitconv;
            wSecProp.EffTensionCover = wBeamParam.Cover / wUnitconv;
            wSecProp.ClearCover = wBeamParam.Cover / wUnitconv;
            wSecProp.SideCover = wBeamParam.Cover / wUnitconv;
            wSecProp.SteelGrade = wBeamParam.SteelGrade;
            wSecProp.ConcreteGrade = wBeamParam.ConcreteGrade;
            wSecProp.NominalSteel = wBeamParam.NominalPt;
            wSecProp.EDDash = wBeamParam.EDDash;
            wSecProp.StabilityFactor = wBeamParam.StabilityFactor;

            // Starts as an empty table, so the design calls receive a table even when the
            // parameter holds none.
            Hashtable wBiaxialBeamTypeBiaxial = new Hashtable();
            bool wBiaxialBeamDesignFlag = false;
            if (!Information.IsNothing(wBeamParam.BiaxialBeamTypeBiaxial))
            {
                wBiaxialBeamTypeBiaxial = wBeamParam.BiaxialBeamTypeBiaxial;
            }
            wBiaxialBeamDesignFlag = wBeamParam.BeamBiaxialFlag;

            // This writes shared state that the 18/19 branch reads. With DuctileFlag false it is
            // cleared, so the value from an earlier call does not apply.
            if (wBeamParam.DuctileFlag)
            {
                // Only the value 1 makes the 18/19 branch apply its ductile limits.
                scisde.ModGeneral.DuctileHighCodeACI = zISBDE.zDuctileHighCode;
            }
            else
            {
                scisde.ModGeneral.DuctileHighCodeACI = 0;
            }

            // True becomes −1 and false becomes 0.
            wSecProp.SupportType = -(wBeamParam.SupportType ? 1 : 0);
            wSecProp.FlangeBeamType = wBeamParam.BeamType;
            wSecProp.ClearSpan = wBeamParam.ClearSpan;
            wSecProp.Slab1Span = wBeamParam.Slab1Span;
            wSecProp.Slab2Span = wBeamParam.Slab2Span;
            wSecProp.DF = wBeamParam.DF;

            bool wFlangeBeamFlag = wBeamParam.FlangeBeamSec;

            // These limits go unchanged to every design call except in the ductile case of the
            // 18/19 branch.
            wMinPercentPt = wBeamParam.MinPt;
            wMaxPercentPt = wBeamParam.MaxPt;

            // These hold the governing force's moment, torsion and ID. wMaxMuTu is used only by
            // the Eurocode selection.
            double wMax_Mu = 0d;
            double wMax_Tu = 0d;
            double wMaxMuTu = 0d;
            int wCriticalLC = 0;

            // With no forces, one default force is designed, so the loop runs once and a result is
            // still built.
            if (wDesignForces.Length == 0)
            {
                wDesignForces = new scisde.ModGeneral.StructForce[1];
            }

            // One row per force, holding ASV, ASFR and the force ID. Rows after an early stop keep
            // their zero values.
            double[,] w_AsvArray = new double[wDesignForces.Length, 3];
            scisde.ModGeneral.structFlexureResults wResult = default(scisde.ModGeneral.structFlexureResults);
            scisde.ModGeneral.StructReportValues wReportParam = default(scisde.ModGeneral.StructReportValues);
            // The enum's default value stands for "no failure" in every comparison below, and in
            // DesignFlag.
            scisde.ModGeneral.eFlexureResult wNoFailure = default(scisde.ModGeneral.eFlexureResult);

            // T or L beam designed as flanged section
            bool wFlangedSection = (wSecProp.FlangeBeamType == 1 | wSecProp.FlangeBeamType == 2) & wFlangeBeamFlag;

            // IDs 4/11, 10/12, 18/19, 14 and 15 each use their own design class. Any other ID is
            // designed only if its code type is Euro2004.
            switch (wCodeID)
            {
                case 4:
                case 11:
                    {
                        // One design object serves the whole loop. Its ReportParam is read right
                        // after the call whose result is being kept.
                        scisde.clsACIBaseDSG wClsACI318 = new scisde.clsACIBaseDSG(wCodeID);
                        wClsACI318.NominalPt = zISBDE.NominalPt;
                        double wMaxAstArea = 0d;
                        for (int i = 0; i < wDesignForces.Length; i++)
                        {
                            scisde.ModGeneral.structFlexureResults wResultMax;
                            if (wFlangedSection)
                                wResultMax = wClsACI318.FlexureDesignFlange(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            else
                                wResultMax = wClsACI318.FlexureDesign(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, 0, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            w_AsvArray[i, 0] = wResultMax.ASV;
                            w_AsvArray[i, 1] = wResultMax.ASFR;
                            w_AsvArray[i, 2] = wDesignForces[i].ID;

                            // A strictly larger AST wins whatever its Result, and the loop goes
                            // on, so a later force can replace it. An AST equal or larger wins
                            // only if it has no failure and |Mu| is not below the kept |Mu|. Both
                            // maxima start at zero, so the first passing force is kept. E.g. ASTs
                            // 800, 1200, 1200 with Mu 90, 150, 160 keep the third.
                            if (wMaxAstArea < wResultMax.AST | (wResultMax.AST >= wMaxAstArea & Math.Abs(wDesignForces[i].Mu) >= Math.Abs(wMax_Mu) & wResultMax.Result == wNoFailure))
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsACI318.ReportParam;
                            }
                            else if (wResultMax.Result != wNoFailure)
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsACI318.ReportParam;
                                break;
                            }
                        }
                        break;
                    }
                case 10:
                case 12:
                    {
                        // Same loop and selection rule as codes 4 and 11, using the 2014 design
                        // class.
                        scisde.clsACI2014BaseDSG wClsACI318 = new scisde.clsACI2014BaseDSG(wCodeID);
                        wClsACI318.NominalPt = zISBDE.NominalPt;
                        double wMaxAstArea = 0d;
                        for (int i = 0; i < wDesignForces.Length; i++)
                        {
                            scisde.ModGeneral.structFlexureResults wResultMax;
                            if (wFlangedSection)
                                wResultMax = wClsACI318.FlexureDesignFlange(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            else
                                wResultMax = wClsACI318.FlexureDesign(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, 0, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            w_AsvArray[i, 0] = wResultMax.ASV;
                            w_AsvArray[i, 1] = wResultMax.ASFR;
                            w_AsvArray[i, 2] = wDesignForces[i].ID;

                            if (wMaxAstArea < wResultMax.AST | (wResultMax.AST >= wMaxAstArea & Math.Abs(wDesignForces[i].Mu) >= Math.Abs(wMax_Mu) & wResultMax.Result == wNoFailure))
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsACI318.ReportParam;
                            }
                            else if (wResultMax.Result != wNoFailure)
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsACI318.ReportParam;
                                break;
                            }
                        }
                        break;
                    }
                case 18:
                case 19:
                    {
                        // Same selection rule as codes 4 and 11. Before each design, the
                        // percentage limit and steel grade may be replaced for ductile design.
                        scisde.clsACI2019BaseDSG wClsACI318 = new scisde.clsACI2019BaseDSG(wCodeID);
                        wClsACI318.NominalPt = zISBDE.NominalPt;
                        double wMaxAstArea = 0d;
                        double wLocalMaxPercentPt;
                        for (int i = 0; i < wDesignForces.Length; i++)
                        {
                            // Starts from the beam's MaxPt on every pass before any ductile
                            // override.
                            wLocalMaxPercentPt = wMaxPercentPt;
                            // For the ACIM2019 sub code the ductile steel grade cap becomes 551.58
                            // instead of 550.
                            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(-1) == TorviRel.modDesignCodeType.DesignSubCodeType.ACIM2019)
                            {
                                wDuctileSteelGrade = 551.58;
                            }
                            // When the shared flag is 1, the limit becomes 2.5 and the grade is
                            // capped. SteelGrade 600 is designed as 550 (551.58 for ACIM2019),
                            // while 500 stays 500. The lowered grade stays in wSecProp after the
                            // loop.
                            if (scisde.ModGeneral.DuctileHighCodeACI == 1)
                            {
                                // Ductile
                                wLocalMaxPercentPt = wDuctileMaxPt;
                                wSecProp.SteelGrade = Math.Min(wDuctileSteelGrade, wBeamParam.SteelGrade);
                            }

                            scisde.ModGeneral.structFlexureResults wResultMax;
                            if (wFlangedSection)
                                wResultMax = wClsACI318.FlexureDesignFlange(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wLocalMaxPercentPt, wMinPercentPt, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            else
                                wResultMax = wClsACI318.FlexureDesign(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wLocalMaxPercentPt, wMinPercentPt, 0, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            w_AsvArray[i, 0] = wResultMax.ASV;
                            w_AsvArray[i, 1] = wResultMax.ASFR;
                            w_AsvArray[i, 2] = wDesignForces[i].ID;

                            if (wMaxAstArea < wResultMax.AST | (wResultMax.AST >= wMaxAstArea & Math.Abs(wDesignForces[i].Mu) >= Math.Abs(wMax_Mu) & wResultMax.Result == wNoFailure))
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsACI318.ReportParam;
                            }
                            else if (wResultMax.Result != wNoFailure)
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsACI318.ReportParam;
                                break;
                            }
                        }
                        break;
                    }
                case 14:
                    {
                        // Same loop and selection rule as the ACI branches, using the NSCP 2015
                        // design class.
                        scisde.clsNSCP2015BaseDSG wClsNSCP2015 = new scisde.clsNSCP2015BaseDSG(wCodeID);
                        wClsNSCP2015.NominalPt = zISBDE.NominalPt;
                        double wMaxAstArea = 0d;
                        for (int i = 0; i < wDesignForces.Length; i++)
                        {
                            scisde.ModGeneral.structFlexureResults wResultMax;
                            if (wFlangedSection)
                                wResultMax = wClsNSCP2015.FlexureDesignFlange(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            else
                                wResultMax = wClsNSCP2015.FlexureDesign(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, 0, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            w_AsvArray[i, 0] = wResultMax.ASV;
                            w_AsvArray[i, 1] = wResultMax.ASFR;
                            w_AsvArray[i, 2] = wDesignForces[i].ID;

                            if (wMaxAstArea < wResultMax.AST | (wResultMax.AST >= wMaxAstArea & Math.Abs(wDesignForces[i].Mu) >= Math.Abs(wMax_Mu) & wResultMax.Result == wNoFailure))
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsNSCP2015.ReportParam;
                            }
                            else if (wResultMax.Result != wNoFailure)
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsNSCP2015.ReportParam;
                                break;
                            }
                        }
                        break;
                    }
                case 15:
                    {
                        // This class is built without a code ID. Its non-flanged call passes 1 as
                        // the sixth argument where the other branches pass 0.
                        clsAS3600_2018BaseDSG wClsAS3600 = new clsAS3600_2018BaseDSG();
                        wClsAS3600.NominalPt = zISBDE.NominalPt;
                        double wMaxAstArea = 0d;
                        for (int i = 0; i < wDesignForces.Length; i++)
                        {
                            scisde.ModGeneral.structFlexureResults wResultMax;
                            if (wFlangedSection)
                                wResultMax = wClsAS3600.FlexureDesignFlange(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            else
                                wResultMax = wClsAS3600.FlexureDesign(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, 1, wBiaxialBeamDesignFlag, wBiaxialBeamTypeBiaxial);
                            w_AsvArray[i, 0] = wResultMax.ASV;
                            w_AsvArray[i, 1] = wResultMax.ASFR;
                            w_AsvArray[i, 2] = wDesignForces[i].ID;

                            if (wMaxAstArea < wResultMax.AST | (wResultMax.AST >= wMaxAstArea & Math.Abs(wDesignForces[i].Mu) >= Math.Abs(wMax_Mu) & wResultMax.Result == wNoFailure))
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsAS3600.ReportParam;
                            }
                            else if (wResultMax.Result != wNoFailure)
                            {
                                wMaxAstArea = wResultMax.AST;
                                wCriticalLC = wDesignForces[i].ID;
                                wResult = wResultMax;
                                wMax_Mu = wDesignForces[i].Mu;
                                wMax_Tu = wDesignForces[i].Tu;
                                wReportParam = wClsAS3600.ReportParam;
                                break;
                            }
                        }
                        break;
                    }
                default:
                    {
                        // For IDs not matched above whose type is not Euro2004, no design runs,
                        // and the output is built from the default wResult and wReportParam.
                        if (TorviRel.modDesignCodeType.GetDesignCodeType(wCodeID) == TorviRel.modDesignCodeType.DesignCodeType.Euro2004)
                        {
                            scisde.clsEuroBaseDSG wClsEuroDSG;
                            // Codes 16 and 17 get their own subclasses; other Euro2004 codes use
                            // the base class.
                            switch (modGeneral.CodeID)
                            {
                                case 16:
                                    wClsEuroDSG = new scisde.clsEuroBelgiumNBN();
                                    break;
                                case 17:
                                    wClsEuroDSG = new scisde.clsEuroGermanDIN();
                                    break;
                                default:
                                    wClsEuroDSG = new scisde.clsEuroBaseDSG();
                                    break;
                            }

                            double wMaxAstArea = 0d;
                            for (int i = 0; i < wDesignForces.Length; i++)
                            {
                                scisde.ModGeneral.structFlexureResults wResultMax;
                                // The Eurocode calls take no biaxial flag or table.
                                if (wFlangedSection)
                                    wResultMax = wClsEuroDSG.FlexureDesignFlange(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt);
                                else
                                    wResultMax = wClsEuroDSG.FlexureDesign(scisde.ModGeneral.ePermissibleReinfType.Allow, wDesignForces[i], wSecProp, wMaxPercentPt, wMinPercentPt, 0d);
                                w_AsvArray[i, 0] = wResultMax.ASV;
                                w_AsvArray[i, 1] = wResultMax.ASFR;
                                w_AsvArray[i, 2] = wDesignForces[i].ID;

                                // Unlike the other branches, only a passing force can win on AST
                                // here. wMaxMuTu keeps the signed larger of Mu and Tu, e.g. Mu −50
                                // and Tu 10 give 10.
                                if (wResultMax.AST > wMaxAstArea & wResultMax.Result == wNoFailure)
                                {
                                    // Select the max Ast area which can be designed
                                    wMaxAstArea = wResultMax.AST;
                                    wCriticalLC = wDesignForces[i].ID;
                                    wResult = wResultMax;
                                    wMax_Mu = wDesignForces[i].Mu;
                                    wMax_Tu = wDesignForces[i].Tu;
                                    wMaxMuTu = Math.Max(wDesignForces[i].Mu, wDesignForces[i].Tu);
                                    // The Eurocode classes supply FlexureReportParam rather than
                                    // ReportParam.
                                    wReportParam = wClsEuroDSG.FlexureReportParam;
                                }
                                else if (wResultMax.AST >= wMaxAstArea & wResultMax.Result == wNoFailure)
                                {
                                    // AST here equals the kept maximum. The tie goes to a force
                                    // whose |Mu| or |Tu| is at least |wMaxMuTu|.
                                    if (Math.Abs(wDesignForces[i].Mu) >= Math.Abs(wMaxMuTu) | Math.Abs(wDesignForces[i].Tu) >= Math.Abs(wMaxMuTu))
                                    {
                                        wMaxAstArea = wResultMax.AST;
                                        wCriticalLC = wDesignForces[i].ID;
                                        wResult = wResultMax;
                                        wMax_Mu = wDesignForces[i].Mu;
                                        wMax_Tu = wDesignForces[i].Tu;
                                        wMaxMuTu = Math.Max(wDesignForces[i].Mu, wDesignForces[i].Tu);
                                        wReportParam = wClsEuroDSG.FlexureReportParam;
                                    }
                                }
                                else if (wResultMax.Result != wNoFailure)
                                {
                                    // Failing forces never enter the branches above, so the first
                                    // failing force is kept and ends the loop.
                                    wMaxAstArea = wResultMax.AST;
                                    wCriticalLC = wDesignForces[i].ID;
                                    wResult = wResultMax;
                                    wMax_Mu = wDesignForces[i].Mu;
                                    wMax_Tu = wDesignForces[i].Tu;
                                    wReportParam = wClsEuroDSG.FlexureReportParam;
                                    break;
                                }
                            }
                        }
                        break;
                    }
            }

            // Copies the kept result and the captured report values into the object returned to
            // the caller.
            scisde.clsFlangedFlexureResult tClsFmtResult = new scisde.clsFlangedFlexureResult();
            tClsFmtResult.Ast = wResult.AST;
            tClsFmtResult.Asc = wResult.ASC;
            // Width and EffDepth are scaled back by 1000 for the percentage. AST 1000 with width
            // 0.3 and effective depth 0.5 gives 1000×100/(300×500)≈0.667.
            tClsFmtResult.PT = wResult.AST * 100d / (wSecProp.Width * wUnitconv * (wSecProp.EffDepth * wUnitconv));
            tClsFmtResult.PC = wResult.ASC * 100d / (wSecProp.Width * wUnitconv * (wSecProp.EffDepth * wUnitconv));
            // True when the kept Result equals the enum default taken as no failure.
            tClsFmtResult.DesignFlag = wResult.Result == wNoFailure;
            // The ASV/ASFR table covers every force designed, not only the governing one.
            tClsFmtResult.AsvArray = w_AsvArray;
            // Moment and torsion are those of the governing force, with their signs kept.
            tClsFmtResult.Moment = wMax_Mu;
            tClsFmtResult.Torsion = wMax_Tu;
            tClsFmtResult.CriticalLC = wCriticalLC;
            tClsFmtResult.PtMin = wMinPercentPt;

            // These come from the report structure captured when the governing force was kept, so
            // they belong to that force.
            tClsFmtResult.K = wReportParam.K;
            tClsFmtResult.KDash = wReportParam.KDash;
            tClsFmtResult.Z = wReportParam.Z;
            tClsFmtResult.AstMax = wReportParam.AstMax;
            tClsFmtResult.AscMax = wReportParam.AscMax;
            tClsFmtResult.AstMin = wReportParam.AstMin;
            tClsFmtResult.PtOrg = wReportParam.PtCalOrg;
            tClsFmtResult.PCOrg = wReportParam.PcCalOrg;
            tClsFmtResult.TRdc = wReportParam.TRdc;
            tClsFmtResult.FlexVRdc = wReportParam.FlexVRdc;
            tClsFmtResult.FlexVrdmax = wReportParam.FlexVrdmax;
            tClsFmtResult.TEdTRd_VEdVRd = wReportParam.TEdTRd_VEdVRd;
            tClsFmtResult.sTed = wReportParam.sTed;
            tClsFmtResult.stRdmax = wReportParam.stRdmax;
            tClsFmtResult.TRdmax = wReportParam.TRdmax;
            tClsFmtResult.TEdTRd_VEdVRdmax = wReportParam.TEdTRd_VEdVRdmax;
            tClsFmtResult.Asl = wReportParam.Asl;
            tClsFmtResult.Asldist = wReportParam.Asldist;
            tClsFmtResult.AsAsldist = wReportParam.AsAsldist;
            tClsFmtResult.As2Asldist = wReportParam.As2Asldist;

            // DF and ClearSpan are passed out unchanged as BF and Lo.
            tClsFmtResult.BF = wSecProp.DF;
            tClsFmtResult.Lo = wSecProp.ClearSpan;

            tClsFmtResult.AstBending = wReportParam.AstBending;

            tClsFmtResult.Mu_Balance = wReportParam.Mu_Balance;
            tClsFmtResult.As_Flex_Min = wReportParam.As_Flex_Min;
            tClsFmtResult.As_Flex = wReportParam.As_Flex;
            tClsFmtResult.Al_Distributed = wReportParam.Al_Distributed;
            tClsFmtResult.CrackingTorque = wReportParam.CrackingTorque;
            // Stored as −1 for true and 0 for false, matching how SupportType was encoded above.
            tClsFmtResult.CheckForTcr = wReportParam.CheckForTcr ? -1 : 0;
            tClsFmtResult.Al_Min = wReportParam.Al_Min;
            tClsFmtResult.Al_Torsion = wReportParam.Al_Torsion;
            tClsFmtResult.M = wReportParam.M;
            tClsFmtResult.x = wReportParam.x;
            tClsFmtResult.Fsc = wReportParam.fsc;
            tClsFmtResult.AscDBlySec = wReportParam.AscDBlySec;
            tClsFmtResult.AsMinTorsn = wReportParam.AsMinTorsn;
            tClsFmtResult.AsMinTorsnFlex = wReportParam.AsMinTorsnFlex;
            tClsFmtResult.Alpa2 = wReportParam.Alpa2;
            tClsFmtResult.Y = wReportParam.Y;
            tClsFmtResult.Muo = wReportParam.Muo;
            tClsFmtResult.Ku = wReportParam.Ku;
            tClsFmtResult.Kud = wReportParam.Kud;
            tClsFmtResult.M2Exceed = wReportParam.M2Exceed;
            tClsFmtResult.DoublyASC = wReportParam.DoublyASC;
            tClsFmtResult.AC = wReportParam.AC;
            tClsFmtResult.AstNominal = wReportParam.AstNominal;

            return tClsFmtResult;
        }
        /// <summary>
        /// Value record of three beam numbers, level, location, load combination ID and five force
        /// components.
        /// </summary>
        private struct BiaxialStructForce
        {
            public int CL_BeamNo;
            public int GR_BeamNo;
            public int BS_BeamNo;
            public double LevelNo;
            public double Location;
            public int LoadCombID;
            public double AxialForce;
            public double MomentY;
            public double MomentZ;
            public double ShearY;
            public double ShearZ;
            public BiaxialStructForce(int iCL_BeamNo, int iGR_BeamNo, int iBS_BeamNo, double iLevelNo, double dLocation, int iLoadCombID, double dAxialForce, double dMomentY, double dMomentZ, double dShearY, double dShearZ)
            {
                // Assigning a new default value first zeroes every field, then each argument is
                // copied to its matching field.
                this = new BiaxialStructForce();
                CL_BeamNo = iCL_BeamNo;
                GR_BeamNo = iGR_BeamNo;
                BS_BeamNo = iBS_BeamNo;
                LevelNo = iLevelNo;
                Location = dLocation;
                LoadCombID = iLoadCombID;
                AxialForce = dAxialForce;
                MomentY = dMomentY;
                MomentZ = dMomentZ;
                ShearY = dShearY;
                ShearZ = dShearZ;
            }
        }

        /// <summary>
        /// Members start at 1, so the enum's default value 0 matches no named member.
        /// </summary>
        public enum EnvirionmentCondition
        {
            Arid = 1,
            Interior = 2,
            Temperate_inland = 3,
            Tropical = 4,
        }
        /// <summary>
        /// Mutable value type. Assigning it, or reading it from a List or a method, gives a copy,
        /// so changed fields must be written back.
        /// </summary>
        public struct Beam
        {
            public double Moment;
            public double Torsion;
            public double Depth;

            public double BeamID;
            public int MinLayer;
            public int MaxLayer;
            public int FinalLayer;
            public bool DesignFlag;
            public double ED, EDD, BeamDia;
        }

        /// <summary>
        /// Numbering skips 8. None is 0 and so is the enum's default value.
        /// </summary>
        public enum ColumnFailureType
        {
            None = 0,
            Shear = 1,
            Detailing = 2,
            TensionFailure = 3,
            TensionBending = 4,
            CompressionBending = 5,
            CompressionBendingSlenderness = 6,
            InSufficientwallthickness = 7,
            BoundaryElement = 9,
            IgnoringDesign = 10,
            CrackWidthFailure = 11
        }
    }

}
