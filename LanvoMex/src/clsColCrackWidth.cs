/*
 * Works out service stresses and a crack width for a reinforced concrete column section under
 * axial load and two moments, and stores them for the read-only properties. The constructor sets
 * permissible stresses and a modular ratio from modGeneral.CodeID and the eDesignCodes argument,
 * replaces zero moments with a small value, and builds corner points for a rectangle. Circles then
 * go to z_CWCircle. Other shapes go to CalcStrips, which rotates the boundary and bars, slices the
 * concrete into horizontal strips held in m_oStrips, and bisects a neutral-axis depth until the
 * force and moment balances agree. The results are final once the constructor returns, and a
 * negative crack width is raised to zero.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using TorviRel;
using MiriTia;
using MiriTia.AS3600_2018;

namespace LanvoMex
{
    /// <summary>
    /// Every result is computed once, in the constructor. The instance then only reads back fields,
    /// so a new load case needs a new instance.
    /// </summary>
    public class clsColCrackWidth
    {
        /// <summary>
        /// MEmbers of Status for Calculation(Inputs\Output) etc..
        /// </summary>
        private double m_dEValue;
        /// <summary>
        /// This is the strip thickness that sets the spacing of the circle's chord slices and of
        /// the FindStripCalc sweep. The constructor sets it to 5. A smaller value gives more strips
        /// and a finer stress integral.
        /// </summary>
        private double m_dStripW;
        /// <summary>
        /// This modular ratio is the factor applied to bar areas: times 1 for tension bars and
        /// times 1.5 minus 1 for compression bars.
        /// </summary>
        private double m_dModularRatio;
        private double m_dConcreteGrade;
        /// <summary>
        /// This value chooses between the stress-limit sub-cases in the constructor. z_CWCircle
        /// reads it again when the whole section is in compression.
        /// </summary>
        private int m_IRS;
        /// <summary>
        /// This status is the main outcome. Both routines set it before returning, and the Pass
        /// branches are the only ones that compute a crack width from the stresses found.
        /// </summary>
        private eColumnCrackWidthStatus m_Status;
        /// <summary>
        /// This is the converged neutral-axis position: dNALoc for circles and the shifted, rotated
        /// dY for the strip routine.
        /// </summary>
        private double m_NeutralAxisIntersection;
        private double m_NeutralAxisAngle;
        /// <summary>
        /// This is the cover-like distance that multiplies the strain in the crack-width formula.
        /// </summary>
        private double m_Acr;
        private double m_Fst;
        private double m_FstPerm;
        private double m_Fc;
        private double m_FcPerm;
        private double m_Epsilon;
        /// <summary>
        /// This is the crack width. The constructor clamps it to zero or more after the shape
        /// routine has run.
        /// </summary>
        private double m_Wcr;
        private eDesignCodes m_eDesignCodes;
        /// <summary>
        /// FindStripCalc fills this strip array and FindSectionStripCal reads it through Strips.
        /// The strips must therefore be built before any section capacity is asked for.
        /// </summary>
        private structStrips[] m_oStrips;
        /// <summary>
        /// Only Actual_ConcSteelStrips writes this array, growing it one entry per concrete strip.
        /// </summary>
        private ActualStrips[] m_oActualStrips;
        /// <summary>
        /// Only Actual_ConcSteelStrips writes this array, growing it one entry per steel entry.
        /// </summary>
        private ActualSteelStrips[] m_oActualSteelStrips;
        private double m_SteelEffSterssMin;
        private double m_SteelEffSterssMax;
        private double m_SteelStressMax;
        private const int m_dStripThk = 5;
        /// <summary>
        /// Computes the stresses and crack width of a column section.
        /// </summary>
        public clsColCrackWidth(double dMaxpt, DataTable concretePropertiesAt28Days, double dcolumnArea, double douterArea, double concreteAgeAtLoading, double concreteAgeAtMoment, int environmentCondition,
            int p_iShapeID, double p_dB, double p_dD, double p_dConcreteGrade, double p_dSteelGrade, double p_dP, double p_dMy, double p_dMx, List<BarInfo> p_oBarinfo, eDesignCodes p_eDesignCodes, double p_dNeYLoc = 0, int p_IRS = 0, PointF[] p_BoundaryPT = null)
        {
            // This is the steel modulus. The strain is computed as the absolute steel stress
            // divided by this value before it is scaled into a crack width.
            m_dEValue = 200000;
            // The circle routine and FindStripCalc both step by this width.
            m_dStripW = 5;



            // Find the elastic properties of concrete and steel for various codes.
            m_eDesignCodes = p_eDesignCodes;
            // The value is kept in a field because the circle routine checks it again after the
            // permissible stresses are set.
            m_IRS = p_IRS;

            // For CodeID 1 or 9 the permissible stresses depend on the eDesignCodes argument and
            // on m_IRS. The modular ratio is then derived from whichever concrete limit was
            // chosen.
            if (modGeneral.CodeID == 1 || modGeneral.CodeID == 9) // IS  AS
            {
                // Example: with steel grade 415 and concrete grade 30, FstPerm = 0.55 × 415 =
                // 228.25 and FcPerm = 30 / 3 = 10, which gives a modular ratio of 280/3/10 ≈ 9.33.
                if (m_eDesignCodes == eDesignCodes.IS456) // IS//AS Use this
                {
                    m_FstPerm = p_dSteelGrade * .55;
                    m_FcPerm = p_dConcreteGrade / 3; // 155 page 
                }
                else if (m_IRS == 0) // Fif type 17 
                {
                    // When m_IRS is 0 and the code is not IS456, the limits are 0.75 of the steel
                    // grade and half the concrete grade.
                    m_FstPerm = p_dSteelGrade * .75;
                    m_FcPerm = p_dConcreteGrade * .5; // 14660 as (Tension in Bars before Cracking)/(Permissible Stress in Steel) / Eq9
                }
                else
                {
                    m_FstPerm = p_dSteelGrade * .55;
                    m_FcPerm = p_dConcreteGrade / 3;  //By default Eq8
                }
                // The ratio is tied to the concrete limit chosen above. For example, FcPerm 15
                // gives 93.33 / 15 ≈ 6.22, so a higher concrete limit lowers the steel weighting.
                m_dModularRatio = 280d / 3 / m_FcPerm;
            }
            else if (modGeneral.CodeID == 2) // ACI
            {
                // For the ACI branch, the steel limit is 0.8 of the grade and the concrete limit
                // is 0.33 of the grade.
                m_FstPerm = p_dSteelGrade * .8;
                m_FcPerm = p_dConcreteGrade * .33;
                // Example: for grade 30 the divisor is (20 + 6) × 1000 / 2 = 13000, which gives a
                // modular ratio of 200000 / 13000 ≈ 15.38.
                m_dModularRatio = m_dEValue / ((20 + .2 * p_dConcreteGrade) * 1000 / 2);
            }
            else if (modGeneral.GetDesignCodeType(-1) == modGeneral.DesignCodeType.Euro2004)  // Euro
            {
                m_FstPerm = p_dSteelGrade * .8;
                m_FcPerm = p_dConcreteGrade * .45;
                // Example: for grade 30, 3.8^0.3 ≈ 1.493 and 22 × 1.493 × 1000 / 2.8 ≈ 11728, so
                // the modular ratio is about 200000 / 11728 ≈ 17.05.
                double dConcreteSEV = 22 * Math.Pow((p_dConcreteGrade + 8) / 10, .3) * 1000 / 2.8;
                double dSteelSEV = 200000;
                m_dModularRatio = dSteelSEV / dConcreteSEV;
            }
            else if (modGeneral.CodeID == 15) // AS3600 2018
            {
                m_FstPerm = 0.8 * p_dSteelGrade;
                // The AS3600 2018 helper supplies the mean strength, the concrete modulus and a
                // modular ratio that depends on the areas, the ages at loading and at the moment,
                // and the environment.
                MiriTia.AS3600_2018.clsAS3600_2018BaseDSG as3600BaseDSG = new MiriTia.AS3600_2018.clsAS3600_2018BaseDSG();
                double fcmi = as3600BaseDSG.CalculateFcmi(p_dConcreteGrade, concretePropertiesAt28Days);
                double ConcreteDensity = 2400;
                double ConcreteSEV = as3600BaseDSG.CalculateModulusofElasticityOfConcrete(ConcreteDensity, fcmi);
                // The concrete limit here comes from the mean strength fcmi, not from the nominal
                // grade.
                m_FcPerm = 0.45 * fcmi;
                double SteelSEV = 200000;
                // The integer environmentCondition is cast straight to the helper's enum, so
                // callers must pass a value that the enum defines.
                m_dModularRatio = as3600BaseDSG.ModularRatioCrackwidth(dcolumnArea, douterArea, concreteAgeAtMoment, concreteAgeAtLoading, (MiriTia.AS3600_2018.clsAS3600_2018BaseDSG.EnvirionmentCondition)environmentCondition, p_dConcreteGrade, ConcreteSEV, SteelSEV);
            }
            else // IS456 can be used
            {
                // In the fallback branch the limits are 2/3 of the steel grade and 0.45 of the
                // concrete grade.
                m_FstPerm = 2d / 3 * p_dSteelGrade;
                m_FcPerm = 0.45 * p_dConcreteGrade;
                double dConcreteSEV = 200000;
                double dSteelSEV = 4700 * Math.Sqrt(p_dConcreteGrade);
                // The ratio is 200000 divided by 4700·√grade. For example, grade 25 gives 4700 × 5
                // = 23500, so the ratio is about 8.51.
                m_dModularRatio = dConcreteSEV / dSteelSEV;
            }
            // The grade is stored because z_CWCircle recomputes FcPerm from it when the whole
            // section is in compression under the IRS stress-limit code.
            m_dConcreteGrade = p_dConcreteGrade;
            // Assign a minimum value
            if ((p_dMy == 0))
            {
                // A zero moment is replaced by 0.0001 so that the later ratios, the atan and the
                // quadrant logic always see a nonzero value.
                p_dMy = .0001;
            }
            if ((p_dMx == 0))
            {
                p_dMx = .0001;
            }

            // Calculate boundary points for rectangular section
            if (p_iShapeID == 1) // Rectangular
            {
                // This builds an anticlockwise rectangle with its origin at one corner, B along X
                // and D along Y. It overwrites any boundary the caller passed for shape 1.
                p_BoundaryPT = new PointF[4];
                p_BoundaryPT[0].X = 0;
                p_BoundaryPT[0].Y = 0;
                p_BoundaryPT[1].X = (float)p_dB;
                p_BoundaryPT[1].Y = 0;
                p_BoundaryPT[2].X = (float)p_dB;
                p_BoundaryPT[2].Y = (float)p_dD;
                p_BoundaryPT[3].X = 0;
                p_BoundaryPT[3].Y = (float)p_dD;
            }
            // Call function for crack with calculation for shapes
            if (p_iShapeID == 2)// Circular
            {
                // The circle routine uses only the diameter and the bar data. The boundary points
                // play no part in it.
                z_CWCircle(p_dD, p_dP, p_dMy, p_dMx, p_oBarinfo, p_dNeYLoc, dcolumnArea);
            }
            else
            {
                // Every other shape needs a non-null boundary array, because CalcStrips indexes
                // its first point.
                CalcStrips(p_BoundaryPT, p_dP, p_dMx, p_dMy, p_dNeYLoc, p_oBarinfo, p_iShapeID, dcolumnArea);
            }

            // Some tension or iteration branches can yield a negative width, and this sets it to
            // zero.
            if (m_Wcr < 0) { m_Wcr = 0; }

        }
        /// <summary>
        /// This handles a circular section by testing first whether the whole gross section stays
        /// in compression. If it does not, it slices the circle into chords of width m_dStripW and
        /// searches for the neutral-axis depth dNALoc with the state variable ist. State 0 is the
        /// first probe, state 1 the second probe, state 2 bisection between dZbot1 and dVar2New,
        /// and state 3 means done. The search stops once the edge stresses from the force and
        /// moment balances agree within 0.05 percent.
        /// </summary>
        private void z_CWCircle(double p_dD, double p_dP, double p_dMy, double p_dMx, List<BarInfo> p_oBarinfo, double p_dNeYLoc, double wColumnArea)
        {
            //Local Variables Declaration
            double dA_Conc = 0;

            int ist;
            double dI_Conc = 0;
            double dProOf_M = 0;
            double dVar2New = 0;
            double dNALoc = 0;
            double dHalfdepth = 0;
            double dLoadNumber = 0;
            double dM_Res_Max = 0;
            double dM_Res_min = 0;
            double dI1 = 0;
            double dResultant = 0;

            int i = 0;
            int j = 0;



            dA_Conc = System.Math.PI * System.Math.Pow(p_dD, 2) / 4;// Area of concrete
            dI_Conc = System.Math.PI * System.Math.Pow(p_dD, 3) / 32;// Section modulus of concrete

            // Example: My = 30 and Mx = 40 give √(900 + 1600) = 50.
            dResultant = System.Math.Sqrt(System.Math.Pow(p_dMy, 2) + System.Math.Pow(p_dMx, 2));// Resultant moment
            if ((p_dP == 0))
            {
                // A zero load becomes 0.0001 so that the eccentricity and stress divisions stay
                // finite.
                p_dP = .0001;
            }
            // Example: resultant 50 and P 1000 give 50 / 1000 × 1000 = 50.
            dProOf_M = dResultant / p_dP * 1000;// Eccentricity of load
            // Calculate maximum and minimum resultant stresses
            dM_Res_Max = p_dP * 1000 / dA_Conc + dResultant * 1000000 / dI_Conc;
            // The extreme fibre stresses are P/A ± M·y/I in the scaled units, with the load times
            // 1000 and the moment times 1e6.
            dM_Res_min = p_dP * 1000 / dA_Conc - dResultant * 1000000 / dI_Conc;
            // When both extremes are positive the section is fully in compression. Every code
            // except IRS stress limit stops here as Uncracked with zero width.
            if (dM_Res_Max > 0 & dM_Res_min > 0)
            {
                // fully comressive
                if (m_eDesignCodes == eDesignCodes.IRSStressLimit)
                {// Find permissible stresses for crackwidth computation by stress limit method. ref. IRS-M(Rev.'93) Cl- 60.1.1, P-147
                    // For the stress-limit method with m_IRS 0, the concrete limit drops to 0.38
                    // of the grade and the modular ratio is recomputed. The routine then goes on
                    // to iterate instead of returning.
                    if (m_IRS == 0)
                    {
                        // for fif type 17
                        m_FcPerm = m_dConcreteGrade * 0.38;
                        m_dModularRatio = 280d / 3 / m_FcPerm;
                    }
                }
                else
                {
                    m_Status = eColumnCrackWidthStatus.Uncracked;
                    m_Wcr = 0;
                    return;
                }
            }

            // The 1.5 factor together with minus one nets out the concrete that compression bars
            // displace.
            double m = 1.5 * m_dModularRatio - 1;// Modular ratio for compression steel
            // For each bar, dArrAconc holds its tension-weighted area and dArrArea its
            // compression-weighted area.
            double[] dArrAconc = new double[p_oBarinfo.Count - 1 + 1];
            double[] dArrArea = new double[p_oBarinfo.Count - 1 + 1];

            // Index 0 is read without a check, so at least one bar is required.
            double dMXarr = p_oBarinfo[0].X;
            int iDia = (int)Math.Round(p_oBarinfo[0].BarDia);

            for (j = 0; j <= p_oBarinfo.Count - 1; j++)
            {
                double dBArArea = p_oBarinfo[j].BarArea;
                dArrAconc[j] = dBArArea * m_dModularRatio;
                dArrArea[j] = dBArArea * m;

                // dMXarr ends as the smallest bar X, which is the bar deepest on the tension side.
                // It is later used for the steel stress, Q2 and Acr.
                if ((dMXarr > p_oBarinfo[j].X))
                {
                    dMXarr = p_oBarinfo[j].X;
                }

                // iDia tracks the largest bar diameter, rounded to an integer, and Acr subtracts
                // half of it.
                if ((iDia < p_oBarinfo[j].BarDia))
                {
                    iDia = (int)Math.Round(p_oBarinfo[j].BarDia);

                }

            }



            dHalfdepth = p_dD / 2;
            dLoadNumber = m_dStripW;
            // The half chord at depth h is √(r² − (r − h)²). For example, D = 500 and h = 5 give
            // √(62500 − 60025) ≈ 49.75. IIf evaluates both branches, so a NaN square root past the
            // bottom is computed and then discarded for 0.
            double dYTop = Convert.ToDouble(Interaction.IIf(dLoadNumber < p_dD, Math.Sqrt(Math.Pow(dHalfdepth, 2) - Math.Pow(dHalfdepth - dLoadNumber, 2)), 0));// Half chord at strip depth
            double dZtop1 = 0;
            double dZRes = 0;
            double dYRes = 0;
            double dYRes2 = 0;
            double dZbot1 = 0;
            // X1 and X2 hold the depth of the current strip's lower edge, and Y1 and Y2 hold its
            // two chord ends.
            double X1 = dLoadNumber;//Lower Right
            double Y1 = dYTop;//Lower Right
            double X2 = dLoadNumber;//Lower Left
            double Y2 = -1 * dYTop;//Lower Left

            List<double[]> ArrayList = new List<double[]>();

            // Each pass adds one trapezoid, whose area is the mean of the previous and current
            // chord lengths times the strip width, together with its mid-depth. The first strip's
            // previous chord is 0. The loop ends only after an entry of zero area, that is, one
            // strip past the bottom, where both chords are 0.
            do
            {
                // Rtop is the full chord width at the previous strip edge, taken from the
                // coordinates saved at the end of the last pass.
                double Rtop = Math.Sqrt(Math.Pow(dZtop1 - dZRes, 2) + Math.Pow(dYRes - dYRes2, 2));
                double Rnew = Math.Sqrt(Math.Pow(X1 - X2, 2) + Math.Pow(Y1 - Y2, 2));
                dI1 = (Rtop + Rnew) / 2 * (double)m_dStripW;
                double mid = (dZtop1 + X1) / 2;
                ArrayList.Add(new double[] { dI1, mid });
                dLoadNumber = dLoadNumber + m_dStripW;
                dYTop = Convert.ToDouble(Interaction.IIf(dLoadNumber < p_dD, Math.Sqrt(Math.Pow(dHalfdepth, 2) - Math.Pow(dHalfdepth - dLoadNumber, 2)), 0));// Half chord at strip depth
                dZtop1 = X1;
                dYRes = Y1;
                dZRes = X2;
                dYRes2 = Y2;
                X1 = dLoadNumber;
                Y1 = dYTop;
                X2 = dLoadNumber;
                Y2 = -1 * dYTop;
            }
            while (dI1 != 0);
            ist = 0;
            dZbot1 = 0;

            // A caller-supplied neutral axis puts both bisection bounds on it and starts straight
            // in state 2.
            if ((p_dNeYLoc != 0))
            {
                dZbot1 = p_dNeYLoc;
                dVar2New = p_dNeYLoc;
                dNALoc = p_dNeYLoc;
                ist = 2;
            }
            else if (dM_Res_Max < 0 && dM_Res_min < 0)
            {
                // When both extremes are in tension, the bounds are the zero-stress depths for the
                // full moment and for half the moment. The search starts at their midpoint.
                double dI3 = (dM_Res_Max - dM_Res_min) / p_dD;
                double dZ1 = Math.Abs(dM_Res_min / dI3);
                double M_Max = Math.Sqrt(Math.Pow(p_dMy / 2, 2) + Math.Pow(p_dMx / 2, 2));
                double dR_Max_Range = p_dP * 1000 / dA_Conc + M_Max * 1000000 / dI_Conc;
                double dR_Min_Range = p_dP * 1000 / dA_Conc - M_Max * 1000000 / dI_Conc;
                double dI4 = (dR_Max_Range - dR_Min_Range) / p_dD;
                double dZ2 = Math.Abs(dR_Min_Range / dI4);
                dZbot1 = dZ1;
                dVar2New = dZ2;
                dNALoc = (dZbot1 + dVar2New) / 2;
                ist = 2;
            }
            else if (dM_Res_min < 0)
            {
                // In the mixed case the search probes the neutral axis at depth 1 first, with the
                // full diameter as the upper bound.
                dVar2New = p_dD;
                dNALoc = 1;
            }
            else
            {
                double dI3 = (dM_Res_Max - dM_Res_min) / p_dD;
                // This branch also serves the fully compressed IRS stress-limit case. Its upper
                // bound is the zero-stress point projected from the stress gradient, and the first
                // probe is at −1.
                dVar2New = -2 * dM_Res_Max / dI3;
                dNALoc = -1;
            }

            // do loop
            do
            {
                // Concrete stress varies linearly and reaches one unit at depth D. Strips deeper
                // than dNALoc are the compressed ones.
                double dD_minus_Z1 = p_dD - dNALoc;
                double dZ1_minus = -dNALoc;
                // This is the moment of the load about the trial neutral axis, using half depth
                // plus eccentricity as the load's depth.
                double Result = p_dP * (dHalfdepth + dProOf_M - dNALoc) / 1000;
                double dI1_Plus = 0;
                double dI2_Plus = 0;

                for (i = 0; i <= ArrayList.Count - 1; i++)
                {
                    double dStripDist = ArrayList[i][1] + dZ1_minus;

                    if (dStripDist > 0)
                    {
                        // dTemp is the force this strip carries per unit edge stress. dTemp2 is
                        // that force's moment about the neutral axis.
                        double dTemp = dStripDist / dD_minus_Z1 * ArrayList[i][0] / 1000;
                        double dTemp2 = dTemp * dStripDist / 1000;
                        dI1_Plus = dI1_Plus + dTemp;
                        dI2_Plus = dI2_Plus + dTemp2;
                    }

                }

                // rebar_coordinate loop
                double dTempNew1 = 0;
                double dTempNew2 = 0;
                for (int ir = 0; ir <= p_oBarinfo.Count - 1; ir++)
                {
                    // A negative value means the bar lies on the tension side, shallower than the
                    // neutral axis. It then uses the tension-weighted area, and its force enters
                    // negative.
                    double D_minus_Z2 = (p_oBarinfo[ir].X - dNALoc);
                    double Z2_Minus = (double)D_minus_Z2 / dD_minus_Z1;
                    double A_Conc = 0;

                    if ((D_minus_Z2 < 0))
                    {
                        A_Conc = Z2_Minus * dArrAconc[ir];
                    }
                    else
                    {
                        A_Conc = Z2_Minus * dArrArea[ir];
                    }
                    double dTemp3 = A_Conc * D_minus_Z2 / 1000;
                    dTempNew1 = dTempNew1 + A_Conc;
                    dTempNew2 = dTempNew2 + dTemp3;
                }

                // M_Stress is the edge stress implied by axial balance, M_Fst the edge stress
                // implied by moment balance, and Percet their difference as a percentage of
                // M_Stress.
                double M_Stress = p_dP / (dI1_Plus + dTempNew1);// Maximum concrete stress for the loop
                double M_Fst = Result / (dI2_Plus + dTempNew2);
                double Percet = (M_Stress - M_Fst) / M_Stress * 100;
                if (ist == 0)
                {
                    // The first probe already gives axial-side dominance in a mixed section, so
                    // the section is taken as uncracked.
                    if (Percet > 0 && dM_Res_min < 0)
                    {
                        m_Status = eColumnCrackWidthStatus.Uncracked;
                        m_Wcr = 0;
                        return;
                    }
                    // The second probe sits just inside the upper bound. Its sign decides between
                    // Fail and bisection.
                    dNALoc = dVar2New - 1;
                    ist = 1;
                }

                // Reduce the iteration when P<0 and P>0
                else if (ist == 1)
                {
                    // If the sign is still negative at the upper probe, no neutral axis within the
                    // section balances, and the routine returns Fail.
                    if (Percet < 0 & dM_Res_min < 0)
                    {
                        m_Status = eColumnCrackWidthStatus.Fail;
                        return;
                    }
                    else
                    {
                        dNALoc = (dZbot1 + dVar2New) / 2;
                        ist = 2;
                    }
                }
                else if (Percet < -0.05d)
                {
                    // The sign of P and whether the minimum fibre stress is tension decide which
                    // bound moves. A mismatch above tolerance then moves the neutral axis one way
                    // or the other by halving.
                    if (p_dP > 0 & dM_Res_min < 0)
                    {
                        dZbot1 = dNALoc;
                    }
                    else
                    {
                        dVar2New = dNALoc;
                    }
                    dNALoc = (dZbot1 + dVar2New) / 2;
                }
                else if (Percet > 0.05d)
                {
                    if (p_dP > 0 & dM_Res_min < 0)
                    {
                        dVar2New = dNALoc;
                    }
                    else
                    {
                        dZbot1 = dNALoc;
                    }
                    dNALoc = (dZbot1 + dVar2New) / 2;
                }
                else
                {
                    // Get conditions of Pass, fail of cracking and stress
                    double dm = dZ1_minus + dMXarr;
                    // dm is the signed distance from the neutral axis to the extreme bar. Scaling
                    // the edge stress by dm / (D − NA) and by the modular ratio gives that bar's
                    // stress, with an extra factor of 1.5 when the section is fully compressed.
                    double dn = M_Stress / dD_minus_Z1 * dm * m_dModularRatio;
                    if (dM_Res_min > 0)
                    {
                        dn = dn * 1.5d;
                    }
                    if ((p_dP < 0))
                    {
                        m_Fc = 0;
                    }
                    else
                    {
                        // If the steel stress stays under its limit, the concrete stress is the
                        // converged edge stress. Otherwise it is scaled back to the edge stress
                        // that would put the steel exactly at FstPerm.
                        m_Fc = Convert.ToDouble(Interaction.IIf(dn < m_FstPerm, M_Stress, m_FstPerm / dm * dD_minus_Z1));
                    }
                    if (m_eDesignCodes == eDesignCodes.IRSStressLimit)
                    {
                        m_Fst = Convert.ToDouble(Interaction.IIf(dn > m_FstPerm, m_FstPerm, dn));

                        // IRS-M(Rev.'93) Cl- 60.1.1, P-147
                        // Check for steel stress othetwise cw will be not safe.
                        double dr = (m_Fc > 0) ? m_Fc / dD_minus_Z1 * (dD_minus_Z1 - dMXarr) * 1.5d * m_dModularRatio : m_Fc / dD_minus_Z1 * (dD_minus_Z1 - dMXarr) * m_dModularRatio;
                        // The stress-limit method keeps whichever of the two steel stresses has
                        // the larger magnitude.
                        if (Math.Abs(m_Fst) < Math.Abs(dr))
                        {
                            m_Fst = dr;
                        }
                    }
                    else
                    {
                        m_Fst = Convert.ToDouble(Interaction.IIf(dn > m_FstPerm, m_FstPerm, dn));
                    }

                    // End of Stresses Calculation for CW by Stress Limit Method
                    m_Wcr = 0;
                    // The checks run in a fixed order: concrete first, then steel, then
                    // compression steel (Uncracked). Only the remaining case, a negative steel
                    // stress, yields a crack width.
                    if ((m_Fc > m_FcPerm))
                    {
                        m_Status = eColumnCrackWidthStatus.Fail_Stress_Concrete;
                    }
                    else if ((Math.Abs(m_Fst) > m_FstPerm))
                    {
                        m_Status = eColumnCrackWidthStatus.Fail_Stress_Steel;
                    }
                    else if ((m_Fst > 0))
                    {
                        m_Status = eColumnCrackWidthStatus.Uncracked;
                        m_NeutralAxisAngle = 90;
                        m_NeutralAxisIntersection = dNALoc;
                        ist = 1;
                    }
                    else
                    {
                        m_Status = eColumnCrackWidthStatus.Pass;
                        // Q1 reduces to dNALoc and Q2 to dNALoc − dMXarr. Their ratio scales the
                        // steel strain out to the tension face.
                        double Q1 = p_dD - dD_minus_Z1;
                        double Q2 = p_dD - dMXarr - dD_minus_Z1;
                        m_NeutralAxisAngle = 90;
                        m_NeutralAxisIntersection = dNALoc;
                        m_Acr = dMXarr - iDia / 2d;
                        m_Epsilon = Math.Abs(m_Fst) / m_dEValue * Q1 / Q2;
                        // Example: Fst −150 gives a strain of 0.00075. NA 200 and dMXarr 50 give
                        // Q1/Q2 = 1.333, so the strain is 0.001. A bar diameter of 20 gives Acr
                        // 40, so Wcr = 2.3 × 0.001 × 40 = 0.092.
                        m_Wcr = 2.3d * m_Epsilon * m_Acr;
                    }
                    // Setting ist to 3 ends the loop in every outcome of the converged branch.
                    ist = 3;
                }
            }
            while (ist < 3);
        }

        /// <summary>
        /// Status for Calculation(Inputs\Output) etc..
        /// </summary>
        public eColumnCrackWidthStatus Status
        {
            // The status takes its enum default of Pass until a routine assigns it.
            get { return m_Status; }
        }
        public double NeutralAxisIntersection
        {
            get { return m_NeutralAxisIntersection; }
        }
        /// <summary>
        /// z_CWCircle stores 90 here, while CalcStrips stores dNALocation_Plus, which is built from
        /// radian angles.
        /// </summary>
        public double NeutralAxisAngle
        {
            get { return m_NeutralAxisAngle; }
        }
        public double Acr
        {
            get { return m_Acr; }
        }
        public double Fst
        {
            // A negative value is tension in the extreme bar, which is the only case that leads to
            // a crack width.
            get { return m_Fst; }
        }
        public double FstPerm
        {
            get { return m_FstPerm; }
        }
        public double Fc
        {
            get { return m_Fc; }
        }
        public double FcPerm
        {
            get { return m_FcPerm; }
        }
        public double Epsilon
        {
            get { return m_Epsilon; }
        }
        public double Wcr
        {
            // The value is never negative after construction, because the constructor clamps it.
            get { return m_Wcr; }
        }

        /// <summary>
        /// This handles polygon sections. It rotates the boundary and bars by a load-dependent
        /// angle, slices the shifted outline into strips, and then finds the neutral-axis height dY
        /// in three stages. Two stepping loops widen the bracket dLDia to dGDia by ten section
        /// depths per step, and a bisection then closes the bracket to 0.003 percent. Low Y is the
        /// compressed side. A neutral axis beyond 50 depths either way is treated as full
        /// compression or full tension.
        /// </summary>
        private void CalcStrips(PointF[] m_oPoints, double dP, double dMX, double dMy, double dNALocation, List<BarInfo> p_oBarinfo, int iShapeID, double wColumnArea)
        {
            double dY = 0;
            double dInterAnsr = 0;
            double dYnew = 0;
            double dLoadAnlgle = 0;
            double dNALocation_Plus = 0;

            int dDirection;
            double[] dA_SecCal;
            double dPer_Diff_P = 0;
            double[] dNewLocArryCal;
            double dCapcity_M = 0;
            double dCapcity_P = 0;
            double dP_Eres = 0;

            int i;
            int k = 0;


            // With no moment at all the section is reported uncracked with zero width.
            if ((dMX == 0 & dMy == 0))
            {
                m_Status = eColumnCrackWidthStatus.Uncracked;
                m_Wcr = 0;
                return;
            }

            // Rounding to five decimals keeps tiny float noise out of the sign tests in
            // FindDirection.
            dP = Math.Round(dP, 5);
            dMX = Math.Round(dMX, 5);
            dMy = Math.Round(dMy, 5);

            double[] dCap_SecSteel = null;
            // This quadrant code drives the neutral-axis angle and k. It is −1 only when both
            // moments are zero.
            dDirection = FindDirection(dP, dMX, dMy);


            if (dMX == 0)
            {
                dLoadAnlgle = (Math.PI / 2);
            }
            else
            {
                // The angle lies in [0, π/2] from the moment magnitudes. For example, Mx 40 and My
                // 30 give atan(0.75) ≈ 0.6435.
                dLoadAnlgle = Math.Atan(Math.Abs(dMy) / Math.Abs(dMX));
            }

            float dRAngle = (float)dLoadAnlgle;
            // A rectangle is rotated by the plain load angle, while any other shape gets the
            // quadrant-adjusted angle from FindDegree_Ag.
            if (iShapeID > 1)
            {
                dRAngle = FindDegree_Ag(dP, dMy, dMX, dLoadAnlgle);
            }

            // The pivot is the first boundary point before rotation. The bars are rotated about
            // the same point so they stay aligned with the outline.
            double dRotateXref = m_oPoints[0].X;
            double dRotateYref = m_oPoints[0].Y;

            // Rotation of Boundary points
            m_oPoints = RotatePointsKey(m_oPoints, dRAngle);

            // find strips
            double[] dMaXminY = FindStripCalc(m_oPoints);
            // These are copies of the rotated points taken before FindStripCalc shifts them in
            // place.
            List<PointF> objList = new List<PointF>();
            for (i = 0; i <= m_oPoints.Count() - 1; i++)
            {
                PointF objPts = new PointF(m_oPoints[i].X, m_oPoints[i].Y);
                objList.Add(objPts);
            }

            // Index 0 is the rotated height, which the routine uses as the unit for its bracket
            // steps and limits. Index 1 is the rotated minimum Y, which is subtracted from the bar
            // Y values to match the shifted outline.
            double dDia = Math.Round(dMaXminY[0], 5);
            double dMinYNow = Math.Round(dMaXminY[1], 5);
            // The centroid is taken after FindStripCalc has shifted the points, so dCG_Y is
            // measured from the same origin as the strip and bar Y values.
            double[] dCG = z_ComputeCG(m_oPoints);
            double dArea_W = dCG[0];
            double dCG_Y = dCG[2];

            // Rotation of steel points
            dNewLocArryCal = SteelRotatePointsKey(p_oBarinfo, dRAngle, dRotateXref, dRotateYref, dMinYNow);

            dNALocation_Plus = 0;
            // The neutral-axis angle is the load angle turned by a quarter turn, in a direction
            // set by the quadrant code.
            if (dDirection == 1 | dDirection == 3)
            {
                dNALocation_Plus = dLoadAnlgle + Math.PI / 2;
            }
            else if (dDirection == 2 | dDirection == 4)
            {
                dNALocation_Plus = Math.PI / 2 - dLoadAnlgle;
            }

            // Find P-Error
            dP_Eres = FindP_Eres(dP, dMX, dMy);

            // dMaxY ends as the smallest bar X, and iMaxiDia as that bar's rounded diameter. The
            // diameter changes only when a strictly smaller X is found.
            double dMaxY = p_oBarinfo[0].X;
            int iMaxiDia = (int)Math.Round(p_oBarinfo[0].BarDia);

            double[] dArrLVArea = new double[p_oBarinfo.Count - 1 + 1];
            double dTotRebarArea = 0;


            // Tot area
            for (i = 0; i <= p_oBarinfo.Count - 1; i++)
            {
                // The areas are scaled up by 1000 here because FindSteelStrips divides by 1000
                // again.
                dArrLVArea[i] = p_oBarinfo[i].BarArea * 1000;
                dTotRebarArea += dArrLVArea[i];

                if ((dMaxY > p_oBarinfo[i].X))
                {
                    iMaxiDia = (int)Math.Round(p_oBarinfo[i].BarDia);
                    dMaxY = p_oBarinfo[i].X;
                }
            }
            // uncracked section
            switch (dDirection)
            {
                case 3:
                    k = 1;
                    break;
                case 2:
                    k = 4;
                    break;
                case 1:
                    k = 2;
                    break;
                default:
                    k = 3;
                    break;
            }

            // The first bracket runs from the section height down to just below minus the height.
            double dGDia = dDia;
            double dLDia = -dDia - 0.001;

            // The status is preset to Pass so that the stress checks after the iteration run.
            m_Status = eColumnCrackWidthStatus.Pass;
            bool dbbol = false;
            bool bLimitReached = false;

            do
            {
                // Below minus 50 depths the loop stops and the section is treated as fully in
                // tension.
                if (dY < -50 * dDia)
                {
                    bLimitReached = true;
                    break;
                }

                // Methods for Solutions
                // we are guessing(or computing) the new line of action of N(Natrual Axis) and then checking to see if R(Resultant) passes thruough (or close enough to) P. So, after each iteration there are only 3 possible outcomes:
                // 1)Error is 0 (within some tolerance), Done, Exit
                // 2)Error is negative, need to decrease c(move the coordinate system down)
                // 3)Error is positive, need to increase c(move the coordinate system up)

                // Procedure - Outer loop 'do-while' for iteration and inner loop 'for' for breaking the strips
                // 1) At first take any random location of natural axis i.e. c1 for 'NA' below the eccentricity of load. Use the following section to estimate 'P' and 'M' and check percentage different between the two.
                // 2) If difference is -ve i.e. P is more than estimated resultant load then decrease dC1 (for c1) & if difference is +ve i.e P is low then resultant then increase dC1 & repeat the iteration, else go to step (3)
                // 3) set the current value of 'dC1' as current estimate for natural axis i.e. ic1 for 'NA'. Use the following section to estimate 'P' and `M' and check percentage different between the two.
                // is difference is +ve and less than 0.5% then go to next step.
                // 4) Decrease the current value by 10% and use the section to estimate 'P' and 'M'. Check percentage difference between the two.
                // 5) If difference is +ve then decrease dC1 (for c1) & if difference is -ve then increase dC1 & repeat the iteration, else go to step (2)

                // calculate NA
                dY = dLDia;

                // calculate section strips
                dA_SecCal = FindSectionStripCal(k, dY, dCG_Y);

                // calculate Steel strips
                dCap_SecSteel = FindSteelStrips(dNewLocArryCal, dArrLVArea, k, dY, dCG_Y, dDia);

                // The concrete and steel totals per unit edge stress, in force and in moment about
                // the centroid.
                dCapcity_P = dA_SecCal[0] + dCap_SecSteel[0];
                dCapcity_M = dA_SecCal[1] + dCap_SecSteel[1];

                // dYnew is the edge stress from the moment balance and dInterAnsr the edge stress
                // from the axial balance. Their signed percentage gap drives the search. With P =
                // 0 the gap is set to zero and each stepping loop ends after its first pass.
                dYnew = dP_Eres / dCapcity_M;
                if (dP == 0)
                {
                    dInterAnsr = dYnew;
                }
                else
                {
                    dInterAnsr = dP / dCapcity_P;
                }

                dPer_Diff_P = (dInterAnsr - dYnew) / dInterAnsr * 100;
                dPer_Diff_P = Math.Sign(dP) * dPer_Diff_P;
                // A negative gap means the trial depth is still too high. The current lower bound
                // becomes the upper bound, and the lower bound drops by ten depths.
                if (dPer_Diff_P < 0)
                {
                    dbbol = true;
                    dGDia = dLDia;
                    dLDia = dLDia - (10 * dDia);
                }

            }
            while ((dPer_Diff_P < 0));
            // The upward stepping runs only if the downward loop never moved, so the bracket
            // widens in one direction only.
            if (dbbol != true && !bLimitReached)
            {
                do
                {
                    if (dY > 50 * dDia)
                    {
                        bLimitReached = true;
                        break;
                    }

                    dY = dGDia;
                    // calculate section strips
                    double[] calsec = FindSectionStripCal(k, dY, dCG_Y);
                    dCap_SecSteel = FindSteelStrips(dNewLocArryCal, dArrLVArea, k, dY, dCG_Y, dDia);

                    double Ctotal = calsec[0] + dCap_SecSteel[0];
                    double Mtotal = calsec[1] + dCap_SecSteel[1];

                    dYnew = dP_Eres / Mtotal;
                    if ((dP == 0))
                    {
                        dInterAnsr = dYnew;
                    }
                    else
                    {
                        dInterAnsr = dP / Ctotal;
                    }

                    dPer_Diff_P = (dInterAnsr - dYnew) / dInterAnsr * 100;
                    dPer_Diff_P = Math.Sign(dP) * dPer_Diff_P;
                    // A positive gap moves the bracket upward in the same way, by ten depths per
                    // step.
                    if (dPer_Diff_P > 0)
                    {
                        dbbol = true;
                        dLDia = dGDia;
                        dGDia = dGDia + (10 * dDia);
                    }
                } while ((dPer_Diff_P > 0));
            }
            // iteration Increment
            int iteration = 0;
            double hugeNum = 0;

            // Calculate the iteration for C which is used for the computation of 'P', 'M', 'fc' and 'fst' etc.
            if (!bLimitReached)
            {
                // This bisection halves the bracket until the gap is within ±0.003 percent. The
                // neutral axis is rounded to five decimals, so when a bound stops changing, a
                // counter breaks out after more than 100 repeats.
                do
                {
                    // For Need of NA
                    dY = Math.Round((dLDia + dGDia) / 2, 5);

                    // calculate section strips
                    double[] calsec = FindSectionStripCal(k, dY, dCG_Y);
                    dCap_SecSteel = FindSteelStrips(dNewLocArryCal, dArrLVArea, k, dY, dCG_Y, dDia);
                    double Ctotal = calsec[0] + dCap_SecSteel[0];
                    double Mtotal = calsec[1] + dCap_SecSteel[1];

                    dYnew = dP_Eres / Mtotal;
                    if ((dP == 0))
                    {
                        dInterAnsr = dYnew;
                    }
                    else
                    {
                        dInterAnsr = dP / Ctotal;

                    }

                    dPer_Diff_P = (dInterAnsr - dYnew) / dInterAnsr * 100;
                    dPer_Diff_P = Math.Sign(dP) * dPer_Diff_P;
                    if (dPer_Diff_P > 0)
                    {
                        if (dLDia == dY)
                        {
                            iteration = iteration + 1;
                            if (iteration > 100)
                            {
                                break;
                            }
                        }
                        dLDia = dY;
                    }
                    else
                    {
                        if (dGDia == dY)
                        {
                            hugeNum = hugeNum + 1;
                            if (hugeNum > 100)
                            {
                                break;
                            }
                        }
                        dGDia = dY;
                    }
                }
                while (!(dPer_Diff_P < 0.003 & dPer_Diff_P > -0.003));
            }
            // If the comp section without steel (i.e. dCG_Y + X) is less than resultent(P) then whole section is under compression & vice-varsa.
            double dUnCR_SecArea = 0;

            // Beyond 50 depths upward the section counts as fully compressed, with transformed
            // area = section area + (1.5m − 1) × bar area. Beyond 50 depths downward only the
            // tension-weighted steel counts.
            if (dY > (50) * dDia)
            {
                dUnCR_SecArea = dArea_W + (1.5 * m_dModularRatio - 1) * dTotRebarArea;
            }
            else if (dY < (-50) * dDia)
            {
                dUnCR_SecArea = m_dModularRatio * dTotRebarArea;
            }

            // A fully compressed section returns Uncracked with zero width and no stress checks.
            if (dY > (50) * dDia)
            {
                // For uncracked- Fully compression-ok
                dInterAnsr = dP / dUnCR_SecArea;
                m_NeutralAxisAngle = dNALocation_Plus;
                m_NeutralAxisIntersection = dY;
                m_Status = eColumnCrackWidthStatus.Uncracked;
                m_Wcr = 0;
                return;
            }
            else if (dY < (-50) * dDia)
            {
                // Tension- Un cracked- fully tension
                m_Fst = dCap_SecSteel[2] * dInterAnsr;
                // m_Fst was set just above from the most tensile relative bar stress times the
                // last edge stress, before this line sets dInterAnsr to zero.
                dInterAnsr = 0;
                double d_Acr = dDia;
                double dLargestStr = dNewLocArryCal.Max();

                m_NeutralAxisAngle = dNALocation_Plus;
                m_NeutralAxisIntersection = dY;
                // Example: dMaxY 50 and a bar diameter of 20 give √(2 × 2500) − 10 ≈ 60.71.
                m_Acr = Math.Sqrt(Math.Pow(dMaxY, 2) * 2) - (iMaxiDia / 2d);
                // The strain is scaled by the section height over the largest shifted bar Y.
                // Unlike the later Pass branch, this branch records a width while reporting
                // Uncracked.
                m_Epsilon = (Math.Abs(m_Fst) / m_dEValue) * d_Acr / dLargestStr;
                m_Wcr = 2.3d * m_Epsilon * m_Acr;
                m_Status = eColumnCrackWidthStatus.Uncracked;
                return;
            }

            // The extreme bar stress is the minimum relative stress, which is the most tensile
            // bar, times the converged edge stress. The next line applies the largest tension-side
            // factor.
            dCapcity_P = dCap_SecSteel[2] * dInterAnsr;
            dCapcity_M = dCap_SecSteel[3] * dInterAnsr;

            // The status still holds the Pass preset at this point, so the stress checks below
            // run.
            if (m_Status != eColumnCrackWidthStatus.Uncracked)
            {
                m_Fc = 0;
                double dUnCR_SecArea1 = 0;
                // value of (k)
                for (int ia = 0; ia <= p_oBarinfo.Count - 1; ia++)
                {
                    // These are raw bar areas, not the ×1000 values, because they feed a direct
                    // stress P × 1000 / area.
                    dUnCR_SecArea1 = dUnCR_SecArea1 + p_oBarinfo[ia].BarArea;
                }

                // Check for direction
                m_Fc = Convert.ToDouble(Interaction.IIf(dDirection == -1, Interaction.IIf(dP > 0, dP * 1000 / (dArea_W + (1.5 * m_dModularRatio - 1) * dUnCR_SecArea1), 0), dInterAnsr));
                // The stress-limit method takes the steel stress from the largest tension-side
                // factor, while the other methods use the most tensile relative stress. Direction
                // −1, with no moment, falls back to direct axial stresses.
                if (m_eDesignCodes == eDesignCodes.IRSStressLimit) // IRS Stress Limit Approach
                {
                    m_Fst = Convert.ToDouble(Interaction.IIf(dDirection == -1, Interaction.IIf(dP > 0, m_Fc * 1.5d * m_dModularRatio, 0), dCapcity_M));
                }
                else
                {
                    m_Fst = Convert.ToDouble(Interaction.IIf(dDirection == -1, Interaction.IIf(dP > 0, 0, dP * 1000 / dUnCR_SecArea1), dCapcity_P));
                }
                m_Wcr = 0;

                // The order matches the circle routine: concrete limit, then steel limit, then
                // compression steel as Uncracked. A crack width is produced only for tension
                // steel.
                if (m_Fc > m_FcPerm)
                {
                    m_Status = eColumnCrackWidthStatus.Fail_Stress_Concrete;
                    return;
                }
                else if (Math.Abs(m_Fst) > m_FstPerm)
                {
                    m_Status = eColumnCrackWidthStatus.Fail_Stress_Steel;
                    return;
                }
                else if (m_Fst > 0)
                {
                    m_Status = eColumnCrackWidthStatus.Uncracked;
                    m_NeutralAxisAngle = dNALocation_Plus;
                    m_NeutralAxisIntersection = dY;
                    return;
                }
                else
                {
                    m_Status = eColumnCrackWidthStatus.Pass;
                    double dd_acr = dDia;
                    double dLargestStr = dNewLocArryCal.Max();
                    m_NeutralAxisAngle = dNALocation_Plus;
                    m_NeutralAxisIntersection = dY;
                    m_Acr = Math.Sqrt(Math.Pow(dMaxY, 2) * 2) - (iMaxiDia / 2d);
                    // The strain is the steel strain times the section height over the largest
                    // shifted bar Y, and Wcr is then 2.3 × strain × Acr.
                    m_Epsilon = (Math.Abs(m_Fst) / m_dEValue) * dd_acr / dLargestStr;
                    m_Wcr = 2.3d * m_Epsilon * m_Acr;
                }
            }

        }

        /// <summary>
        /// This maps the signs of P, My and Mx to a quadrant code from 1 to 4, and to −1 when both
        /// moments are zero. Negative P gives the mirrored code. For example, P ≥ 0 with My &lt; 0
        /// and Mx &lt; 0 gives 2, while P &lt; 0 with the same moments gives 4.
        /// </summary>
        private int FindDirection(double dp, double dMX, double dMY)
        {
            if ((dp >= 0))
            {
                if (dMY < 0)
                {
                    if (dMX < 0)
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if ((dMY == 0))
                {
                    if (dMX < 0)
                    {
                        return 2;
                    }
                    else if ((dMX == 0))
                    {
                        return -1;
                    }
                    else
                    {
                        return 4;
                    }
                }
                else if (dMX <= 0)
                {
                    return 3;
                }
                else
                {
                    return 4;
                }
            }
            else if (dMY < 0)
            {
                if (dMX < 0)
                {
                    return 4;
                }
                else if ((dMX == 0))
                {
                    return 1;
                }
                else
                {
                    return 3;
                }
            }
            else if ((dMY == 0))
            {
                if (dMX < 0)
                {
                    return 2;
                }
                else if ((dMX == 0))
                {
                    return -1;
                }
                else
                {
                    return 4;
                }
            }
            else if (dMX < 0)
            {
                return 1;
            }
            else if ((dMX == 0))
            {
                return 3;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// This applies the shoelace formula, pairing each vertex with the previous one and
        /// wrapping the first to the last. It returns the absolute area rounded to a whole number
        /// and the centroid X and Y, which are divided by the signed sum so that either winding
        /// gives the same point. Example: the rectangle 0,0 300,0 300,500 0,500 gives area 150000
        /// and centroid (150, 250).
        /// </summary>
        private double[] z_ComputeCG(PointF[] m_oPoints)
        {
            int NumPts = m_oPoints.Length;
            int j;
            int count;
            double dTotAra = 0;
            double dxCG = 0;
            double dyCG = 0;

            for (count = 0; count <= (NumPts - 1); count++)
            {
                j = count - 1;
                if (j < 0)
                {
                    j = NumPts - 1;
                }

                // This is the cross product of consecutive vertices, twice the signed area of the
                // triangle they make with the origin.
                double dMfun = ((m_oPoints[j].X) * (m_oPoints[count].Y)) - ((m_oPoints[count].X) * (m_oPoints[j].Y));

                dTotAra = dTotAra + dMfun;
                dxCG = dxCG + ((m_oPoints[count].X + (m_oPoints[j].X)) * dMfun);
                dyCG = dyCG + ((m_oPoints[count].Y + (m_oPoints[j].Y)) * dMfun);

            }

            double dwArea = Math.Round(Math.Abs(dTotAra) / 2, 0);
            double dwx = (dxCG) / (3 * dTotAra);
            double dwy = (dyCG) / (3 * dTotAra);

            double[] strcAVG;
            strcAVG = new double[] { dwArea, dwx, dwy };
            return strcAVG;
        }
        // For Strips 

        private structStrips[] Strips
        {
            // The strip array is null until FindStripCalc has run.
            get { return m_oStrips; }
        }

        /// <summary>
        /// Each strip is one horizontal slice. Its length is the sum of the inside spans between
        /// sorted crossing pairs. For example, crossings 10, 40, 60, 90 give 30 + 30 = 60, and with
        /// thickness 5 the area is 300.
        /// </summary>
        private struct structStrips
        {
            public double Y;
            public double Length;
            public double Area;
            public structStrips(double sY, double[] intPts, double dStripThk)
            {
                this = new structStrips();
                Y = sY;
                double Len = 0;
                for (int i = 0; i <= intPts.Length - 1; i += 2)
                {
                    // This reads crossings in pairs, entry then exit, so it needs an even, sorted
                    // list. The half-open crossing test in FindStripCalc gives that for a closed
                    // outline.
                    Len = Len + intPts[i + 1] - intPts[i];
                }
                Length = Len;
                Area = Len * dStripThk;
            }
        }

        /// <summary>
        /// This shifts the given points in place so the lowest Y becomes 0 and turns consecutive
        /// points into closed edges. It then sweeps strip mid-heights from half a strip up to the
        /// top in steps of m_dStripW, storing each strip in m_oStrips. It returns the height and
        /// the original minimum Y. Example: a height of 500 gives Y = 2.5, 7.5, …, 497.5, which is
        /// 100 strips.
        /// </summary>
        private double[] FindStripCalc(PointF[] m_oPoints)
        {
            int i;
            int j;
            int k;

            double[,] dArrCapnew = new double[2, 1];
            double AntiminY = m_oPoints[0].Y;
            double maXminY = m_oPoints[0].Y;
            for (i = 0; i <= m_oPoints.Length - 1; i++)
            {
                if ((AntiminY > m_oPoints[i].Y))
                {
                    AntiminY = m_oPoints[i].Y;
                }
                if ((maXminY < m_oPoints[i].Y))
                {
                    maXminY = m_oPoints[i].Y;
                }
            }
            for (i = 0; i <= m_oPoints.Length - 1; i++)
            {
                // Callers see this shift, because PointF values are written back into their array.
                m_oPoints[i].Y = (float)(m_oPoints[i].Y - AntiminY);
            }
            maXminY = maXminY - AntiminY;
            double tempMax = maXminY;
            double tempMin = AntiminY;
            AntiminY = 0;
            int J = m_oPoints.Length - 1;
            var strline = new zstructLine[J + 1];
            J = 0;
            for (i = 0; i <= m_oPoints.Length - 1; i++)
            {
                j = Convert.ToInt32(checked(Interaction.IIf(i == m_oPoints.Length - 1, 0, i + 1)));
                strline[J] = new zstructLine(m_oPoints[i].X, m_oPoints[i].Y, m_oPoints[j].X, m_oPoints[j].Y);
                J = J + 1;
            }
            J = 0;
            double Micgcy = AntiminY + m_dStripW / 2;

            // The extra 0.005 lets the last mid-height through despite rounding in the float Y
            // values.
            for (double Y = Micgcy, loopTo = maXminY - m_dStripW / 2 + 5d / 1000; Y <= loopTo; Y += m_dStripW)
            {
                double[] points = new double[strline.Length - 1 + 1];
                k = 0;
                for (i = 0; i <= strline.Length - 1; i++)
                {
                    // An edge counts when one end is at or below Y and the other is above. A
                    // shared vertex is then counted once, and horizontal edges are never counted.
                    if ((strline[i].Y1 <= Y) & (strline[i].Y2 > Y) | (strline[i].Y1 > Y) & (strline[i].Y2 <= Y))
                    {
                        // The crossing X is found by linear interpolation with dx/dy. A vertical
                        // edge returns 0 from SlopeInverse, which gives X1.
                        points[k] = strline[i].X1 + strline[i].SlopeInverse * (Y - strline[i].Y1);
                        k = k + 1;
                    }
                }
                // The crossing buffer is trimmed to the k hits and sorted, so structStrips can
                // pair them left to right.
                points = (double[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)points, new double[k - 1 + 1]);
                Array.Sort(points);
                // The array grows by one strip per step, and CopyArray keeps the entries already
                // stored. Starting again at index 0 rebuilds the strips on each call.
                m_oStrips = (structStrips[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)m_oStrips, new structStrips[J + 1]);
                m_oStrips[J] = new structStrips(Y, points, m_dStripW);
                dArrCapnew = (double[,])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)dArrCapnew, new double[1 + 1, J + 1]);
                dArrCapnew[0, J] = m_oStrips[J].Y;
                dArrCapnew[1, J] = m_oStrips[J].Length;
                J += 1;
            }

            return new double[] { tempMax, tempMin };
        }

        // For Sction Capacity 
        private struct structSectionStrips
        {
            public double Y;
            public double m_SecCap_PForce;
            public double m_SecCap_MForce;
            public structSectionStrips(double sY, double p_Area, double dstrDist, double dSectCap_M)
            {
                this = new structSectionStrips();
                Y = sY;
                // The force is relative stress times area scaled by 1000, and the moment is that
                // force times the lever arm scaled by 1000.
                m_SecCap_PForce = dstrDist * p_Area / 1000;
                m_SecCap_MForce = m_SecCap_PForce * dSectCap_M / 1000;
            }
        }

        /// <summary>
        /// This integrates the concrete per unit edge stress for a neutral axis at height
        /// dNALocation above the shifted base. Each strip at or below it carries relative stress
        /// (NA − Y) / NA, which is 1 at the base. The result holds the force and the moment about
        /// the centroid height m_CGY. A neutral axis at or below 0 returns zeros. Example: NA 100,
        /// a strip at Y 2.5 with area 1500 gives 0.975 × 1.5 = 1.4625.
        /// </summary>
        private double[] FindSectionStripCal(double iDir, double dNALocation, double m_CGY)
        {
            var functionReturnValue = default(double[]);
            if (dNALocation > 0)
            {
                double dA_SecCal = 0;
                double dSecCap_Mfun = 0;
                for (int Incre = 0, loopTo = Strips.Length - 1; Incre <= loopTo; Incre++)
                {
                    double Ystrps = Strips[Incre].Y;
                    if (Ystrps <= dNALocation)
                    {
                        double A_FindNewStr = (dNALocation - Ystrps) / dNALocation;
                        double A_SecCap = m_CGY - Ystrps;
                        double A_Section = A_FindNewStr * Strips[Incre].Area / 1000;
                        dA_SecCal = dA_SecCal + A_Section;
                        dSecCap_Mfun = dSecCap_Mfun + A_Section * A_SecCap / 1000;
                    }
                }
                functionReturnValue = new[] { dA_SecCal, dSecCap_Mfun };
            }
            else
            {
                functionReturnValue = new double[2];
            }

            return functionReturnValue;
        }

        /// <summary>
        /// This returns the resultant moment magnitude √(My² + Mx²). With P nonzero, |P| ×
        /// √((My/P)² + (Mx/P)²) reduces to that value. With P zero the 0.00001 divisor and
        /// multiplier cancel. Example: Mx 40, My 30 and P 1000 give √(0.0016 + 0.0009) × 1000 = 50.
        /// </summary>
        private double FindP_Eres(double dP, double dMX, double dMy)
        {
            double TemMx = 0;
            double Tempmy = 0;
            double Mcomp1 = 0;
            double dP_Eres = 0;

            if ((dP == 0.0))
            {
                TemMx = Math.Abs(dMy / .00001);
            }
            else
            {
                TemMx = Math.Abs(dMy / dP);
            }
            if ((dP == 0.0))
            {
                Tempmy = Math.Abs(dMX / .00001);
            }
            else
            {
                Tempmy = Math.Abs(dMX / dP);
            }
            Mcomp1 = Math.Sqrt(Math.Pow(TemMx, 2) + Math.Pow(Tempmy, 2));
            if ((dP == 0.0))
            {
                dP_Eres = 0.00001 * Mcomp1;
            }
            else
            {
                dP_Eres = Math.Abs(dP * Mcomp1);
            }
            return dP_Eres;
        }

        /// <summary>
        /// This totals force and moment from the per-strip concrete and steel structs. The concrete
        /// totals are skipped when the section array is null, but the steel array must not be null.
        /// </summary>
        private object FindP_Error(double dpEres, double dP, structSectionStrips[] m_oSectionStrips, structSteelStrips[] m_oSteelStrips)
        {
            double dPer_Diff = 0;
            double dInterAnsr = 0;
            double dSection_P = 0;
            int i;
            if (!Information.IsNothing(m_oSectionStrips))
            {
                for (i = 0; i <= m_oSectionStrips.Length - 1; i++)
                    dSection_P = dSection_P + m_oSectionStrips[i].m_SecCap_PForce;
            }

            double dSection_M = 0;
            if (!Information.IsNothing(m_oSectionStrips))
            {
                for (i = 0; i <= m_oSectionStrips.Length - 1; i++)
                    dSection_M = dSection_M + m_oSectionStrips[i].m_SecCap_MForce;
            }

            double dSteel_P = 0;
            for (i = 0; i <= m_oSteelStrips.Length - 1; i++)
                dSteel_P = dSteel_P + m_oSteelStrips[i].m_SecSteel_P;

            double dSteel_M = 0;
            for (i = 0; i <= m_oSteelStrips.Length - 1; i++)
                dSteel_M = dSteel_M + m_oSteelStrips[i].m_SecSteel_M;

            double dCapacity_P = dSection_P + dSteel_P;

            if ((dP == 0.0))
            {
                dInterAnsr = dPer_Diff;
            }
            else
            {
                dInterAnsr = dP / dCapacity_P;
            }

            return (dInterAnsr - dPer_Diff) / dInterAnsr * 100;
        }

        // for Steel Strips
        private struct structSteelStrips
        {
            public double m_SecSteel_P;
            public double m_SecSteel_M;
            /// <summary>
            /// Holds one force and moment pair for the steel.
            /// </summary>
            public structSteelStrips(double dSectCap_P, double dSectCap_M)
            {
                this = new structSteelStrips();
                m_SecSteel_P = dSectCap_P;
                m_SecSteel_M = dSectCap_M;
            }
        }

        /// <summary>
        /// This computes each bar's relative stress per unit edge stress. For NA &gt; 0,
        /// compression bars at or below NA use the ratio × 1.5m minus the ratio, and tension bars
        /// use the ratio × m, which is negative above NA. For NA ≤ 0 every bar uses −ratio × m. It
        /// returns the force, the moment about m_CGY, the minimum relative stress and the largest
        /// tension-side factor. Example: m 10, NA 200, a bar at 50 gives 11.25 − 0.75 = 10.5, and a
        /// bar at 450 gives −12.5.
        /// </summary>
        private double[] FindSteelStrips(double[] BarArry, double[] BarArea, int iDir, double p_NALocation, double m_CGY, double dmaxY)
        {
            double BarInY = 0;
            double BarRelstes = 0;

            double dMaximum_Tensile = 0;
            double dMaximum = BarArry.Max();
            //  here using the numeric max value as best fit
            double dMinimum_fse = 1000000000000000.0D;
            double dMBarRslt = 0;
            double dBarFse = 0;
            double dNALoc_minusBarPos = 0;
            double dMinusBarPos = 0;

            for (int BarSteel = 0, loopTo = BarArry.Length - 1; BarSteel <= loopTo; BarSteel++)
            {
                BarInY = Math.Round(BarArry[BarSteel], 5);
                dMinusBarPos = 0;
                // The division by NA makes the bracket's starting value matter. The loops start
                // just below minus the height, never at 0.
                dNALoc_minusBarPos = (p_NALocation - BarInY) / p_NALocation;
                if (p_NALocation > 0)
                {
                    // Compression Adn Tension
                    if (BarInY <= p_NALocation)
                    {
                        dMinusBarPos = dNALoc_minusBarPos * 1.5d * m_dModularRatio;
                        BarRelstes = dMinusBarPos - dNALoc_minusBarPos;
                    }
                    else
                    {
                        dMinusBarPos = dNALoc_minusBarPos * m_dModularRatio;
                        BarRelstes = dMinusBarPos;
                    }
                }
                else
                {
                    dMinusBarPos = dNALoc_minusBarPos * m_dModularRatio;
                    BarRelstes = -dMinusBarPos;
                }

                // BarArea arrives scaled by 1000 from CalcStrips, so dividing by 1000 gives
                // relative stress times bar area.
                double dBarFse1 = BarRelstes * BarArea[BarSteel] / 1000;
                double dBarFse2 = dBarFse1 * (m_CGY - BarInY) / 1000;
                dBarFse = dBarFse + dBarFse1;
                dMBarRslt = dMBarRslt + dBarFse2;

                // The minimum relative stress picks out the most tensile bar. CalcStrips
                // multiplies it by the edge stress to get the extreme steel stress.
                if ((dMinimum_fse > BarRelstes))
                {
                    dMinimum_fse = BarRelstes;
                }
                // The maximum starts at 0, so it stays 0 unless some factor is positive.
                if ((dMaximum_Tensile < dMinusBarPos))
                {
                    dMaximum_Tensile = dMinusBarPos;
                }
            }
            return new[] { dBarFse, dMBarRslt, dMinimum_fse, dMaximum_Tensile };
        }

        // For actual stresses
        private struct ActualStrips
        {
            public double Y;
            public double Length;
            public double Area;
            public double Actual_P;
            public double Actual_M;
            public ActualStrips(double y, double p_PF, double p_MF)
            {
                this = new ActualStrips();
                y = y;
                Actual_P = p_PF;
                Actual_M = p_MF;
            }
        }

        /// <summary>
        /// Holds one force and moment pair per bar after scaling.
        /// </summary>
        private struct ActualSteelStrips
        {
            public double Actual_P;
            public double Actual_M;
            public ActualSteelStrips(double p_PF, double p_MF)
            {
                this = new ActualSteelStrips();
                Actual_P = p_PF;
                Actual_M = p_MF;
            }
        }
        /// <summary>
        /// This turns relative strip and bar results into actual values by multiplying the forces
        /// by dConStress_P and the moments by dConStress_M. The concrete entries take their Y from
        /// m_oStrips at the same index, so the section array must not be longer than m_oStrips.
        /// </summary>
        private void Actual_ConcSteelStrips(structSectionStrips[] m_oSectionStrips, structSteelStrips[] m_oSteelStrips, double dConStress_P, double dConStress_M)
        {

            // SEction Actual stress
            for (int sectNo = 0, loopTo = m_oSectionStrips.Length - 1; sectNo <= loopTo; sectNo++)
            {
                // The array grows by one entry per pass, and CopyArray keeps the entries already
                // stored.
                m_oActualStrips = (ActualStrips[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)m_oActualStrips, new ActualStrips[sectNo + 1]);
                double PAxialStress = m_oSectionStrips[sectNo].m_SecCap_PForce * dConStress_P;
                double MAxialStress = m_oSectionStrips[sectNo].m_SecCap_MForce * dConStress_M;
                m_oActualStrips[sectNo] = new ActualStrips(m_oStrips[sectNo].Y, PAxialStress, MAxialStress);
            }

            // steel actual stress
            for (int SteelSect = 0, loopTo1 = m_oSteelStrips.Length - 1; SteelSect <= loopTo1; SteelSect++)
            {
                m_oActualSteelStrips = (ActualSteelStrips[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)m_oActualSteelStrips, new ActualSteelStrips[SteelSect + 1]);
                double PActualStress = m_oSteelStrips[SteelSect].m_SecSteel_P * dConStress_P;
                double MActualStress = m_oSteelStrips[SteelSect].m_SecSteel_M * dConStress_M;
                m_oActualSteelStrips[SteelSect] = new ActualSteelStrips(PActualStress, MActualStress);
            }
        }

        /// <summary>
        /// This picks a rotation angle in radians from the moment signs. A zero moment gives π/2,
        /// 3π/2, 0 or π. When both moments are nonzero, a quarter or three-quarter turn plus or
        /// minus the load angle is chosen, with the offsets swapped for negative P. Later blocks
        /// override earlier ones, so with both moments zero the result is π. Example: P ≥ 0, MZ
        /// &gt; 0 and MY &gt; 0 with a load angle of 0.6435 give 4.7124 + 0.6435 ≈ 5.356.
        /// </summary>
        private float FindDegree_Ag(double dP, double dMY, double dMZ, double dLoadAnlgle)
        {
            float dRAngle = 0;

            if ((dMY == 0))
            {
                if (dMZ > 0)
                {
                    // 4.712389 is 3π/2, to float precision.
                    dRAngle = 4.712389f;
                }
                else
                {
                    dRAngle = 1.5707964f;
                }
            }

            if ((dMZ == 0))
            {
                if (dMY > 0)
                {
                    dRAngle = 0;
                }
                else
                {
                    dRAngle = 3.1415927f;
                }
            }

            if ((dP >= 0))
            {
                if (dMZ > 0 & dMY > 0)
                {
                    // The quadrant blocks use strict signs, so they leave the zero-moment choices
                    // above in place.
                    dRAngle = (float)(4.71238898038469d + dLoadAnlgle);
                }
                else if (dMZ > 0 & dMY < 0)
                {
                    dRAngle = (float)(4.71238898038469d - dLoadAnlgle);
                }
                else if (dMZ < 0 & dMY > 0)
                {
                    dRAngle = (float)(Math.PI / 2 - dLoadAnlgle);
                }
                else if (dMZ < 0 & dMY < 0)
                {
                    dRAngle = (float)(Math.PI / 2 + dLoadAnlgle);
                }
            }

            if ((dP < 0))
            {
                if (dMZ > 0 & dMY > 0)
                {
                    dRAngle = (float)(Math.PI / 2 + dLoadAnlgle);
                }
                else if (dMZ > 0 & dMY < 0)
                {
                    dRAngle = (float)(Math.PI / 2 - dLoadAnlgle);
                }
                else if (dMZ < 0 & dMY > 0)
                {
                    dRAngle = (float)(4.71238898038469d - dLoadAnlgle);
                }
                else if (dMZ < 0 & dMY < 0)
                {
                    dRAngle = (float)(4.71238898038469d + dLoadAnlgle);
                }
            }

            return dRAngle;
        }
        /// <summary>
        /// This rotates a copy of the points anticlockwise by RAngle about the first point. Because
        /// PointF is a value type, the caller's array is left untouched. The matrix gives x' = x·c
        /// − y·s + (1 − c)·Xref + Yref·s and y' = x·s + y·c + (1 − c)·Yref − Xref·s, which keeps
        /// the pivot fixed. An angle of zero returns the plain copy.
        /// </summary>
        private PointF[] RotatePointsKey(PointF[] p_oBoundaryPoints, float RAngle)
        {
            PointF[] newplistpt = (PointF[])p_oBoundaryPoints.Clone();
            if ((RAngle != 0))
            {
                float c = (float)Math.Cos(RAngle);
                float s = (float)Math.Sin(RAngle);
                float Xref = newplistpt[0].X;
                float Yref = newplistpt[0].Y;
                float[,] matRotate = new float[3, 2];
                matRotate[0, 0] = c;
                matRotate[0, 1] = s;
                matRotate[1, 0] = -s; ;
                matRotate[1, 1] = c;
                matRotate[2, 0] = (1 - c) * Xref + Yref * s;
                matRotate[2, 1] = (1 - c) * Yref - Xref * s;
                for (int pCount = 0; pCount <= newplistpt.Length - 1; pCount++)
                {
                    float tX = newplistpt[pCount].X * matRotate[0, 0] + newplistpt[pCount].Y * matRotate[1, 0] + matRotate[2, 0];
                    float tY = newplistpt[pCount].X * matRotate[0, 1] + newplistpt[pCount].Y * matRotate[1, 1] + matRotate[2, 1];
                    newplistpt[pCount].X = tX;
                    newplistpt[pCount].Y = tY;
                }
            }
            return newplistpt;
        }

        /// <summary>
        /// This rotates the bars with the same matrix and pivot as the boundary. It returns each
        /// bar's rotated Y minus m_minY, so the bars share the shifted origin of the strips. With a
        /// zero angle it subtracts m_minY from the raw Y. Only the Y values leave the method.
        /// </summary>
        private double[] SteelRotatePointsKey(List<BarInfo> p_oBarinfo, double RAngle, double dXref, double dYref, double m_minY)
        {
            double[,] newplistpt = new double[2, 1];
            double[] dPrevMinY = null;
            if ((RAngle != 0))
            {
                float c = (float)Math.Cos(RAngle);
                float s = (float)Math.Sin(RAngle);
                float Xref = (float)dXref;
                float Yref = (float)dYref;

                float[,] matRotate = new float[3, 2];
                matRotate[0, 0] = c;
                matRotate[0, 1] = s;
                matRotate[1, 0] = -s; ;
                matRotate[1, 1] = c;
                matRotate[2, 0] = (1 - c) * Xref + Yref * s;
                matRotate[2, 1] = (1 - c) * Yref - Xref * s;
                double[] locArry;
                for (int pCount = 0; pCount <= p_oBarinfo.Count - 1; pCount++)
                {
                    newplistpt = (double[,])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)newplistpt, new double[2, pCount + 1]);
                    float tX = (float)(p_oBarinfo[pCount].X * matRotate[0, 0] + p_oBarinfo[pCount].Y * matRotate[1, 0] + matRotate[2, 0]);
                    float tY = (float)(p_oBarinfo[pCount].X * matRotate[0, 1] + p_oBarinfo[pCount].Y * matRotate[1, 1] + matRotate[2, 1]);
                    newplistpt[0, pCount] = tX;
                    newplistpt[1, pCount] = tY;
                }

                dPrevMinY = new double[1]; // For Maxi Bar Dia Arrrys
                locArry = new double[1];
                for (int p_Cnt = 0; p_Cnt <= p_oBarinfo.Count - 1; p_Cnt++)
                {
                    dPrevMinY = (double[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)dPrevMinY, new double[p_Cnt + 1]);
                    locArry = (double[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)locArry, new double[p_Cnt + 1]);
                    // m_minY is the rotated boundary minimum that FindStripCalc removed, so bar
                    // heights line up with strip heights.
                    dPrevMinY[p_Cnt] = newplistpt[1, p_Cnt] - m_minY;
                    locArry[p_Cnt] = newplistpt[0, p_Cnt];
                }
            }
            else
            {
                for (int pCount = 0; pCount <= p_oBarinfo.Count - 1; pCount++)
                {
                    dPrevMinY = (double[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)dPrevMinY, new double[pCount + 1]);
                    float tY = (float)p_oBarinfo[pCount].Y;
                    dPrevMinY[pCount] = tY - m_minY;
                }
            }
            return dPrevMinY;
        }

        /// <summary>
        /// This is one boundary edge from point 1 to point 2, used by FindStripCalc for its
        /// crossing tests.
        /// </summary>
        private struct zstructLine
        {
            public float X1;
            public float Y1;
            public float X2;
            public float Y2;

            public zstructLine(float sx1, float sy1, float sx2, float sy2)
            {
                this = new zstructLine();
                X1 = sx1;
                Y1 = sy1;
                X2 = sx2;
                Y2 = sy2;
            }
            /// <summary>
            /// This returns dx/dy for interpolating X at a given Y. It gives 0 for a vertical edge.
            /// A horizontal edge returns 1, but the crossing test never selects such an edge.
            /// </summary>
            public double SlopeInverse
            {
                get
                {
                    double functionReturnValue = default;
                    double A = Y2 - Y1;
                    double L = X2 - X1;
                    if (A == 0)
                    {
                        functionReturnValue = 1d;
                    }
                    else if (L == 0)
                    {
                        functionReturnValue = 0d;
                    }
                    else
                    {
                        functionReturnValue = L / A;
                    }

                    return functionReturnValue;
                }
            }
        }
        /// <summary>
        /// Pass and Uncracked are outcomes where the limits hold, and only Pass carries a width
        /// from the stress check. The two stress failures name the material that exceeded its
        /// permissible stress. Fail comes from the circle search finding no balance.
        /// </summary>
        public enum eColumnCrackWidthStatus
        {
            Pass = 0,
            // For Pass
            Uncracked = 1,
            // compression is resultent
            Fail_Stress_Steel = 2,
            // For Fail Because Steel Stresses is increasing 
            Fail_Stress_Concrete = 3,
            // For Fail Because Concrete Stresses is increasing 
            Fail = 4
            // For Fail CrackWidth
        }
        /// <summary>
        /// IS456 selects the first permissible-stress pair for CodeID 1 or 9. IRSStressLimit
        /// changes the fully compressed handling in the circle routine and the choice of steel
        /// stress in both routines.
        /// </summary>
        public enum eDesignCodes
        {
            IS456 = 0,
            IRSCrackWidth = 1,
            IRSStressLimit = 2
        }
    }
}
