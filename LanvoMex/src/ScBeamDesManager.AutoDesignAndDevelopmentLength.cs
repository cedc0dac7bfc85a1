/*
 * Reduces per-load-case beam design rows to one governing row per location, gives the end values
 * of a zone array, and works out bar development lengths under the design code currently selected.
 * getAutoDesignTable groups the input rows by Location and keeps, for each location, the flexure
 * or shear values that govern, filling a table built by getAutoDesignSchema. calculateLD sends a
 * bar to the EN, ACI or AUS formula, or to its own stepped table, according to modGeneral.CodeID.
 * BeamDetailingChecking uses calculateLD to compare each interior span with its neighbours and may
 * change that span's bar diameter. Its changes go into both oBeamColl and the diameter table it is
 * given.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using scisde;
using Microsoft.VisualBasic;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Returns one row per distinct Location in wDataTable. When wFlexureFlag is true, the row
        /// carries the governing bottom (AstLocation 2) and top (AstLocation 1) flexure values.
        /// When it is false, the row carries the governing shear and torsion values. wDuctilityFlag
        /// must have at least four entries, because indexes 0 to 3 are read for every row. Any
        /// exception is rethrown to the caller.
        /// </summary>
        public DataTable getAutoDesignTable(int wCLBeamNo, int wGBeamNo, int wBSBeamNo, DataTable wDataTable, bool[] wDuctilityFlag, bool wDuctilityFlagCheck, int wMulFactor, int wRoundFactor, double wSfr, double wEDepth, double wEDDash, double wDepth, double wBreadth, int wNoOfLayer, bool wFlexureFlag)
        {
            DataRow oDrow;
            DataRow[] oBottomRow;
            DataRow[] oTopRow;
            DataRow[] oShearRow;
            DataTable oAuoDesigntable = null;
            // Used only to collect each Location string once, so that each location produces a
            // single output row.
            Dictionary<string, string> oHashSupport = new Dictionary<string, string>();
            try
            {
                foreach (DataRow oTemp  in wDataTable.Rows)
                {
                    if (!oHashSupport.ContainsKey(oTemp["Location"].ToString()))
                    {
                        oHashSupport.Add(oTemp["Location"].ToString(),oTemp["Location"].ToString());

                    }
                }



                // The output rows take their columns from getAutoDesignSchema, so every column
                // written below must exist in that schema.
                oAuoDesigntable= getAutoDesignSchema();
                foreach (KeyValuePair<string,string> oKeyList in oHashSupport)
                {

                    oDrow = oAuoDesigntable.NewRow();


                    // The location key is added to the filter without quotes, so the filter
                    // expression relies on the key parsing as a value of the Location column. The
                    // matches come back sorted by Moment ascending.
                    oBottomRow = wDataTable.Select(("AstLocation = 2  AND  Location = " + oKeyList.Key), "Moment");
                    oTopRow = wDataTable.Select(("AstLocation = 1  AND  Location = " + oKeyList.Key), "Moment");
                    // These shear candidates cover every AstLocation at this location and are
                    // sorted by Shear.
                    oShearRow = wDataTable.Select(("Location = "+ oKeyList.Key), "Shear");

                    // Shear and flexure totals start at zero here, because the comparisons below
                    // read them back from the row before any candidate has been stored.
                    oDrow["CL_BeamNo"] = wCLBeamNo;
                    oDrow["GR_BeamNo"] = wGBeamNo;
                    oDrow["BS_BeamNo"] = wBSBeamNo;
                    oDrow["Location"] = oKeyList.Key;
                    oDrow["IndividualLocation"] = oDrow["Location"];
                    oDrow["AstBottomCal"] = 0;
                    oDrow["AstTopCal"] = 0;
                    oDrow["MomentBottom"] = 0;
                    oDrow["MomentTop"] = 0;
                    oDrow["Asv"] = 0;
                    oDrow["Shear"] = 0;



                    if (wFlexureFlag == true)
                    {
                        // A location with no bottom rows still gets a row, with zero bottom values
                        // and a design flag of true.
                        if (oBottomRow.GetLength(0) < 1)
                        {
                            oDrow["AstBottomCal"] = 0;
                            oDrow["PtBottom"] = 0;
                            oDrow["MomentBottom"] = 0;
                            oDrow["AscBottomCal"] = 0;
                            oDrow["PcBottom"] = 0;
                            oDrow["FlexureDesignFlag"] = true;
                            oDrow["BottomLoadID"] = 0;
                        }
                        else
                        {
                            

                            foreach (DataRow oTemp in oBottomRow)

                            {
                                // A candidate replaces the stored values only when its absolute
                                // Ast and its absolute Moment are both at least the stored ones.
                                // For example, with 400 at 50 already stored, a row with 450 at 40
                                // is skipped, while a row with 450 at 60 is taken. Because the
                                // test uses <=, ties go to the later row in Moment order.
                                if (Conversions.ToDouble(oDrow["AstBottomCal"]) <= Math.Abs(Conversions.ToDouble(oTemp["Ast"])))
                                {
                                    if (Math.Abs(Conversions.ToDouble(oDrow["MomentBottom"])) <= Math.Abs(Conversions.ToDouble(oTemp["Moment"])))
                                    {
                                        oDrow["AstBottomCal"] = Math.Abs(Conversions.ToDouble(oTemp["Ast"]));
                                        oDrow["PtBottom"] = oTemp["Pt"];
                                        oDrow["MomentBottom"] = oTemp["Moment"];
                                        oDrow["AscBottomCal"] = oTemp["Asc"];
                                        oDrow["PcBottom"] = oTemp["Pc"];
                                        oDrow["FlexureDesignFlag"] = oTemp["DesignFlag"];
                                        oDrow["AstLocation"] = oTemp["AstLocation"];
                                        oDrow["BottomLoadID"] = oTemp["AstLoadID"];
                                    }
                                }
                            }

                        }

                        // Top steel follows the same rules as the bottom steel, but AstLocation is
                        // copied only from the bottom rows.
                        if (oTopRow.GetLength(0) < 1)
                        {
                            oDrow["AstTopCal"] = 0;
                            oDrow["PtTop"] = 0;
                            oDrow["MomentTop"] = 0;
                            oDrow["AscTopCal"] = 0;
                            oDrow["PcTop"] = 0;
                            oDrow["DesignFlagTop"] = true;
                            oDrow["TopLoadID"] = 0;
                        }
                        else
                        {
                            foreach (DataRow oTemp in oTopRow)
                            {
                                
                                if (Conversions.ToDouble(oDrow["AstTopCal"]) <= Math.Abs(Conversions.ToDouble(oTemp["Ast"])))
                                {
                                    if (Math.Abs(Conversions.ToDouble(oDrow["MomentTop"])) <= Math.Abs(Conversions.ToDouble(oTemp["Moment"])))
                                    {
                                        oDrow["AstTopCal"] = Math.Abs(Conversions.ToDouble(oTemp["Ast"]));
                                        oDrow["PtTop"] = oTemp["Pt"];
                                        oDrow["MomentTop"] = oTemp["Moment"];
                                        oDrow["AscTopCal"] = oTemp["Asc"];
                                        oDrow["PcTop"] = oTemp["Pc"];
                                        oDrow["DesignFlagTop"] = oTemp["DesignFlag"];
                                        oDrow["TopLoadID"] = oTemp["AstLoadID"];
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // In shear mode the flexure columns stay at the zeros set above. The
                        // governing row is the one with the largest combined absolute Shear plus
                        // absolute Torsion.
                        foreach (DataRow oTemp in oShearRow)
                        {
                            if (Math.Abs(Conversions.ToDouble(oDrow["Shear"])) + Math.Abs(Conversions.ToDouble(oDrow["Torsion"])) <= Math.Abs(Conversions.ToDouble(oTemp["Shear"])) + Math.Abs(Conversions.ToDouble(oTemp["Torsion"])))
                            {
                                oDrow["Shear"] = oTemp["Shear"];
                                oDrow["Asv"] = oTemp["Asv"];
                                oDrow["Torsion"] = oTemp["Torsion"];
                                oDrow["TorsionDesignFlag"] = oTemp["TorsionDesignFlag"];
                                oDrow["ShearDesignFlag"] = oTemp["ShearDesignFlag"];
                                oDrow["ShearPt"] = oTemp["ShearPt"];
                                oDrow["AsvLoadID"] = oTemp["AsvLoadID"];
                            }


                        }
                    }
                    // From here on, each output row gets the same ductility flags, section sizes
                    // and coupler defaults, whatever mode was used above.
                    oDrow["Flexure_Ductility_C1"] = wDuctilityFlag[0];
                    oDrow["Flexure_Ductility_C2"] = wDuctilityFlag[1];
                    oDrow["Flexure_Ductility_C3"] = wDuctilityFlag[2];
                    oDrow["Flexure_Ductility_C4"] = wDuctilityFlag[3];
                    oDrow["Ductility_AstBottom"] = 0;
                    oDrow["Ductility_PtBottom"] = 0;
                    oDrow["Ductility_AstBottomProv"] = 0;
                    oDrow["Ductility_AstTop"] = 0;
                    oDrow["Ductility_PtTop"] = 0;
                    oDrow["Ductility_AstTopProv"] = 0;
                    oDrow["AstTopProv"] = 0;
                    oDrow["AstBottomProv"] = 0;
                    oDrow["DuctilityFlag"] = wDuctilityFlagCheck;
                    oDrow["EffectiveDepth"] = wEDepth;
                    oDrow["EDDash"] = wEDDash;
                    oDrow["Sfr"] = wSfr;
                    oDrow["Depth"] = wDepth;
                    oDrow["Breadth"] = wBreadth;
                    oDrow["NoOfLayers"] = wNoOfLayer;
                    oDrow["CouplerBeamFlag"] = false;
                    oDrow["CouplerPt"] = 0;
                    oDrow["Asd"] = 0;
                    oDrow["CouplerNoOfBars"] = 0;
                    oDrow["CouplerBarDia"] = 0;
                    oDrow["CouplerSpacing"] = 0;
                    // The row is added only after every column has been set, one row per pass of
                    // the location loop.
                    oAuoDesigntable.Rows.Add(oDrow);

                }

           
            }
            catch (Exception ex)
            {
                throw;
            }

            return oAuoDesigntable;
        }

        /// <summary>
        /// Packs the first column of the zone array into a 2-by-1 result: the top value of that
        /// column is element [0,0] and the bottom value is element [1,0]. If the array is empty,
        /// the index fails and the exception is swallowed, so the result stays all zeros.
        /// </summary>
        public double[,] getFirstZoneLenght(double[,] wZoneArray)
        {
            int wRow, wCol;
            double[,] wZonelenght=new double[2, 1];
            try
            {
                wRow = wZoneArray.GetLength(0) - 1;
                wCol = wZoneArray.GetLength(1) - 1;

             
                wZonelenght[0,0] = wZoneArray[0, 0];
                wZonelenght[1,0] = wZoneArray[wRow, 0];

            }
            catch(Exception ex)
            {

            }

            return wZonelenght;
        }

        /// <summary>
        /// Does the same as getFirstZoneLenght, but reads the last column. For a 3-by-4 array the
        /// result is [0,3] and [2,3].
        /// </summary>
        public double[,] getLastZoneLenght(double[,] wZoneArray)
        {
            int wRow, wCol;
            double[,] wZonelenght = new double[2,1];
            try
            {
                wRow = wZoneArray.GetLength(0) - 1;
                wCol = wZoneArray.GetLength(1) - 1;
                wZonelenght[0,0] = wZoneArray[0, wCol];
                wZonelenght[1,0] = wZoneArray[wRow, wCol];

            }
            catch (Exception ex)
            {

            }

            return wZonelenght;
        }


        /// <summary>
        /// Returns the development length as a value that callers multiply by bar diameter, as
        /// BeamDetailingChecking does. wBarTagCol is never assigned here, so every code-specific
        /// routine takes its formula path and not its lookup path.
        /// </summary>
        private double calculateLD(double Stlgrade, double ConcGrade, double dDia, double dCover)
        {
            Microsoft.VisualBasic.Collection wBarTagCol = default;
            double wFct, wValue = default;
            int DesigCodeID = modGeneral.CodeID;

            if (modGeneral.GetDesignCodeType(DesigCodeID) == modGeneral.DesignCodeType.Euro2004)
            {
                // The EN routine returns a length, so dividing it by the diameter turns it back
                // into a multiple of the diameter.
                wValue = CalculateLD_EN(Stlgrade, ConcGrade, dDia, wBarTagCol) / dDia;

            }

            else if (TorviRel.modDesignCodeType.GetDesignCodeType(DesigCodeID) == TorviRel.modDesignCodeType.DesignCodeType.IS1993 || DesigCodeID == 14)
             {
                // The ACI result is rounded to a whole number here, so 37.8 becomes 38.
                wValue = Math.Round(CalculateLD_ACI(Stlgrade, ConcGrade, dDia, wBarTagCol),0);

            }
            else if (TorviRel.modDesignCodeType.GetDesignCodeType(DesigCodeID) == TorviRel.modDesignCodeType.DesignCodeType.AS2018)
            {
                wValue = CalculateLD_AUS(Stlgrade, ConcGrade, dDia, dCover, wBarTagCol);


            }
            else
            {
                // For any other code, the steel grade sets the factor wFct, and the concrete grade
                // picks a divisor from the stepped table below.
                if (Stlgrade == 250)
                {
                    wFct = 0;
                }
                else
                {
                    wFct = 0.6;
                }


                if (ConcGrade == 15.0)
                {
                    // Both products are rounded to whole numbers before an integer division, and 1
                    // is added after it. For grade 415 steel in grade 20 concrete: 0.87 × 415 =
                    // 361.05, which rounds to 361; 4 × 1.6 × 1.2 = 7.68, which rounds to 8; 361 /
                    // 8 = 45; 45 + 1 = 46.
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1) + 1;
                }

                if (ConcGrade == 20.0)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.2) + 1;
                }

                if (ConcGrade == 25.0)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.4) + 1;
                }

                if (ConcGrade == 30.0)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.5) + 1;
                }

                if (ConcGrade == 35.0)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.7) + 1;
                }

                // Grades of 40 and above all use the divisor factor of the grade-40 step.
                if (ConcGrade >= 40)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.9) + 1;
                }


                // A grade that falls between two listed grades uses the factor of the lower grade.
                // A grade below 15 matches no branch and returns 0.
                if (ConcGrade > 15 & ConcGrade < 20)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1) + 1;
                }
                else if (ConcGrade > 20 & ConcGrade < 25)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.2) + 1;
                }
                else if (ConcGrade > 25 & ConcGrade < 30)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.4) + 1;
                }
                else if (ConcGrade > 30 & ConcGrade < 35)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.5) + 1;
                }
                else if (ConcGrade > 35 & ConcGrade < 40)
                {
                    wValue = (long)Math.Round((0.87 * Stlgrade)) / (long)Math.Round(4 * (1 + wFct) * 1.7) + 1;
                }

            }

            return wValue;

        }




        /// <summary>
        /// Works out an anchorage length in the same units as dDia, and callers must divide by dDia
        /// to get a multiple of the diameter. The multipliers wLdn1 to wLdn5 are all fixed at 1.
        /// </summary>
        public double CalculateLD_EN(double Stlgrade, double ConcGrade, double dDia, Microsoft.VisualBasic.Collection wBarTagCol)
        {


            double wLdlcTemp, wLdFactor, wLdMaxTemp, wLdfTemp, wLdn1, wLdn2, wLdn3, wLdn4, wLdn5;


            if (wBarTagCol == null)
            {
                double wgmMc1, wgmMs, wfctk, wftm, wftmk5, wfctd, wEta1, wfbd;

                wgmMc1 = 1.5;
                wgmMs = 1.15;
                wftmk5 = ConcGrade + 8;

                // Two tensile strength formulas are used, split at a concrete grade of 50. For
                // grade 25, wftm is 0.3 × 25^(2/3), which is about 2.565, and the bond stress wfbd
                // works out to about 2.693.
                wftm = ConcGrade <= 50 ? 0.3 * Math.Pow(ConcGrade, 2.0 / 3.0) : 2.12 * Math.Log(1 + wftmk5 / 10);
                wfctk = 0.7 * wftm;
                wfctd = 1.0 * wfctk / wgmMc1;
                wEta1 = 1.0;
                wfbd = 2.25 * wEta1 * wfctd;

                // Continuing with grade 500 steel: 500 / 1.15 rounds to 435, and 435 / (4 × 2.693)
                // gives about 40.38 diameters.
                wLdlcTemp = Math.Round(Stlgrade / wgmMs) / (4 * wfbd);
            }
            else
            {

                // When a collection is given, the ratio is read from the "LDfactorCollection"
                // entry, using the key "concrete : steel".
                Microsoft.VisualBasic.Collection wLdFactorCol = (Microsoft.VisualBasic.Collection)wBarTagCol["LDfactorCollection"];

                string wKey = (Conversions.ToString(ConcGrade) + " : " + Conversions.ToString(Stlgrade));
                wLdlcTemp = Conversions.ToDouble(wLdFactorCol[wKey]);

            }


            // Bars over 32 get a reduction factor, and dividing by it makes the length longer. A
            // 40 bar uses 0.92.
            wLdFactor = Conversions.ToDouble(Interaction.IIf(dDia <= 32, 1, (132 - dDia) / 100));

            wLdfTemp = wLdlcTemp / wLdFactor * dDia;

            // The minimum length is the largest of 0.6 of the basic length, 10 diameters and 100.
            wLdMaxTemp = Math.Max(Math.Max((0.6 * wLdfTemp), (10 * dDia)), 100);

            wLdn1 = 1;
            wLdn2 = 1;
            wLdn3 = 1;
            wLdn4 = 1;
            wLdn5 = 1;
            // For a 16 bar, 40.38 × 16 is about 646, which is more than the 387.6 minimum, so the
            // result is 646.
            return Math.Round(Math.Max(wLdfTemp * wLdn1 * wLdn2 * wLdn3 * wLdn4 * wLdn5, wLdMaxTemp), 0);


        }



        /// <summary>
        /// Returns a length expressed as a multiple of the bar diameter. Bars up to 19 use 2.1 as
        /// the divisor factor and larger bars use 1.7. The length and coating multipliers are both
        /// fixed at 1.
        /// </summary>
        public double CalculateLD_ACI(double Stlgrade, double ConcGrade, double dDia, Microsoft.VisualBasic.Collection wBarTagCol)
        {

            double obldTemp;
            double wLdtreLength = 1, wLdC = 1, wLdPsitop;
            if (dDia <= 19)
            {
                wLdPsitop = 2.1;
            }
            else
            {
                wLdPsitop = 1.7;
            }
            if (wBarTagCol == null)
            {

                // For a 16 bar with steel grade 420 and concrete grade 28: 420 / (2.1 × √28),
                // which is 420 / 11.11, gives about 37.8.
                obldTemp = (Stlgrade * wLdtreLength * wLdC) / (wLdPsitop * Math.Pow(ConcGrade, 0.5));
            }
            else
            {

                // The lookup key also includes the divisor factor, so the 2.1 and 1.7 bar ranges
                // are stored under separate entries.
                Microsoft.VisualBasic.Collection wLdFactorCol = (Microsoft.VisualBasic.Collection)wBarTagCol["LDfactorCollection"];

                string wKey = (Conversions.ToString(ConcGrade) + " : " + Conversions.ToString(Stlgrade) + " : " + Conversions.ToString(wLdPsitop));
                obldTemp = Conversions.ToDouble(wLdFactorCol[wKey]);

            }

            return obldTemp;

        }

        /// <summary>
        /// Returns the length rounded up to a whole multiple of the diameter. The larger of the
        /// cover-adjusted formula and 0.058 × steel grade is used.
        /// </summary>
        public double CalculateLD_AUS(double Stlgrade, double ConcGrade, double dDia, double dCover, Microsoft.VisualBasic.Collection wBarTagCol)
        {

            double obldTemp;

          
                if (wBarTagCol == null)
                {
                    double wLdFactor;
                    double wLdCfactor;
                    double wLdPsi3;
                    // For a 20 bar with cover 40, the bar factor is 1.12, the cover factor is 1 −
                    // 0.15 × 20 / 20 = 0.85, and concrete grades above 65 are capped at 65.
                    wLdFactor = (132 - dDia) / 100;
                    wLdCfactor = 1 - 0.15 * (dCover - dDia) / dDia;
                    wLdPsi3 = ConcGrade > 65 ? 65 : ConcGrade;

                    // For steel grade 500 in grade 32 concrete: 0.5 × 0.85 × 1.25 × 500 / (1.12 ×
                    // √32) is about 41.9, which beats 29, so the result is 42.
                    obldTemp = Math.Ceiling(Math.Max(0.5 * wLdCfactor * 1.25 * (Stlgrade) / (wLdFactor * Math.Sqrt(wLdPsi3)), 0.058 * Stlgrade * 1));
                }
                else
                {

                    Microsoft.VisualBasic.Collection wLdFactorCol = (Microsoft.VisualBasic.Collection)wBarTagCol["LDfactorCollection"];

                    string wKey = (Conversions.ToString(ConcGrade) + " : " + Conversions.ToString(Stlgrade));
                    obldTemp = Conversions.ToDouble(wLdFactorCol[wKey]);

                }

          
       
            return obldTemp;

        }




        /// <summary>
        /// Goes through the beams in the order of the rows in odtBeamDia and rechecks each interior
        /// beam against its two neighbours. When the anchorages of the neighbours' bars leave less
        /// than the mid-zone length free in the span, the beam takes on the larger neighbour bar.
        /// The new reinforcement replaces that beam's entry in oBeamColl under its GR_BeamNo key.
        /// </summary>
        public Microsoft.VisualBasic.Collection BeamDetailingChecking(DataTable odtBeamDia, DataTable wdtBarDia, DataTable wdtDesign, Microsoft.VisualBasic.Collection oBeamColl, double wM2, double wCover, double wHspc, double wSStrength, double wCStrength)
        {
            for (int i = 0, loopTo = odtBeamDia.Rows.Count - 1; i <= loopTo; i++)
            {
                // The first and last rows are skipped, because each check reads the row before and
                // the row after.
                if ((i == 0 | i == odtBeamDia.Rows.Count - 1) == false)
                {
                    // There must be a design row for this GR_BeamNo, because orwBeam[0] is read
                    // without a count check.
                    DataRow[] orwBeam = wdtDesign.Select(Conversions.ToString(Operators.ConcatenateObject("GR_BeamNo = ", odtBeamDia.Rows[i]["GR_BeamNo"])));
                    double l3dist, l2dist, l1dist, l2Ld, l1Ld, wTotalSpan;
                    string oDivide, Bardivide;
                    double wMidZoneLength;
                    // l3dist is the diameter of this beam, l2dist is the diameter of the previous
                    // beam, and l1dist is the diameter of the next beam. The previous row may
                    // already have been changed earlier in this loop, so the order of the rows
                    // affects the result.
                    l3dist = Conversions.ToDouble(odtBeamDia.Rows[i]["Dia"]);
                    l2dist = Conversions.ToDouble(odtBeamDia.Rows[i - 1]["Dia"]);
                    oDivide = Conversions.ToString(odtBeamDia.Rows[i - 1]["BarMark"]);
                    l1dist = Conversions.ToDouble(odtBeamDia.Rows[i + 1]["Dia"]);
                    Bardivide = Conversions.ToString(odtBeamDia.Rows[i + 1]["BarMark"]);
                    // Each anchorage length is the neighbour's diameter times the multiple from
                    // calculateLD. Under the stepped table, grade 415 steel in grade 20 concrete
                    // gives 16 × 46 = 736 and 20 × 46 = 920.
                    l2Ld = l2dist * calculateLD(wSStrength, wCStrength, l2dist, wCover);
                    l1Ld = l1dist * calculateLD(wSStrength, wCStrength, l1dist, wCover);
                    // BeamLength and the mid-zone length are both scaled by 1000 so they can be
                    // compared directly. A 4 span gives 4000, and 4000 − (736 + 920) leaves 2344
                    // to compare with the mid zone.
                    wTotalSpan = Conversions.ToDouble(Operators.MultiplyObject(odtBeamDia.Rows[i]["BeamLength"], 1000));
                        double l2DefineDia=0, l1DefineDia=0;
                        // The support entries are looked up by the neighbours' GR_BeamNo converted
                        // to double. When oHashSupport is Nothing, both defined diameters stay 0.
                        if (!Information.IsNothing(oHashSupport)){
                    object oSupportS = oHashSupport[Conversions.ToDouble(odtBeamDia.Rows[i - 1]["GR_BeamNo"])];
                    object oSupportE = oHashSupport[Conversions.ToDouble(odtBeamDia.Rows[i + 1]["GR_BeamNo"])];

                    // A beam with no support entry counts as 0.
                    l2DefineDia = oSupportS == null ? 0.0 : ((ModGeneral.BeamDetailing)oSupportS).retDia[3];
                    l1DefineDia = oSupportE == null ? 0.0 : ((ModGeneral.BeamDetailing)oSupportE).retDia[3];
                    }
                    wMidZoneLength = zISBDE.MidZoneLength * 1000;
                    // The previous neighbour wins when it is no larger than the next one and
                    // larger than this beam. For diameters 16, 12 and 20, the beam at 12 takes 16.
                    // When both neighbours are equal, this first branch wins.
                    if (l2dist <= l1dist & l2dist > l3dist & (wTotalSpan - (l2Ld + l1Ld)) < wMidZoneLength)
                    {
                        var wAreasteelReq = getFlexureReinforcement(Conversions.ToDouble(odtBeamDia.Rows[i]["AstReq"]), Conversions.ToInteger(orwBeam[0]["BottomNoOfLayer"]), Conversions.ToDouble(orwBeam[0]["Breadth"]), wdtBarDia, Conversions.ToString(l2dist), 0, wM2, wCover, wHspc, wSStrength, l2DefineDia, false);
                        // Any existing entry is removed first, because a VB Collection rejects a
                        // duplicate key in Add.
                        if (oBeamColl.Contains(odtBeamDia.Rows[i]["GR_BeamNo"].ToString()))
                        {
                            oBeamColl.Remove(odtBeamDia.Rows[i]["GR_BeamNo"].ToString());
                        }

                        oBeamColl.Add(wAreasteelReq, odtBeamDia.Rows[i]["GR_BeamNo"].ToString());
                        // This row is updated in place, so when the next beam is checked it sees
                        // the new diameter and bar mark as its previous neighbour.
                        odtBeamDia.Rows[i]["Dia"] = l2dist;
                        odtBeamDia.Rows[i]["BarMark"] = oDivide;
                    }
                    else if (l1dist <= l2dist & l1dist > l3dist & (wTotalSpan - (l2Ld + l1Ld)) < wMidZoneLength)
                    {
                        var wAreasteelReq = getFlexureReinforcement(Conversions.ToDouble(odtBeamDia.Rows[i]["AstReq"]), Conversions.ToInteger(orwBeam[0]["BottomNoOfLayer"]), Conversions.ToDouble(orwBeam[0]["Breadth"]), wdtBarDia, Conversions.ToString(l1dist), 0, wM2, wCover, wHspc, wSStrength, l1DefineDia, false);
                        if (oBeamColl.Contains(odtBeamDia.Rows[i]["GR_BeamNo"].ToString()))
                        {
                            oBeamColl.Remove(odtBeamDia.Rows[i]["GR_BeamNo"].ToString());
                        }

                        oBeamColl.Add(wAreasteelReq, odtBeamDia.Rows[i]["GR_BeamNo"].ToString());
                        odtBeamDia.Rows[i]["Dia"] = l1dist;
                        odtBeamDia.Rows[i]["BarMark"] = Bardivide;
                    }
                }

            }


            return oBeamColl;

        }
    }

}
