/*
 * Runs slab design for one design code. The constructor picks a code-specific design engine from
 * modGeneral.CodeID and sets shared unit factors, and most public methods just forward to that
 * engine. DesignSlabs unpacks a keyed Collection into the array fields and, by the mode in
 * SlabGenData[1], takes one of two paths. The first designs every slab for every option. The
 * second sums the shear and moment curves of each applied load (splitting triangular loads into
 * superposed pieces), adds self-weight, reduces the curves to SxnData and designs a single slab,
 * thickening it on each failing pass when no thickness was given. Both paths leave per-option
 * results in DesignArray, FailureArray and ThicknessArray, plus the last engine call's coefficient
 * arrays, which GetDesignData packs into a Collection; DesignSlabs must run before that is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MiriTia.AS3600_2018.Slab;
using static LanvoMex.modGeneral;

namespace LanvoMex
{
    /// <summary>
    /// Keeps state between calls: the arrays from the last DesignSlabs input and the results of the
    /// last design run. One instance serves one design at a time, and each DesignSlabs call
    /// overwrites the earlier results.
    /// </summary>
    public class ScSlabDesManager
    {
        /// <summary>
        /// Code-specific design engine, chosen once in the constructor. Every forwarding method and
        /// every DesignSlab call goes through it, so results follow the CodeID in force when the
        /// manager was built, not when it is called.
        /// </summary>
        private scisde.SCSlabDE ISDE;
        /// <summary>
        /// Load-effect calculator for the differential path. Each CalculateLoad call takes a keyed
        /// Collection describing one load and returns a Collection whose items are read here under
        /// the keys SX, Mx and X (arrays) and Ma, Mb, Ra and Rb (totals).
        /// </summary>
        private CalculationClass ISDiffLoadDE = new CalculationClass();
        /// <summary>
        /// Rebuilt from scratch on every read of GetDesignData.
        /// </summary>
        private Collection ReturnData;
        /// <summary>
        /// Indexed [option j, quantity x 0–12, k]. [j,x,1] holds the largest value over the slabs
        /// and [j,x,0] that value as 100 × value / thickness. Rows 0–8 are zeroed for an option in
        /// which a slab failed.
        /// </summary>
        private double[,,] DesignArray;
        /// <summary>
        /// [j,0] is the failing check number (flag index + 1, so 0 means no failure was recorded)
        /// and [j,1] is the index of the slab that failed for option j.
        /// </summary>
        private double[,] FailureArray;
        /// <summary>
        /// Governing (largest) thickness found for each option.
        /// </summary>
        private double[] ThicknessArray;
        private System.Collections.Hashtable zHashSlabSurroundingInfo;
        /// <summary>
        /// Number of slabs, taken as the column count of SlabData.
        /// </summary>
        private int Slabs;
        /// <summary>
        /// Number of design options, taken as the column count of SlabDesOpt.
        /// </summary>
        private int Options;
        /// <summary>
        /// General settings as strings. Index 1 picks the analysis mode, 0 gates the automatic
        /// redesign, 4 is the end condition and 7 the starting thickness before scaling by 1000.
        /// The size-6 array is replaced by the input array, which needs at least 8 entries for the
        /// differential path.
        /// </summary>
        private string[] SlabGenData = new string[6];
        /// <summary>
        /// Slab geometry with one column per slab; rows 0–5 are sent to the engine.
        /// </summary>
        private double[,] SlabData;
        /// <summary>
        /// Design options with one column per option. Rows 0–6 are read, so it needs at least 7
        /// rows. Cell [0,0] is rewritten by the differential path with the thickness it settles on.
        /// </summary>
        private double[,] SlabDesOpt;
        /// <summary>
        /// Per-slab forces for mode 2, rows 0–7 per slab column.
        /// </summary>
        private double[,] SlabForces;
        /// <summary>
        /// Applied loads with one column per load. Row 0 is the load type (1, 2 or 3), rows 1 and 2
        /// are the start and end positions, and row 3 is the point-load location or the position
        /// compared against start and end for triangles. Row 6 is the intensity, row 7 the contact
        /// width, row 8 the span and row 9 the width selector.
        /// </summary>
        private double[,] SlabLoads;
        /// <summary>
        /// Section forces built by the differential path and sent to the engine in place of
        /// per-slab forces. [0] is the peak moment, [2] and [3] the moments at the two ends, and
        /// [4] and [5] the shears at the two ends, all times the load factor; the other slots stay
        /// 0.
        /// </summary>
        private double[] SxnData = new double[8];
        /// <summary>
        /// Keeps its zeroed 4×6 allocation when the input has no SurroundingInfo item.
        /// </summary>
        private double[,] SlabSurrounding;
        /// <summary>
        /// Positions along the span and the summed shear and moment at each, one entry per division
        /// (200 for any non-zero span). wMx is also handed to the engine in every design call, so
        /// it is null there until a differential run on this instance has filled it.
        /// </summary>
        private double[] wX, wSx, wMx;
        /// <summary>
        /// This field and the five that follow (zShearData, zBotCurtLoc, zAllowPtIncrFlag,
        /// zMomentCoeff_DL, zMomentCoeff_LL) hold items 4–9 of the most recent DesignSlab output.
        /// Each call overwrites them, so after a multi-slab run they describe the last slab of the
        /// last option.
        /// </summary>
        private double[] zMomentCoeff;
        private double[] zShearData;
        private double[] zBotCurtLoc = new double[2];

        /// <summary>
        /// Copy of the force table from the latest differential pass; null until that path has run.
        /// </summary>
        private DataTable zDsgForceDT;

        private bool zAllowPtIncrFlag;
        private double[] zMomentCoeff_DL;
        private double[] zMomentCoeff_LL;
        /// <summary>
        /// Item stored under the TWOWAYACI key of the engine output. Only the per-slab path
        /// refreshes it; the differential path leaves the earlier value.
        /// </summary>
        private Hashtable zwTwowayACIInfo;

        /// <summary>
        /// Picks the engine from modGeneral.CodeID. Codes without a case of their own fall to
        /// GetDesignCodeType. The six factors are assigned through the type name scisde.ModGeneral,
        /// so they are shared rather than per instance: the manager built last sets them for all
        /// engines.
        /// </summary>
        public ScSlabDesManager(double p_mmFactor, double p_KnFactor, double p_KnmFactor, double p_NSqmmFactor, double p_SqmmMFactor, double p_FtFactor)
        {
            switch (modGeneral.CodeID)
            {
                case 4:
                    {
                        ISDE = new scisde.SCSlabDEACI();
                        break;
                    }
                case 11: // ACI 318-11
                    {
                        ISDE = new scisde.SCSlabDEACI();
                        break;
                    }
                case 10: // ACI 318-14
                case 12:
                    {
                        ISDE = new scisde.SCSlabDEACI2014();
                        break;
                    }
                // 20200919
                case 18: // ACI 318-19
                    {
                        ISDE = new scisde.SCSlabDEACI2019();
                        break;
                    }
                // 20200919
                case 19: // ACI 318-19 Metric
                    {
                        ISDE = new scisde.SCSlabDEACI2019();
                        break;
                    }

                case 14:    // NSCP 2015
                    {
                        ISDE = new scisde.SCSlabNSCP2015();
                        break;
                    }


                case 15:    // AS 3600-2018
                    {
                        ISDE = new ScSlabDEAS3600_2018();
                        break;
                    }

                case 2:
                    {
                        ISDE = new scisde.SCSlabDEBS();
                        break;
                    }

                case 9:
                    {
                        ISDE = new scisde.SCSlabDEIS16();
                        break;
                    }

                default:
                    {
                        // Only a Euro2004 result gets its own engine here; every other result uses
                        // the IS engine.
                        switch (GetDesignCodeType(-1))
                        {
                            case DesignCodeType.Euro2004: // EN 1992-1-1:2004
                                {
                                    ISDE = new scisde.SCSlabDEEN();
                                    break;
                                }
                            default:   // IS 456:2000
                                {
                                    ISDE = new scisde.SCSlabDEIS();
                                    break;
                                }
                        }

                        break;
                    }
            }

            scisde.ModGeneral.UnitConversionFactor = new scisde.ModGeneral.StructUnitConversionFactor() { m_mmFactor = p_mmFactor, m_KnFactor = p_KnFactor, m_KnmFactor = p_KnmFactor, m_NSqmmFactor = p_NSqmmFactor, m_SqmmMFactor = p_SqmmMFactor, m_FtFactor = p_FtFactor };
            // Runs after ISDE is assigned. Every branch of the switch, including both inner ones,
            // assigns it, so it is not null at this point.
            ISDE.SetCodeFlag(modGeneral.CodeID, modGeneral.CPFlag);
        }

        /// <summary>
        /// Forwarding member: returns the chosen engine's answer unchanged. Two managers built
        /// under different CodeID values can therefore answer the same input differently; the same
        /// holds for the forwarding members below.
        /// </summary>
        public double Spacing(double[] SpacingDataArray)
        {
            return ISDE.Spacing(SpacingDataArray);
        }

        public double SpacingForCalculation(int p_ReinfID, double p_Thickness)
        {
            return ISDE.SpacingForCalculation(p_ReinfID, p_Thickness);
        }

        public double k(long SlbThk)
        {
            return ISDE.k(SlbThk);
        }

        public double Tc(long Conc, double Pt, double thk, double v_Cov)
        {
            // Conc arrives as a long and is widened to double for the engine.
            return ISDE.Tc(Convert.ToDouble(Conc), Pt, thk, v_Cov);
        }

        public float BarDiaCalculation(float wSpacing, float wTotalAstReq)
        {
            return ISDE.BarDiaCalculation(wSpacing, wTotalAstReq);
        }

        public double PointLoadWidthFactor(double SlabW, double SlabL, bool ContinuousSlab)
        {
            return ISDE.PointLoadWidthFactor(SlabW, SlabL, ContinuousSlab);
        }

        public double[] GetShearCoefficents(double dAspectRatio, int SpanType, int PanelType)
        {
            return ISDE.GetShearCoefficents(dAspectRatio, SpanType, PanelType);
        }

        /// <summary>
        /// Reads the string keys SlabGenDataArray, SlabDataArray, SlabDesOptArray, SlabForcesArray
        /// and SlabDiffLoadingArray. The VB Collection indexer throws for a missing key, while
        /// SurroundingInfo is checked first and is optional. The casts keep the caller's array
        /// references, so the differential path writes back into the caller's SlabDesOpt.
        /// </summary>
        public void DesignSlabs(Collection SlabDesignData)
        {
            // These allocations are replaced by the input arrays below. Only the SlabSurrounding
            // one survives, and only when SurroundingInfo is absent.
            SlabData = new double[2, 6];
            SlabDesOpt = new double[2, 5];
            SlabForces = new double[2, 9];
            SlabLoads = new double[2, 6];
            SlabSurrounding = new double[4, 6];
            SlabGenData = (string[])SlabDesignData["SlabGenDataArray"];
            SlabData = (double[,])SlabDesignData["SlabDataArray"];
            SlabDesOpt = (double[,])SlabDesignData["SlabDesOptArray"];
            SlabForces = (double[,])SlabDesignData["SlabForcesArray"];
            SlabLoads = (double[,])SlabDesignData["SlabDiffLoadingArray"];
            if (SlabDesignData.Contains("SurroundingInfo"))
            {
                SlabSurrounding = (double[,])SlabDesignData["SurroundingInfo"];
            }

            // Sizes come from column counts. For example, SlabData of 6×3 and SlabDesOpt of 7×2
            // give 3 slabs and 2 options, so DesignArray is 2×13×2 (Options − 1 + 1 is just
            // Options).
            Slabs = SlabData.GetUpperBound(1) + 1;
            Options = SlabDesOpt.GetUpperBound(1) + 1;
            DesignArray = new double[Options - 1 + 1, 13, 2];
            FailureArray = new double[Options - 1 + 1, 2];
            ThicknessArray = new double[Options - 1 + 1];
            // Modes 1 and 2 share the per-slab loop, which branches on the same value inside. Mode
            // 3 takes the differential path. Any other value leaves the fresh result arrays at
            // zero.
            if (Conversions.ToDouble(SlabGenData[1]) == 1d)
            {
                // Normal analysis
                SlabsAnalysisAndDesign();
            }
            else if (Conversions.ToDouble(SlabGenData[1]) == 2d)
            {
                // Yield line analysis
                SlabsAnalysisAndDesign();
            }
            else if (Conversions.ToDouble(SlabGenData[1]) == 3d)
            {
                // Differential loading analysis
                SlabDesignDifferentialLoading();
            }
        }

        /// <summary>
        /// For each option, designs every slab and tracks the largest thickness, may redesign all
        /// slabs at that thickness, then folds the per-slab results into DesignArray, FailureArray
        /// and ThicknessArray. The local arrays are sized Options + 1 by Slabs + 1, one larger than
        /// used in each dimension.
        /// </summary>
        internal void SlabsAnalysisAndDesign()
        {
            short j, o, r, x;
            double[] designOptions = new double[7];
            double[] slabForceData = new double[6];
            Collection inputData, outputData;
            double maxThickness, thickness;
            double[,,] designValues;
            bool[,,] failureFlags;
            double[] designResult = new double[9];
            bool[] slabFailFlags = new bool[4];
            double[,] thicknessValues;
            bool thicknessIncreased;
            double[] slabDimensions = new double[6];
            failureFlags = new bool[Options + 1, Slabs + 1, 4];
            designValues = new double[Options + 1, Slabs + 1, 13];
            thicknessValues = new double[Options + 1, Slabs + 1];
            var loopTo = (short)(Options - 1);
            for (j = 0; j <= loopTo; j++)
            {
                maxThickness = 0d;
                thicknessIncreased = false;
                var loopTo1 = (short)6;
                // Copies rows 0–6 of option j; a SlabDesOpt with fewer than 7 rows makes this
                // throw IndexOutOfRangeException.
                for (o = 0; o <= loopTo1; o++)
                    designOptions[o] = SlabDesOpt[o, j];
                var loopTo2 = (short)(Slabs - 1);
                // For Single Slab
                for (o = 0; o <= loopTo2; o++)
                {
                    if (Conversions.ToDouble(SlabGenData[1]) == 1d)
                    {
                        // Mode 1 sends no forces (null), and mode 2 below sends rows 0–7 of
                        // SlabForces for this slab. Both send rows 0–5 of the slab's geometry.
                        slabForceData = null;
                        slabDimensions = new double[6];
                        var loopTo3 = (short)5;
                        for (r = 0; r <= loopTo3; r++)
                            slabDimensions[r] = SlabData[r, o];
                    }
                    else if (Conversions.ToDouble(SlabGenData[1]) == 2d)
                    {
                        slabForceData = new double[8];
                        var loopTo4 = (short)7;
                        for (r = 0; r <= loopTo4; r++)
                            slabForceData[r] = SlabForces[r, o];
                        slabDimensions = new double[6];
                        var loopTo5 = (short)5;
                        for (r = 0; r <= loopTo5; r++)
                            slabDimensions[r] = SlabData[r, o];
                    }

                    {
                        // The Collection has no keys, so the engine sees these items by position
                        // 1–5. Reordering the Add calls changes what the engine receives in each
                        // slot.
                        inputData = new Collection();
                        inputData.Add(SlabGenData);
                        inputData.Add(slabForceData);
                        inputData.Add(designOptions);
                        inputData.Add(wMx);
                        inputData.Add(slabDimensions);
                        // 20181105
                        ISDE.SurroundingData = SlabSurrounding;
                        ISDE.DesignSlab(inputData);
                        outputData = new Collection();
                        // Items are read by position (VB Collections start at 1) plus the
                        // TWOWAYACI key. Item 1 holds the failure flags, item 2 the result values
                        // and item 3 the thickness.
                        outputData = ISDE.GetDesignValues;
                        slabFailFlags = (bool[])outputData[1];
                        designResult = (double[])outputData[2];
                        thickness = Conversions.ToDouble(outputData[3]);
                        // 20181030 -- Remark  : Get the moment coefficient values from SCSlabDE to plot for Automatic option
                        zMomentCoeff = (double[])outputData[4];
                        zShearData = (double[])outputData[5];
                        zBotCurtLoc = (double[])outputData[6];
                        zAllowPtIncrFlag = Conversions.ToBoolean(outputData[7]);
                        zMomentCoeff_DL = (double[])outputData[8];
                        zMomentCoeff_LL = (double[])outputData[9];
                        zwTwowayACIInfo = (Hashtable)outputData["TWOWAYACI"];
                    }

                    // Four failure checks are copied, so the engine's flag array must have at
                    // least four entries.
                    var loopTo6 = (short)3;
                    for (r = 0; r <= loopTo6; r++)
                        failureFlags[j, o, r] = slabFailFlags[r];
                    // Copies as many results as the engine returns; designValues has 13 slots per
                    // slab.
                    var loopTo7 = (short)(designResult.Length - 1);
                    for (r = 0; r <= loopTo7; r++)
                        designValues[j, o, r] = designResult[r];

                    thicknessValues[j, o] = thickness;
                    // thicknessIncreased turns true only when a slab after the first raises the
                    // running maximum. Thicknesses 150 then 180 set it; 180 then 150 do not.
                    if (thickness > maxThickness)
                    {
                        maxThickness = thickness;
                        if (o > 0)
                        {
                            thicknessIncreased = true;
                        }
                    }
                }

                // A zero in option row 0 is the automatic case named in the comment below. When
                // slabs came back at different thicknesses, every slab is redesigned at the
                // largest, so one thickness governs the whole option.
                if (designOptions[0] == 0d & thicknessIncreased)
                {
                    // During automatic, all possibilities of sections would have failed
                    failureFlags = new bool[Options + 1, Slabs + 1, 4];
                    // Reallocating also wipes the entries of earlier options. Those were already
                    // folded into DesignArray at the end of their own pass, so only option j's
                    // entries matter from here on.
                    designValues = new double[Options + 1, Slabs + 1, 13];
                    thicknessValues = new double[Options + 1, Slabs + 1];
                    var loopTo8 = (short)(Slabs - 1);
                    for (o = 0; o <= loopTo8; o++)
                    {
                        slabDimensions = new double[6];
                        var loopTo9 = (short)5;
                        for (r = 0; r <= loopTo9; r++)
                            slabDimensions[r] = SlabData[r, o];
                        // Fixing designOptions[0] at the maximum makes the rerun a given-thickness
                        // design. The value lives only in the local copy, which is refilled from
                        // SlabDesOpt for the next option.
                        designOptions[0] = maxThickness;
                        inputData = new Collection();
                        inputData.Add(SlabGenData);
                        inputData.Add(slabForceData);
                        inputData.Add(designOptions);
                        inputData.Add(wMx);
                        inputData.Add(slabDimensions);
                        // The redesign runs only when SlabGenData[0] is 1. For any other value,
                        // the arrays reset above stay at zero for this option.
                        if (Conversions.ToDouble(SlabGenData[0]) == 1d)
                        {
                            ISDE.SurroundingData = SlabSurrounding;
                            ISDE.DesignSlab(inputData);
                            outputData = new Collection();
                            outputData = ISDE.GetDesignValues;
                            slabFailFlags = (bool[])outputData[1];
                            designResult = (double[])outputData[2];
                            thickness = Conversions.ToDouble(outputData[3]);
                            zMomentCoeff = (double[])outputData[4];
                            zShearData = (double[])outputData[5];
                            zBotCurtLoc = (double[])outputData[6];
                            zAllowPtIncrFlag = Conversions.ToBoolean(outputData[7]);
                            zMomentCoeff_DL = (double[])outputData[8];
                            zMomentCoeff_LL = (double[])outputData[9];
                            zwTwowayACIInfo = (Hashtable)outputData["TWOWAYACI"];
                            var loopTo10 = (short)3;
                            for (r = 0; r <= loopTo10; r++)
                                failureFlags[j, o, r] = slabFailFlags[r];
                            var loopTo11 = (short)(designResult.Length - 1);
                            for (r = 0; r <= loopTo11; r++)
                                designValues[j, o, r] = designResult[r];

                            thicknessValues[j, o] = thickness;
                        }
                    }
                }

                // Folds the slab results of option j in slab order until the first failure. The
                // break leaves the r loop, and slabFailed then ends the slab loop.
                bool slabFailed = false;
                var loopTo12 = (short)(Slabs - 1);
                for (o = 0; o <= loopTo12 && !slabFailed; o++)
                {
                    // Set inside the loop, so ThicknessArray[j] stays 0 when there are no slabs.
                    ThicknessArray[j] = maxThickness;
                    var loopTo13 = (short)3;
                    for (r = 0; r <= loopTo13; r++)
                    {
                        // Failure check r (0–3) is stored as r + 1 together with the slab index.
                        // Rows 0–8 of this option's DesignArray are cleared, so a failed option
                        // reports no design values, even those gathered from earlier slabs.
                        if (failureFlags[j, o, r])
                        {
                            // 20181030 -- Remark : plot the failure location of the slabs in the UI
                            FailureArray[j, 0] = r + 1;
                            FailureArray[j, 1] = o;
                            var loopTo14 = (short)8;
                            for (x = 0; x <= loopTo14; x++)
                            {
                                DesignArray[j, x, 0] = 0d;
                                DesignArray[j, x, 1] = 0d;
                            }

                            slabFailed = true;
                            break;
                        }

                        // The x loop runs again after each passing r check. It only ever keeps
                        // larger values, so the repeats change nothing.
                        var loopTo15 = (short)12;
                        for (x = 0; x <= loopTo15; x++)
                        {
                            // Rows 4, 5, 8 and 10 are not maximised on their own. Each is copied
                            // from the slab that set the maximum of its partner row (0→4, 1→5,
                            // 7→8, 9→10), so every pair comes from one slab.
                            if (!(x == 4) & !(x == 5) & !(x == 8) & !(x == 10) && designValues[j, o, x] > DesignArray[j, x, 1])
                            {
                                DesignArray[j, x, 1] = designValues[j, o, x];
                                // Percentages are kept only for rows 0–3, 11 and 12. For example,
                                // a value of 0.3 with maxThickness 150 gives 100 × 0.3 / 150 =
                                // 0.2.
                                if (x <= 3 || x > 10)
                                {
                                    DesignArray[j, x, 0] = 100d * (DesignArray[j, x, 1] / (maxThickness * 1d));
                                }

                                if (x == 0)
                                {
                                    DesignArray[j, 4, 1] = designValues[j, o, 4];
                                }

                                if (x == 1)
                                {
                                    DesignArray[j, 5, 1] = designValues[j, o, 5];
                                }

                                if (x == 7)
                                {
                                    DesignArray[j, 8, 1] = designValues[j, o, 8];
                                }

                                if (x == 9)
                                {
                                    DesignArray[j, 10, 1] = designValues[j, o, 10];
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Treats the slab as one strip and sums the shear and moment curves of every load column.
        /// It then loops: add self-weight for the current thickness, tabulate the curves, reduce
        /// them to SxnData and run GetDetailDataForDifferentialLoading. With a user thickness the
        /// loop runs once; otherwise it repeats at a larger thickness while that design reports a
        /// failure.
        /// </summary>
        private void SlabDesignDifferentialLoading()
        {
            Collection ColPtLoad = new Collection();
            Collection ColSx_Mx = new Collection();
            int EndCondition, MemberID;
            double LoadingLocation = default;
            int UnitLength = default;
            double LoadStartLoc;
            double LoadIntense;
            double LoadLen;
            double[] Sx;
            double[] Mx;
            int j, i;
            Dictionary<int, Collection> D_SxMx = new Dictionary<int, Collection>();
            DataTable dtForces = new DataTable();
            // End condition from SlabGenData[4], sent with every load given to the calculator.
            EndCondition = Conversions.ToInteger(SlabGenData[4]);
            D_SxMx.Clear();
            double maxMomentLoad;
            DataRow row;
            bool LeftDir;
            double dLoadIntense;
            double dWidth = default;
            double dTotalThickness;
            double dConstantOffsetThk;
            double dLoadFactor;
            {
                // Each column of SlabLoads is one load, handled on its own and keyed by column
                // index.
                var withBlock = SlabLoads;
                var loopTo = withBlock.GetUpperBound(1);
                for (j = 0; j <= loopTo; j++)
                {
                    // Clear & Reset
                    ColPtLoad.Clear();
                    // ColPtLoad is reused across loads and is cleared just above, because a VB
                    // Collection throws on a duplicate key. MemberID is the load type from row 0,
                    // rounded to an integer.
                    MemberID = Convert.ToInt32(Math.Round(withBlock[0, j]));
                    LoadingLocation = withBlock[8, j];
                    // Gives 200 for any non-zero span, since L / (0.005 × L) = 200 (for example 4
                    // / 0.02). A zero span gives NaN, and Convert.ToInt32 throws
                    // OverflowException. UnitLength and LoadingLocation keep the last load's
                    // values and size the arrays below.
                    UnitLength = Convert.ToInt32(Math.Round(LoadingLocation / (0.005d * LoadingLocation)));
                    switch (MemberID)
                    {
                        case 1:
                            {
                                // Type 1 is a point load: row 6 is the load, row 3 its location
                                // and row 7 its contact width. Row 9 picks the width: 1 takes
                                // SlabData[1,0], 2 takes SlabData[0,0], and any other value keeps
                                // the width from an earlier point load (0 at first).
                                LeftDir = true;
                                dLoadIntense = withBlock[6, j];
                                LoadIntense = withBlock[3, j];
                                LoadLen = withBlock[7, j];
                                double dSlabWdth = withBlock[9, j];
                                if (dSlabWdth == 1d)
                                {
                                    dWidth = SlabData[1, 0];
                                }
                                else if (dSlabWdth == 2d)
                                {
                                    dWidth = SlabData[0, 0];
                                }
                                ColPtLoad.Add(dLoadIntense, "PointLoad");
                                ColPtLoad.Add(LoadIntense, "Location");
                                ColPtLoad.Add(LeftDir, "LeftDir");
                                ColPtLoad.Add(EndCondition, "EndCondition");
                                ColPtLoad.Add(MemberID, "SlabType");
                                ColPtLoad.Add(LoadingLocation, "Span");
                                ColPtLoad.Add(UnitLength, "InputRow");
                                ColPtLoad.Add(LoadLen, "ContactWidth");
                                ColPtLoad.Add(dWidth, "Width");
                                ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                                break;
                            }

                        // The loaded length is end minus start (rows 2 and 1); for example, 1.5 to
                        // 4.0 gives 2.5.
                        case 2:    // Partial Trapezoidal/Partial Uniformly Distributed Load
                            {
                                LeftDir = true;
                                LoadStartLoc = withBlock[1, j];
                                dLoadIntense = withBlock[6, j];
                                LoadLen = withBlock[2, j] - withBlock[1, j];
                                // Or LoadEndLoc-LoadStartLoc

                                ColPtLoad.Add(LoadStartLoc, "LoadStartLocation");
                                ColPtLoad.Add(dLoadIntense, "LoadingIntensity");
                                ColPtLoad.Add(LoadLen, "LoadLength");
                                ColPtLoad.Add(LeftDir, "LeftDir");
                                ColPtLoad.Add(EndCondition, "EndCondition");
                                ColPtLoad.Add(MemberID, "SlabType");
                                ColPtLoad.Add(LoadingLocation, "Span");
                                ColPtLoad.Add(UnitLength, "InputRow");
                                ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                                break;
                            }

                        case 3:  // Partial Triangular
                            {
                                // The triangle is split into superposed pieces in
                                // PartialTriangularLoading, which returns their combined curves.
                                ColSx_Mx = PartialTriangularLoading(j);
                                break;
                            }
                    }

                    // Keyed by column index, so keys never repeat and Dictionary.Add does not
                    // throw.
                    D_SxMx.Add(j, ColSx_Mx);
                }

                // Both arrays are sized from the last load's UnitLength. The summing loop indexes
                // by each result's SX length, so no result may be longer than that.
                wSx = new double[UnitLength - 1 + 1]; // Length 

                wMx = new double[UnitLength - 1 + 1];  // Length 
                foreach (KeyValuePair<int, Collection> pair in D_SxMx)
                {
                    // PartialTriangularLoading stores its curve under "Sx", yet the "SX" lookup
                    // still finds it, because VB Collection keys ignore case.
                    Sx = (double[])pair.Value["SX"];
                    Mx = (double[])pair.Value["Mx"];
                    // wX is overwritten by each load and ends as the last load's positions.
                    wX = (double[])pair.Value["X"];
                    var loopTo1 = (long)(Sx.Length - 1);
                    for (i = 0; i <= loopTo1; i++)
                    {
                        wSx[i] = wSx[i] + Sx[i];
                        wMx[i] = wMx[i] + Mx[i];
                    }
                }
                // ---- Calculation for Differentail Loading Disign with new SelfWt & Surcharge Modification Start --- //
                double dDsgOpt;
                // Section Thickness(user)
                dDsgOpt = SlabDesOpt[0, 0];
                double dTotalOffsetThk;
                // The offset is 12.7 (0.5 × 25.4) for CodeID 11, 12 and 19 and 5 otherwise. IIf
                // returns object, hence the conversion.
                dTotalOffsetThk = Conversions.ToDouble(Interaction.IIf(modGeneral.CodeID == 11 || modGeneral.CodeID == 12 || modGeneral.CodeID == 19, 0.5d * 25.4d, 5));
                // Scaled by 1000. A positive value marks a user thickness: the offset is taken off
                // here and added back at the top of the loop, so the first pass uses that
                // thickness exactly and the do-while runs only once.
                dDsgOpt *= 1000d;
                bool bInputThkLessThan1000 = false;
                if (dDsgOpt > 0)
                {
                    bInputThkLessThan1000 = true;
                    dDsgOpt -= dTotalOffsetThk;
                }
                else
                {
                    bInputThkLessThan1000 = false;
                }
                // Initial Slab Thickness
                dConstantOffsetThk = Conversions.ToDouble(SlabGenData[7]) * 1000d;
                // Start value when no thickness was given: SlabGenData[7] × 1000 minus the offset.
                // For example, 0.15 gives 150 − 5 = 145, which the loop raises back to 150 on its
                // first pass.
                dConstantOffsetThk -= dTotalOffsetThk;
                // Initial Slab Thickness
                if (dDsgOpt == 0)
                {
                    dDsgOpt = dConstantOffsetThk;
                }
                // --- //   self weight Load ---
                double dConcreteDensity;
                // Each pass adds the offset once, so an unspecified thickness grows by 5 (or 12.7)
                // per failing pass: 150, 155, 160 and so on until the design passes.
                do
                {
                    // Factor on self-weight: 1.4 for CodeID 2, 1.2 for the listed codes, 1.35 when
                    // GetDesignCodeType reports AS2018 or Euro2004, and 1 otherwise.
                    dConcreteDensity = 1;
                    switch (modGeneral.CodeID)
                    {
                        case 2:
                            {
                                dConcreteDensity = 1.4d;
                                break;
                            }

                        case 4:
                        case 10:
                        case 11:
                        case 12:
                        case 14:
                        case 18:
                        case 19:
                            {
                                dConcreteDensity = 1.2d;
                                break;
                            }

                        default:
                            {
                                switch (GetDesignCodeType(-1))
                                {
                                    case DesignCodeType.AS2018:
                                    case DesignCodeType.Euro2004:
                                        {
                                            dConcreteDensity = 1.35d;
                                            break;
                                        }
                                }

                                break;
                            }
                    }
                    dDsgOpt += dTotalOffsetThk;
                    // Self-weight intensity is 25 × thickness / 1000 × factor. For example, 200
                    // with factor 1.2 gives 25 × 0.2 × 1.2 = 6.
                    dTotalThickness = 25d * dDsgOpt / 1000d * dConcreteDensity;
                    LeftDir = true;
                    LoadStartLoc = 0d;
                    // Sent as a type-2 load from 0 over the whole span, with LeftDir true.
                    dLoadIntense = dTotalThickness;
                    LoadLen = LoadingLocation;
                    ColPtLoad.Clear();
                    ColPtLoad.Add(LoadStartLoc, "LoadStartLocation");
                    ColPtLoad.Add(dLoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    MemberID = 2;
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    Sx = (double[])ColSx_Mx["SX"];
                    Mx = (double[])ColSx_Mx["Mx"];
                    wX = (double[])ColSx_Mx["X"];
                    // Self-weight is added into fresh SX and MX arrays, not into wSx and wMx. Each
                    // pass therefore starts from the applied-load sums, and the self-weight of
                    // earlier passes does not pile up.
                    double[] SX = new double[UnitLength - 1 + 1], MX = new double[UnitLength - 1 + 1];
                    // Add previous values
                    var loopTo2 = (long)(Sx.Length - 1);
                    for (i = 0; i <= loopTo2; i++)
                    {
                        SX[i] = wSx[i] + Sx[i];
                        MX[i] = wMx[i] + Mx[i];
                    }
                    // Output values to table.
                    dtForces.Columns.Clear();
                    // Columns and rows are cleared just above so the same table can be rebuilt on
                    // every pass. The X column takes wX from the self-weight result.
                    dtForces.Columns.Add("X", typeof(double));
                    dtForces.Columns.Add("Sx", typeof(double));
                    dtForces.Columns.Add("Mx", typeof(double));
                    dtForces.Rows.Clear();
                    var loopTo3 = (long)(wSx.Length - 1);
                    for (i = 0; i <= loopTo3; i++)
                    {
                        row = dtForces.NewRow();
                        {
                            var withBlock1 = row;
                            withBlock1["X"] = wX[i];
                            withBlock1["Sx"] = SX[i];
                            withBlock1["Mx"] = MX[i];
                        }
                        dtForces.Rows.Add(row);
                    }
                    // dtForces.Copy gives a separate table, so the next pass clearing dtForces
                    // leaves the kept one intact for GetDesignForcesDataDiffLoc.
                    zDsgForceDT = new DataTable();
                    zDsgForceDT = dtForces.Copy();
                    // Peak moment comes from DataTable.Compute; rows 0 and Count − 1 below give
                    // the two span ends.
                    maxMomentLoad = Conversions.ToDouble(dtForces.Compute("max(Mx)", null));
                    // Load factor is 1.5 unless CodeID is one of the listed values or the code
                    // type is Euro2004; in those cases the curves are used with factor 1.
                    dLoadFactor = 1.5d;
                    switch (modGeneral.CodeID)
                    {
                        case 2:
                        case 4:
                        case 10:
                        case 11:
                        case 12:
                        case 14:
                        case 15:
                        case 18:
                        case 19:
                            {
                                dLoadFactor = 1d;
                                break;
                            }

                        default:
                            {
                                if (GetDesignCodeType(-1) == DesignCodeType.Euro2004)
                                {
                                    dLoadFactor = 1d;
                                }

                                break;
                            }
                    }
                    SxnData = new double[8];
                    // Rounded to 6 decimals. The end values are absolute while the peak keeps its
                    // sign. For example, an end moment of −12.3456789 with factor 1.5 becomes
                    // 18.518518.
                    SxnData[0] = Math.Round(maxMomentLoad * dLoadFactor, 6);
                    SxnData[1] = 0d;
                    SxnData[2] = Math.Round(Math.Abs(Conversions.ToDouble(dtForces.Rows[0]["Mx"]) * dLoadFactor), 6);
                    SxnData[3] = Math.Round(Math.Abs(Conversions.ToDouble(dtForces.Rows[dtForces.Rows.Count - 1]["Mx"]) * dLoadFactor), 6);
                    SxnData[4] = Math.Round(Math.Abs(Conversions.ToDouble(dtForces.Rows[0]["Sx"]) * dLoadFactor), 6);
                    SxnData[5] = Math.Round(Math.Abs(Conversions.ToDouble(dtForces.Rows[dtForces.Rows.Count - 1]["Sx"]) * dLoadFactor), 6);
                    SxnData[6] = 0d;
                    SxnData[7] = 0d;
                    // Writes the thickness back (divided by 1000), so the next design reads it
                    // through designOptions[0]; this also changes the caller's array held since
                    // DesignSlabs. The loop repeats only while the design fails and no user
                    // thickness was given.
                    SlabDesOpt[0, 0] = dDsgOpt / 1000d; // Note : Actual Thickness is Multiplied.
                }
                while (GetDetailDataForDifferentialLoading() && !bInputThkLessThan1000);
            }
        }

        /// <summary>
        /// Force table (X, Sx, Mx) of the latest differential pass; null before one has run.
        /// </summary>
        public DataTable GetDesignForcesDataDiffLoc
        {
            get
            {
                return zDsgForceDT;
            }
        }

        /// <summary>
        /// Returns the shear and moment result for triangle load column j. Simple cases make one
        /// calculator call and return its Collection directly. Other cases build the triangle from
        /// pieces: a larger triangle reaching a support, minus a smaller triangle, minus a uniform
        /// load. The pieces are summed into the wX, wSx and wMx fields and returned with Ma, Mb, Ra
        /// and Rb totals.
        /// </summary>
        public Collection PartialTriangularLoading(int j)
        {
            bool LeftDir = default;
            var LoadingLocation = SlabLoads[8, j];
            int EndCondition = Conversions.ToInteger(SlabGenData[4]);
            int MemberID = Convert.ToInt32(Math.Round(SlabLoads[0, j]));
            double LoadIntense = default;
            double LoadLen = default;
            double LoadStartPt;
            // Same 200-division rule as in SlabDesignDifferentialLoading.
            int UnitLength = Convert.ToInt32(Math.Round(LoadingLocation / (0.005d * LoadingLocation)));
            Collection ColPtLoad = new Collection(), ColSx_Mx = new Collection();
            double[] Sx, Mx;
            int i;
            double aTotal, bTotal, AReaction, BReaction;
            Dictionary<int, Collection> D_SxMx_T1 = new Dictionary<int, Collection>();
            D_SxMx_T1.Clear();
            // End condition 5 sends the triangle as one load with its start point. LeftDir is true
            // when row 3 equals the start, false when it equals the end, and keeps its default
            // false otherwise.
            if (EndCondition == 5)
            {
                // 5 = Partial Fixed @ A and Fixed @ B
                LoadIntense = SlabLoads[6, j];
                LoadStartPt = SlabLoads[1, j];
                LoadLen = SlabLoads[2, j] - SlabLoads[1, j];
                ColPtLoad.Clear();
                ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                ColPtLoad.Add(LoadLen, "LoadLength");
                ColPtLoad.Add(LoadStartPt, "LoadStartPoint");
                ColPtLoad.Add(EndCondition, "EndCondition");
                ColPtLoad.Add(MemberID, "SlabType");
                ColPtLoad.Add(UnitLength, "InputRow");
                ColPtLoad.Add(LoadingLocation, "Span");
                if (SlabLoads[3, j] == SlabLoads[1, j])
                    LeftDir = true;
                else if (SlabLoads[3, j] == SlabLoads[2, j])
                    LeftDir = false;
                ColPtLoad.Add(LeftDir, "LeftDir");
                ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                return ColSx_Mx;
            }
            else
            {
                // Section - 0
                // --- //   Right dir load ---
                if (SlabLoads[3, j] == SlabLoads[1, j])
                {
                    // Row 3 is at the start; a load that also starts at 0 is sent as one piece and
                    // returned at once.
                    LeftDir = true;
                    if (SlabLoads[1, j] == 0d)
                    {
                        LoadIntense = SlabLoads[6, j];
                        LoadLen = SlabLoads[2, j] - SlabLoads[1, j];
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(SlabLoads[1, j], "LoadStartPoint");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        return ColSx_Mx;
                    }

                    // Sec - 1
                    LoadIntense = (SlabLoads[1, j] + (SlabLoads[2, j] - SlabLoads[1, j])) * SlabLoads[6, j] / (SlabLoads[2, j] - SlabLoads[1, j]);
                    // Sec 1 extends the triangle to the support at 0 with the same slope. Since
                    // start + (end − start) is just end, the intensity is end × w / (end − start).
                    // For example, start 1, end 3 and w 6 give 9 over length 3: a slope of 3 per
                    // unit, the same as 6 over 2.
                    LoadLen = SlabLoads[1, j] + (SlabLoads[2, j] - SlabLoads[1, j]);
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    D_SxMx_T1.Add(1, ColSx_Mx);
                    // Sec - 2
                    ColPtLoad.Clear();
                    // Sec 2 subtracts the excess over 0..start: −(9 − 6) = −3 over length 1 in the
                    // example.
                    LoadIntense = -1d * (LoadIntense - SlabLoads[6, j]);
                    LoadLen = SlabLoads[1, j];
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    D_SxMx_T1.Add(2, ColSx_Mx);
                    // Sec - 3
                    ColPtLoad.Clear();
                    // Sec 3 subtracts a uniform (type 2) load of −w over 0..start, which is −6
                    // over length 1 in the example.
                    MemberID = 2;
                    LoadIntense = -1d * SlabLoads[6, j];
                    LoadLen = SlabLoads[1, j];
                    LoadStartPt = 0d;
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadStartPt, "LoadStartLocation");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    D_SxMx_T1.Add(3, ColSx_Mx);
                }
                // --- //   left dir load ---
                else if (SlabLoads[3, j] == SlabLoads[2, j])
                {
                    // 20150226 - other side of the span is not loaded; hence left dir is set to false 
                    LeftDir = false;
                    // Row 3 is at the end; when the end also sits at the span, one piece is enough
                    // and is returned at once.
                    if (SlabLoads[2, j] == SlabLoads[8, j])
                    {
                        LoadIntense = SlabLoads[6, j];
                        LoadLen = SlabLoads[2, j] - SlabLoads[1, j];
                        ColPtLoad.Clear();
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        return ColSx_Mx;
                    }

                    // Same construction toward the far support, with the intensity scaled to
                    // length span − start. For example, span 5, start 1, end 3 and w 6 give 4 × 6
                    // / 2 = 12 over 4, then −6 over 2 and a uniform −6 over 2.
                    LoadIntense = (LoadingLocation - SlabLoads[1, j]) * SlabLoads[6, j] / (SlabLoads[2, j] - SlabLoads[1, j]);
                    LoadLen = LoadingLocation - SlabLoads[1, j];
                    ColPtLoad.Clear();
                    ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    D_SxMx_T1.Add(1, ColSx_Mx);
                    ColPtLoad.Clear();
                    // Both negative pieces cover span − end.
                    LoadIntense = -1d * (LoadIntense - SlabLoads[6, j]);
                    LoadLen = LoadingLocation - SlabLoads[2, j];
                    ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    D_SxMx_T1.Add(2, ColSx_Mx);
                    ColPtLoad.Clear();
                    MemberID = 2;
                    LoadIntense = -1d * SlabLoads[6, j];
                    LoadStartPt = 0d;
                    LoadLen = LoadingLocation - SlabLoads[2, j];
                    ColPtLoad.Add(MemberID, "SlabType");
                    ColPtLoad.Add(EndCondition, "EndCondition");
                    ColPtLoad.Add(UnitLength, "InputRow");
                    ColPtLoad.Add(LoadingLocation, "Span");
                    ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                    ColPtLoad.Add(LoadStartPt, "LoadStartLocation");
                    ColPtLoad.Add(LoadLen, "LoadLength");
                    ColPtLoad.Add(LeftDir, "LeftDir");
                    ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                    D_SxMx_T1.Add(3, ColSx_Mx);
                }
                else // NOTE  : Patter Loading for Triangular Loads
                {
                    // --> (1) SE and (2) SW
                    // NOTE : Load Starts from A. So, LeftDir is False b/c A is right support
                    LeftDir = false;
                    // Row 3 lies strictly between the ends (or matches neither), so the load is
                    // split at row 3 into two triangles, each built like the single-sided cases.
                    // The first half uses dictionary keys 1–3 and the second half 4 or 5–7, so
                    // Dictionary.Add never meets a duplicate.
                    if (SlabLoads[1, j] == 0d)
                    {
                        LoadIntense = SlabLoads[6, j];
                        // start + (row3 − start) equals row 3, so this first half runs from 0 to
                        // row 3 at full intensity.
                        LoadLen = SlabLoads[1, j] + (SlabLoads[3, j] - SlabLoads[1, j]); // Original Loading Length
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(1, ColSx_Mx);
                    }
                    else
                    {
                        // Scaled to reach the span: (span − start) × w / (row3 − start). For
                        // example, span 6, start 1, row 3 at 3 and w 4 give 5 × 4 / 2 = 10 over 5,
                        // then −6 over 3 and a uniform −4 over 3.
                        LoadIntense = (LoadingLocation - SlabLoads[1, j]) * SlabLoads[6, j] / (SlabLoads[3, j] - SlabLoads[1, j]);
                        LoadLen = LoadingLocation - SlabLoads[1, j];
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(1, ColSx_Mx);
                        ColPtLoad.Clear();
                        LoadIntense = -1d * (LoadIntense - SlabLoads[6, j]);
                        LoadLen = LoadingLocation - SlabLoads[3, j];
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(2, ColSx_Mx);
                        ColPtLoad.Clear();
                        MemberID = 2;
                        LoadIntense = -1d * SlabLoads[6, j];
                        LoadStartPt = 0d;
                        LoadLen = LoadingLocation - SlabLoads[3, j];
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadStartPt, "LoadStartLocation");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(3, ColSx_Mx);
                    }

                    // --> (3) TE and (4) TW
                    // NOTE : Load Starts from B. So, LeftDir is True b/c B is left support
                    LeftDir = true;
                    if (SlabLoads[2, j] == SlabLoads[8, j])
                    {
                        ColPtLoad.Clear();
                        // The second half is sent as type 3 with LeftDir true. When the end sits
                        // at the span it is one piece of length span − row 3 at full intensity.
                        MemberID = 3;
                        LoadIntense = SlabLoads[6, j];
                        LoadLen = LoadingLocation - SlabLoads[3, j]; // Original Loading Length
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(4, ColSx_Mx);
                    }
                    else
                    {
                        MemberID = 3;
                        // Scaled as end × w / (end − row3) over length end, since start + (end −
                        // start) is end. For example, end 5, row 3 at 3 and w 4 give 5 × 4 / 2 =
                        // 10 over 5, then −6 over 3 and a uniform −4 over 3.
                        LoadIntense = SlabLoads[2, j] * SlabLoads[6, j] / (SlabLoads[2, j] - SlabLoads[3, j]);
                        LoadLen = SlabLoads[1, j] + (SlabLoads[2, j] - SlabLoads[1, j]);
                        ColPtLoad.Clear();
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(5, ColSx_Mx);
                        ColPtLoad.Clear();
                        LoadIntense = -1d * (LoadIntense - SlabLoads[6, j]);
                        LoadLen = SlabLoads[3, j];
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(6, ColSx_Mx);
                        ColPtLoad.Clear();
                        MemberID = 2;
                        LoadIntense = -1d * SlabLoads[6, j];
                        LoadStartPt = 0d;
                        LoadLen = SlabLoads[3, j];
                        ColPtLoad.Add(MemberID, "SlabType");
                        ColPtLoad.Add(EndCondition, "EndCondition");
                        ColPtLoad.Add(UnitLength, "InputRow");
                        ColPtLoad.Add(LoadingLocation, "Span");
                        ColPtLoad.Add(LeftDir, "LeftDir");
                        ColPtLoad.Add(LoadIntense, "LoadingIntensity");
                        ColPtLoad.Add(LoadStartPt, "LoadStartLocation");
                        ColPtLoad.Add(LoadLen, "LoadLength");
                        ColSx_Mx = (Collection)ISDiffLoadDE.CalculateLoad(ColPtLoad);
                        D_SxMx_T1.Add(7, ColSx_Mx);
                    }
                }

                // Sums every piece. End moments and reactions come out of the Collection as object
                // and are added late-bound through Operators.AddObject; the curves are added index
                // by index into fresh arrays.
                aTotal = 0d;
                bTotal = 0d;
                AReaction = 0d;
                BReaction = 0d;
                // Sized by UnitLength, so each piece's SX array must have at most that many
                // entries or the indexing throws.
                wSx = new double[UnitLength - 1 + 1];
                wMx = new double[UnitLength - 1 + 1];
                foreach (KeyValuePair<int, Collection> pair in D_SxMx_T1)
                {
                    Sx = (double[])pair.Value["SX"];
                    Mx = (double[])pair.Value["Mx"];
                    wX = (double[])pair.Value["X"];
                    aTotal = Conversions.ToDouble(Operators.AddObject(aTotal, pair.Value["Ma"]));
                    bTotal = Conversions.ToDouble(Operators.AddObject(bTotal, pair.Value["Mb"]));
                    AReaction = Conversions.ToDouble(Operators.AddObject(AReaction, pair.Value["Ra"]));
                    BReaction = Conversions.ToDouble(Operators.AddObject(BReaction, pair.Value["Rb"]));
                    var loopTo = Sx.Length - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        wSx[i] = wSx[i] + Sx[i];
                        wMx[i] = wMx[i] + Mx[i];
                    }
                }

                // Reuses the last piece's Collection object, clearing and refilling it with the
                // totals once the summing is done. The items are keyed "Sx" and "Mx", and the
                // caller's "SX" lookup still finds them.
                ColSx_Mx.Clear();
                ColSx_Mx.Add(aTotal, "Ma");
                ColSx_Mx.Add(bTotal, "Mb");
                ColSx_Mx.Add(AReaction, "Ra");
                ColSx_Mx.Add(BReaction, "Rb");
                ColSx_Mx.Add(wX, "X");
                ColSx_Mx.Add(wSx, "Sx");
                ColSx_Mx.Add(wMx, "Mx");
            }

            return ColSx_Mx;
        }

        /// <summary>
        /// Packs the current results into a new Collection keyed "0" to "8" plus "TWOWAYACI". The
        /// keys are strings, so the key "1" gives DesignArray, while the numeric index 1 gives
        /// FailureArray because positions start at 1.
        /// </summary>
        public object GetDesignData
        {
            get
            {
                ReturnData = new Collection();
                {
                    var withBlock = ReturnData;
                    withBlock.Add(FailureArray, Conversions.ToString(0));
                    withBlock.Add(DesignArray, Conversions.ToString(1));
                    withBlock.Add(ThicknessArray, Conversions.ToString(2));
                    withBlock.Add(zMomentCoeff, Conversions.ToString(3));
                    withBlock.Add(zShearData, Conversions.ToString(4));
                    withBlock.Add(zBotCurtLoc, Conversions.ToString(5));
                    withBlock.Add(zAllowPtIncrFlag, Conversions.ToString(6));
                    withBlock.Add(zMomentCoeff_DL, Conversions.ToString(7));
                    withBlock.Add(zMomentCoeff_LL, Conversions.ToString(8));
                    withBlock.Add(zwTwowayACIInfo, "TWOWAYACI");
                }

                return ReturnData;
            }
        }

        /// <summary>
        /// Designs slab 0 once per option, with SxnData as its forces and wMx as the moment curve,
        /// and rebuilds DesignArray, FailureArray and ThicknessArray from scratch. Returns true
        /// when any option fails one of the four checks, which drives the thickness loop in
        /// SlabDesignDifferentialLoading.
        /// </summary>
        public bool GetDetailDataForDifferentialLoading()
        {
            short j, o, r, x;
            double[] designOptions = new double[7];
            Collection inputData, outputData;
            double maxThickness, thickness;
            double[,,] designValues;
            bool[,,] failureFlags;
            double[] designResult = new double[9];
            bool[] slabFailFlags = new bool[4];
            double[,] thicknessValues;
            double[] slabDimensions = new double[6];
            // Slab dimension is 1 because only slab 0 is designed. The result arrays below are
            // reallocated, so values from earlier runs do not carry over.
            failureFlags = new bool[Options + 1, 1, 4];
            designValues = new double[Options + 1, 1, 9];
            thicknessValues = new double[Options + 1, 1];
            DesignArray = new double[Options - 1 + 1, 13, 2];
            FailureArray = new double[Options - 1 + 1, 2];
            ThicknessArray = new double[Options - 1 + 1];
            double dMarkMvert_L, dMarkMvert_R, dMarkVu_L, dMarkVu_R, dMarkDeflec;
            bool bIsSlbFail = false;
            var loopTo = (short)(Options - 1);
            for (j = 0; j <= loopTo; j++)
            {
                maxThickness = 0d;
                var loopTo1 = (short)6;
                for (o = 0; o <= loopTo1; o++)
                    designOptions[o] = SlabDesOpt[o, j];

                // For Single Slab
                o = 0;
                slabDimensions = new double[6];
                // Only rows 0 and 1 of slab 0's geometry are sent; rows 2–5 stay 0.
                var loopTo2 = (short)1;
                for (r = 0; r <= loopTo2; r++)
                    slabDimensions[r] = SlabData[r, o];

                inputData = new Collection();
                inputData.Add(SlabGenData);
                // Same positional input as the per-slab loop, with SxnData in the forces slot.
                inputData.Add(SxnData);
                inputData.Add(designOptions);
                inputData.Add(wMx);
                inputData.Add(slabDimensions);
                // 20181105
                ISDE.SurroundingData = SlabSurrounding;
                ISDE.DesignSlab(inputData);
                outputData = new Collection();
                outputData = ISDE.GetDesignValues;
                slabFailFlags = (bool[])outputData[1];
                designResult = (double[])outputData[2];
                thickness = Conversions.ToDouble(outputData[3]);
                // TWOWAYACI is not read here, so zwTwowayACIInfo keeps its earlier value.
                zMomentCoeff = (double[])outputData[4];
                zShearData = (double[])outputData[5];
                zBotCurtLoc = (double[])outputData[6];
                zAllowPtIncrFlag = Conversions.ToBoolean(outputData[7]);
                zMomentCoeff_DL = (double[])outputData[8];
                zMomentCoeff_LL = (double[])outputData[9];
                // 20190103 -- Redesign
                dMarkMvert_L = zMomentCoeff[2];
                dMarkMvert_R = zMomentCoeff[3];
                // Slots 2, 3 and 6 are saved first, because slots 2 and 3 are overwritten below.
                dMarkVu_L = designResult[2];
                dMarkVu_R = designResult[3];
                dMarkDeflec = designResult[6];
                // Find Max bet Mvert_L, Mvert_R and Vu_L and Vu_R
                if (dMarkMvert_L > 0d & dMarkMvert_R > 0d)
                {
                    // Slot 2 takes its shear from the end moment coefficients. Both positive takes
                    // the larger of Vu_L and Vu_R; only one positive takes that side; neither
                    // positive takes the smaller. For example, coefficients 0.4 and 0 with shears
                    // 30 and 45 give 30.
                    designResult[2] = Math.Max(dMarkVu_L, dMarkVu_R);
                }
                else if (dMarkMvert_L > 0d & dMarkMvert_R == 0d)
                {
                    designResult[2] = dMarkVu_L;
                }
                else if (dMarkMvert_L == 0d & dMarkMvert_R > 0d)
                {
                    designResult[2] = dMarkVu_R;
                }
                else
                {
                    designResult[2] = Math.Min(dMarkVu_L, dMarkVu_R);
                }

                // Deflection from Differential Load
                designResult[3] = dMarkDeflec;
                var loopTo3 = (short)3;
                for (r = 0; r <= loopTo3; r++)
                    failureFlags[j, o, r] = slabFailFlags[r];
                // Nine results are copied, so the engine must return at least 9 values.
                var loopTo4 = (short)8;
                for (r = 0; r <= loopTo4; r++)
                    designValues[j, o, r] = designResult[r];

                thicknessValues[j, o] = thickness;
                // maxThickness starts at 0 for each option, so with one slab it equals that slab's
                // thickness whenever that thickness is positive.
                if (thickness > maxThickness)
                {
                    maxThickness = thickness;
                }
                // 20190102 -- Redesign
                ThicknessArray[j] = maxThickness;

                var loopTo5 = (short)3;
                for (r = 0; r <= loopTo5; r++)
                {
                    // Same failure handling as in the multi-slab fold. Here, though, every row 0–8
                    // gets a percentage and there is no row pairing.
                    if (failureFlags[j, o, r])
                    {
                        FailureArray[j, 0] = r + 1;
                        FailureArray[j, 1] = o;
                        var loopTo6 = (short)8;
                        for (x = 0; x <= loopTo6; x++)
                        {
                            DesignArray[j, x, 0] = 0d;
                            DesignArray[j, x, 1] = 0d;
                        }
                        // bIsSlbFail is not reset between options, so one failing option makes the
                        // whole call return true.
                        bIsSlbFail = true;
                        break;
                    }

                    var loopTo7 = (short)8;
                    for (x = 0; x <= loopTo7; x++)
                    {
                        if (designValues[j, o, x] > DesignArray[j, x, 1])
                        {
                            DesignArray[j, x, 1] = designValues[j, o, x];
                            DesignArray[j, x, 0] = 100d * (DesignArray[j, x, 1] / (maxThickness * 1d));
                        }
                    }
                }
            }

            return bIsSlbFail;
        }

        /// <summary>
        /// Forwards to the engine with every argument unchanged, including the optional ones.
        /// </summary>
        public double[] CalculateNeutralAxisDepth(int idrectn, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag, short v_dReinfID, double v_dEffCoverIRS, Dictionary<double, double> v_dicAvlBarDiaArea, bool v_bIRSCheck, double v_SteelGradeStrength, bool vReportFlag = false, DataTable v_ConcretePropertiesAt28Days = null)
        {
            return ISDE.CalculateNeutralAxisDepth(idrectn, v_CrackWidthData, v_ListAvailbleBarDia, breinforceFlag, v_dReinfID, v_dEffCoverIRS, v_dicAvlBarDiaArea, v_bIRSCheck, v_SteelGradeStrength, vReportFlag, v_ConcretePropertiesAt28Days);
        }

        /// <summary>
        /// Forwards to the engine with every argument unchanged; breportFlag defaults to false.
        /// </summary>
        public double[] ThermalCrackWidthCheck(double[] v_dAValue, List<double> v_ListAvailbleBarDia, int v_bReinforceMent, bool bReinforceFlag, double v_dInitThermalCW, double v_dTemp1Thermal, double v_dTemp2Thermal, double v_dMinSpc, double v_dMaxSpc, double v_dRoundOff, double v_dCover, bool v_bCrackWidthIS456Flg, bool v_bIRSFlg, double dBm, bool breportFlag = false)
        {
            return ISDE.ThermalCrackWidthCheck(v_dAValue, v_ListAvailbleBarDia, v_bReinforceMent, bReinforceFlag, v_dInitThermalCW, v_dTemp1Thermal, v_dTemp2Thermal, v_dMinSpc, v_dMaxSpc, v_dRoundOff, v_dCover, v_bCrackWidthIS456Flg, v_bIRSFlg, dBm, breportFlag);
        }
    }
}
