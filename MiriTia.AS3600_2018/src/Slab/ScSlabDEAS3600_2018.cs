/*
 * Designs reinforced concrete slab strips one metre wide. It either searches for a thickness or
 * checks a given one, works out design moments for one-way, two-way, cantilever, shaped, or
 * SxnData-driven sections, sizes steel through clsAS3600_2018BaseDSG, then checks shear and a
 * span-to-depth deflection limit. BeginSlabDesign drives the run. FlexureDesign, ShearCheck and
 * DeflectionCheck pass results to each other only through inherited fields such as Thk, TL, M1–M6,
 * A1–A6, ThkStatus, ShearFail and DeflectionFail, so they must be called in that order once TL is
 * set. Ast is the one place where steel is sized, and every call to it rewrites ThkStatus. Other
 * helpers supply interpolated coefficient tables, bar spacing, crack-width iteration and
 * curtailment distances.
 */
using scisde;
using System;
using System.Collections.Generic;
using System.Data;

namespace MiriTia.AS3600_2018.Slab
{
    /// <summary>
    /// Overrides the SCSlabDE design steps. The design state lives in inherited fields shared
    /// between the methods, so the class holds mutable state and one instance should serve one slab
    /// run at a time.
    /// </summary>
    public class ScSlabDEAS3600_2018 : SCSlabDE
    {
        #region "Member variables declarations Region"

        //Class to define and then design RC slabs / pads for AS3600-2018 FBD
        //

        private double wPtMax = 1.5;

        /// <summary>
        /// Steel ratios are percentages of a 1000 mm strip: Amin = wPtMin*1000*d/100, so d = 125 mm
        /// gives 0.12*1000*125/100 = 150 mm². wPtMax (1.5) is the ceiling passed to the flexure
        /// design and the upper limit on Pt when ShearCheck raises Pt.
        /// </summary>
        private double wPtMin = 0.12;

        /// <summary>
        /// Tension steel area used in DeflectionCheck's etaa2 ratio. Each design routine sets it
        /// from its governing area: A1 for spans and shaped slabs, A3 for cantilevers.
        /// DeflectionResults loads it from the collection instead.
        /// </summary>
        private double wAstForDeflection;

        /// <summary>
        /// Result array rebuilt by every DeflectionCheck call with nine slots. Slot 0 is left at 0,
        /// and slots 1–8 hold Ecm, q_2, the allowed ratio, km, etaa2, etaa1, etaa3 and the actual
        /// span/depth ratio.
        /// </summary>
        private double[] m_oDeflectionResult;

        #endregion

        #region "Function Region"

        /// <summary>
        /// When Thk is 0, raises the thickness in 5 mm steps until flexure, shear and deflection
        /// all pass. Otherwise it checks the given Thk once and returns at the first failure,
        /// leaving ThkStatus, ShearFail, DeflectionFail and Ptfailure set for the caller.
        /// Bottom-steel curtailment runs only after a full pass.
        /// </summary>
        public override void BeginSlabDesign()
        {
            //----Begin slab design process-----------
            bool iKeepLoop;
            double iPtIncIter = 0;
            SSshBarSpc = 0;
            LSshBarSpc = 0;
            double dMinSpanratio = 0;
            // Selects the preferred span/depth ratio from wPrefSapnRatio by span type (1 one-way,
            // 2 two-way, 3 cantilever) and panel. A panel number not listed leaves dMinSpanratio
            // at 0.
            if (span == 1)
            {
                //---one way design-----
                switch (panel)
                {
                    case 1:
                        dMinSpanratio = wPrefSapnRatio[1];
                        break;
                    case 2:
                        dMinSpanratio = wPrefSapnRatio[2];
                        break;
                    case 3:
                    case 4:
                        dMinSpanratio = wPrefSapnRatio[3];
                        break;
                }
            }
            else if (span == 2)
            {
                //----2way design----
                switch (panel)
                {
                    case 1:
                        dMinSpanratio = wPrefSapnRatio[3];
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 7:
                        dMinSpanratio = wPrefSapnRatio[2];
                        break;
                    case 6:
                    case 8:
                    case 9:
                    case 10:
                        dMinSpanratio = wPrefSapnRatio[1];
                        break;
                }
            }
            else if (span == 3)
            {
                //----cantilever---
                dMinSpanratio = wPrefSapnRatio[0];
            }
            // Preferred thickness in mm from the span in metres: SpanX 4 with a ratio of 30 gives
            // 4000/30 = 133.3 mm. A ratio of 0 makes this positive infinity for a positive span,
            // so Thk never reaches it and Pt increases stay disabled.
            wPrefthk = (SpanX * 1000) / dMinSpanratio;
            if (Thk == 0)
            {
                // The subtraction and clamp below, followed by the +5 at the top of the loop, make
                // the first trial thickness max(2*Cov, MinThk). With Cov 20 and MinThk 100: 95,
                // then 90, clamped to 95, then 100 on the first pass.
                Thk = Math.Max(2 * Cov, MinThk - 5);
                // Every flag starts as failed so that the loop condition cannot exit before each
                // check has actually run and cleared its own flag.
                ThkStatus = 1; DeflectionFail = true; ShearFail = true;
                Thk -= 5;
                if (Thk < MinThk - 5)
                {
                    Thk = MinThk - 5;
                }

                do
                {
                    Thk += 5;
                    // Self weight is 25 times the thickness in metres (150 mm gives 3.75), and TL
                    // factors dead and imposed loads by 1.2 and live load by 1.5. TL must be
                    // refreshed before FlexureDesign because the moments are taken from it.
                    sw = 25 * Thk / 1000;
                    TL = 1.2 * (sw + Iload) + 1.5 * Lload;
                    FlexureDesign();
                    // Shear is checked only when flexure succeeded, because ShearCheck reads the
                    // A1–A4 areas and moments that FlexureDesign just produced.
                    if (ThkStatus == 0)
                    {
                        ShearCheck();
                    }
                    //Deflection check and Pt increment for Deflection Failure cases
                    if (ThkStatus == 0 & !ShearFail)
                    {
                        // Deflection runs only once flexure and shear both pass. If either fails,
                        // DeflectionFail keeps its earlier value and the loop moves on to the next
                        // thickness.
                        DeflectionCheck();
                        // Steel may be raised to cure a deflection failure only once the trial
                        // thickness has reached the preferred thickness. Below that, the loop
                        // prefers to grow the thickness.
                        if (Thk >= wPrefthk)
                        {
                            AllowPtinc = true;
                        }
                        else
                        {
                            AllowPtinc = false;
                        }
                        if (DeflectionFail)
                        {
                            if (!AllowPtinc)
                            {
                                DeflectionFail = true;
                            }
                            else
                            {
                                iKeepLoop = true;
                                Ptfailure = false;
                                // Keeps calling IncPtForDeflection while it reports that another
                                // increase is possible, rechecking deflection after each increase.
                                // The loop stops when the check passes or when IncPtForDeflection
                                // returns false.
                                while (iKeepLoop)
                                {
                                    iKeepLoop = IncPtForDeflection();
                                    if (iKeepLoop)
                                    {
                                        DeflectionCheck();
                                        if (DeflectionFail)
                                        {
                                            iKeepLoop = true;
                                        }
                                        else
                                        {
                                            iKeepLoop = false;
                                        }
                                    }
                                }

                                if (!iKeepLoop & iPtIncIter >= 4)
                                {
                                    Ptfailure = true;
                                    DeflectionFail = true;
                                }
                            }
                        }
                        else
                        {
                            iKeepLoop = false;
                        }
                    }

                } while (ThkStatus == 1 | DeflectionFail | ShearFail);
            }
            else
            {
                //Thickness prescribed and then flexure and shear is checked
                wPrefthk = Thk;
                // Prescribed thickness: loads are derived from Thk, and ThkStatus is cleared so
                // that the flexure step alone decides it.
                sw = 25 * Thk / 1000; TL = 1.2 * (sw + Iload) + 1.5 * Lload;
                ThkStatus = 0;
                FlexureDesign();
                if (ThkStatus == 1)
                {
                    // Returning here leaves the flexure failure in ThkStatus, and shear and
                    // deflection are not evaluated.
                    return;
                }
                ShearCheck();
                if (ShearFail)
                {
                    return;
                }
                iKeepLoop = true;
                DeflectionCheck();
                if (DeflectionFail)
                {
                    // wPrefthk was just set equal to Thk, so the comparison holds and only
                    // zUserDefinedThkFlg decides. When that flag is set, AllowPtinc keeps whatever
                    // value it already had.
                    if (Thk >= wPrefthk & !zUserDefinedThkFlg)
                    {
                        AllowPtinc = true;
                    }
                    if (!AllowPtinc)
                    {
                        return;
                    }
                    iKeepLoop = true;
                    Ptfailure = false;
                    while (iKeepLoop)
                    {
                        iKeepLoop = IncPtForDeflection();
                        if (iKeepLoop)
                        {
                            DeflectionCheck();
                            if (DeflectionFail)
                            {
                                iKeepLoop = true;
                            }
                            else
                            {
                                iKeepLoop = false;
                            }
                        }
                    }
                    if (!iKeepLoop & iPtIncIter >= 4)
                    {
                        //spl case
                        Ptfailure = true;
                        return;
                    }
                }
                else
                {
                    iKeepLoop = false;
                }
            }

            // Reached with all checks passing in the thickness search, or after the
            // prescribed-thickness path returns early on any failure. The case GenData[1] == 3 is
            // excluded from curtailment.
            if (ThkStatus == 0 & !DeflectionFail & !ShearFail && Convert.ToInt32(GenData[1]) != 3)
            {
                //Curtailement of bottom steel
                CurtailBottomSteel();
            }
            //----End slab design process-----------
        }

        /// <summary>
        /// One-way strip moments use TL*L² divided by panel-dependent coefficients. The span moment
        /// goes in M1 and the support moment in M3; M2 and M4 are zero. With TL 10 and SpanX 4,
        /// panel 1 gives M1 = 160/11 = 14.55 and M3 = 160/24 = 6.67.
        /// </summary>
        public override void onewaydesign()
        {
            //----------One way slab design process subroutine-----------
            //--mu calculations for one way slab------
            if (panel == 1)
            {
                //----External Span-----
                M1 = (TL) * Math.Pow(SpanX, 2) * 1/11;
                M2 = 0;
                M3 = (TL) * Math.Pow(SpanX, 2) * 1/24;
                M4 = 0;
                
            }
            else if (panel == 2)
            {
                //----External Span---
                M1 = (TL) * Math.Pow(SpanX, 2)* 1/11;
                M2 = 0;
                M3 = (TL) * Math.Pow(SpanX, 2) * 1/9;
                M4 = 0;

            }
            else if (panel == 3)
            {
                //----Internal Span---
                M1 = (TL) * Math.Pow(SpanX, 2) * 1/16;
                M2 = 0;
                M3 = (TL) * Math.Pow(SpanX, 2) * 1/10;
                M4 = 0;
                
            }
            else if (panel == 4)
            {
                //----Internal Span-----
                M1 = (TL) * Math.Pow(SpanX, 2) * 1/16;
                M2 = 0;
                M3 = (TL) * Math.Pow(SpanX, 2) * 1/11;
                M4 = 0;
                
            }
            //----ax ratios & Past calculations----
            ax = 0;
            ay = 0;
            ax1 = 0;
            ay1 = 0;

            // Effective depth for the first layer is Thk − Cov − 5, so Thk 150 and Cov 20 give 125
            // mm. The same value feeds the minimum-steel areas below.
            double dDep_d = Thk - Cov - 5;
            A1 = Ast(Convert.ToDouble(M1), 1);
            // Ast sets ThkStatus to 1 when the section cannot carry M1. Stopping here leaves A2–A4
            // and wAstForDeflection from any earlier pass.
            if (ThkStatus == 1)
            {
                return;
            }
            // The minimum steel area stands in for the zero moments M2 and M4, and for M3 when M3
            // is not positive.
            A2 = (wPtMin * 1000 * dDep_d / 100);
            if (M3 > 0)
            {
                A3 = Ast(Convert.ToDouble(M3), 1);
            }
            else
            {
                A3 = (wPtMin * 1000 * dDep_d / 100);
            }
            A4 = A2;
            Amin = wPtMin * 1000 * dDep_d / 100;
            wAstForDeflection = A1;
        }

        /// <summary>
        /// Two-way slab design. Panels 1–9 set Nd and the k1–k6 coefficients, interpolated by
        /// SpanY/SpanX, then derive the ax/ay ratios. M1–M6 come from the k values, and each moment
        /// is sized through Ast in turn, stopping at the first failure. A panel above 9 skips the
        /// coefficient block, so k1–k6 and the ratios keep the values left by earlier calls.
        /// </summary>
        public override void twowaydesign()
        {
            //----------Two way slab design process subroutine-----------
            if (panel <= 9)
            {
                // Nd takes values 0–4 grouped by panel number. It feeds the ay expression below.
                switch (panel)
                {
                    case 1:
                        Nd = 0;
                        break;
                    case 2:
                    case 3:
                        Nd = 1;
                        break;
                    case 4:
                    case 5:
                    case 6:
                        Nd = 2;
                        break;
                    case 7:
                    case 8:
                        Nd = 3;
                        break;
                    case 9:
                        Nd = 4;
                        break;
                }
                // Index map of the returned array: 0 is the interpolated k1, 1 is the interpolated
                // k3 (1.33×k1), 2 is the interpolated k2 (0.5×k1), and 3–5 are the first-column
                // table values for k1, k3 and k2.
                double[] coefficents = Get2WayMuCoeffients(SpanY / SpanX, panel);
                k1 = coefficents[0];
                k2 = coefficents[3];
                // Panels 1, 3 and 6 use the 1.33 factor on both sides and panels 5, 7 and 9 use
                // the 0.5 factor on both. The remaining panels mix them, with k3 on the 1.33 side
                // and k4 on the 0.5 side.
                if (panel == 1 || panel == 3 || panel == 6)
                {
                    k3 = k4 = coefficents[1];
                }

                else if (panel == 5 || panel == 7 || panel == 9)
                {
                    k3 = k4 = coefficents[2];
                }
                else
                {
                    k3 = coefficents[1]; k4 = coefficents[2];
                }
                // The same three-way split, using the first-column coefficients, sets k5 and k6.
                if (panel == 1 || panel == 2 || panel == 5)
                {
                    k5 = k6 = coefficents[4];
                }
                else if (panel == 6 || panel == 8 || panel == 9)
                {
                    k5 = k6 = coefficents[5];
                }
                else
                {
                    k5 = coefficents[4];
                    k6 = coefficents[5];
                }

                //----Slab Design equation Part 1 (Determine ax ratio values for each slab) -----------
                ay = (24 + 2 * Nd + 1.5 * Math.Pow(Nd, 2)) / 1000;
                // With Nd = 2, ay = (24 + 4 + 6)/1000 = 0.034. s sums the square roots of ay(1+k1)
                // and ay(1+k2), and r and d then lead to ax = r/d².
                s = Math.Sqrt(ay + k1 * ay) + Math.Sqrt(ay + k2 * ay);
                r = 2 * (3 - Math.Sqrt(18) * SpanX / SpanY * s) / 9;
                d = Math.Sqrt(1 + k3) + Math.Sqrt(1 + k4);
                ax = r / Math.Pow(d, 2);
                ax1 = k4 * ax;
                ay1 = k1 * ay;
            }

            //---Slab Design equation Part -2 (Moment Determinations) ------------
            M1 = (k1 * TL * Math.Pow(SpanX, 2));
            // The odd moments are sized as layer 1 and the even ones as layer 2. Note that M4 uses
            // k5 and M5 uses k4.
            M2 = (k2 * TL * Math.Pow(SpanX, 2));
            M3 = (k3 * TL * Math.Pow(SpanX, 2));
            M4 = (k5 * TL * Math.Pow(SpanX, 2));
            M5 = (k4 * TL * Math.Pow(SpanX, 2));
            M6 = (k6 * TL * Math.Pow(SpanX, 2));

            // Every Ast call overwrites ThkStatus, so the flag is tested after each one. The first
            // unsizable moment stops the method, and Amin and wAstForDeflection are then not
            // updated.
            A1 = Ast(Convert.ToDouble(M1), 1);
            if (ThkStatus == 1)
            {
                return;
            }
            A2 = Ast(Convert.ToDouble(M2), 2);
            if (ThkStatus == 1)
            {
                return;
            }
            A3 = Ast(Convert.ToDouble(M3), 1);
            if (ThkStatus == 1)
            {
                return;
            }
            A4 = Ast(Convert.ToDouble(M4), 2);
            if (ThkStatus == 1)
            {
                return;
            }
            A5 = Ast(Convert.ToDouble(M5), 1);
            if (ThkStatus == 1)
            {
              return;
            }
            A6 = Ast(Convert.ToDouble(M6), 2);
            if (ThkStatus == 1)
            {
               return;
            }

            // Minimum steel is based on the first-layer effective depth, like the one-way and
            // cantilever routines.
            double DeptH = Thk - Cov - 5;
            Amin = wPtMin * 1000 * DeptH / 100;
            wAstForDeflection = A1;
        }

        /// <summary>
        /// Cantilever design. The only moment is the support moment TL*L²/2, held in M3: TL 10 and
        /// SpanX 1.5 give 11.25. The other areas take the minimum steel, and A3, which governs,
        /// also drives deflection.
        /// </summary>
        public override void cantdesign()
        {
            //----------Cantilever slab design process subroutine-----------
            M1 = 0;
            M2 = 0;
            M3 = (TL) * Math.Pow(SpanX, 2) / 2;
            M4 = 0;
            ax = 0;
            ay = 0;
            ax1 = 0;
            ay1 = 0;
            double dDep_d = Thk - Cov - 5;
            Amin = wPtMin * 1000 * dDep_d / 100;
            A1 = Amin;
            A2 = Amin;
            A3 = Ast(Convert.ToDouble(M3), 1);
            if (ThkStatus == 1)
            {
                return;
            }
            A4 = Amin;
            // Top steel A3 is used for deflection, which matches DeflectionResults taking TopSSAST
            // for span type 3.
            wAstForDeflection = A3;
        }

        /// <summary>
        /// Dispatches on GenData[1]. A value of 1 means slab design, split by GenData[2]: values 1
        /// or 5 select rectangular designs by span type, and 2, 3 or 4 select shaped designs.
        /// Values 2 and 3 take moments straight from SxnData. Any other GenData value leaves
        /// moments and areas unchanged.
        /// </summary>
        public override void FlexureDesign()
        {
            if (Convert.ToInt32(GenData[1]) == 1)
            {
                //SPLCASE=1==> SRC Slab design
                if (Convert.ToInt32(GenData[2]) == 1 | Convert.ToInt32(GenData[2]) == 5)
                {
                    if (span == 1)
                    {
                        //----one way slab design---
                        onewaydesign();
                    }
                    if (span == 2)
                    {
                        twowaydesign();
                    }
                    if (span == 3)
                    {
                        // This return only ends FlexureDesign early; the cantilever result is
                        // already stored.
                        cantdesign(); return;
                    }
                    }
                else
                {
                    // Each shaped design returns two moments. Index 0 is sized into A1 (which also
                    // governs deflection) and index 1 into A3, both as layer 1.
                    double[] dAst = { };
                    if (Convert.ToInt32(GenData[2]) == 2)
                    {
                        //----isoceles design----
                        dAst = IsocelesSlabDesign();
                        A1 = Ast(dAst[0], 1);
                        if (ThkStatus == 1)
                        {
                            return;
                        }
                        A3 = Ast(dAst[1], 1);
                        wAstForDeflection = A1;
                    }
                    else if (Convert.ToInt32(GenData[2]) == 3)
                    {
                        //----circular design-----
                        dAst = CircularSlabDesign();
                        A1 = Ast(dAst[0], 1);
                        if (ThkStatus == 1)
                        {
                            return;
                        }
                        A3 = Ast(dAst[1], 1);
                        wAstForDeflection = A1;
                    }
                    else if (Convert.ToInt32(GenData[2]) == 4)
                    {
                        //----regular polygon design----
                        dAst = RegularPolygonSlabDesign();
                        A1 = Ast(dAst[0], 1);
                        if (ThkStatus == 1)
                        {
                            return;
                        }
                        A3 = Ast(dAst[1], 1);
                        wAstForDeflection = A1;
                    }

                }
            }
            else
            {
                if (Convert.ToInt32(GenData[1]) == 2)
                {
                    //----til up type : short term---
                    M1 = SxnData[0]; M2 = SxnData[1]; M3 = SxnData[2];
                    M4 = SxnData[3]; M5 = SxnData[4]; M6 = SxnData[5];
                    // Setting ThkStatus to 1 before each call means the flag is 0 afterwards only
                    // if Ast reported success, because Ast writes it either way.
                    ThkStatus = 1;
                    A1 = Ast(M1, 1);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    ThkStatus = 1;
                    A2 = Ast(M2, 2);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    ThkStatus = 1;
                    A3 = Ast(M3, 1);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    ThkStatus = 1;
                    A4 = Ast(M4, 2);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    // Unlike the slab routines, minimum steel here uses the full thickness Thk
                    // rather than an effective depth. A5 and A6 take that minimum.
                    Amin = wPtMin * 1000 * Thk / 100;
                    A5 = Amin;
                    A6 = Amin;
                    wAstForDeflection = A1;
                }
                else if (Convert.ToInt32(GenData[1]) == 3)
                {
                    //----til up type : long term---
                    M1 = SxnData[0];
                    M2 = SxnData[1];
                    M3 = SxnData[2];
                    M4 = SxnData[3];
                    ThkStatus = 1;
                    A1 = Ast(M1, 1);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    ThkStatus = 1;
                    A2 = Ast(M2, 2);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    ThkStatus = 1;
                    A3 = Ast(M3, 1);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    ThkStatus = 1;
                    // In this branch all four moments are sized as layer 1 and only Amin is set
                    // for minimum steel. A5 and A6 are left unchanged.
                    A4 = Ast(M4, 1);
                    if (ThkStatus == 1)
                    {
                        return;
                    }
                    Amin = wPtMin*1000 * Thk/100;
                    wAstForDeflection = A1;
                }
            }
        }

        /// <summary>
        /// Sizes tension steel for moment M on a 1 m wide strip. It sets ThkStatus to 0 on success
        /// and to 1 on failure, returning 0 area on failure, so every caller must read ThkStatus
        /// right after calling it.
        /// </summary>
        public override double Ast(double M, int Layer, double MajorDirAstMin=0)
        {
            ModGeneral.StructForce mFlexure = new ModGeneral.StructForce(1, 0, M, 0, 0, 0);

            // Dimensions go to the base design in metres. Effective depth is Thk − Cov − 5 for
            // layer 1 and Thk − Cov − 15 for any other layer value, for example 125 or 115 mm when
            // Thk is 150 and Cov is 20.
            ModGeneral.StructSxnProperties mSxn = new ModGeneral.StructSxnProperties(1, Thk/ 1000, (Thk - Cov - (Layer == 1 ? 5 : 15)) / 1000, Cov/ 1000, Cov/ 1000, Cov/ 1000, Cov / 1000, ConcGrade, StlGrade);

            mSxn.SlabSpanTypeID = span;
            clsAS3600_2018BaseDSG objAS3600 = new clsAS3600_2018BaseDSG();
            // Sizing is delegated with the class limits wPtMax and wPtMin. Only an Ok result is
            // treated as a usable area.
            ModGeneral.structFlexureResults FlexRes = objAS3600.FlexureDesign(ModGeneral.ePermissibleReinfType.NotAllow,mFlexure,mSxn,wPtMax,wPtMin,4);
            double ASTForCalculation;
            if (FlexRes.Result == ModGeneral.eFlexureResult.Ok)
            {
                ASTForCalculation = FlexRes.AST;
                ThkStatus = 0;
            }
            else
            {
                ThkStatus = 1;
                ASTForCalculation = 0;
            }
            return ASTForCalculation;

        }

        /// <summary>
        /// Same sizing as Ast but with every input passed in and the layer fixed at the 5 mm
        /// offset. It writes ThkStatus only on failure, so a success leaves any earlier failure
        /// flag in place.
        /// </summary>
        public  double ASTForCalculation(double mM, int mLayer, double mthk, double mcov,double mcGrade,double msGrade,int mSpanTypeId)
        {
            ModGeneral.StructForce mFlexure = new ModGeneral.StructForce(1, 0, mM, 0, 0, 0);

            ModGeneral.StructSxnProperties mSxn = new ModGeneral.StructSxnProperties(1, mthk / 1000, (mthk - mcov - 5) / 1000, mcov / 1000, mcov / 1000, mcov / 1000, mcov / 1000, mcGrade, msGrade);

            mSxn.SlabSpanTypeID = mSpanTypeId;
            clsAS3600_2018BaseDSG objAS3600 = new clsAS3600_2018BaseDSG();
            ModGeneral.structFlexureResults FlexRes = objAS3600.FlexureDesign(ModGeneral.ePermissibleReinfType.NotAllow, mFlexure, mSxn, wPtMax, wPtMin, 4);
            
            if (FlexRes.Result == ModGeneral.eFlexureResult.Ok)
            {
                return FlexRes.AST;
              
            }
            else
            {
                ThkStatus = 1;
                return 0;
            }

        }

        /// <summary>
        /// Runs the base shear design on a 1 m strip for shear vu, moment mu and steel ratio Pt in
        /// percent. LS "L" selects the second-layer depth (15 mm offset) and any other value
        /// selects the first (5 mm offset).
        /// </summary>
        private ModGeneral.structShearResults z_ShearDsg(double vu, double mu, double Pt, string LS)
        {
            clsAS3600_2018BaseDSG objAS3600 = new clsAS3600_2018BaseDSG();

            ModGeneral.StructForce mBm = new ModGeneral.StructForce(1, vu, mu);
            double dLeverArm;
            
            if (LS == "L")
            {
                dLeverArm = Thk - Cov - 15;
            }
            
            else
            {
                dLeverArm = Thk - Cov - 5;
            }
            // Converts the percentage back to an area on a 1000 mm width, Pt/100*1000*d = 10*Pt*d.
            // For example, Pt 0.5 with d 125 gives 625 mm².
            double dAreaofSteel = Pt * 10 * dLeverArm;


            ModGeneral.StructSxnProperties mSxn = new ModGeneral.StructSxnProperties(1, Thk / 1000, dLeverArm / 1000, Cov / 1000, Cov / 1000, Cov / 1000, Cov / 1000, ConcGrade, StlGrade);

            ModGeneral.structShearResults mRes = objAS3600.ShearDesign(1, mBm, mSxn, AllowShearReinf, Pt, dAreaofSteel);

            return mRes;
        }

        /// <summary>
        /// Checks shear at up to four supports. dShearColl holds the first pair (first-layer depth)
        /// and dShearColl1 the second pair (second-layer depth). On failure it either computes
        /// shear reinforcement, raises Pt in steps of 0.025, or returns with ShearFail true so that
        /// the thickness search tries a thicker slab.
        /// </summary>
        public override void ShearCheck()
        {
            double vSupp2; // shear stress at support2
            // Column layout for each support row: 0 is shear force, 1 is Pt in percent, 2 and 3
            // are the shear reinforcement result and distance from CalcShearReinf, and 4 is the
            // support moment. Cells that are never filled stay 0.
            double[,] dShearColl = new double[2, 5]; // result variables for shear check
            double[,] dShearColl1 = new double[2, 5]; // result variables for shear check
            double vUDL = 0;
            double vUDL1 = 0;
            double vmSu = 0;
            double vmSu2 = 0;
               
            ModGeneral.structShearResults mRes;
            switch (Convert.ToInt32(GenData[1]))
            {
                case 1:
                    //----for SRC Slab----
                    if (span == 1)
                    {
                        // For one-way spans the equivalent load is TL itself. The shear
                        // coefficients match GetShearCoefficents (0.575 at one end of panel 2, 0.5
                        // otherwise): TL 10 and SpanX 4 give 0.5*10*4 = 20.
                        vUDL = TL;
                        if (panel == 1)
                        {
                            dShearColl[0, 0] = 0.5 * TL * SpanX;
                            dShearColl[1, 0] = 0.5 * TL * SpanX;
                            dShearColl[0, 1] = A1 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = A1 / (10 * (Thk - Cov - 5));
                            dShearColl[0, 4] = M1;
                            dShearColl[1, 4] = M1;
                            vmSu = 0;
                        }
                        else if (panel == 2)
                        {
                            dShearColl[0, 0] = 0.575 * TL * SpanX;
                            dShearColl[1, 0] = 0.5 * TL * SpanX;
                            dShearColl[0, 1] = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = A1 / (10 * (Thk - Cov - 5));
                            dShearColl[0, 4] = M3;
                            dShearColl[1, 4] = M1;
                            vmSu = 0;
                        }
                        else if (panel == 3)
                        {
                            dShearColl[0, 0] = 0.5 * TL * SpanX;
                            dShearColl[1, 0] = 0.5 * TL * SpanX;
                            dShearColl[0, 1] = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[0, 4] = M3;
                            dShearColl[1, 4] = M3;
                            vmSu = M3;
                        }
                        else if (panel == 4)
                        {
                            dShearColl[0, 0] = 0.5 * TL * SpanX;
                            dShearColl[1, 0] = 0.5 * TL * SpanX;
                            dShearColl[0, 1] = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[0, 4] = M3;
                            dShearColl[1, 4] = M3;
                            vmSu = M3;
                        }
                        SF1 = dShearColl[0, 0];
                        SF2 = dShearColl[1, 0];
                    }
                    else if (span == 2)
                    {
                        // vupper simplifies to TL*Lx/4, and vlower to TL*Lx*(2Ly − Lx)/(4Ly). With
                        // TL 10, Lx 4 and Ly 5 they are 10 and 12. Panel factors 1.1 and 0.8 then
                        // scale each support.
                        double vupper = (Math.Pow(SpanX, 2) / 4) * (TL / SpanX);
                        double vlower = (TL / SpanY) * (((SpanY * 1000) - (2 * SpanX * 1000 / 2) + (SpanY * 1000)) / 2000) * (SpanX / 2);
                        double dFac;
                        if (panel == 1)
                        {
                            // dFac only carries each value into the second row, so both supports
                            // of the pair share it.
                            dShearColl[0, 0] = dFac = vupper;
                            dShearColl[1, 0] = dFac;
                            dShearColl[0, 1] = dFac = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = dFac;
                            dShearColl[0, 4] = dFac = M3;
                            dShearColl[1, 4] = dFac;
                        }
                        else if (panel == 3 || panel == 6)
                        {
                            dShearColl[0, 0] = dFac = vupper * 1.1;
                            dShearColl[1, 0] = dFac;
                            dShearColl[0, 1] = dFac = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = dFac;
                            dShearColl[0, 4] = dFac = M3;
                            dShearColl[1, 4] = dFac;
                        }
                        else if (panel == 5 || panel == 7 || panel == 9)
                        {
                            dShearColl[0, 0] = dFac = vupper * 0.8;
                            dShearColl[1, 0] = dFac;
                            dShearColl[0, 1] = dFac = A1 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = dFac;
                            dShearColl[0, 4] = dFac = M1;
                            dShearColl[1, 4] = dFac;
                        }
                        else
                        {
                            dShearColl[0, 0] = vupper * 1.1;
                            dShearColl[1, 0] = vupper * 0.8;
                            dShearColl[0, 1] = A3 / (10 * (Thk - Cov - 5));
                            dShearColl[1, 1] = A1 / (10 * (Thk - Cov - 5));
                            dShearColl[0, 4] = M3;
                            dShearColl[1, 4] = M1;
                        }
                        // The second support pair uses the second-layer depth (15 mm offset) and
                        // areas A4 or A2 with moments M4 or M2.
                        if (panel == 1)
                        {
                            dShearColl1[0, 0] = dFac = vlower;
                            dShearColl1[1, 0] = dFac;
                            dShearColl1[0, 1] = dFac = A4 / (10 * (Thk - Cov - 15));
                            dShearColl1[1, 1] = dFac;
                            dShearColl1[0, 4] = dFac = M4;
                            dShearColl1[1, 4] = dFac;
                        }
                        else if (panel == 2 || panel == 5)
                        {
                            //bottom supp
                            dShearColl1[0, 0] = dFac = vlower * 1.1;
                            dShearColl1[1, 0] = dFac;
                            dShearColl1[0, 1] = dFac = A4 / (10 * (Thk - Cov - 15));
                            dShearColl1[1, 1] = dFac;
                            dShearColl1[0, 4] = dFac = M4;
                            dShearColl1[1, 4] = dFac;
                        }
                        else if (panel == 6 || panel == 8 || panel == 9)
                        {
                            //bottom supp
                            dShearColl1[0, 0] = dFac = vlower * 0.8;
                            dShearColl1[1, 0] = dFac;
                            dShearColl1[0, 1] = dFac = A2 / (10 * (Thk - Cov - 15));
                            dShearColl1[1, 1] = dFac;
                            dShearColl1[0, 4] = dFac = M2;
                            dShearColl1[1, 4] = dFac;
                        }
                        else
                        {
                            //bottom supp
                            dShearColl1[0, 0] = vlower * 1.1;
                            dShearColl1[1, 0] = vlower * 0.8;
                            dShearColl1[0, 1] = A4 / (10 * (Thk - Cov - 15));
                            dShearColl1[1, 1] = A2 / (10 * (Thk - Cov - 15));
                            dShearColl1[0, 4] = M4;
                            dShearColl1[1, 4] = M2;
                        }


                        //bottom supp
                        if (dShearColl[0, 0] > dShearColl[1, 0]) SF1 = dShearColl[0, 0];
                        else SF1 = dShearColl[1, 0];
                        //top supp
                        if (dShearColl1[0, 0] > dShearColl1[1, 0]) SF2 = dShearColl1[0, 0];
                        else SF2 = dShearColl1[1, 0];
                        // Equivalent loads come from GetEqUDL using the support moments on each
                        // side (0 where the edge has none) and the span moment. They are used only
                        // if shear reinforcement is computed.
                        if (panel == 1 | panel == 3 | panel == 6)
                        {
                            vUDL = GetEqUDL(M3, M3, M1, SpanX);
                            Past1 = A3/ (10 * (Thk - Cov - 5));
                            vmSu = M3;
                        }
                        else if (panel == 5 | panel == 7 | panel == 9 | panel == 10)
                        {
                            vUDL = GetEqUDL(0, 0, M1, SpanX);
                            Past1 = A1 / (10 * (Thk - Cov - 5));
                            vmSu = 0;
                        }
                        else
                        {
                            vUDL = GetEqUDL(M3, 0, M1, SpanX);
                            vmSu = M3;
                        }
                        if (panel == 1 | panel == 2 | panel == 5)
                        {
                            vUDL1 = GetEqUDL(M4, M4, M2, SpanX);
                            Past2 = A4 / (10 * (Thk - Cov - 15));
                            vmSu2 = M4;
                        }
                        else if (panel == 6 | panel == 8 | panel == 9 | panel == 10)
                        {
                            vUDL1 = GetEqUDL(0, 0, M2, SpanX);
                            Past2 = A2 / (10 * (Thk - Cov - 15));
                            vmSu2 = 0;
                        }
                        else
                        {
                            vUDL1 = GetEqUDL(M4, 0, M2, SpanX);
                            vmSu2 = M4;
                        }
                    }
                    else if (span == 3)
                    {
                        // The cantilever fills only the first support. The second row stays 0, and
                        // since dShearColl1 stays empty, the later pair of checks is skipped.
                        SF1 = TL * SpanX;
                        vUDL = TL;
                        vSupp2 = SF1 / (Thk - Cov - 5);
                        Past1 = A3 / (10 * (Thk - Cov - 5));
                        dShearColl[0, 0] = SF1; dShearColl[0, 1] = Past1;
                        vmSu = M3;
                    }
                  
                    break;
                // Shears come from SxnData slots 4–7. The moment column is not filled, so the
                // shear design receives a moment of 0.
                case 2:
                    //----for short term cantilever, retaining wall----
                    Past1 = A1 / (10 * (Thk - Cov - 5));
                    Past2 = A3 / (10 * (Thk - Cov - 5));
                    dShearColl[0, 0] = SxnData[4]; dShearColl[0, 1] = A1 / (10 * (Thk - Cov - 5));
                    dShearColl[1, 0] = SxnData[5];
                    dShearColl[1, 1] = A3 / (10 * (Thk - Cov - 5));
                    dShearColl1[0, 0] = SxnData[6];
                    dShearColl1[0, 1] = A2 / (10 * (Thk - Cov - 15));
                    dShearColl1[1, 0] = SxnData[7];
                    dShearColl1[1, 1] = A4 / (10 * (Thk - Cov - 15));
                    break;
                // Only the first pair is filled, from SxnData 4 and 5. Pt is taken from the
                // support steel when that moment is positive, otherwise from A1.
                case 3:
                    //----for long term retaining wall----
                    dShearColl[0, 0] = SxnData[4];
                    if (M3 > 0)
                    {
                        dShearColl[0, 1] = A3 / (10 * (Thk - Cov - 5));
                    }
                    else
                    {
                        dShearColl[0, 1] = A1 / (10 * (Thk - Cov - 5));
                    }
                    dShearColl[1, 0] = SxnData[5];
                    if (M4 > 0)
                    {
                        dShearColl[1, 1] = A4 / (10 * (Thk - Cov - 5));
                    }
                    else
                    {
                        dShearColl[1, 1] = A1 / (10 * (Thk - Cov - 5));
                    }
                    break;
            }
            //-------shear check for each layer ------------
            mRes = z_ShearDsg(dShearColl[0, 0], dShearColl[0, 4], dShearColl[0, 1], "S");
            // At the first support a pass clears ShearFail. Later supports only ever set it, so
            // one failure persists through the later checks.
            if (mRes.ShearDesginStatus)
            {
                ShearFail = false;
            
            }

           else
            {
                ShearFail = true;
                // With shear reinforcement allowed, ShearFail stays true after the reinforcement
                // is computed. The values are copied out straight away because CalcShearReinf
                // returns the shared ShearReinf array, which the next call overwrites.
                if (AllowShearReinf)
                {
                    //Shear failure:consider shear reinforcement
                    ShearReinf = CalcShearReinf(vmSu, vUDL, dShearColl[0, 0], dShearColl[0, 1], 1);
                    dShearColl[0, 2] = ShearReinf[0];
                    dShearColl[0, 3] = ShearReinf[1];
                }
                else if (Thk >= wPrefthk)
                {
                    // Once the preferred thickness is reached, Pt rises by 0.025 until shear
                    // passes. Going past wPtMax returns with ShearFail still true: from 0.3, at
                    // most 48 steps are taken before 1.5 is exceeded.
                    while (!mRes.ShearDesginStatus)
                    {
                        dShearColl[0, 1] = dShearColl[0, 1] + 0.025;
                        if (dShearColl[0, 1] > wPtMax) return;
                        mRes = z_ShearDsg(dShearColl[0, 0], dShearColl[0, 4], dShearColl[0, 1], "S");
                    }
                    ShearFail = false;
                    // Records the raised Pt for support index 0. Indices 1–3 are used for the
                    // other supports below.
                    UpdateShearPt(0, dShearColl[0, 1]);
                }
                else
                {
                    return;

                }
            }
            //-----------------------------------------


            mRes = z_ShearDsg(dShearColl[1, 0], dShearColl[1, 4], dShearColl[1, 1], "S");

            if (mRes.ShearDesginStatus)
            {
                // A pass here keeps any failure already recorded at an earlier support.
                
            }
            else
            {
                // Same failure handling as the first support. The increment loop is the only path
                // that can clear a failure recorded earlier.
                ShearFail = true;
                if (AllowShearReinf)
                {
                    //Shear failure:consider shear reinforcement
                    ShearReinf = CalcShearReinf(vmSu, vUDL, dShearColl[1, 0], dShearColl[1, 1], 1);
                    dShearColl[1, 2] = ShearReinf[0];
                    dShearColl[1, 3] = ShearReinf[1];
                }
                else if (Thk >= wPrefthk)
                {
                    while (!mRes.ShearDesginStatus)
                    {
                        dShearColl[1, 1] = dShearColl[1, 1] + 0.025;
                        if (dShearColl[1, 1] > wPtMax) return;
                        mRes = z_ShearDsg(dShearColl[1, 0], dShearColl[1, 4], dShearColl[1, 1], "S");
                    }
                    ShearFail = false;
                    UpdateShearPt(1, dShearColl[1, 1]);
                }
                else
                {
                    return;
                }
            }

            // Keeps the larger reinforcement result of the pair, together with its distance. When
            // no reinforcement was computed both are 0 and the first row is copied.
            if (dShearColl[0, 2] >= dShearColl[1, 2])
            {
                //copy the Asv value and spl the higher value based on asv and s
                ShearReinfArray[0] = dShearColl[0, 2];
                ShearReinfArray[1] = dShearColl[0, 3];
            }
            else
            {
                ShearReinfArray[0] = dShearColl[1, 2];
                ShearReinfArray[1] = dShearColl[1, 3];
            }

            // conditions for Top support for outer most FIXED panels
            if (dShearColl1[0, 0] > 0 | dShearColl1[1, 0] > 0)
            {
                // The second pair is checked only when at least one of its shear forces is
                // positive, so designs that leave dShearColl1 empty skip this block.
                mRes = z_ShearDsg(dShearColl1[0, 0], dShearColl1[0, 4], dShearColl1[0, 1], "L");
                if (mRes.ShearDesginStatus)
                {
                    // A pass here keeps any failure already recorded at an earlier support.
                    
                }
                else
                {
                    ShearFail = true;
                    if (AllowShearReinf)
                    {
                        //Shear failure:consider shear reinforcement
                        ShearReinf = CalcShearReinf(vmSu2, vUDL1, dShearColl1[0, 0], dShearColl1[0, 1], 2);
                        dShearColl1[0, 2] = ShearReinf[0];
                        dShearColl1[0, 3] = ShearReinf[1];
                    }
                    else if (Thk >= wPrefthk)
                    {
                        // Second-layer Pt increase, with the same 0.025 step and wPtMax limit as
                        // the first pair.
                        while (!mRes.ShearDesginStatus)
                        {
                            dShearColl1[0, 1] = dShearColl1[0, 1] + 0.025;
                            if (dShearColl1[0, 1] > wPtMax) return;
                            Tc(ConcGrade, dShearColl1[0, 1], Thk, Cov);
                            mRes = z_ShearDsg(dShearColl1[0, 0], dShearColl1[0, 4], dShearColl1[0, 1], "L");
                        }
                        ShearFail = false;
                        UpdateShearPt(2, dShearColl1[0, 1]);
                    }
                    else
                    {
                        return;
                    }
                }


                // ------------------


                mRes = z_ShearDsg(dShearColl1[1, 0], dShearColl1[1, 4], dShearColl1[1, 1], "L");

                if (mRes.ShearDesginStatus)
                {
                    // A pass here keeps any failure already recorded at an earlier support.
                    
                }
                else
                {
                    ShearFail = true;
                    if (AllowShearReinf)
                    {
                        //Shear failure:consider shear reinforcement
                        ShearReinf = CalcShearReinf(vmSu2, vUDL1, dShearColl1[1, 0], dShearColl1[1, 1], 2);
                        dShearColl1[1, 2] = ShearReinf[0];
                        dShearColl1[1, 3] = ShearReinf[1];
                    }
                    else if (Thk >= wPrefthk)
                    {
                        while (!mRes.ShearDesginStatus)
                        {
                            dShearColl1[1, 1] = dShearColl1[1, 1] + 0.025;
                            if (dShearColl1[1, 1] > wPtMax) return;
                            mRes = z_ShearDsg(dShearColl1[1, 0], dShearColl1[1, 4], dShearColl1[1, 1], "L");
                        }
                        ShearFail = false;
                        UpdateShearPt(3, dShearColl1[1, 1]);
                    }
                    else
                    {
                        return;
                    }
                }

                // Slots 2 and 3 of ShearReinfArray take the larger second-pair result, in parallel
                // with slots 0 and 1 above.
                if (dShearColl1[0, 2] >= dShearColl1[1, 2])
                {
                    //copy the Asv value and spl the higher value based on asv and s

                    ShearReinfArray[2] = dShearColl1[0, 2];
                    ShearReinfArray[3] = dShearColl1[0, 3];
                }
                else
                {
                    ShearReinfArray[2] = dShearColl1[1, 2];
                    ShearReinfArray[3] = dShearColl1[1, 3];
                }
            }
        }

        /// <summary>
        /// Returns the shared ShearReinf array: slot 0 holds the shear-steel quantity from the
        /// support shear above the concrete capacity, and slot 1 the distance in metres from the
        /// support. The walk advances in steps of one effective depth up to half the span and stops
        /// at the first point where the remaining shear is below Tc*Dep.
        /// </summary>
        public override double[] CalcShearReinf(double Msupp, double Weq, double Vsupp, double Ptdes, short Dir)
        {
            //Shear reinforcement needed. Step away from the support until
            //the concrete shear capacity covers the shear force
            double Z, Dep;
            short nnn;
            short DivSize;
            double gg1 = 0;
            double dMoment;
            double dPt;
            if (Dir == 1)
            {
                //--longntudinal steel--
                Dep = Thk - Cov - 5;

                // Number of steps to midspan, truncated by the cast: SpanX 4 with Dep 125 gives
                // 4000/125/2 = 16. Dir 2 uses SpanY and the second-layer depth.
                DivSize = (short)((SpanX * 1000) / Dep / 2);
            }
            else
            {
                //----torsional steel-----
                Dep = Thk - Cov - 15;
                DivSize = (short)((SpanY * 1000) / Dep / 2);
            }
            double dPtforAsv;
           double dSafetyFactor =  SetMaterialSafetyFactor(StlGrade);
            // The shear in excess of Tc*Dep at the support, scaled by the steel grade and its
            // safety factor, gives the value returned in slot 0.
            dPtforAsv = (Vsupp - Tc(ConcGrade, Ptdes, Thk, Cov) * Dep)*1000*1000/(dSafetyFactor*StlGrade*Dep);

            for (nnn = 1; nnn <= DivSize; nnn++)
            {
                gg1 = nnn * Dep / 1000;
                // Moment at distance gg1 from the support for support shear Vsupp, support moment
                // Msupp and uniform load Weq.
                dMoment = Vsupp * gg1 - Msupp - Weq * Math.Pow(gg1, 2) / 2;
                // Ast here also rewrites ThkStatus, so running CalcShearReinf changes the flag
                // that BeginSlabDesign tests.
                dPt = (Ast(dMoment, Dir))/ (10*Dep);
                Z = Tc(ConcGrade, dPt, Thk, Cov);
                // The shear at distance x is Vsupp − Weq*x. The loop breaks once its magnitude is
                // covered by the concrete capacity at that point's steel ratio.
                if (Math.Abs(Vsupp - Weq * nnn * Dep / 1000) < Z * Dep)
                {
                    break;
                }

                // If the loop reaches midspan without the capacity covering the shear, the
                // distance is set to half the span.
                if (nnn == DivSize)
                {
                    if (Dir == 1)
                    {
                        gg1 = SpanX / 2;
                    }
                    else
                    {
                        gg1 = SpanY / 2;
                    }
                }
            }
            ShearReinf[0] = dPtforAsv; ShearReinf[1] = gg1;
            return ShearReinf;
        }

        /// <summary>
        /// Loads the slab state from a results collection into the inherited fields, runs
        /// DeflectionCheck and returns its array. It overwrites Thk, Cov, panel, SpanX, the loads
        /// and the wDeflectionChk factors on this instance.
        /// </summary>
        public override double[] DeflectionResults(ClsDeflectionResultsCollparm wCollection)
        {
            span = wCollection.SpanType;
            // Cantilevers use top steel and other span types use bottom steel, matching what
            // cantdesign and the span routines assign.
            if(span == 3)
            {
                wAstForDeflection = wCollection.TopSSAST;
            }
            else
            {
                wAstForDeflection = wCollection.BotSSAST;
            }
           
            Thk = wCollection.Thickness;
            Cov = wCollection.Cover;
            panel = wCollection.PanelID;
            StlGrade = wCollection.steelgrade;
            ConcGrade = wCollection.concretegrade;
            SpanX = wCollection.shortspan;
            Iload = wCollection.imposedload;
            Lload = wCollection.liveload;
            sw = wCollection.SelfWeight;
            // Slots 1 and 2 of wDeflectionChk are the short- and long-term combination factors
            // that DeflectionCheck applies to Lload.
            wDeflectionChk[1] = wCollection.ShortTermCombFactor;
            wDeflectionChk[2] = wCollection.LongTermCombFactor;
            DeflectionCheck();
            return m_oDeflectionResult;
            
        }

        /// <summary>
        /// Compares SpanX over effective depth against an allowed ratio
        /// etaa1*etaa3*(km*1000*Ecm/q_2)^(1/3), sets DeflectionFail and stores the intermediate
        /// values. Example: Ecm 29910, Iload 1, sw 3.75, Lload 3 and factors 0.7/0.4 give q_2 18.75
        /// and an allowed ratio of 1.75*18.55 = 32.46, so SpanX 4 with d 125 (ratio 32) passes.
        /// </summary>
        public override void DeflectionCheck()
        {
            double asp_rat;
            double allow_rat;
            double DepInmm = Thk - Cov - 5;
            // Ratio in consistent millimetres: 4000/125 = 32.
            asp_rat = SpanX * 1000 / DepInmm;
            double etaa1 = 1;
            double etaa2;
            double etaa3 = 1.4;
            double Long_Act = 0; // Hard coded for zero as of now
            // With Long_Act at 0 the expression gives 2 for any nonzero wAstForDeflection. If
            // wAstForDeflection is 0, 0/0 is NaN, the comparison is false and etaa2 becomes 0.8.
            etaa2 = 2 - (1.2 * (Long_Act / wAstForDeflection)) > 0.8? 2 - (1.2 * (Long_Act / wAstForDeflection)) : 0.8;
            // etaa3 defaults to 1.4, which applies to cantilevers and two-way panel 9. One-way
            // panel 2 and two-way panels other than 1 and 9 use 1.75, and one-way panels 3–4 and
            // two-way panel 1 use 2.1.
            if (span == 1)
            {
                //one way design
                if (panel == 2)
                {
                    etaa3 = 1.75;
                }

                else if (panel == 3 || panel == 4)
                {
                    etaa3 = 2.1;
                }
            }
            else if (span == 2)
            {
                //Two way design
                if (panel == 1)
                {
                    etaa3 = 2.1;
                }

                else if (panel != 9)
                {
                    etaa3 = 1.75;
                }
            }
            double q_2;

            // Dead load is multiplied by (1 + etaa2), and live load by the short-term factor plus
            // etaa2 times the long-term factor.
            q_2 = (1 + etaa2) * (Iload + sw) + (wDeflectionChk[1] + etaa2 * wDeflectionChk[2]) * Lload;

            double Ecm = GetDeflection_EcMean(ConcGrade);
            double km = 0.004;
            allow_rat = etaa1 * etaa3 * (Math.Pow((km * 1000 * Ecm / q_2), 1.0 / 3));
            if (asp_rat <= allow_rat)
            {
                DeflectionFail = false;
            }
            else
            {
                DeflectionFail = true;
            }
          
            // A new array is allocated on each call, so an array returned earlier by
            // DeflectionResults is not overwritten.
            m_oDeflectionResult = new double[9];
            m_oDeflectionResult[1] = Ecm;
            m_oDeflectionResult[2] = q_2;
            m_oDeflectionResult[3] = allow_rat;
            m_oDeflectionResult[4] = km;
            m_oDeflectionResult[5] = etaa2;
            m_oDeflectionResult[6] = etaa1;
            m_oDeflectionResult[7] = etaa3;
            m_oDeflectionResult[8] = asp_rat;

        }

        /// <summary>
        /// Sets ax and ay for a slab supported on four sides by linear interpolation between
        /// tabulated points over SpanY/SpanX from 1 to 3. For example, 1.25 gives ax = 0.084 +
        /// 0.09*0.05 = 0.0885 and ay = 0.059 − 0.04*0.05 = 0.057. A ratio outside that range leaves
        /// ax and ay unchanged.
        /// </summary>
        public override void SS4Sides()
        {
            //-----------Two Way slab 4 sided Coefficents Determination Au------------            
            asprat = SpanY / SpanX;
            // Each segment begins at the value the previous one ends at, so the result is
            // continuous across the breakpoints.
            if (asprat == 1)
            {
                ax = 0.062;
                ay = 0.062;
            }
            else if ((asprat > 1) & (asprat <= 1.1))
            {
                ax = 0.062 + 0.12 * (asprat - 1);
                ay = 0.062 - 0.01 * (asprat - 1);
            }
            else if ((asprat > 1.1) & (asprat <= 1.2))
            {
                ax = 0.074 + 0.1 * (asprat - 1.1);
                ay = 0.061 - 0.02 * (asprat - 1.1);
            }
            else if ((asprat > 1.2) & (asprat <= 1.3))
            {
                ax = 0.084 + 0.09 * (asprat - 1.2);
                ay = 0.059 - 0.04 * (asprat - 1.2);
            }
            else if ((asprat > 1.3) & (asprat <= 1.4))
            {
                ax = 0.093 + 0.06 * (asprat - 1.3);
                ay = 0.055 - 0.04 * (asprat - 1.3);
            }
            else if ((asprat > 1.4) & (asprat <= 1.5))
            {
                ax = 0.099 + 0.05 * (asprat - 1.4);
                ay = 0.051 - 0.05 * (asprat - 1.4);
            }
            else if ((asprat > 1.5) & (asprat <= 1.75))
            {
                ax = 0.104 + 0.036 * (asprat - 1.5);
                ay = 0.046 - 0.036 * (asprat - 1.5);
            }
            else if ((asprat > 1.75) & (asprat <= 2))
            {
                ax = 0.113 + 0.02 * (asprat - 1.75);
                ay = 0.037 - 0.032 * (asprat - 1.75);
            }
            else if ((asprat > 2) & (asprat <= 2.5))
            {
                ax = 0.118 + 0.008 * (asprat - 2);
                ay = 0.029 - 0.018 * (asprat - 2);
            }
            else if ((asprat > 2.5) & (asprat <= 3))
            {
                ax = 0.122 + 0.004 * (asprat - 2.5);
                ay = 0.02 - 0.012 * (asprat - 2.5);
            }
            ax1 = 0;
            ay1 = 0;
        }


        /// <summary>
        /// Returns two support shear coefficients for a span type and panel. One-way values match
        /// those used in ShearCheck, two-way values take the larger of each pair from
        /// z_Get2WayShearCoeffients, and cantilevers carry the whole load at one end.
        /// </summary>
        public override double[] GetShearCoefficents(double dAspectRatio, int SpanType, int PanelType)
        {
            //-----shear coefficents extraction ------------
            switch (SpanType)
            {
                case 1:

                    switch (PanelType)
                    {
                        case 1:
                            return new[] {0.5, 0.5};
                        case 2:
                            return new[] {0.575, 0.5};
                        case 3:
                            return new[] {0.5, 0.5};
                        case 4:
                            return new[] {0.5, 0.5};
                    }

                    break;
                case 2:
                   double[] dCoefficents = z_Get2WayShearCoeffients(dAspectRatio, PanelType);
                   return new[] {Math.Max(dCoefficents[0], dCoefficents[1]),Math.Max(dCoefficents[2], dCoefficents[3]) };
                case 3:
                   //1.cantilever
                   return new[] {1.0, 0};
            }

            // Reached for a one-way panel outside 1–4 or an unknown span type, giving zero
            // coefficients.
            return new[] { 0.0, 0 };
        }



        /// <summary>
        /// Bar spacing in metres from required area l (m² per m) and bar area (mm²). Slots 0–8 are
        /// l, bar area, width, depth, slice width, maximum separation, cover, VBar and rebar type.
        /// The spacing is capped and then rounded down to a multiple of the slice width.
        /// </summary>
        public override double Spacing(double[] SpacingDataArray)
        {
            double SepBr, BarArea;
            double cmin, Asw;
            double Dep, BW;
            float VBar;
            int RebarType;
            double neww, ms;

            double l = SpacingDataArray[0];
            BarArea = SpacingDataArray[1];
            double MinBeamWidth = SpacingDataArray[2];
            double BeamDepth = SpacingDataArray[3];
            double SliceWidth = SpacingDataArray[4];
            double MaxSep = SpacingDataArray[5];
            double Cover = SpacingDataArray[6];
            VBar = (float) SpacingDataArray[7];
            RebarType = (int) SpacingDataArray[8];

            // Inputs in millimetres are converted to metres, and bar area to square metres, so the
            // spacing comes out in metres.
            Dep = BeamDepth / 1000;
            BW = MinBeamWidth / 1000;
            Asw = BarArea / 1000000;
            cmin = Cover / 1000;

            double Prcal = l / (.01 * (Dep - BW - cmin / 2));

            // The grade-dependent cap is skipped only when the depth/VBar pair qualifies and Prcal
            // is below 0.3 together. Otherwise types 7–8 use factor 1 and types 9–12 use 0.85:
            // VBar 500 with Prcal at least 1 gives ceiling(140) = 140 mm, or 0.14 m.
            if (!((BeamDepth <= 250 && VBar == 250) || (BeamDepth <= 200 && VBar == 460)) || !(Prcal < 0.3))
            {
                switch (RebarType)
                {
                    case 7:
                    case 8:
                        ms = Math.Ceiling((70000d / VBar) * (double) 1 * Math.Max((double) 1, 1 / Prcal));
                        ms = ms / 1000;
                        MaxSep = Math.Min(ms, MaxSep);
                        break;
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        ms = Math.Ceiling((70000d / VBar) * 0.85 * Math.Max((double) 1, 1 / Prcal));
                        ms = ms / 1000;
                        MaxSep = Math.Min(ms, MaxSep);
                        break;
                }
            }

            // A second cap of three times (Dep − BW − cmin/2) applies in every case.
            neww = 3 * (Dep - BW - cmin / 2);
            MaxSep = Math.Min(MaxSep, neww);

            if (l == 0)
                SepBr = 0;
            else
            {
                // Example: a 113 mm² bar (1.13e-4 m²) and l = 0.0005 give 0.226 m. Capped at 0.3
                // and rounded with a 0.025 slice width, the result is floor(9.04)*0.025 = 0.225 m.
                // A zero l returns 0 and skips the division.
                SepBr = (1 * Asw) / l;

                if (SepBr > MaxSep) SepBr = MaxSep;

                //round spacing down to a multiple of the slice width
                SepBr = Math.Floor(SepBr / SliceWidth) * SliceWidth;
            }

            return SepBr;
        }

        /// <summary>
        /// Iterates a crack-width check by tightening bar spacing, then moving to larger-index bars
        /// when spacing falls below the minimum, until the check passes or the bar list runs out.
        /// It returns a 28-slot array: slot 0 is 1 for pass and 2 for fail, then the spacing,
        /// diameter, stress and crack width, with extra detail only when vReportFlag is set.
        /// </summary>
        public override double[] CalculateNeutralAxisDepth(int idrectn, double[] v_CrackWidthData,
            List<double> v_ListAvailbleBarDia, bool breinforceFlag, short v_dReinfID,
            double v_dEffCoverIRS,Dictionary<double,double> v_dicAvlBarDiakArea, bool v_bIRSCheck, double v_SteelGradeStrength, bool vReportFlag=false,
            DataTable v_ConcretePropertiesAt28Days = null)
        {
            double dAST = v_CrackWidthData[0];
            double dDepth = v_CrackWidthData[1];
            double dCover = v_CrackWidthData[2];
            double dBarDia = v_CrackWidthData[3];
            double dSecondaryBarDia = v_CrackWidthData[20];
            double dSpacing = v_CrackWidthData[4];
            double dWidth = v_CrackWidthData[5];
            double dFyPermissibleStress = v_CrackWidthData[6];
            double db_cal = v_CrackWidthData[7];
            double dReqSpacing = v_CrackWidthData[8];
            double dSpacingStep = v_CrackWidthData[9];
            double dMinSpacing = v_CrackWidthData[10];
            double dMaxSpacing = v_CrackWidthData[11];
            int iDiaIndex = 0;
            double dAstRequired = v_CrackWidthData[12];
            double dR = v_CrackWidthData[13];
            double dMaxSpacingLimit = v_CrackWidthData[14];
            double dCrackwidth = v_CrackWidthData[17];
            double dCrackWidthLimit = v_CrackWidthData[18];
            clsAS3600_2018BaseDSG.EnvirionmentCondition envirionment = (clsAS3600_2018BaseDSG.EnvirionmentCondition)(int)v_CrackWidthData[19];
            double[] v_NA = new double[28];
            bool bCrackFail;
            double dAstProvided, dEffDepth;
            clsOutputCrackWidth oCrackResult;

            // Finds the list index of the starting bar diameter. A diameter not in the list leaves
            // the index at 0.
            for (int i = 0; i <= v_ListAvailbleBarDia.Count - 1; i++)
            {
                if (dBarDia == v_ListAvailbleBarDia[i])
                {
                    iDiaIndex = i;
                    break;
                }
            }

            while (true)
            {
                bCrackFail = false;
                _ = ModGeneral.EURODesignCoeffs;
                // Provided area for the strip width: π/4·dia²·(width/spacing). A 12 mm bar at 200
                // spacing over 1000 gives about 565 mm².
                dAstProvided = 0.7853981633974483 * Math.Pow(dBarDia, 2) * (dWidth / dSpacing);
                // Effective depth deducts the cover, the full secondary bar and half the main bar.
                dEffDepth = dDepth - dCover - dSecondaryBarDia - dBarDia / 2;
                clsAS3600_2018BaseDSG objAS3600 = new clsAS3600_2018BaseDSG();
                oCrackResult = objAS3600.CrackWidthCalcAUS(dWidth, dDepth, dFyPermissibleStress, dR, 0, dBarDia, 0, dMaxSpacingLimit, db_cal, dEffDepth, dReqSpacing, dAST, dAstProvided, 0, 0, 0, 0, dCrackwidth, dCrackWidthLimit, envirionment, v_ConcretePropertiesAt28Days, null, dSpacing);
                // A result counts as a failure unless the crack flag is true and the section is
                // reported as singly reinforced.
                if (!oCrackResult.CrackWidthFlag || oCrackResult.CheckReinf != "SinglyReinforced")
                {
                    bCrackFail = true;
                }
                // With vReportFlag set, the loop runs exactly once and reports the starting layout
                // whether it passes or not.
                if (vReportFlag || !bCrackFail)
                {
                    break;
                }

                //reduce the spacing by one step; below the minimum spacing try the next bar size
                dSpacing = (dSpacing / dSpacingStep - 1) * dSpacingStep;
                // Spacing drops by one step each round: 200 with a 25 step becomes 175. The
                // negated comparison also catches a NaN spacing.
                if (!(dSpacing >= dMinSpacing))
                {
                    bool bNoMoreBars = false;
                    // Tries bars from iDiaIndex onward, computing each one's spacing with Spacing.
                    // The first bar with spacing at or above the minimum is kept. Running past the
                    // end of the list ends the search with the last crack result still failing.
                    while (true)
                    {
                        if (v_ListAvailbleBarDia.Count <= iDiaIndex)
                        {
                            bNoMoreBars = true;
                            break;
                        }
                        dBarDia = v_ListAvailbleBarDia[iDiaIndex];
                        double dBarArea = v_dicAvlBarDiakArea[dBarDia];
                        double[] dSpacingData = new double[9];
                        dSpacingData[0] = dAstRequired / Math.Pow(1000, 2);
                        dSpacingData[1] = dBarArea;
                        dSpacingData[2] = dR;
                        dSpacingData[3] = dDepth;
                        dSpacingData[4] = dSpacingStep / 1000;
                        dSpacingData[5] = dMaxSpacing / 1000;
                        dSpacingData[6] = dBarDia;
                        dSpacingData[7] = v_SteelGradeStrength;
                        dSpacingData[8] = v_dReinfID;
                        // Spacing returns metres, so it is scaled back to millimetres before
                        // comparing with dMinSpacing. The call passes dR in the width slot and the
                        // bar diameter in the cover slot.
                        dSpacing = Spacing(dSpacingData);
                        dSpacing *= 1000;
                        if (!(dSpacing < dMinSpacing))
                        {
                            break;
                        }
                        iDiaIndex++;
                    }
                    if (bNoMoreBars)
                    {
                        break;
                    }
                    // Advances past the chosen bar so that the next exhaustion moves on to a
                    // further bar.
                    iDiaIndex++;
                }
            }

            if (bCrackFail)
            {
                v_NA[0] = 2;
            }
            else
            {
                v_NA[0] = 1;
            }
            v_NA[1] = oCrackResult.Spacing;
            v_NA[2] = oCrackResult.Dia;
            v_NA[3] = oCrackResult.PermissibleStress;
            // A crack width that is not positive is reported as 0.
            if (oCrackResult.CrackWidthValue > 0)
            {
                v_NA[4] = oCrackResult.CrackWidthValue;
            }
            else
            {
                v_NA[4] = 0;
            }
            v_NA[14] = oCrackResult.AstReq;
            v_NA[19] = oCrackResult.BMUnfactored;
            if (vReportFlag)
            {
                v_NA[7] = oCrackResult.Xact;
                v_NA[23] = oCrackResult.ModularRatio;
                v_NA[8] = oCrackResult.Hcc;
                v_NA[9] = oCrackResult.Aceff;
                v_NA[11] = oCrackResult.Pp;
                v_NA[10] = oCrackResult.Spacing;
                v_NA[12] = oCrackResult.SpMax1;
                v_NA[13] = oCrackResult.SpMax2;
                v_NA[15] = 0.8 * db_cal;
                v_NA[22] = oCrackResult.Epsillon_deff;
                v_NA[24] = oCrackResult.Epsillon_m;
                v_NA[17] = dReqSpacing;
                v_NA[26] = oCrackResult.SigmaCBCActual;
                v_NA[27] = oCrackResult.SigmaCBC;
            }
            return v_NA;
        }

        /// <summary>
        /// Distance in metres from the support where bottom steel may be curtailed. It steps out by
        /// one effective depth at a time and stops one step back where the required Pt exceeds half
        /// the span steel's Pt or the shear exceeds concrete plus steel capacity. If every step
        /// passes, it returns half the span.
        /// </summary>
        public override double CalcBotCurtLoc(double[] ShearReinfdata, double Msupp, double Weq, double Vsupp, double Ptdes, short Dir)
        {
            double Z, Dep, mAst;
            short nnn;
            short DivSize;
            double gg1 = 0, dMoment;
            double dShearAsv, dShearLength;
            double[] CalcAst = new double[4];
            double dPt, dZshear;

            if (Dir == 1)
            {
                Dep = Thk - Cov - 5;
                DivSize = (short)((SpanX * 1000) / Dep / 2);
            }
            else
            {
                Dep = Thk - Cov - 15;
                DivSize = (short)((SpanY * 1000) / Dep / 2);
            }
            if (Dir == 1)
            {
                // Pt of half the span steel (A1, or A2 for Dir 2) on the chosen depth. It is the
                // limit the required Pt is tested against.
                dZshear = A1 / 2 / (10 * Dep);
                dShearAsv = CalcAst[0];
                dShearLength = CalcAst[1];
            }
            else
            {
                dZshear = A2 / 2 / (10 * Dep);
                dShearAsv = CalcAst[2];
                dShearLength = CalcAst[3];
            }
            double dSafetyFactor =  SetMaterialSafetyFactor(StlGrade);
            mAst = dShearAsv * (dSafetyFactor * StlGrade * Dep) / 1000000;
            // Same stepping as CalcShearReinf: one effective depth per step, up to midspan.
            for (nnn = 1; nnn <= DivSize; nnn++)
            {
                gg1 = nnn * Dep / 1000;
                dMoment = (Vsupp) * gg1 - Msupp - Weq * (Math.Pow(gg1, 2)) / 2;
                // Steps with a negative moment are skipped. If all of them are negative, gg1 ends
                // at the last step's distance, not half the span, because the midspan assignment
                // sits inside this test.
                if (dMoment >= 0)
                {
                    dPt = (Ast(dMoment, Dir))/ (10*Dep);
                    Z = Tc(ConcGrade, dPt, Thk, Cov);
                    // Ast here also rewrites ThkStatus. Breaking returns the previous step's
                    // distance, which is 0 when the very first step fails.
                    if (dPt > dZshear)
                    {
                        gg1 = (nnn - 1) * Dep / 1000;
                        break;
                    }
                    double mCapVu = Math.Abs(Vsupp - Weq * (nnn) * Dep / 1000);
                    if (gg1 > dShearLength)
                    {
                        mAst = 0;
                    }
                    // Beyond dShearLength the steel contribution mAst is dropped, leaving only the
                    // concrete capacity Z*Dep to resist the shear at this point.
                    if (mCapVu > Z * Dep + mAst)
                    {
                        gg1 = (nnn - 1) * Dep / 1000;
                        break;
                    }
                    if (nnn == DivSize)
                    {
                        if (Dir == 1)
                        {
                            gg1 = SpanX / 2;
                        }
                        else
                        {
                            gg1 = SpanY / 2;
                        }
                    }
                }
            }
            return gg1;
        }

        /// <summary>
        /// Interpolates moment coefficients from tables keyed by SpanY/SpanX (1.0–2.0) and panel
        /// type. iPType must be 1–9, since row 0 is left null. The ratio is clamped to 1–2.
        /// </summary>
        internal double[] Get2WayMuCoeffients(double dAspectRatio, int iPType)
        {
            double[] dAspectRatios;
            double[][] k1 = new double[10][];
            double[][] k2 = new double[10][];
            double[][] k3 = new double[10][];
            dAspectRatios = new[] { 1.0, 1.1, 1.2, 1.3, 1.4, 1.5, 1.75, 2.0 };
            // Columns 0–7 follow dAspectRatios, and column 8 repeats column 0. k3 rows are 1.33
            // times k1 and k2 rows are 0.5 times k1.
            k1[1] = new[] { 0.024, 0.028, 0.032, 0.035, 0.037, 0.04, 0.044, 0.048, 0.024 };
            k3[1] = new[] { 1.33 * k1[1][0], 1.33 * k1[1][1], 1.33 * k1[1][2], 1.33 * k1[1][3], 1.33 * k1[1][4], 1.33 * k1[1][5], 1.33 * k1[1][6], 1.33 * k1[1][7], 1.33 * k1[1][8] };
            k2[1] = new[] { 0.5 * k1[1][0], 0.5 * k1[1][1], 0.5 * k1[1][2], 0.5 * k1[1][3], 0.5 * k1[1][4], 0.5 * k1[1][5], 0.5 * k1[1][6], 0.5 * k1[1][7], 0.5 * k1[1][8] };
            k1[2] = new[] { 0.028, 0.032, 0.036, 0.038, 0.041, 0.043, 0.047, 0.05, 0.028 };
            k3[2] = new[] { 1.33 * k1[2][0], 1.33 * k1[2][1], 1.33 * k1[2][2], 1.33 * k1[2][3], 1.33 * k1[2][4], 1.33 * k1[2][5], 1.33 * k1[2][6], 1.33 * k1[2][7], 1.33 * k1[2][8] };
            k2[2] = new[] { 0.5 * k1[2][0], 0.5 * k1[2][1], 0.5 * k1[2][2], 0.5 * k1[2][3], 0.5 * k1[2][4], 0.5 * k1[2][5], 0.5 * k1[2][6], 0.5 * k1[2][7], 0.5 * k1[2][8] };
            k1[3] = new[] { 0.028, 0.035, 0.041, 0.046, 0.05, 0.054, 0.061, 0.066, 0.028 };
            k3[3] = new[] { 1.33 * k1[3][0], 1.33 * k1[3][1], 1.33 * k1[3][2], 1.33 * k1[3][3], 1.33 * k1[3][4], 1.33 * k1[3][5], 1.33 * k1[3][6], 1.33 * k1[3][7], 1.33 * k1[3][8] };
            k2[3] = new[] { 0.5 * k1[3][0], 0.5 * k1[3][1], 0.5 * k1[3][2], 0.5 * k1[3][3], 0.5 * k1[3][4], 0.5 * k1[3][5], 0.5 * k1[3][6], 0.5 * k1[3][7], 0.5 * k1[3][8] };
            k1[4] = new[] { 0.035, 0.041, 0.046, 0.051, 0.055, 0.058, 0.065, 0.07, 0.035 };
            k3[4] = new[] { 1.33 * k1[4][0], 1.33 * k1[4][1], 1.33 * k1[4][2], 1.33 * k1[4][3], 1.33 * k1[4][4], 1.33 * k1[4][5], 1.33 * k1[4][6], 1.33 * k1[4][7], 1.33 * k1[4][8] };
            k2[4] = new[] { 0.5 * k1[4][0], 0.5 * k1[4][1], 0.5 * k1[4][2], 0.5 * k1[4][3], 0.5 * k1[4][4], 0.5 * k1[4][5], 0.5 * k1[4][6], 0.5 * k1[4][7], 0.5 * k1[4][8] };
            k1[5] = new[] { 0.034, 0.038, 0.04, 0.043, 0.045, 0.047, 0.05, 0.053, 0.034 };
            k3[5] = new[] { 1.33 * k1[5][0], 1.33 * k1[5][1], 1.33 * k1[5][2], 1.33 * k1[5][3], 1.33 * k1[5][4], 1.33 * k1[5][5], 1.33 * k1[5][6], 1.33 * k1[5][7], 1.33 * k1[5][8] };
            k2[5] = new[] { 0.5 * k1[5][0], 0.5 * k1[5][1], 0.5 * k1[5][2], 0.5 * k1[5][3], 0.5 * k1[5][4], 0.5 * k1[5][5], 0.5 * k1[5][6], 0.5 * k1[5][7], 0.5 * k1[5][8] };
            k1[6] = new[] { 0.034, 0.046, 0.056, 0.065, 0.072, 0.078, 0.091, 0.1, 0.034 };
            k3[6] = new[] { 1.33 * k1[6][0], 1.33 * k1[6][1], 1.33 * k1[6][2], 1.33 * k1[6][3], 1.33 * k1[6][4], 1.33 * k1[6][5], 1.33 * k1[6][6], 1.33 * k1[6][7], 1.33 * k1[6][8] };
            k2[6] = new[] { 0.5 * k1[6][0], 0.5 * k1[6][1], 0.5 * k1[6][2], 0.5 * k1[6][3], 0.5 * k1[6][4], 0.5 * k1[6][5], 0.5 * k1[6][6], 0.5 * k1[6][7], 0.5 * k1[6][8] };
            k1[7] = new[] { 0.043, 0.049, 0.053, 0.057, 0.061, 0.064, 0.069, 0.074, 0.043 };
            k3[7] = new[] { 1.33 * k1[7][0], 1.33 * k1[7][1], 1.33 * k1[7][2], 1.33 * k1[7][3], 1.33 * k1[7][4], 1.33 * k1[7][5], 1.33 * k1[7][6], 1.33 * k1[7][7], 1.33 * k1[7][8] };
            k2[7] = new[] { 0.5 * k1[7][0], 0.5 * k1[7][1], 0.5 * k1[7][2], 0.5 * k1[7][3], 0.5 * k1[7][4], 0.5 * k1[7][5], 0.5 * k1[7][6], 0.5 * k1[7][7], 0.5 * k1[7][8] };
            k1[8] = new[] { 0.043, 0.054, 0.064, 0.072, 0.078, 0.084, 0.096, 0.105, 0.043 };
            k3[8] = new[] { 1.33 * k1[8][0], 1.33 * k1[8][1], 1.33 * k1[8][2], 1.33 * k1[8][3], 1.33 * k1[8][4], 1.33 * k1[8][5], 1.33 * k1[8][6], 1.33 * k1[8][7], 1.33 * k1[8][8] };
            k2[8] = new[] { 0.5 * k1[8][0], 0.5 * k1[8][1], 0.5 * k1[8][2], 0.5 * k1[8][3], 0.5 * k1[8][4], 0.5 * k1[8][5], 0.5 * k1[8][6], 0.5 * k1[8][7], 0.5 * k1[8][8] };
            k1[9] = new[] { 0.056, 0.066, 0.074, 0.081, 0.087, 0.093, 0.103, 0.111, 0.056 };
            k3[9] = new[] { 1.33 * k1[9][0], 1.33 * k1[9][1], 1.33 * k1[9][2], 1.33 * k1[9][3], 1.33 * k1[9][4], 1.33 * k1[9][5], 1.33 * k1[9][6], 1.33 * k1[9][7], 1.33 * k1[9][8] };
            k2[9] = new[] { 0.5 * k1[9][0], 0.5 * k1[9][1], 0.5 * k1[9][2], 0.5 * k1[9][3], 0.5 * k1[9][4], 0.5 * k1[9][5], 0.5 * k1[9][6], 0.5 * k1[9][7], 0.5 * k1[9][8] };    

            double k1Cal = 0;
            double k3Cal = 0;
            double k2Cal = 0;
            if (dAspectRatio < 1)
            {
                dAspectRatio = 1;
            }
            if (dAspectRatio > 2)
            {
                dAspectRatio = 2;
            }
            if (dAspectRatio >= 1 && dAspectRatio <= 2)
            {
                for (int ktr = 0; ktr <= dAspectRatios.Length - 1; ktr++)
                {
                    if (dAspectRatios[ktr] == dAspectRatio)
                    {
                        k1Cal = k1[iPType][ktr];
                        k3Cal = k3[iPType][ktr];
                        k2Cal = k2[iPType][ktr];
                        break;
                    }
                    if (dAspectRatios[ktr] > dAspectRatio)
                    {
                        int prevLoc = ktr - 1;
                        // dFactor is negative, and multiplying it by (prev − next) gives ordinary
                        // linear interpolation. Panel 1 at 1.15: −0.5 × (0.028 − 0.032) added to
                        // 0.028 gives 0.030.
                        double dFactor = (dAspectRatio - dAspectRatios[prevLoc]) / (dAspectRatios[prevLoc] - dAspectRatios[ktr]);
                        k1Cal = k1[iPType][prevLoc] + dFactor * (k1[iPType][prevLoc] - k1[iPType][ktr]);
                        k3Cal = k3[iPType][prevLoc] + dFactor * (k3[iPType][prevLoc] - k3[iPType][ktr]);
                        k2Cal = k2[iPType][prevLoc] + dFactor * (k2[iPType][prevLoc] - k2[iPType][ktr]);
                        break;
                    }
                }

            }

            // Slots 0–2 are the interpolated k1, k3 and k2. Slots 3–5 are the column-8 values,
            // which equal the aspect-ratio-1.0 entries.
            return new[] { k1Cal, k3Cal, k2Cal, k1[iPType][8], k3[iPType][8], k2[iPType][8] };
        }


        /// <summary>
        /// Interpolates a deflection coefficient over aspect ratios 1, 1.25, 1.5 and 2 for panel
        /// types 1–9, with the ratio clamped to 1–2. Example: panel 1 at 1.1 gives dFactor −0.4 and
        /// 3.6 + (−0.4)(0.5) = 3.4.
        /// </summary>
        internal double GetDeflection_k4(double dAspectRatio, int iPType)
        {
            double[] dAspectRatios;
            double[][] k4 = new double[10][];

            dAspectRatios = new[] { 1.0, 1.25, 1.50, 2.0 };
            k4[1] = new[] { 3.6, 3.1, 2.8, 2.5 };
            k4[2] = new[] { 3.4, 2.9, 2.7, 2.4 };
            k4[3] = new[] { 3.4, 2.65, 2.4, 2.1 };
            k4[4] = new[] { 2.95, 2.5, 2.25, 2.0 };
            k4[5] = new[] { 3.2, 2.8, 2.6, 2.4 };
            k4[6] = new[] { 3.2, 2.5, 2, 1.6 };
            k4[7] = new[] { 2.7, 2.3, 2.2, 1.95 };
            k4[8] = new[] { 2.7, 2.1, 1.9, 1.6 };
            k4[9] = new[] { 2.25, 1.9, 1.7, 1.5 };

            double dk4 = 0;
            if (dAspectRatio < 1)
            {
                dAspectRatio = 1;
            }
            if (dAspectRatio > 2)
            {
                dAspectRatio = 2;
            }
            if (dAspectRatio >= 1 && dAspectRatio <= 2)
            {
                for (int ktr = 0; ktr <= dAspectRatios.Length - 1; ktr++)
                {
                    if (dAspectRatios[ktr] == dAspectRatio)
                    {
                        dk4 = k4[iPType][ktr];
                        break;
                    }
                    if (dAspectRatios[ktr] > dAspectRatio)
                    {
                        int prevLoc = ktr - 1;
                        double dFactor = (dAspectRatio - dAspectRatios[prevLoc])/(dAspectRatios[prevLoc] - dAspectRatios[ktr]);
                        dk4 = k4[iPType][prevLoc] + dFactor * (k4[iPType][prevLoc] - k4[iPType][ktr]);
                        break;
                    }
                }

            }
            return dk4;

        }

        /// <summary>
        /// Maps the concrete grade (clamped to 20–100) through two interpolated tables: first fck
        /// to the fcm row, then that value to the fctm row, which feeds the modulus formula. Grade
        /// 32 gives 39, then 35, then 2400^1.5·0.043·√35 ≈ 29910.
        /// </summary>
        internal double GetDeflection_EcMean(double dConcGrade)
        {
            double[] fck = new[] { 20.0, 25.0, 32.0, 40.0, 50.0, 65.0, 80.0, 100.0 };
            double[] fcm = new[] { 25.0, 31.0, 39.0, 48.0, 59.0, 75.0, 91.0, 110.0 };
            double[] fctm = new[] { 22.0, 28.0, 35.0, 43.0, 53.0, 68.0, 82.0, 99.0 };
            double unitweightOfconcrete = 2400;
            double dFck = 0;
            double dEcm = 0;
            double dEm = 0;
            if(dConcGrade < 20)
            {
                dConcGrade = 20;
            }
            if(dConcGrade>100)
            {
                dConcGrade = 100;
            }
            // Both loops use the same interpolation form as Get2WayMuCoeffients. An exact table
            // value is taken directly.
            for (int ktr = 0; ktr <= fck.Length - 1; ktr++)
            {
                if (fck[ktr] == dConcGrade)
                {
                    dFck = fcm[ktr];
                    break;
                }
                if (fck[ktr] > dConcGrade)
                {
                    int prevLoc = ktr - 1;
                    double dFactor = (dConcGrade - fck[prevLoc]) / (fck[prevLoc] - fck[ktr]);
                    dFck = fcm[prevLoc] + dFactor * (fcm[prevLoc] - fcm[ktr]);
                    break;
                }
            }
            for (int ktr = 0; ktr <= fcm.Length - 1; ktr++)
            {
                if (fcm[ktr] == dFck)
                {
                    dEm = fctm[ktr];
                    break;
                }
                if (fcm[ktr] > dFck)
                {
                    int prevLoc = ktr - 1;
                    double dFactor = (dFck - fcm[prevLoc]) / (fcm[prevLoc] - fcm[ktr]);
                    dEm = fctm[prevLoc] + dFactor * (fctm[prevLoc] - fctm[ktr]);
                    break;
                }
            }
            // The 40 threshold is tested against the second interpolated value, dEm. Above it, the
            // formula switches to 0.024√dEm + 0.12.
            if (dEm <= 40)
            {
                dEcm = Math.Pow(unitweightOfconcrete, 1.5)* 0.043*Math.Sqrt(dEm);
            }
            else
            {
                dEcm = Math.Pow(unitweightOfconcrete, 1.5) * (0.024 * Math.Sqrt(dEm) + 0.12);
            }
            return dEcm;
        }
        #endregion
    }
}
