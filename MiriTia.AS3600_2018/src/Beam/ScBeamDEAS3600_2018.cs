/*
 * Computes beam reinforcement design values: a bar spacing limit, the moment capacity of a singly
 * reinforced section, minimum bar counts and steel ratio, stirrup selection and side-face bars.
 * getMaxSpacing feeds GetMinBarNos, and CalculationKU feeds MomentResistance. The shear and
 * side-face methods read a clsBeamDesignParameter and walk a DataTable of bars whose rows carry
 * BarDia, BarMark and BarArea, stopping at the first row that passes their spacing test. The class
 * keeps no state of its own; MinPt and getMaxBar come from the base class. The four methods with
 * try blocks return zeroed or partly filled results when an exception occurs.
 */
using scisde;
using System;
using System.Data;
using System.Linq;

namespace MiriTia.AS3600_2018.Beam
{
    /// <summary>
    /// Class containing various functions required for AS3600 2018 Beam Design
    /// </summary>
    public class ScBeamDEAS3600_2018 : SCBeamDE
    {

        /// <summary>
        /// Ignores the steel grade and returns five times the distance from the face to the bar
        /// centre, less one diameter; cover 40 and diameter 16 give 5 × 48 − 16 = 224.
        /// </summary>
        public override double getMaxSpacing(double StlGrade, double wCover, double wDia)
        {
            return (5 * (wCover + wDia / 2) - wDia);
        }
        /// <summary>
        /// Returns the stress-block depth from the force balance Ast·fsy = b3·fc·b·ku, so the
        /// result is a length, not a ratio.
        /// </summary>
        private double CalculationKU(double wSxnAST, int wSteelGrade, int wConcretegrade, double wBreadth)
        {
            double wKU, b3;
            // The factor falls 0.0015 per grade unit from 0.85 and is floored at 0.67; grade 32
            // gives 0.802, and the floor takes over above grade 120.
            b3 = Math.Max(0.67, 0.85 - 0.0015 * wConcretegrade);
            wKU = (wSxnAST * wSteelGrade / (b3 * wConcretegrade * wBreadth));
            return wKU;
        }
        /// <summary>
        /// To calculate the Moment Resistance of the section
        /// </summary>
        /// <param name="wXmax"></param>
        /// <param name="wBreadth"></param>
        /// <param name="wEffectiveDepth"></param>
        /// <param name="wEDash"></param>
        /// <param name="wConcretegrade"></param>
        /// <param name="wSteelGrade"></param>
        /// <returns>Moment Resistance in KN.m</returns>
        public override double MomentResistance(double wXmax, double wBreadth, double wEffectiveDepth, double wEDash, int wConcretegrade, int wSteelGrade, double wSxnPt)
        {
            double wRVal = 0D;
            try
            {
                double b3, b5, v_Ast_Sxn, wKU;
                b3 = Math.Max(0.67, (0.85 - 0.0015 * wConcretegrade));
                b5 = Math.Max(0.67, (0.97 - 0.0025 * wConcretegrade));
                // wSxnPt is a percentage of b·d: 1 on a 300 × 500 section gives 1500.
                v_Ast_Sxn = ((wSxnPt / 100) * (wBreadth * wEffectiveDepth));
                // Substituting ku from CalculationKU, the moment below equals Ast·fsy·(d − ku/2),
                // the steel force times the lever arm to the centre of the stress block.
                wKU = CalculationKU(v_Ast_Sxn, wSteelGrade, wConcretegrade, wBreadth);
                // N·mm divided by 1e6 gives kN·m. Grade 32 with steel 500 on the section above
                // gives about 338. Any exception returns 0.
                wRVal = (b3 * wConcretegrade * wBreadth * wKU * (wEffectiveDepth - wKU / 2)) / 1000000;
            }
            catch (Exception e)
            {
                
            }
            return wRVal;
        }

        /// <summary>
        /// Returns the minimum no:of main bars(2).
        /// </summary>
        /// <param name="wBarDia">Bar dia</param>
        /// <param name="wBeamB">Width of the member</param>
        /// <param name="wCover">Cover</param>
        /// <param name="wStlGrade">Steel Grade</param>
        /// <returns></returns>
        public override int GetMinBarNos(int wBarDia, double wBeamB, double wCover, double wStlGrade)
        {
            double b6, b4;
            int b2 = 0;
            // Clear width between covers; the spacing limit is taken for a 16 diameter bar
            // whatever wBarDia is.
            b6 = wBeamB - 2 * wCover;
            //Return minimum bars as 2 per SFR rules
            b4 = getMaxSpacing(wStlGrade, wCover, 16);
            // Rounds (clear width + spacing) / (spacing + bar) up to a whole count: width 1000,
            // cover 40 and bar 20 give (920 + 224) / 244 = 4.69, so 5 bars, while an exact
            // quotient is kept as is.
            if (Math.Truncate((b6 + b4) / (b4 + wBarDia)) != (((b6 + b4) / (b4 + wBarDia))))
            {
                b2 = (int)(((b6 + b4) / (b4 + wBarDia)) + 1d);
            }
            else
            {
                b2 = (int)((b6 + b4) / (b4 + wBarDia));
            }
            if (b2 < 2)
            {
                b2 = 2;
            }
            return b2;
        }


        public override double getMinPt(double wGradeOfSteel)
        {
            double wRVal = 0D;
            try
            {
                // Minimum steel is 85 over the steel grade, e.g. 0.17 for grade 500, raised to the
                // base class's MinPt when that is larger.
                wRVal = 85 / wGradeOfSteel;
                wRVal = Math.Max(wRVal, MinPt);
            }
            catch (Exception e)
            {
                
            }
            return wRVal;
        }
        /// <summary>
        /// Shear Reinforcement
        /// </summary>
        /// <param name="wShearReinfColl"></param>
        /// <returns></returns>
        public override clsShearReinforcementOutput GetShearReinforcement(clsBeamDesignParameter wShearReinfColl)
        {
            // Picks stirrup bar, leg count and spacing. AsvCalculated and MaxSectionShear act as
            // areas required per 1000 length units, so each spacing is legs × bar area × 1000 /
            // requirement, rounded down; the result is then capped by depth, torsion and form
            // limits.
            clsShearReinforcementOutput wShearReinfResults = new clsShearReinforcementOutput();
            int wV = 0, wMinNoLegs;
            double wBarDia = 0;
            double wVFinal = 0, wSpc1 = 0;
            double wStirrupSpc = 0D, wAVFinal = 0, wSpacingPrefFinal = 0, wAsv = 0;
            DataRow[] wBarArea;
            double wAutoMaxSpacing;

            double wVu = 0D, topCornerMargin = 0D, rightCornerMargin = 0D;
            string wModelMark = "0";
            double wShear, wCover, wDepth, wBreadth, wTorsion,
            wSectVuProv, wBeamLength,
            wAvProv, wArea1, wRoundOff;
            int wBarNo;
            DataTable wDiaCollN;
            bool wUserDesignInputFlag;
            bool wDuctile;
            bool wSRDFlag, wFlag = false;
            double wAutoMinSpacing = 0D;
            try
            {
                double wAsvInitial;
                wMinNoLegs = 2;
                wShear = wShearReinfColl.Shear;
                wTorsion = wShearReinfColl.Torsion;
                var wED = wShearReinfColl.EffectiveDepth;
                var wGrade = wShearReinfColl.ConcreteGrade;
                var wPTAST = wShearReinfColl.PT;
                wCover = wShearReinfColl.Cover;
                wUserDesignInputFlag = wShearReinfColl.AutoDesignModeFlag;
                wAutoMaxSpacing = wShearReinfColl.AutoMaxShearSpc;
                wAvProv = wShearReinfColl.AsvCalculated;
                wSectVuProv = wShearReinfColl.MaxSectionShear;
                wDiaCollN = wShearReinfColl.ShearDiaTable;
                wBarNo = wShearReinfColl.MinimumBarNo;
                var wDesignCode = wShearReinfColl.DesignCode;
                wDepth = wShearReinfColl.Depth;
                wBreadth = wShearReinfColl.Breadth;
                wBeamLength = wShearReinfColl.BeamLength;
                wDuctile = wShearReinfColl.DuctileFlag;
                wSRDFlag = wShearReinfColl.SRDFlag;
                wAutoMinSpacing = 100;


                // A non-positive AutoMinShearSpc falls back to 100; this minimum is both the
                // acceptance floor in the search and the final lower clamp.
                if (wShearReinfColl.AutoMinShearSpc > 0)
                {
                    wAutoMinSpacing = wShearReinfColl.AutoMinShearSpc;
                }
                else
                {
                    wAutoMinSpacing = 100;
                }

                bool bManualFlag = false;
                bManualFlag = wShearReinfColl.CalculationFlag;
                // With no required area or no section shear there is nothing to design: the result
                // carries zero legs, zero spacing and empty text.
                if (wAvProv == 0 | wSectVuProv == 0)
                {
                    wShearReinfResults.ShearLegs = wV;
                    wShearReinfResults.ShearDia = wBarDia;
                    wShearReinfResults.Barmark = wModelMark;
                    wShearReinfResults.Spacing = wVFinal;
                    string display_text4;
                    display_text4 = ("");
                    wShearReinfResults.ShearReinforcement = display_text4;
                    wShearReinfResults.AsvProvided = wAsv;
                    wShearReinfResults.SpacingCal = wSpacingPrefFinal;
                    wShearReinfResults.Vu = wVu;
                    wShearReinfResults.X1 = rightCornerMargin;
                    wShearReinfResults.Y1 = topCornerMargin;
                    return wShearReinfResults;
                }
                //'* Shear Spc Increment value

                var wRoundOffValue = 0D;
                wRoundOffValue = 5;
                // Every spacing below is rounded down to a multiple of ShearSpacingRoundOff.
                wRoundOff = wShearReinfColl.ShearSpacingRoundOff;
                // Minimum 2 Legs
                // if sfr bar dia given then that dia is taken
                wV = 2;
                wMinNoLegs = 2;

                //' Max Spacing Loaded from form
                wSpc1 = wAutoMaxSpacing;
                // wBarNo is the largest leg count the search may try, kept at 2 or more.
                if (wBarNo < 2)
                { wBarNo = 2; }

                // With SRDFlag the input bar and mark are the starting point and also the smallest
                // diameter the search will accept; otherwise the first table row is taken.
                if (wSRDFlag)
                {
                    { wBarDia = wShearReinfColl.BarDia; wModelMark = wShearReinfColl.BarMark; }
                    if (wShearReinfColl.Legs > 0)
                    { wMinNoLegs = wShearReinfColl.Legs; }
                }
                else
                {
                    //No SRD bar, take the first bar of the table
                    wBarDia = Convert.ToDouble(wDiaCollN.Rows[0]["BarDia"]);
                    wModelMark = Convert.ToString(wDiaCollN.Rows[0]["BarMark"]);
                }

                // A positive Legs sets the starting leg count in both branches.
                if (wShearReinfColl.Legs > 0)
                {
                    wMinNoLegs = wShearReinfColl.Legs;
                }

                // Bar area defaults to the first row and is replaced by the row whose BarMark
                // matches; an empty table or a mark with no matching row throws, and the catch
                // returns the zeroed result.
                wArea1 = Convert.ToDouble(wDiaCollN.Rows[0]["BarArea"]);

                if (wBarDia != 0)
                {
                    wBarArea = wDiaCollN.Select("BarMark = '" + wModelMark + "'");
                    wArea1 = Convert.ToDouble(wBarArea[0]["BarArea"]);
                }
                else
                {
                    wBarDia = (double)wDiaCollN.Rows[0]["BarDia"];
                    wModelMark = (string)wDiaCollN.Rows[0]["BarMark"];
                }


                // Manual mode takes bar, mark and legs straight from the input and skips the
                // search; the final spacing is still derived from them.
                if (bManualFlag == true)
                {
                    wBarDia = wShearReinfColl.BarDia;
                    wModelMark = wShearReinfColl.BarMark;
                    wMinNoLegs = wShearReinfColl.Legs;
                    wV = wMinNoLegs;
                }


                // The SRD branch uses wV, which is 2 unless manual mode set it, and a positive
                // PrefSpacing wins; otherwise 2 legs of area 78.5 against a requirement of 785
                // give 157 × 1000 / 785 = 200, unchanged by a step of 5.
                if (wSRDFlag)
                {
                    wAsvInitial = wV * wArea1;
                    if (wShearReinfColl.PrefSpacing > 0)
                    {
                        wSpacingPrefFinal = wShearReinfColl.PrefSpacing;
                    }
                    else
                    {
                        wSpacingPrefFinal = Math.Floor(wAsvInitial * 1000 / wAvProv / wRoundOff) * wRoundOff;
                    }
                }
                else
                {
                    wAsvInitial = wMinNoLegs * wArea1;
                    wSpacingPrefFinal = Math.Floor(wAsvInitial * 1000 / wAvProv / wRoundOff) * wRoundOff;
                }

                if (!bManualFlag)
                {
                    // Rows are tried in stored order, and for each bar the leg count rises by 2
                    // from wMinNoLegs up to wBarNo; the first passing pair ends both loops, and if
                    // none passes the last bar and leg count tried are kept.
                    foreach (DataRow item in wDiaCollN.Rows)
                    {
                        var j = 0D;
                        j = (double)item["BarDia"];
                        // Skips bars thinner than the current one when SRDFlag is set, and 6
                        // diameter bars in ductile beams longer than 5000.
                        if (!((wSRDFlag & j < wBarDia) | (j == 6 && wDuctile && wBeamLength > 5000)))
                        {
                            for (int i = wMinNoLegs; i <= wBarNo; i += 2)
                            {
                                if (wV > wBarNo)
                                {
                                    //'Since the no:of bars increased is more than the maximum, controlling this loop using wBarNo
                                    break;
                                }

                                wV = i;
                                wBarDia = j;
                                wAsv = wV * (double)item["BarArea"];
                                wModelMark = (string)item["BarMark"];
                                // wVFinal is the spacing the section shear allows and must reach
                                // the minimum spacing. Example: 2 legs giving 157 against 2000
                                // give 78.5, rounded to 75, below 100; 4 legs give 314 × 1000 /
                                // 2000 = 157, rounded to 155, which passes.
                                wVFinal = Math.Floor(wAsv * 1000 / wSectVuProv / wRoundOff) * wRoundOff;
                                double _wSpacingVal;
                                _wSpacingVal = (Math.Floor(wAsv * 1000 / wAvProv / wRoundOff) * wRoundOff);
                                // For 6 diameter bars in non-ductile or short beams both
                                // requirements are multiplied by 1.66 before the spacings are
                                // derived, so these bars end up closer together.
                                if (wBarDia == 6)
                                {
                                    double v_Asv_1dash;
                                    v_Asv_1dash = 0D;
                                    if (!wDuctile | (wDuctile & wBeamLength <= 5000))
                                    {
                                        v_Asv_1dash = wAvProv * 1.66;
                                        double wSectVuProv66;
                                        wSectVuProv66 = (wSectVuProv * 1.66);
                                        _wSpacingVal = Math.Floor((wAsv * 1000) / v_Asv_1dash / wRoundOff) * wRoundOff;
                                        wVFinal = Math.Floor((wAsv * 1000 / wSectVuProv66) / wRoundOff) * wRoundOff;
                                    }

                                    double wAsv1dasrProv;
                                    wAsv1dasrProv = (1000 / _wSpacingVal) * wAsv;
                                    if (wVFinal >= wAutoMinSpacing && wAsv1dasrProv >= v_Asv_1dash)
                                    {
                                        wFlag = true;
                                        break;
                                    }
                                    wFlag = false;
                                    continue;
                                }

                                //'====================
                                double wAsv1dasrProva;
                                wAsv1dasrProva = ((1000 / _wSpacingVal) * wAsv);

                                // Because the spacing was rounded down, the area per 1000
                                // recomputed from it is at least the requirement whenever the
                                // spacing is positive, so the minimum-spacing test usually
                                // decides.
                                if (wVFinal >= wAutoMinSpacing & wAsv1dasrProva >= wAvProv)
                                {
                                    wFlag = true;
                                    break;
                                }

                                wFlag = false;
                            }
                            //'=============================

                            if (wFlag == true)
                            {
                                break;
                            }
                        }
                    }
                }
                wFlag = false;
                // Applies the same 1.66 factor as the search, in the same cases, so the final
                // spacing is consistent with the chosen bar.
                if (wBarDia == 6 && (!wDuctile | (wDuctile & wBeamLength <= 5000)))
                {
                    wAvProv = wAvProv * 1.66;
                }


                // Final spacing from the chosen bar's area, looked up by mark and rounded down;
                // non-SRD designs also use it as the preferred spacing.
                wBarArea = wDiaCollN.Select("BarMark = '" + wModelMark + "'");
                wAsv = wV * (double)wBarArea[0]["BarArea"];
                wAVFinal = Math.Floor((wAsv * 1000 / wAvProv) / wRoundOff) * wRoundOff;

                if (!wSRDFlag)
                { wSpacingPrefFinal = wAVFinal; }
                //Calculate the other values
                // Max Stirrup Spacing
                double wMaxStirrupSpc1;
                // Depth limit is the smaller of half the depth and 300, or 600 when the depth
                // exceeds 1200: depth 600 gives 300, depth 1400 gives 600.
                wMaxStirrupSpc1 = 300;
                if (wDepth > 1200)
                {
                    wMaxStirrupSpc1 = 600;
                }

                double wMaxStirrupSpc2;
                wMaxStirrupSpc2 = (0.5 * wDepth);
                wStirrupSpc = Math.Min(wMaxStirrupSpc1, wMaxStirrupSpc2);

                // Under torsion the limit is also capped at 300 and at 0.12 of 2(b − 2c + dia) +
                // 2(D − 2c + dia): 300 × 600 with cover 40 and bar 10 gives 0.12 × 1520 = 182.4.
                if (wTorsion != 0)
                {
                    wMaxStirrupSpc1 = 300;
                    wMaxStirrupSpc2 = 0.12 * (2 * (wBreadth - wCover - wCover + wBarDia / 2 + wBarDia / 2) +
                                                2 * (wDepth - wCover - wCover + wBarDia / 2 + wBarDia / 2));

                    wStirrupSpc = Math.Min(wStirrupSpc, wMaxStirrupSpc1);
                    wStirrupSpc = Math.Min(wStirrupSpc, wMaxStirrupSpc2);
                }

                //'** ClosedSpacing
                wStirrupSpc = Math.Min(wStirrupSpc, wAVFinal);

                // The spacing is the least of the depth or torsion limit, the demand spacing and
                // the form maximum, then rounded down: 182.4 becomes 180 with a step of 5.
                wStirrupSpc = Math.Min(wSpc1, wStirrupSpc);
                //'** Final Stirrup Spacing
                wAVFinal = Math.Floor(wStirrupSpc / wRoundOff) * wRoundOff;

                //'*** Rounding

                if (wSpacingPrefFinal > Convert.ToDouble(0.5 * wDepth))
                {
                    wSpacingPrefFinal = Convert.ToDouble(0.5 * wDepth);
                }

                // The preferred spacing is capped by half the depth and by the form maximum, then
                // raised to the form minimum; because the minimum comes last it wins over either
                // cap, as it does for the final spacing below.
                if (wSpacingPrefFinal > wAutoMaxSpacing)
                {
                    wSpacingPrefFinal = wAutoMaxSpacing;
                }
                if (wSpacingPrefFinal < wAutoMinSpacing)
                {
                    wSpacingPrefFinal = wAutoMinSpacing;
                }

                //'* Spacing should not be less than the minimum spacing
                if (wAVFinal < wAutoMinSpacing)
                {
                    wAVFinal = wAutoMinSpacing;
                }

                var wAvConsidered1 = 0D;
                wAvConsidered1 = 1000 / wAVFinal;

                wShearReinfResults.Barmark = wModelMark;
                wShearReinfResults.ShearLegs = wV;
                wShearReinfResults.ShearDia = wBarDia;
                wShearReinfResults.Spacing = wAVFinal;
                string display_text;
                // Text is legs, "L-T", bar mark, "@", spacing: 4 legs at 155 read 4L-T, then the
                // mark, then @155.
                display_text = wV.ToString() + "L-T" + wModelMark + "@" + wAVFinal.ToString();
                wShearReinfResults.ShearReinforcement = display_text;
                wShearReinfResults.AsvProvided = wAsv;
                wShearReinfResults.SpacingCal = wSpacingPrefFinal;
                wShearReinfResults.Vu = wVu;
                wShearReinfResults.X1 = rightCornerMargin;
                wShearReinfResults.Y1 = topCornerMargin;
            }
            catch (Exception e)
            {
                // Any failure reports zero legs, bar and spacing with text 0L-T0@0, while the area
                // and preferred spacing keep whatever had been reached.
                wShearReinfResults.Barmark = "0";
                wShearReinfResults.ShearLegs = 0;
                wShearReinfResults.ShearDia = 0D;
                wShearReinfResults.Spacing = 0D;
                string display_text2;
                display_text2 = 0.ToString() + "L-T" + 0.ToString() + "@" + 0.ToString();
                wShearReinfResults.ShearReinforcement = display_text2;
                wShearReinfResults.AsvProvided = wAsv;
                wShearReinfResults.SpacingCal = wSpacingPrefFinal;
                wShearReinfResults.Vu = wVu;
                wShearReinfResults.X1 = rightCornerMargin;
                wShearReinfResults.Y1 = topCornerMargin;
            }
            return wShearReinfResults;
        }

        /// <summary>
        /// Takes the bar count from getMaxBar, derives the clear gap at that count as (b − 2c −
        /// count·dia)/(count − 1) and raises it to wHSpc if smaller; returns true when the gap for
        /// wNoOfBars is no wider than this reference.
        /// </summary>
        public override Boolean BarMaxSpacingCriteria(int wDia, int wNoOfBars, double wBreadth, double wm2, double wcover, double wHSpc, Boolean bEditFlag)
        {
            int BARDIA = 20;
            double wSpacing;
            BARDIA = getMaxBar(wDia,wBreadth,wcover, wm2,bEditFlag);
            wSpacing = (((wBreadth - (2 * wcover)) - (BARDIA * wDia)) / (BARDIA - 1));
            if (wSpacing < wHSpc)
            { wSpacing = wHSpc; }
            // Example: breadth 300, cover 40, diameter 20 and 3 bars give (220 − 60)/2 = 80, so a
            // reference of 30 makes the result false.
            if ((((wBreadth - (2 * wcover)) - (wNoOfBars * wDia)) / (wNoOfBars - 1)) > wSpacing)
            { return false;}
            else
            { return true; }
        }

        /// <summary>
        /// Sizes side-face bars per face: for each table row in order the count, area and spacing
        /// over the height D − 2c − 20 are derived, and the first bar whose spacing exceeds max(M2
        /// + 5, dia) is used, otherwise the last row tried.
        /// </summary>
        public override clsSFRResult GetSideFaceReinforcement(clsBeamDesignParameter wSFReinfColl)
        {
            double wSFRSpacing = 0;
            int wtsp = 0;
            double wSFRDiaV;
            string wSFRDisplayName = "";
            double wSFRAreaV = 0;
            double wCover, wDepth, wBreadth, wArea;
            DataTable wDiaColl;
            clsSFRResult wSFRResult = new clsSFRResult();
            int wM2 = 25;
            bool bSFRDesignFlag = true;
            //1, BD, BM
            string wModelMark = "0", wResultMark = "";
            wCover = wSFReinfColl.Cover;
            var wDesignCode = wSFReinfColl.DesignCode;
            wDepth = wSFReinfColl.Depth;
            wBreadth = wSFReinfColl.Breadth;
            wDiaColl = wSFReinfColl.BarDiaTable;
            wArea = wSFReinfColl.Area;
            var wD2 = wSFReinfColl.MaxDia;
            var wBarMark = wSFReinfColl.BarMark;
            wM2 = (int)wSFReinfColl.M2;
            wSFRDiaV = 0;
            try
            {
                wSFRSpacing = 200;
                foreach (DataRow row in wDiaColl.Rows)
                {

                    wSFRDiaV = Convert.ToDouble(row["BarDia"]);

                    wModelMark = Convert.ToString(row["BarMark"]);
                    wArea = Convert.ToDouble(row["BarArea"]);

                    // Bars up to 12 use a 200 pitch and larger bars 300; once a larger bar sets
                    // 300 it stays for later rows, because the pitch is never set back. The count
                    // is ceil(height / pitch − 1).
                    if (wSFRDiaV <= 12)
                    { wtsp = Convert.ToInt32(Math.Ceiling((wDepth - (2 * wCover) - 20) / wSFRSpacing - 1)); }
                    else
                    {
                        wSFRSpacing = 300;
                        wtsp = Convert.ToInt32(Math.Ceiling((wDepth - (2 * wCover) - 20) / wSFRSpacing - 1));
                    }

                    wSFRAreaV = wArea * wtsp;
                    double wSpcCal;
                    // Example: depth 600 with cover 40 leaves 500; at pitch 200, ceil(2.5 − 1) = 2
                    // bars per face, spaced 500/3 = 166.7, rounded down to 165, which passes
                    // max(30, 12) when M2 is 25.
                    wSpcCal = ((wDepth - (2 * wCover) - 20) / (wtsp + 1));

                    if (Math.Truncate(wSpcCal / 5) != (wSpcCal / 5))
                    {
                        wSpcCal = Math.Floor(wSpcCal / 5) * 5;
                    }

                    var wpm2 = Math.Max(wM2 + 5, wSFRDiaV);

                    if (wSpcCal > wpm2 == true)
                    {
                        bSFRDesignFlag = true;
                        break;
                    }
                }

                // Text is count, "-T", diameter, " EF", e.g. 2-T12 EF; a non-positive area gives
                // 0-T0 EF with no mark.
                if (wArea > 0 & bSFRDesignFlag)
                {
                    wResultMark = wModelMark;
                    wSFRDiaV = (int)wSFRDiaV;
                    wSFRDisplayName = wtsp.ToString() + "-T" + wSFRDiaV.ToString() + " EF";
                }
                else
                {
                    wSFRDiaV = 0;
                    wtsp = 0;
                    wSFRDisplayName = wtsp.ToString() + "-T" + wSFRDiaV.ToString() + " EF";
                }

                wSFRResult.BarDia = (int)wSFRDiaV;
                wSFRResult.BarNos = wtsp;
                wSFRResult.BarMark = wResultMark;
                wSFRResult.Spacing = wSFRSpacing;
                wSFRResult.SFRInit = wSFRDisplayName;
                wSFRResult.SFRProv = wSFRAreaV;
                wSFRResult.DesignFlag = bSFRDesignFlag;
            }
            catch (Exception e)
            {
                // An exception inside the loop leaves the mark empty, since wResultMark is set
                // only after the loop, and the other fields keep the values reached so far.
                wSFRResult.BarMark = wResultMark;
                wSFRResult.BarDia = (int)wSFRDiaV;
                wSFRResult.BarNos = wtsp;
                wSFRResult.Spacing = wSFRSpacing;
                wSFRResult.SFRInit = wSFRDisplayName;
                wSFRResult.SFRProv = wSFRAreaV;
                wSFRResult.DesignFlag = bSFRDesignFlag;
            }
            return wSFRResult;
        }
    }
}
