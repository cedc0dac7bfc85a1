/*
 * Supplies the numbers a steel connection design needs under the GB rules. These include material
 * strengths banded by ultimate strength and thickness, bolt, anchor and weld strengths, hole
 * sizes, edge and spacing limits, and brace net areas. It also covers base-plate, bolt-group and
 * edge-force calculations. Most public methods unpack plates, bolts and sections into scalars and
 * pass them to the static Eq* equation classes; several then chain lookups, for example a bolt
 * diameter becomes a designation, then a hole diameter, which feeds spacing, edge-distance and
 * net-area rules. Shared state is only the weld group list set by the constructor and the Factors
 * object, which callers must assign before the Phi properties are read. Literal lengths and
 * stresses are multiplied by GlobalUnitSystem millimetre or MPa units, so all results are in that
 * unit scale.
 */
using MathExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using GBConnectionDesign.GB50017_2013.Calculators;
using SteelFrameConnectionElements.Calculators;
using GBConnectionDesign.GB50017_2013.Equations;
using Bentley.Structural.Units;

namespace GBConnectionDesign.GB50017_2013.DesignCode
{
    public partial class DesignCodeGB
    {
        /// <summary>
        /// Weld group list handed in through the constructor; being readonly, it stays the same
        /// object for the life of this instance and GetWeldGroupList returns it as given.
        /// </summary>
        private readonly TWeldGroupList FWeldGroupList;

        /// <summary>
        /// Backing store for the Factors property. The constructor does not set it, so PhiV,
        /// PhiTensionYielding, PhiShearTensionRupture, MaxWeldSizePlateBase and
        /// POnGetMultipleValueIndex only yield meaningful values after a caller has assigned
        /// Factors.
        /// </summary>
        private TGBFactors FFactors;

        /// <summary>
        /// Finds all three roots of p[0]x³ + p[1]x² + p[2]x + p[3] = 0 in closed form. Row 0 of r
        /// receives the real parts and row 1 the imaginary parts, and xmax receives the largest
        /// positive root whose imaginary part is exactly zero, or 0 if there is none. p needs four
        /// entries and r must be at least 2×3; p is rescaled in place, so the caller's array
        /// changes. Example: p = {1, −6, 11, −6} gives r row 0 = {1, 2, 3}, row 1 all zero, and
        /// xmax = 3.
        /// </summary>
        public void CubicR(double[] p, double[,] r, ref double xmax) //求解三次方程
        {
            double a;
            double b;
            double d;
            double e;
            double f;
            double h;
            int i;
            // Divides every coefficient by the leading one so the rest of the routine can treat
            // the cubic as monic; p[0] must therefore be nonzero.
            if (p[0] != 1.0D)
            {
                h = p[0];
                for (i = 0; i <= 3; i++)
                    p[i] /= h;
            }
            // e is a third of the x² coefficient, the shift that removes the squared term; a and f
            // become the constant and linear terms of the shifted cubic, and d = a² − f³ is the
            // discriminant that picks the formula. For p = {1, −6, 11, −6}: e = −2, a = 0, f =
            // 1/3, d = −1/27.
            e = p[1] / 3.0D;
            f = e * p[1];
            a = 0.5 * (e * (f / 1.5 - p[2]) + p[3]);
            f = (f - p[2]) / 3.0D;
            b = f * f * f;
            d = a * a - b;
            // A positive discriminant means one real root plus a complex-conjugate pair, found
            // with cube roots; zero or negative means three real roots, found with the
            // trigonometric form in the else branch.
            if (d > 0.0D)
            {
                // Takes the cube root of √d + |a| through exp and log, which works because that
                // sum is positive; the sign of a then picks the sign of this term and b = f / a
                // gives its partner.
                d = Math.Exp(Math.Log(Math.Sqrt(d) + Math.Abs(a)) / 3.0D);
                // Guards the division f / a; with a zero cube root, a and b keep their earlier
                // values.
                if (d != 0.0D)
                {
                    if (a > 0.0D)
                    {
                        a = -d;
                        b = f / a;
                    }
                    else
                    {
                        a = d;
                        b = f / a;
                    }
                }
                // d becomes the imaginary part of the complex pair, a + b the real root before the
                // shift back by e, and b the common real part of the pair.
                d = Math.Sqrt(0.75) * (a - b);
                r[1, 1] = d;
                a = a + b;
                b = -0.5 * a - e;
                r[0, 1] = b;
                // Decides which slot holds the real root: when a is positive and e is not, it goes
                // to index 2 with the pair in slots 0 and 1; otherwise it sits at index 0. Its
                // imaginary part is set to exactly 0.0 so the final scan recognises it as real.
                if (a > 0.0D && e <= 0.0D)
                {
                    r[0, 0] = b;
                    r[1, 0] = -d;
                    r[0, 2] = a - e;
                    r[1, 2] = 0.0D;
                }
                else
                {
                    r[0, 0] = a - e;
                    r[1, 0] = 0.0D;
                    r[0, 2] = b;
                    r[1, 2] = -d;
                }
            }
            else
            {
                // With a equal to zero the angle is fixed at atan(1)/1.5, a sixth of π, instead of
                // taking atan of a division by zero; otherwise it is a third of atan(√−d / |a|).
                if (a == 0.0D)
                {
                    d = Math.Atan(1.0D) / 1.5;
                }
                else
                {
                    d = Math.Atan(Math.Sqrt(-d) / Math.Abs(a)) / 3.0D;
                }
                // The sign of the scale 2√f follows a so the cosine-based roots come out with the
                // right sign; f cannot be negative here, because d ≤ 0 forces f³ ≥ a² ≥ 0.
                if (a < 0.0D)
                {
                    a = Math.Sqrt(f) * 2.0D;
                }
                else
                {
                    a = -Math.Sqrt(f) * 2.0D;
                }
                // b, f and d are the three roots before the shift by −e; they sum to zero, which
                // is why d is formed as −f − b before subtracting e. In the example they are 1, 3
                // and 2 after the shift.
                b = Math.Cos(d) * a;
                f = -Math.Sqrt(0.75) * Math.Sin(d) * a - 0.5 * b;
                d = -f - b - e;
                b = b - e;
                f = f - e;
                // The two comparisons order the roots by absolute value: the largest magnitude
                // ends in r[0,2], the next in r[0,1], the smallest in r[0,0]. In the example 1, 3,
                // 2 become r[0,0] = 1, r[0,1] = 2, r[0,2] = 3.
                if (Math.Abs(b) > Math.Abs(f))
                {
                    r[0, 2] = b;
                }
                else
                {
                    r[0, 2] = f;
                    f = b;
                }
                if (Math.Abs(d) > Math.Abs(f))
                {
                    r[0, 1] = d;
                }
                else
                {
                    r[0, 1] = f;
                    f = d;
                }
                r[0, 0] = f;
                // All three roots are real in this branch, so every imaginary slot is cleared for
                // the scan below.
                for (i = 1; i <= 3; i++)
                    r[1, i - 1] = 0.0D;
            }
            // xmax starts at 0, so negative roots and complex roots are never reported and a cubic
            // with no positive real root yields 0.
            xmax = 0.0D;
            for (i = 1; i <= 3; i++)
            {
                if (r[0, i - 1] > xmax && r[1, i - 1] == 0.0D)
                {
                    xmax = r[0, i - 1];
                }
            }
        }

        /// <summary>
        /// Xn is passed ahead of BP_lt, so the equation's argument order differs from this method's
        /// parameter order.
        /// </summary>
        public double GetAnchorOneSideTotalTension(double N, double e, double BP_L, double BP_lt, double Xn)//1版P492
        {
            return EqAnchorOneSideTotalTension.Calc(N, e, BP_L, Xn, BP_lt);
        }

        /// <summary>
        /// Returns the depth Xn as the largest positive real root of x³ + 3(e − L/2)x² + v·x − v(L
        /// − lt) = 0 found by CubicR, or 0 when no such root exists. BP_B must be nonzero because v
        /// divides by it.
        /// </summary>
        public double GetBasePlateXn(double e, double BP_L, double n, double Aae, double BP_B, double BP_lt)//1版P492
        {
            double[] p = new double[4];
            double[,] r = new double[2, 3];
            double xmax = 0;
            // v = 6·n·Aae / B · (e + L/2 − lt) appears both as the linear coefficient and, times
            // −(L − lt), in the constant term.
            double v = 6 * n * Aae / BP_B * (e + BP_L / 2 - BP_lt);
            // The leading coefficient is already 1, so CubicR skips its normalising step and
            // leaves p as built here.
            p[0] = 1;
            p[1] = 3 * (e - BP_L / 2);
            p[2] = v;
            p[3] = -v * (BP_L - BP_lt);
            // CubicR fills r and xmax; only xmax is returned, so complex or negative roots never
            // reach the caller.
            CubicR(p, r, ref xmax);
            return xmax;
        }

        /// <summary>
        /// Fixed minimum from EqMinBPThickness; it takes no plate or load data.
        /// </summary>
        public double GetBasePlateMinThickness()
        {
            return EqMinBPThickness.Calc();
        }

        /// <summary>
        /// A fixed base needs 120 mm beyond the column depth; otherwise the margin is ColWeldSize
        /// times the millimetre unit, so ColWeldSize must be a bare millimetre count rather than a
        /// unit-scaled length. Example: depth 300 mm, fixed, gives 420 mm.
        /// </summary>
        public double GetPlateMinLongDim(double ColDepth, double ColWeldSize, bool IsFixed)
        {
            if (IsFixed)
                return ColDepth + 120 * GlobalUnitSystem.Length.mm;
            else
                return ColDepth + ColWeldSize * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Same rule as GetPlateMinLongDim, applied to the transverse direction; both return
        /// identical values for identical inputs.
        /// </summary>
        public double GetPlateMinTransvDim(double ColDepth, double ColWeldSize, bool IsFixed)
        {
            if (IsFixed)
                return ColDepth + 120 * GlobalUnitSystem.Length.mm;
            else
                return ColDepth + ColWeldSize * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Concrete stress from axial load N on a BP_L by BP_B plate, computed by
        /// EqSigmaConcreteByN.
        /// </summary>
        public double GetSigmaConcreteByN(double N, double BP_L, double BP_B)
        {
            return EqSigmaConcreteByN.Calc(N, BP_L, BP_B);
        }

        /// <summary>
        /// Moment in a plate strip cantilevered over a1 under stress SigmaC; GetBP3SupportMoment
        /// also uses it, with b2, for short panels.
        /// </summary>
        public double GetBPCantileverMoment(double SigmaC, double a1)
        {
            return EqBasePlateM1.Calc(SigmaC, a1);
        }

        /// <summary>
        /// Interpolates a moment factor from b2/a2 over a piecewise-linear table: 0.3 → 0.027, 0.8
        /// → 0.097, 1.0 → 0.112, 2.0 → 0.133. Example: ratio 0.5 gives 0.027 + (0.070 / 0.5)·0.2 =
        /// 0.055. Ratios of 2.0 and above, ratios below 0.3, and a NaN from 0/0 all fall to the
        /// else branch and return 0.133.
        /// </summary>
        public double CalculateSupportFactor(double b2, double a2)
        {
            var AB_ratio = b2 / a2;
            double Bm;
            // These starting values are overwritten by whichever interpolating branch runs; the
            // else branch does not read them.
            double AB_ratio_1 = 0.3;
            double AB_ratio_2 = 1;
            double Mm_1 = 0.027;
            double Mm_2 = 0.112;

            if ((AB_ratio >= 0.3) && (AB_ratio < 0.8))
            {
                AB_ratio_1 = 0.3;
                AB_ratio_2 = 0.8;
                Mm_1 = 0.027;
                Mm_2 = 0.097;
                Bm = Mm_1 + (Mm_2 - Mm_1) / (AB_ratio_2 - AB_ratio_1) * (AB_ratio - AB_ratio_1);
            }
            else if ((AB_ratio >= 0.8) && (AB_ratio < 1.0))
            {
                AB_ratio_1 = 0.8;
                AB_ratio_2 = 1.0;
                Mm_1 = 0.097;
                Mm_2 = 0.112;
                Bm = Mm_1 + (Mm_2 - Mm_1) / (AB_ratio_2 - AB_ratio_1) * (AB_ratio - AB_ratio_1);
            }
            else if ((AB_ratio >= 1.0) && (AB_ratio < 2.0))
            {
                AB_ratio_1 = 1.0;
                AB_ratio_2 = 2.0;
                Mm_1 = 0.112;
                Mm_2 = 0.133;
                Bm = Mm_1 + (Mm_2 - Mm_1) / (AB_ratio_2 - AB_ratio_1) * (AB_ratio - AB_ratio_1);
            }
            else
            {
                Bm = 0.133;
            }

            return Bm;
        }

        public double GetBP3SupportMoment(double SigmaC, double b2, double a2)
        {
            double AB_ratio = b2 / a2;
            double Bm;
            // Below 0.3 the panel is treated as a cantilever of length b2 under EqBasePlateM1;
            // from 0.3 up, the interpolated factor scales the moment over a2 in EqBasePlateM2.
            // CalculateSupportFactor therefore never receives ratios under 0.3 from here.
            if (AB_ratio < 0.3)
            {
                return EqBasePlateM1.Calc(SigmaC, b2);
            }
            else
            {
                Bm = CalculateSupportFactor(b2, a2);
                return EqBasePlateM2.Calc(Bm, SigmaC, a2);
            }
        }

        /// <summary>
        /// Thickness from the governing panel moment Mimax and design strength f via
        /// EqBPThicknessCalculated.
        /// </summary>
        public double GetBPMinThicknessCalculate(double Mimax, double f)
        {
            return EqBPThicknessCalculated.Calc(Mimax, f);
        }

        public double GetBPSigmaC1(double BP_N, double BP_e, double BP_L, double BP_B)
        {
            return EqSigmaC1.Calc(BP_N, BP_e, BP_L, BP_B);
        }

        public double GetBPSigmaC2(double BP_N, double BP_e, double BP_L, double BP_B)
        {
            return EqSigmaC2.Calc(BP_N, BP_e, BP_L, BP_B);
        }

        /// <summary>
        /// Stress case that needs the depth BP_xn, as returned by GetBasePlateXn, alongside load,
        /// eccentricity and plate size.
        /// </summary>
        public double GetBPSigmaC3(double BP_N, double BP_e, double BP_L, double BP_lt, double BP_B, double BP_xn)//1版P495
        {
            return EqSigmaC3.Calc(BP_N, BP_e, BP_L, BP_lt, BP_B, BP_xn);
        }

        /// <summary>
        /// Bearing strength from the increase factor BP_BetaC and concrete strength BP_fc, as
        /// produced by GetConcreteLocalPressureIncreaseFactor and the material lookups.
        /// </summary>
        public double GetConcreteBearingStrength(double BP_BetaC, double BP_fc)
        {
            return EqSigmaC.Calc(BP_BetaC, BP_fc);
        }

        /// <summary>
        /// Computes the concrete bearing area for local compression. The sides are first swapped so
        /// a is the longer one. When the concrete reaches beyond a + 2b along a and beyond 3b along
        /// b, EqConcreteLocalPressureAb gives the area. Otherwise each side grows by twice the
        /// smaller of b and its edge distance, capped at the concrete size. Example: a = 400, b =
        /// 300, a1 = 1000, b1 = 800, a_Dis = 100, b_Dis = 200 gives 600 × 700 = 420000 mm².
        /// </summary>
        public double GetBPCalculateCompressionArea(double a, double b, double a1, double b1, double a_Dis, double b_Dis)
        {
            //gongshi 3.4.6-1
            double rezult = 0;
            // All three pairs (plate sides, concrete sides, edge distances) must swap together;
            // swapping only a and b would measure the long side's extension against the short
            // side's concrete.
            if (a < b)
            {
                double aa;
                aa = a;
                a = b;
                b = aa;

                double bb;
                bb = a1;
                a1 = b1;
                b1 = bb;

                double cc;
                cc = a_Dis;
                a_Dis = b_Dis;
                b_Dis = cc;
            }

            // Both tests are strict, so a plate whose a + 2b exactly equals a1 takes the capped
            // formula.
            if ((a + 2 * b < a1) && (3 * b < b1))
            {
                rezult = EqConcreteLocalPressureAb.Calc(a, b);
            }
            else
            {
                // Both extensions use b, the shorter side after the swap, capped by the available
                // edge distance on that axis.
                rezult = Math.Min((a + 2 * (Math.Min(b, a_Dis))), a1) * Math.Min((b + 2 * (Math.Min(b, b_Dis))), b1);
            }
            return rezult;


        }

        /// <summary>
        /// Factor from the bearing area and the plate area a·b. Zero areas are handled before the
        /// equation, so EqConcreteLocalPressureFactor never divides by a zero plate area.
        /// </summary>
        public double GetConcreteLocalPressureIncreaseFactor(double a, double b, double a1, double b1, double a_Dis, double b_Dis)
        {
            double AbA = this.GetBPCalculateCompressionArea(a, b, a1, b1, a_Dis, b_Dis); //确定混凝土局部受压承载力计算面积,然后求当局部承压面积相同时,承压系数B
            double BasePlateArea = this.GetBasePlateArea(a, b);

            // Both areas zero returns 1.0; a zero plate area with a nonzero bearing area returns
            // MathEx.INFINITE.
            if (MathEx.IsZero(AbA) && MathEx.IsZero(BasePlateArea))
                return 1.0;
            if (MathEx.IsZero(BasePlateArea))
                return MathEx.INFINITE;

            return EqConcreteLocalPressureFactor.Calc(AbA, BasePlateArea);
        }

        /// <summary>
        /// Plain product; GetConcreteLocalPressureIncreaseFactor passes a and b here unswapped,
        /// which gives the same area.
        /// </summary>
        public double GetBasePlateArea(double Width, double Length)
        {
            return Width * Length;
        }

        /// <summary>
        /// Concrete area that keeps the plate's width-to-length ratio but has ConcLength as its
        /// length: (W/L)·ConcLength². Example: a 300 × 400 plate with ConcLength 600 gives 0.75 ×
        /// 360000 = 270000.
        /// </summary>
        public double GetConcreteBearingArea(double BPWidth, double BPLength, double ConcLength)
        {
            return (BPWidth / BPLength) * (ConcLength * ConcLength);
        }

        /// <summary>
        /// With OverrideValue true the supplied ratio is returned untouched; otherwise it works out
        /// to (ConcLength / BPLength)², e.g. 270000 / 120000 = 2.25 for the plate above. BPWidth
        /// and BPLength must be nonzero on the computed path.
        /// </summary>
        public double GetA2_A1Ratio(double BPWidth, double BPLength, double ConcLength, double A2_A1Ratio, bool OverrideValue)
        {
            double Result;
            if (OverrideValue == true)
            {
                Result = A2_A1Ratio;
            }
            else
            {
                double ConcreteBearingArea = GetConcreteBearingArea(BPWidth, BPLength, ConcLength);
                double BasePlateArea = GetBasePlateArea(BPWidth, BPLength);
                Result = ConcreteBearingArea / BasePlateArea;
            }
            return Result;
        }

        /// <summary>
        /// Eccentricity from moment and axial force via EqEccentricity; with BP_N zero the result
        /// depends on that equation.
        /// </summary>
        public double Eccentricity(double BP_M, double BP_N)//1版P489
        {
            return EqEccentricity.Calc(BP_M, BP_N);
        }

        /// <summary>
        /// Eccentricity limit that depends on plate length and BP_lt; EccDiscriminantMin uses plate
        /// length alone.
        /// </summary>
        public double EccDiscriminantMax(double BP_L, double BP_lt)//1版P490
        {
            return EqEccentricityMax.Calc(BP_L, BP_lt);
        }

        public double EccDiscriminantMin(double BP_L)//1版P491
        {
            return EqEccentricityMin.Calc(BP_L);
        }

        /// <summary>
        /// Net area of a brace bolted straight through its leg. The hole diameter comes from
        /// GetHoleDiaOfHSBolt for the hole type, EqPlateBoltHolesArea multiplies it by hole count
        /// and thickness, and EqDirectlyBoltedBraceNetArea combines that with the gross area and
        /// brace count.
        /// </summary>
        public double DirectlyBoltedBraceNetArea(double grossArea, double thickness, double diameter, int numberofHoles, int numberOfBraces, HoleTypes holeType, SlotDirection slotDirection)
        {
            double boltHoleDia = GetHoleDiaOfHSBolt(holeType, diameter);
            double boltHolesArea = EqPlateBoltHolesArea.Calc(numberofHoles, thickness, boltHoleDia);

            return EqDirectlyBoltedBraceNetArea.Calc(numberOfBraces, grossArea, boltHolesArea);
        }

        /// <summary>
        /// Splits a force Fx into edge forces and moments on the beam-side (b) and column-side (c)
        /// interfaces. Option decides how the factors AlphaE and BetaE are found: the BeamConnected
        /// case from the K, Kp and D factors; the rigid-geometry cases from one bar value plus
        /// eccentricities; and any other option sets both to 0. All six outputs then come from
        /// AlphaE, BetaE and the shared KbetaBar, so every out parameter is assigned on each path.
        /// </summary>
        public void EdgeForces(UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec, double BetaBar, double AlphaBar,
                                        double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            double AlphaE;
            double BetaE;

            switch (Option)
            {
                case UFMMomentAppliedToInterface.BeamConnected:
                    {
                        double Kfactor = EqUFMFactorK.Calc(eb, TanTheta, ec);
                        double Kp = EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);
                        double Dfactor = EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);

                        AlphaE = EqUFMFactorAlpha.Calc(Kp, TanTheta, Kfactor, AlphaBar, BetaBar, Dfactor);
                        BetaE = EqUFMFactorBeta.Calc(Kp, Kfactor, TanTheta, Dfactor);
                    }
                    break;

                // Two enum values share this branch: BetaE is fixed from BetaBar first and AlphaE
                // is derived from it, so the order of these two calls matters.
                case UFMMomentAppliedToInterface.BeamConnectedColumnGeometryRigid:
                case UFMMomentAppliedToInterface.BeamAndColumnGeometryRigid:
                    {
                        BetaE = EqUFMFactorBetaRigidBeam.Calc(BetaBar);
                        AlphaE = EqUFMFactorAlphaRigidBeam.Calc(BetaE, eb, TanTheta, ec);
                    }
                    break;

                // Reverse of the rigid-beam case: AlphaE is fixed from AlphaBar first, then BetaE
                // is derived from it.
                case UFMMomentAppliedToInterface.ColumnConnectedBeamGeometryRigid:
                    {
                        AlphaE = EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);
                        BetaE = EqUFMFactorBetaRigidColumn.Calc(AlphaE, ec, TanTheta, eb);
                    }
                    break;
                // An unrecognised option leaves both factors at zero; the edge forces are still
                // computed from them.
                default:
                    {
                        AlphaE = 0;
                        BetaE = 0;
                    }
                    break;
            }

            // KbetaBar needs both final factors and both eccentricities, so it is computed after
            // the switch and before any force.
            double KbetaBar = EqUFMFactorR.Calc(AlphaE, ec, BetaE, eb);
            // Carries the sign of Fx onto dV; a zero Fx makes this zero and also zeroes the sign
            // factors on Mb and Mc.
            double VectorSign = Math.Sign(Fx) * dV;

            Hb = EqUFMHb.Calc(AlphaE, Fx, KbetaBar);
            Hc = EqUFMHc.Calc(ec, Fx, KbetaBar);
            Vb = EqUFMVb.Calc(eb, Fx, KbetaBar, VectorSign);
            Vc = EqUFMVc.Calc(BetaE, Fx, KbetaBar, VectorSign);

            // Mb takes the sign of Fx, then is negated when AlphaE lies below AlphaBar by more
            // than the length tolerance; inside that tolerance no sign change happens, so tiny
            // differences never reverse the moment.
            Mb = Math.Sign(Fx) * EqUFMMb.Calc(Vb, AlphaE, AlphaBar, VectorSign);
            if (Math.Abs(AlphaE - AlphaBar) > DesignTolerances.Length) Mb *= Math.Sign(AlphaE - AlphaBar);

            // Same sign rule as Mb, comparing BetaE with BetaBar.
            Mc = Math.Sign(Fx) * EqUFMMc.Calc(Hc, BetaE, BetaBar);
            if (Math.Abs(BetaE - BetaBar) > DesignTolerances.Length) Mc *= Math.Sign(BetaE - BetaBar);
        }

        /// <summary>
        /// Horizontal part of a connector force P given the cosine of its angle;
        /// BeamConnectorEdgeForceVb is the matching vertical part using the sine.
        /// </summary>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return EqBeamConnectorHb.Calc(P, CosTheta);
        }

        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return EqBeamConnectorVb.Calc(P, SinTheta);
        }

        /// <summary>
        /// Moment from the vertical edge force Vb acting at eccentricity e.
        /// </summary>
        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return EqBeamConnectorMb.Calc(Vb, e);
        }

        /// <summary>
        /// Column-side counterparts of the beam-connector forces, each using its own equation
        /// class.
        /// </summary>
        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return EqColumnConnectorHc.Calc(P, CosTheta);
        }

        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return EqColumnConnectorVc.Calc(P, SinTheta);
        }

        /// <summary>
        /// Column-side moment uses the horizontal force Hc, where the beam side uses the vertical
        /// force Vb.
        /// </summary>
        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return EqColumnConnectorMc.Calc(Hc, e);
        }

        /// <summary>
        /// Resolves an axial force into horizontal and vertical parts from the cosine or sine
        /// supplied by the caller.
        /// </summary>
        public double AxialHorizontalComponent(double Axial, double CosTheta)
        {
            return EqChevronHorizontalComponent.Calc(Axial, CosTheta);
        }

        public double AxialVerticalComponent(double Axial, double SinTheta)
        {
            return EqChevronVerticalComponent.Calc(Axial, SinTheta);
        }

        /// <summary>
        /// Totals the beam's contribution with those of the top and bottom gussets; the
        /// vertical-force and moment methods below follow the same three-part pattern.
        /// </summary>
        public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// Fixed 6 mm recommendation.
        /// </summary>
        public double WebSidePlateRecommendedMinimumThickness()
        {
            return 6 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Fixed 50 mm limit.
        /// </summary>
        public double MaximumWebSidePlateThickness(double p1, double p2)
        {
            return 50 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// The equation receives (TimesFactor, bp, t), the reverse of this method's t, bp order.
        /// </summary>
        public double PlateArea(int TimesFactor, double t, double bp)
        {
            return EqPlateGrossAreaInTensionAtg.Calc(TimesFactor, bp, t);
        }

        /// <summary>
        /// Net area for n1 holes of diameter d0 across a plate of width bp and thickness t, through
        /// EqPlateNetAreaAtnTension.
        /// </summary>
        public double PlateNetArea(int TimesFactor, double t, double bp, int n1, double d0)
        {
            return EqPlateNetAreaAtnTension.Calc(TimesFactor, t, bp, n1, d0);
        }

        public double PlateFrictionBearingCapacity(double An, double fu, int n1, int n)
        {
            return EqPlateFrictionBearingCapacity.Calc(An, fu, n1, n);
        }

        /// <summary>
        /// Minimum thickness from factor alafa, per-bolt tension N_tb and strength f; the
        /// flexible-plate version also needs width b and spacing s_space.
        /// </summary>
        public double MinmumRigidEndPlateCSPlateThickness(double alafa, double N_tb, double f)
        {
            return EqRigidFlangePlateThickness.Calc(alafa, N_tb, f);//(table C-E-3-1)
        }

        public double MinmumSoftEndPlateCSPlateThickness(double b, double N_tb, double s_space, double f)
        {
            return EqSoftFlangePlateThickness.Calc(b, N_tb, s_space, f);//(table C-E-3-1)
        }

        /// <summary>
        /// EqFlangeCoverPlateMinThickness.Condition(doublePlates) chooses between its two thickness
        /// rules, each driven only by t_fc.
        /// </summary>
        public double MinimumCoverPlateThickness(bool doublePlates, double t_fc)
        {
            if (EqFlangeCoverPlateMinThickness.Condition(doublePlates))
            {
                return EqFlangeCoverPlateMinThickness.CalcTrue(t_fc);
            }
            else
            {
                return EqFlangeCoverPlateMinThickness.CalcFalse(t_fc);
            }
        }

        public double CoverPlateNetAreaOuter(int TimesFactor, double t, double bp, int n1, double d0)
        {
            return EqCoverPlateNetAreaOuter.Calc(TimesFactor, t, bp, n1, d0);
        }

        public double CoverPlateNetAreaInner(int TimesFactor, double t, double bp, int n1, double d0)
        {
            return EqCoverPlateNetAreaInner.Calc(TimesFactor, t, bp, n1, d0);
        }

        public double CoverPlateAreaOuterAndInterior(double A1, double A2)
        {
            return EqFlangeOuterAndInnerPlateArea.Calc(A1, A2);
        }

        /// <summary>
        /// Grip thickness is the flange plus one cover plate, or plus two when interior plates are
        /// considered; e.g. a 16 mm flange with 10 mm covers gives 36 mm with interior plates and
        /// 26 mm without. The minimum diameter is derived from that grip.
        /// </summary>
        public double SplicePlatesBoltMinimumDiameter(double FlangeThickness, double CoverPlateThickness, bool ConsiderInterior)
        {
            double BoltedThickness;
            if (ConsiderInterior)
                BoltedThickness = FlangeThickness + 2 * CoverPlateThickness;
            else
                BoltedThickness = FlangeThickness + CoverPlateThickness;

            return EqSplicePlatesBoltMinimumDiameter.Calc(BoltedThickness);
        }

        /// <summary>
        /// When the condition holds, the share comes from both plate areas; otherwise CalcFalse
        /// returns a share that ignores them.
        /// </summary>
        public double OuterFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            if (EqOuterFlangePlateAxialRatio.Condition(effectiveInteriorPlates))
            {
                return EqOuterFlangePlateAxialRatio.CalcTrue(Aof, Aif);
            }
            else
            {
                return EqOuterFlangePlateAxialRatio.CalcFalse();
            }
        }

        /// <summary>
        /// Mirror of OuterFlangePlateAxialRatio, with the inner area Aif passed first.
        /// </summary>
        public double InnerFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            if (EqInnerFlangePlateAxialRatio.Condition(effectiveInteriorPlates))
            {
                return EqInnerFlangePlateAxialRatio.CalcTrue(Aif, Aof);
            }
            else
            {
                return EqInnerFlangePlateAxialRatio.CalcFalse();
            }
        }

        private double BeamTopFlangeForceDueToMoment(double M, double Ix, double hb, double tfTop, double tfBottom, double tw)
        {
            return EqBeamFlangeForceDueToMoment.Calc(0.0, Ix, M, hb, tfTop);
        }

        private double BeamFlangeForceDueToAxial(double Aw, double A, double P)
        {
            return EqBeamFlangeForceDueToAxial.Calc(Aw, A, P);
        }

        private double BeamBottomFlangeForceDueToMoment(double M, double Ix, double hb, double tfTop, double tfBottom, double tw)
        {
            return EqBeamFlangeForceDueToMoment.Calc(0.0, Ix, M, hb, tfBottom);
        }

        /// <summary>
        /// Combines moment and axial shares for the top flange: the moment part comes from M, Ix,
        /// hb and tfTop; the axial part from P split by the web area against the gross area A.
        /// </summary>
        public double BeamTopFlangeResultantForce(double M, double P, double A, double Ix, double hb, double tfTop, double tfBottom, double tw)
        {
            double forceMoment = BeamTopFlangeForceDueToMoment(M, Ix, hb, tfTop, tfBottom, tw);

            // Web area from the overall depth less both flange thicknesses, times tw, as computed
            // by EqWebSpliceMemberWebArea; the bottom-flange version uses the same value.
            double Aw = EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);
            double forceAxial = BeamFlangeForceDueToAxial(Aw, A, P);

            return EqBeamTopFlangeResultantForce.Calc(forceAxial, forceMoment);
        }

        /// <summary>
        /// Same steps as the top-flange version but with tfBottom; the second-moment argument is
        /// named Iy here and fills the same slot as Ix there.
        /// </summary>
        public double BeamBottomFlangeResultantForce(double M, double P, double A, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            double forceMoment = BeamBottomFlangeForceDueToMoment(M, Iy, hb, tfTop, tfBottom, tw);

            double Aw = EqWebSpliceMemberWebArea.Calc(hb, tfTop, tfBottom, tw);
            double forceAxial = BeamFlangeForceDueToAxial(Aw, A, P);

            return EqBeamBottomFlangeResultantForce.Calc(forceAxial, forceMoment);
        }

        public double ColumnTopFlangeResultantForce(double P, double M, double h, double Af1, double A1)
        {
            return EqColumnTopFlangeResultantForce.Calc(P, 1.0, 2.0, M, h);
        }

        public double ColumnBottomFlangeResultantForce(double P, double M, double h, double Af1, double A1)
        {
            return EqColumnBottomFlangeResultantForce.Calc(P, 1.0, 2.0, M, h);
        }

        /// <summary>
        /// Adapter that reads plate and section objects into the scalar GetNetArea. A null
        /// FlangePlate or WebPlate turns into a non-existent connection with defaults: BlockShear
        /// type, IBeam flange shape, Standard hole, Horizontal slot, and zero counts and lengths. A
        /// bolt diameter is read only from a bolted plate, otherwise 0, so an unbolted plate's Bolt
        /// is never touched.
        /// </summary>
        protected double GetNetArea(RSectionDimentionsInfo MemberSection, Material MemberMaterial, double CutLength, TGenericPlate FlangePlate,
                                     TGenericPlate WebPlate, double FlangeAxial, double WebAxial, double Area, double Depth, bool ConsiderStaggeredBoltsBraceFlangeAndWeb, BuiltUpIFlangePosition flangePosition)
        {

            return GetNetArea(MemberSection, FlangePlate != null, WebPlate != null,
                       FlangePlate != null ? FlangePlate.PlateType : ConnectionTypes.BlockShear,
                       WebPlate != null ? WebPlate.PlateType : ConnectionTypes.BlockShear,
                       FlangePlate != null ? FlangePlate.Section.Shape : SectionShapes.IBeam,
                       MemberSection.Shape,
                        MemberMaterial,
                       FlangePlate != null && FlangePlate.PlateType == ConnectionTypes.Bolted ? FlangePlate.Bolt.Diameter : 0,
                       WebPlate != null && WebPlate.PlateType == ConnectionTypes.Bolted ? WebPlate.Bolt.Diameter : 0,
                       FlangePlate != null ? FlangePlate.HoleType : HoleTypes.Standard,
                       WebPlate != null ? WebPlate.HoleType : HoleTypes.Standard,
                       FlangePlate != null ? FlangePlate.VertSlot : SlotDirection.Horizontal,
                       WebPlate != null ? WebPlate.VertSlot : SlotDirection.Horizontal,
                       FlangePlate != null ? FlangePlate.ncol : 0,
                       FlangePlate != null ? FlangePlate.nrow : 0,
                       WebPlate != null ? WebPlate.ncol : 0,
                       WebPlate != null ? WebPlate.nrow : 0,
                       MemberSection.Shape == SectionShapes.IBeam ||
                       MemberSection.Shape == SectionShapes.Tee ||
                       MemberSection.Shape == SectionShapes.IBeam ||
                       MemberSection.Shape == SectionShapes.IBeam ? MemberSection.tf : MemberSection.tfTop,
                       MemberSection.Shape == SectionShapes.IBeam ? MemberSection.tfTop : MemberSection.tf,
                       MemberSection.Shape == SectionShapes.IBeam ? MemberSection.tfBot : MemberSection.tf,
                       MemberSection.Shape == SectionShapes.IBeam ||
                       MemberSection.Shape == SectionShapes.Tee ||
                       MemberSection.Shape == SectionShapes.IBeam ||
                       MemberSection.Shape == SectionShapes.IBeam ? MemberSection.tw : MemberSection.t,
                       WebPlate != null ? WebPlate.Width : 0,
                       WebPlate != null ? WebPlate.LeH : 0,
                       FlangePlate != null ? FlangePlate.L : 0,
                       FlangePlate != null ? FlangePlate.LeH : 0,
            CutLength, FlangeAxial, WebAxial, Area, Depth,
                       WebPlate != null ? WebPlate.FastedLength : 0,
                       FlangePlate != null ? FlangePlate.FastedLength : 0,
             ConsiderStaggeredBoltsBraceFlangeAndWeb,
            flangePosition);
        }

        /// <summary>
        /// Net area of a brace end, starting from the gross Area. Checks run in order: tubes and
        /// directly welded braces keep the gross area, and an angle, channel or tee bolted only
        /// through a web plate uses the directly-bolted rule. Everything else has bolt-hole areas
        /// deducted from flange and web. This is done either simply or, when staggering is
        /// considered and both plates are bolted, with a stagger correction that can reduce the
        /// deduction.
        /// </summary>
        protected double GetNetArea(RSectionDimentionsInfo MemberSection, bool isFlangePlateConnectionExists, bool isWebPlateConnectionExists,
                                    ConnectionTypes flangePlateConnectionType, ConnectionTypes webPlateConnectionType, SectionShapes flangeSectionShape,
                                    SectionShapes memberSectionShape, Material MemberMaterial, double flangePlateBoltDiameter, double webPlateBoltDiameter,
                                    HoleTypes flangePlateHoleType, HoleTypes webPlateHoleType, SlotDirection flangePlateSlotDirection, SlotDirection webPlateSlotDirection,
                                    int flangePlateNcol, int flangePlateNrow, int webPlateNcol, int webPlateNrow, double memberSectionTf, double memberSectionTfTop,
                                    double memberSectionTfBot, double memberSectionTw, double webPlateWidth, double webPlateLeh, double flangePlateLength, double flangePlateLeh,
                                    double CutLength, double FlangeAxial, double WebAxial, double Area, double Depth, double webPlateFastenedLength, double flangePlateFastenedLength,
                                    bool ConsiderStaggeredBoltsBraceFlangeAndWeb, BuiltUpIFlangePosition flangePosition)
        {
            double An = Area;//设置方片净截面面积为毛截面面积

            // ArrayList.Contains compares the boxed enum values with Equals, so the shape test
            // works by value.
            ArrayList SectionShapeList = new ArrayList { SectionShapes.Rectangular, SectionShapes.Pipe };//构件截面类型
            if (SectionShapeList.Contains(memberSectionShape))
            {
                //钢管构件直接返回毛面积
                return EqHSSBraceNetArea.Calc(An);
            }
            // This test comes before the bolted one, so a welded web plate with no flange plate
            // never reaches hole deductions, whatever the section shape.
            if (IsDirectlyWeldedConnection(isFlangePlateConnectionExists, isWebPlateConnectionExists, webPlateConnectionType))
                //直接焊接支撑时，返回毛面积
                return EqDirectlyWeldedBraceNetArea.Calc(An);

            // Uses the member's web thickness for the hole area and counts one brace; only angle,
            // channel and tee shapes qualify, so I-shapes fall through to the flange and web
            // deductions below.
            if (IsDirectlyBoltedConnection(isFlangePlateConnectionExists, isWebPlateConnectionExists, webPlateConnectionType, memberSectionShape))
                return DirectlyBoltedBraceNetArea(Area, GetWebThickness(MemberSection), webPlateBoltDiameter, webPlateNcol, 1, webPlateHoleType, webPlateSlotDirection);


            // All terms start at zero, so an absent or welded plate contributes no holes and no
            // stagger terms.
            double NetAreaFlange = 0.0;
            double NetAreaBrace = 0.0;
            double FlangeHoleArea = 0.0;
            double WebHoleArea = 0.0;

            if ((isFlangePlateConnectionExists) && (flangePlateConnectionType == ConnectionTypes.Bolted))
            {

                // Flange hole area: flangePlateNcol holes through the thickness of the chosen
                // flange, each sized by GetHoleDiaOfHSBolt for the flange plate's hole type.
                FlangeHoleArea = EqBoltHolesAreaOnFlanges.Calc(flangePlateNcol, GetFlangeThickness(MemberSection, flangePosition),
                               GetHoleDiaOfHSBolt(flangePlateHoleType, flangePlateBoltDiameter));//螺栓孔面积
            }

            if ((isWebPlateConnectionExists) && (webPlateConnectionType == ConnectionTypes.Bolted))
            {
                // Web hole area follows the same pattern, using webPlateNcol holes and
                // GetWebThickness.
                WebHoleArea = EqBoltHolesAreaOnWeb.Calc(webPlateNcol, GetWebThickness(MemberSection),
                                GetHoleDiaOfHSBolt(webPlateHoleType, webPlateBoltDiameter));//腹板螺栓孔面积
            }

            // Without stagger the result is the gross area less both hole areas via
            // EqBraceSimplifiedNetArea, and the stagger terms below are skipped.
            if (ConsiderStaggeredBoltsBraceFlangeAndWeb==false)
            {
                //构件净截面面积 == 构件毛截面面积 - 节点板孔 - 构件腹板螺栓孔
                return EqBraceSimplifiedNetArea.Calc(An, FlangeHoleArea, WebHoleArea);
            }
            // tU is the total hole area on both plates; the stagger terms below subtract from it
            // and the final step deducts the largest candidate.
            var tU = FlangeHoleArea + WebHoleArea;//俩个节点板的孔面积
            // The stagger correction needs both plates present and bolted; otherwise NetAreaFlange
            // and NetAreaBrace stay 0 and, with non-negative hole areas, the final deduction
            // reduces to tU.
            if ((isFlangePlateConnectionExists & isWebPlateConnectionExists) && (flangePlateConnectionType == ConnectionTypes.Bolted)
                 && (webPlateConnectionType == ConnectionTypes.Bolted))
            {
                // Difference between the flange and web plates' fastened lengths; its square
                // scales the stagger term and its sign chooses which plate's extra rows supply the
                // axial share.
                var staggeredDistance = flangePlateFastenedLength - webPlateFastenedLength; //错位距离
               
                // I-shapes measure the web segments to the top and bottom flanges separately (f
                // and l1) and add one stagger term per flange; other shapes use a single web
                // length lw and a single term with divisor 4.
                if (memberSectionShape == SectionShapes.IBeam)
                {
                    //工字钢
                    var f = Depth / 2 - webPlateWidth / 2 + webPlateLeh - memberSectionTfTop;
                    var l1 = Depth / 2 - webPlateWidth / 2 + webPlateLeh - memberSectionTfBot;
                    // Half of the cut length plus twice the flange plate length, less twice its
                    // edge distance; both branches build this same value.
                    var LocalFlangeStaggering = (CutLength + 2 * flangePlateLength - 2 * flangePlateLeh) / 2;

                    // faiF adds the web segments to the flange stagger length and divides each
                    // stagger term twice, so it must be nonzero.
                    var faiF = f + l1 + LocalFlangeStaggering;

                    NetAreaFlange = tU - ((GetNroOfLegs(memberSectionShape, flangeSectionShape) * Math.Pow(staggeredDistance, 2) / 2 / (faiF)) *
                        (memberSectionTfTop * LocalFlangeStaggering + memberSectionTw * f / (flangeSectionShape == SectionShapes.Pipe ? 1 : 2)) / faiF +
                        (GetNroOfLegs(memberSectionShape, flangeSectionShape) * Math.Pow(staggeredDistance, 2) / 2 / (faiF)) *
                        (memberSectionTfBot * LocalFlangeStaggering + memberSectionTw * l1 / (flangeSectionShape == SectionShapes.Pipe ? 1 : 2)) / faiF);

                }
                else
                {
                    // Web length between the two plate edges for the non-I branch, measured with
                    // memberSectionTf.
                    var lw = (Depth - webPlateWidth + 2 * webPlateLeh - memberSectionTf) / 2; //两片节点板缺口边缘之间的腹板长度
                    var LocalFlangeStaggering = (CutLength + 2 * flangePlateLength - 2 * flangePlateLeh) / 2;
                    var faiF = lw + LocalFlangeStaggering;
                    NetAreaFlange = tU - (GetNroOfLegs(memberSectionShape, flangeSectionShape) * Math.Pow(staggeredDistance, 2) / 4 / faiF) *
                    (memberSectionTf * LocalFlangeStaggering + memberSectionTw * lw / (flangeSectionShape == SectionShapes.Pipe ? 1 : 2)) / faiF;
                }

                // When the flange plate is fastened at least as far as the web plate (down to
                // −MathEx.ZERO), NetAreaBrace is the flange axial share of the flange plate's
                // extra rows, times the flange count; otherwise it is the web axial share of the
                // web plate's extra rows. Example: FlangeAxial 100 kN, 2 flanges, 4 flange rows
                // against 3 web rows gives 2·100·1/4 = 50 kN.
                if (staggeredDistance > -MathEx.ZERO)
                    NetAreaBrace = GetNroOfFlanges(memberSectionShape) * FlangeAxial * (flangePlateNrow - webPlateNrow) / flangePlateNrow;
                else
                    NetAreaBrace = WebAxial * (webPlateNrow - flangePlateNrow) / webPlateNrow;
            }

            // Deducts the largest of three candidates: the flange hole area, the stagger-reduced
            // hole area, and the hole area less the axial term divided by the member's Fu.
            return An - System.Math.Max(FlangeHoleArea,
                System.Math.Max(NetAreaFlange,
                tU - NetAreaBrace / MemberMaterial.Fu));
        }

        /// <summary>
        /// Clip-angle and single-plate minimum thickness share EqMinimumThickness; only the meaning
        /// of the last two arguments differs.
        /// </summary>
        public double GetMinimumClipAngleThickness(double t_w, double h, double L_p)
        {
            return EqMinimumThickness.Calc(t_w, h, L_p);
        }

        public double GetMinimumSinglePlateThickness(double t_w, double h1, double h2)
        {

            return EqMinimumThickness.Calc(t_w, h1, h2);
        }

        public double GetSectionWebHigh(double H, double t_fb)
        {
            return EqHighWeb.Calc(H, t_fb);
        }

        public double GetExtensionPlateCalcLength(double bp, double bf)
        {
            return EqExtensionPlateCalcLength.Calc(bp, bf);
        }

        public double GetMinimumExtesionPlateThickness(double tf)
        {
            return EqMinimumExtensionPlateThickness.Calc(tf);
        }

        /// <summary>
        /// ConnectorNumber goes first to EqTensileYielding as the connector count; the two-argument
        /// overload fixes it at 1.0.
        /// </summary>
        public double TensileYielding(double f, double GrossArea, double ConnectorNumber)
        {
            return EqTensileYielding.Calc(ConnectorNumber, f, GrossArea);
        }

        public double TensileYielding(double f, double GrossArea)
        {
            return EqTensileYielding.Calc(1.0, f, GrossArea);
        }

        /// <summary>
        /// Count fixed at 1.0 before the net area, fu and bolt counts n1 and n.
        /// </summary>
        public double TensileRuptureFrictionConnection(double fu, double NetArea, int n1, int n)
        {
            return EqTensileRuptureFrictionConnect.Calc(1.0, NetArea, fu, n1, n);
        }

        public double TensileRupture(double fu, double NetArea)
        {
            return EqTensileRupture.Calc(1.0, fu, NetArea);
        }

        /// <summary>
        /// The net shear area is built by EqShearNetArea from the plate's vertical edge distance,
        /// row count, vertical spacing, bolt diameter and thickness, then passed with f to
        /// EqShearRupture.
        /// </summary>
        public double ShearRupture(TGenericPlate Plate, double f)
        {
            double AnShear = 0.0;
            return EqShearRupture.Calc(EqShearNetArea.Calc(Plate.LeV, Plate.nrow, Plate.SpaV, Plate.Bolt.Diameter, Plate.tp), AnShear, f);

        }

        /// <summary>
        /// Design strength comes from GetSteelStrengthF using thickness and fu, and the gross shear
        /// area is t × ConnectedLength.
        /// </summary>
        public double ShearRupture(double fu, double t, double ConnectedLength, int nConnector)
        {
            double  AnShear = 0.0;
            double f = GetSteelStrengthF(t, fu);
            double AgShear = t * ConnectedLength;
            return EqShearRupture.Calc(nConnector, AgShear, AnShear, f);
        }

        public double BlockShearRupture(int nConnector, double A_nv, double A_nt, double f)
        {
            return EqBlockShearRupture.Calc(nConnector, A_nv, A_nt, f);
        }

        /// <summary>
        /// Net shear area along the vertical bolt line and net tension area across from the
        /// horizontal edge distance, both through thickness, then combined with f for nConnector
        /// connectors.
        /// </summary>
        public double BlockShearRupture(int nConnector, double L_ev, double spa_V, double dh_v, double L_eh, double dh_h, int n, double thickness, double f)
        {
            double A_nv = EqShearNetArea.Calc(L_ev, n, spa_V, dh_v, thickness);
            double A_nt = EqTensionNetArea.Calc(L_eh, dh_h, thickness);

            return BlockShearRupture(nConnector, A_nv, A_nt, f);
        }

        /// <summary>
        /// Reads the geometry from the plate, using the bolt diameter for both hole sizes, and
        /// takes f from GetSteelStrengthF on the plate thickness and material Fu.
        /// </summary>
        public double BlockShearRupture(TGenericPlate Plate, int nConnector)
        {
            double L_ev = Plate.LeV;
            double spa_V = Plate.SpaV;
            double dh_v = Plate.Bolt.Diameter;
            double L_eh = Plate.LeH;
            double dh_h = Plate.Bolt.Diameter;
            int n = Plate.nrow;
            double thickness = Plate.tp;
            double f = GetSteelStrengthF(thickness, Plate.Material.Fu);

            return BlockShearRupture(nConnector, L_ev, spa_V, dh_v, L_eh, dh_h, n, thickness, f);
        }

        public double BlockShearRuptureGusset(double effectiveWidth, double t, double f)
        {
            return EqBlockShearRuptureGusset.Calc(effectiveWidth, t, f);
        }

        /// <summary>
        /// Argument order to EqSectionNetArea is (Ag, HolesNumber, tp, Lh).
        /// </summary>
        public double GetSectionNetArea(double Ag, double tp, double Lh, int HolesNumber)//基础连接
        {
            return EqSectionNetArea.Calc(Ag, HolesNumber, tp, Lh);
        }

        public double GetHSectionWp(double bf, double tf, double h, double tw)
        {
            return EqHSectionMajorWp.Calc(bf, tf, h, tw);
        }

        /// <summary>
        /// Plastic modulus as the sum of the top and bottom contributions passed in.
        /// </summary>
        public double GetHSectionWp(double SxTop, double SxBottom)
        {
            return SxTop + SxBottom;
        }

        public double GetSectionPlasticMomentBearingCapacity(double Wp, double fy)
        {
            return EqPlasticMomentBearingCapacity.Calc(Wp, fy);
        }

        public double GetCoverPlateUltimateMomentBearingCapacity(double An, double fu, double distance)
        {
            return EqUltimateMomentBearingCapacity.Calc(An, fu, distance);
        }

        /// <summary>
        /// Bolts on four sides use both sides b and h; otherwise only h enters the weld length.
        /// </summary>
        public double EndPlateCSRHSWeldLength(bool boltOnFourSides, double b, double h)
        {
            if (boltOnFourSides)
            {
                return EqEndPlateCSRHSWeldLength.CalcTrue(b, h);
            }
            else
            {
                return EqEndPlateCSRHSWeldLength.CalcFalse(h);
            }
        }

        public double EndPlateCSCHSWeldLength(double D)
        {
            return EqEndPlateCSCHSWeldLength.Calc(D);
        }

        public int MinimumEndPlateCSBoltsNumber()
        {

            return EqEndPlateCSMinBoltsNumber.Calc();
        }

        public double MinimumEndPlateCSBoltsSpacing(double d0)
        {
            return EqEndPlateCSMinimumBoltSpacing.Calc(d0);
        }

        public double MaximumEndPlateCSBoltsSpacing(double d0)
        {
            return EqEndPlateCSMaximumBoltSpacing.Calc(d0);
        }

        /// <summary>
        /// Uses the same equation as MaximumEndPlateCSBoltsSpacing, so rectangular and other
        /// sections get the same limit.
        /// </summary>
        public double RectangularMaximumEndPlateCSBoltsSpacing(double d0)
        {
            return EqEndPlateCSMaximumBoltSpacing.Calc(d0);
        }

        public double MinimumEndPlateCSBoltsEdgeDistance(double d0)
        {
            return EqEndPlateCSMinimumEdgeDistance.Calc(d0);
        }

        /// <summary>
        /// Gross block-shear lengths from column count, spacing and edge distance; the net versions
        /// below remove ncol hole sizes dh.
        /// </summary>
        public double BlockShearGussetConnectedClawLength(double spa, double Leh, int ncol)
        {
            return EqBlockShearGussetConnectedClawLength.Calc(ncol, spa, Leh);
        }

        public double BlockShearGussetConnectedSpliceLength(double spa, double Leh, int ncol)
        {
            return EqBlockShearGussetConnectedSpliceLength.Calc(ncol, spa, Leh);
        }

        public double BlockShearGussetNetClawLength(double Lcgv, double dh, int ncol)
        {
            return EqBlockShearGussetNetClawLength.Calc(Lcgv, ncol, dh);
        }

        public double BlockShearGussetNetDistanceBetweenClaw(double H_s, double L_eh, double d_hc, double n_c, double d_hs)
        {
            return EqBoltTransverseNetDistance.Calc(H_s, L_eh, d_hc, n_c, d_hs);
        }

        public double BlockShearGussetNetSpliceLength(double Lsgv, double dh, int ncol)
        {
            return EqBlockShearGussetNetSpliceLength.Calc(Lsgv, ncol, dh);
        }

        public double BlockShearGussetNetTensionLengthIBrace(double d, double Lovg, double Lev, double dhc, double dhs, int nrow)
        {
            return EqBlockShearGussetNetTensionLengthIBrace.Calc(d, Lovg, Lev, dhc, nrow, dhs);
        }

        public double BlockShearGussetNetTensionLengthTBrace(double d, double spa, double Lovg, double Lev, double dhc, double dhs, int nrow)
        {
            return EqBlockShearGussetNetTensionLengthTBrace.Calc(d, spa, Lovg, Lev, dhc, nrow, dhs);
        }

        /// <summary>
        /// A single column has no transverse spread, so that distance is zeroed before
        /// EqPlateEffectiveBreadthBolted.Condition(nCol) chooses between its two width rules.
        /// </summary>
        public double BlockShearGussetEffectiveBreathBolted(int nCol, double BoltTransverseDistance, double BoltVerticalDistance)
        {
            if (nCol == 1) BoltTransverseDistance = 0;

            if (EqPlateEffectiveBreadthBolted.Condition(nCol))
            {
                return EqPlateEffectiveBreadthBolted.CalcTrue(BoltTransverseDistance, BoltVerticalDistance);
            }
            else
            {
                return EqPlateEffectiveBreadthBolted.CalcFalse(BoltTransverseDistance, BoltVerticalDistance);
            }
        }

        /// <summary>
        /// Builds a TBoltGroupNormalGB for the plate and sets the neutral-axis option before adding
        /// ncol × nrow bolts, each at x = 0 and y = LeV + row·SpaV.
        /// </summary>
        public double GetBoltOutOfPlaneTensileForcePerBolt(double Depth, double Width, double tp, double LeV, double SpaV, int ncol, int nrow,
                                                            Bolt Bolt, double P, double H, double e, bool NeutralAxisAtCenter)
        {
            TBoltGroupNormalGB BoltsInfo = new TBoltGroupNormalGB(this, Depth, Width, tp, Bolt);

            BoltsInfo.NeutralAxisAtCenter = NeutralAxisAtCenter;
            for (int col = 0; col < ncol; col++)
            {
                for (int row = 0; row < nrow; row++)
                    BoltsInfo.AddBolt(0, LeV + row * SpaV);
            }

            return 1.0;
        }

        /// <summary>
        /// Merges two plates: depth from Plate2.L and the smaller width, thickness and vertical
        /// edge distance of the pair; spacing, counts and bolt come from Plate1.
        /// </summary>
        public double GetBoltOutOfPlaneTensileForcePerBolt(TGenericPlate Plate1, TGenericPlate Plate2, double P, double H, double e, bool NeutralAxisAtCenter)
        {
            return GetBoltOutOfPlaneTensileForcePerBolt(Plate2.L, Math.Min(Plate1.b, Plate2.b), Math.Min(Plate1.tp, Plate2.tp), Math.Min(Plate1.LeV, Plate2.LeV),
                                                        Plate1.SpaV, Plate1.ncol, Plate1.nrow, Plate1.Bolt, P, H, e, NeutralAxisAtCenter);
        }

        /// <summary>
        /// As the previous overload, with Plate1's column count multiplied by ConnectorNumber.
        /// </summary>
        public double GetBoltOutOfPlaneTensileForcePerBolt(TGenericPlate Plate1, TGenericPlate Plate2, double P, double H, double e, bool NeutralAxisAtCenter, int ConnectorNumber)
        {
            return GetBoltOutOfPlaneTensileForcePerBolt(Plate2.L, Math.Min(Plate1.b, Plate2.b), Math.Min(Plate1.tp, Plate2.tp), Math.Min(Plate1.LeV, Plate2.LeV),
                                                        Plate1.SpaV, ConnectorNumber * Plate1.ncol, Plate1.nrow, Plate1.Bolt, P, H, e, NeutralAxisAtCenter);
        }

        /// <summary>
        /// Defaults the bolt count to the plate's TotalBoltsNumber.
        /// </summary>
        public double GetAvailableTensionPerBoltCombined(TGenericPlate Plate, double ShearForce, int ConnectorNumber)
        {//notice Combined
            return GetAvailableTensionPerBoltCombined(Plate, ShearForce, ConnectorNumber, Plate.TotalBoltsNumber);
        }

        /// <summary>
        /// Takes the bolt's tensile and shear strengths from its grade through GetBoltFt and
        /// GetBoltFv before calling the scalar overload.
        /// </summary>
        public double GetAvailableTensionPerBoltCombined(TGenericPlate Plate, double ShearForce, int ConnectorNumber, int BoltsNumber)
        {//notice Combined
            return GetAvailableTensionPerBoltCombined(Plate.Bolt.Area, ShearForce, GetBoltFt(Plate.Bolt), GetBoltFv(Plate.Bolt), ConnectorNumber, BoltsNumber);
        }

        /// <summary>
        /// Single-connector shortcut.
        /// </summary>
        public double GetAvailableTensionPerBoltCombined(TGenericPlate Plate, double ShearForce)
        {//notice Combined
            return GetAvailableTensionPerBoltCombined(Plate, ShearForce, 1);
        }

        public double GetAvailableTensionPerBoltCombined(double BoltArea, double ShearForce, double Fnv, double Fnt, int ConnectorNumber, int BoltsNumber)
        {//notice Combined
            return 1.0;
        }

        /// <summary>
        /// Tension-only capacity: EqBoltNormalTensionCapacity with a count of 1.0, strength BoltFt
        /// and area BoltArea.
        /// </summary>
        public double GetAvailableTensionPerBoltSimple(double BoltFt, double BoltArea)
        {
            return EqBoltNormalTensionCapacity.Calc(1.0, BoltFt, BoltArea);
        }

        public double GetAvailableTensionPerBoltSimple(Bolt Bolt)
        {
            return GetAvailableTensionPerBoltSimple(GetBoltFt(Bolt), Bolt.Area);
        }

        /// <summary>
        /// Passes the shear strength ahead of the tensile strength, matching the scalar overload's
        /// Fnv, Fnt order.
        /// </summary>
        public double GetAvailableTensionPerBolt(TGenericPlate Plate, double ShearForce, int ConnectorNumber)
        {
            return GetAvailableTensionPerBolt(Plate.Bolt.Area, ShearForce, GetBoltFv(Plate.Bolt), GetBoltFt(Plate.Bolt), ConnectorNumber, Plate.TotalBoltsNumber);
        }

        public double GetAvailableTensionPerBolt(double BoltArea, double ShearForce, double Fnv, double Fnt, int ConnectorNumber, int BoltsNumber)
        {
            double ntb;

            // Shear below MathEx.ZERO, any negative value included, counts as none and takes the
            // simple tension capacity.
            if (ShearForce < MathEx.ZERO)
            {
                ntb = GetAvailableTensionPerBoltSimple(Fnt, BoltArea);
            }
            else
                ntb = GetAvailableTensionPerBoltCombined(BoltArea, ShearForce, Fnv, Fnt, ConnectorNumber, BoltsNumber);


            return ntb;
        }

        /// <summary>
        /// Non-bolted plates always pass. For bolted plates, standard holes pass, oversize holes
        /// only with prestressed bolts, short and long slots with prestressed bolts or when
        /// SlottedHolesAdequacy is true, and any other hole type fails.
        /// </summary>
        public bool GetSlotsAdequateHoleType(ConnectionTypes PlateType, HoleTypes HoleType, bool PrestressedBolts, bool SlottedHolesAdequacy)
        {
            bool Result = true;
            if (PlateType != ConnectionTypes.Bolted)
            {
                return Result;
            }
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    Result = true;
                    break;
                case HoleTypes.Oversize:
                    Result = PrestressedBolts;
                    break;
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    if (PrestressedBolts == true)
                    {
                        Result = true;
                    }
                    else
                    {
                        Result = SlottedHolesAdequacy;
                    }
                    break;
                default:
                    Result = false;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Edge distance is computed from the hole diameter for the hole type, not the bare bolt
        /// diameter, so larger holes demand larger distances.
        /// </summary>
        public double MinimumEdgeDistance(HoleTypes HoleType, double Diameter, bool bAlongForce)
        {
            double HoleDiameter = GetHoleDiaOfHSBolt(HoleType, Diameter);
            double Distance;
            if (bAlongForce)
                Distance = EqMinBoltSpacing4SideBoltsPerF.Calc(HoleDiameter);
            else
                Distance = EqMinBoltSpacing4SideBoltsPerF.Calc(HoleDiameter);

            return Distance;
        }

        /// <summary>
        /// Limit from the hole diameter for the hole type and the plate thickness.
        /// </summary>
        public double MaximumEdgeDistance(HoleTypes HoleType, double Diameter, double Thickness)
        {
            return EqMaximumBoltEdgeDistance.Calc(GetHoleDiaOfHSBolt(HoleType, Diameter), Thickness);
        }

        /// <summary>
        /// Vertical edge distance uses MinimumEdgeDistance with bAlongForce false; GetMinLeH uses
        /// true.
        /// </summary>
        public double GetMinLeV(Bolt Bolt, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot)
        {
            return MinimumEdgeDistance(HoleType, Bolt.Diameter, false);
        }

        public double GetMinLeV(TGenericPlate Plate, bool ShearedEdges)
        {
            return GetMinLeV(Plate.Bolt, Plate.HoleType, ShearedEdges, Plate.VertSlot);
        }


        /// <summary>
        /// Takes the slot orientation as a bool; the plate overload converts its SlotDirection with
        /// IsVertical.
        /// </summary>
        public double GetMinLeH(Bolt Bolt, HoleTypes HoleType, bool Sheared, bool VertSlot)
        {
            return MinimumEdgeDistance(HoleType, Bolt.Diameter, true);
        }

        public double GetMinLeH(TGenericPlate Plate, bool ShearedEdges)
        {
            return GetMinLeH(Plate.Bolt, Plate.HoleType, ShearedEdges, Plate.VertSlot.IsVertical());
        }

        /// <summary>
        /// Plate overload uses the plate's hole type and thickness with the bolt passed separately.
        /// </summary>
        public double GetMaximumBoltSpacing(TGenericPlate Plate, Bolt Bolt)
        {
            return GetMaximumBoltSpacing(Plate.HoleType, Bolt.Diameter, Plate.tp);
        }

        public double GetMaximumBoltSpacing(HoleTypes HoleType, double BoltDiameter, double t)
        {
            return EqMaximumBoltSpacing.Calc(GetHoleDiaOfHSBolt(HoleType, BoltDiameter), t);
        }


        /// <summary>
        /// A bolt on its own is assumed to sit in a standard hole.
        /// </summary>
        public double GetRecommendedSpacing(Bolt Bolt)
        {
            return GetRecommendedSpacing(HoleTypes.Standard, Bolt.Diameter);
        }

        public double GetRecommendedSpacing(TGenericPlate Plate, Bolt Bolt)
        {
            return GetRecommendedSpacing(Plate.HoleType, Bolt.Diameter);
        }

        /// <summary>
        /// Recommended and minimum spacing are the same value, both from EqMinimumBoltSpacing on
        /// the hole diameter.
        /// </summary>
        public double GetRecommendedSpacing(HoleTypes HoleType, double BoltDiameter)
        {
            return EqMinimumBoltSpacing.Calc(GetHoleDiaOfHSBolt(HoleType, BoltDiameter));
        }

        public double MinimumBoltSpacing(HoleTypes HoleType, double BoltDiameter)
        {
            return EqMinimumBoltSpacing.Calc(GetHoleDiaOfHSBolt(HoleType, BoltDiameter));
        }

        public double MaximumBoltSpacing(HoleTypes HoleType, double BoltDiameter, double Thickness)
        {
            return GetMaximumBoltSpacing(HoleType, BoltDiameter, Thickness);
        }

        /// <summary>
        /// Anchor clearance treats the anchor as sitting in a standard hole.
        /// </summary>
        public double GetAnchorMinDistanceToPlate(double Diameter)
        {
            return EqMinBoltSpacing4SideBoltsPerF.Calc(GetHoleDiaOfHSBolt(HoleTypes.Standard, Diameter));
        }

        /// <summary>
        /// Hole factor: 1.0 for standard, 0.85 for oversize; slots give 0.7 when vertical and 0.6
        /// when horizontal, whether short or long, and any other slot direction gives 1.0.
        /// </summary>
        public double GetHoleFactorK(HoleTypes HoleType, SlotDirection VertSlot)
        {
            if (HoleType == HoleTypes.Standard)
                return 1.0;
            if (HoleType == HoleTypes.Oversize)
                return 0.85;
            if (VertSlot == SlotDirection.Vertical)
                return 0.7;
            else if (VertSlot == SlotDirection.Horizontal)
                return 0.6;

            return 1.0;
        }

        /// <summary>
        /// Static tensile strength per bolt grade, scaled to the unit system from N/mm²; grades
        /// sharing a case share a value.
        /// </summary>
        public static double GetBoltFt(BoltGrade Grade)
        {
            switch (Grade)
            {
                case BoltGrade.S88A325:
                    return 170 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                case BoltGrade.S88A325M:
                case BoltGrade.S93A307:
                    return 400 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                case BoltGrade.S88A490:
                case BoltGrade.S93A449:
                    return 500 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                // Any grade not listed returns 0, which makes every capacity built on it zero.
                default:
                    return 0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
            }
        }

        public double GetBoltFt(Bolt Bolt)
        {
            return GetBoltFt(Bolt.Grade);
        }

        /// <summary>
        /// Shear strength per grade with the same grade groups as GetBoltFt; unlisted grades again
        /// give 0.
        /// </summary>
        public double GetBoltFv(Bolt Bolt)
        {
            switch (Bolt.Grade)
            {
                //fv 螺栓抗剪强度
                case BoltGrade.S88A325:
                    return 140 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                case BoltGrade.S88A325M:
                case BoltGrade.S93A307:
                    return 250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                case BoltGrade.S88A490:
                case BoltGrade.S93A449:
                    return 310 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                default:
                    return 0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
            }
        }

        /// <summary>
        /// Tensile strength per grade; GetReductionBoltFc feeds it into GetBoltFc to choose a
        /// bearing band.
        /// </summary>
        public double GetBoltFu(Bolt Bolt)
        {
            switch (Bolt.Grade)
            {
                //fu 螺栓抗拉强度
                case BoltGrade.S88A325:
                    return 400 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                case BoltGrade.S88A325M:
                case BoltGrade.S93A307:
                    return 830 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                case BoltGrade.S88A490:
                case BoltGrade.S93A449:
                    return 1040 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
                default:
                    return 0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm; //N/mm2
            }
        }

        /// <summary>
        /// Bearing strength banded on fu: [370, 470) → 470, [470, 490) → 590, [490, 520) → 615,
        /// [520, 550) → 655, and 550 or more → 695 MPa; anything under 370 returns 470. Example: fu
        /// = 480 MPa gives 590 MPa.
        /// </summary>
        public double GetBoltFc(double fu)
        {
            //fc 螺栓承压强度
            double rezult = 470 * GlobalUnitSystem.Stress.MPa;
            if ((370 * GlobalUnitSystem.Stress.MPa <= fu) && (fu < 470 * GlobalUnitSystem.Stress.MPa))
            {
                rezult = 470 * GlobalUnitSystem.Stress.MPa;
            }
            else if ((470 * GlobalUnitSystem.Stress.MPa <= fu) && (fu < 490 * GlobalUnitSystem.Stress.MPa))
            {
                rezult = 590 * GlobalUnitSystem.Stress.MPa;
            }
            else if ((490 * GlobalUnitSystem.Stress.MPa <= fu) && (fu < 520 * GlobalUnitSystem.Stress.MPa))
            {
                rezult = 615 * GlobalUnitSystem.Stress.MPa;
            }
            else if ((520 * GlobalUnitSystem.Stress.MPa <= fu) && (fu < 550 * GlobalUnitSystem.Stress.MPa))
            {
                rezult = 655 * GlobalUnitSystem.Stress.MPa;
            }
            else if ((550 * GlobalUnitSystem.Stress.MPa <= fu))
            {
                rezult = 695 * GlobalUnitSystem.Stress.MPa;
            }
            else
            {
                rezult = 470 * GlobalUnitSystem.Stress.MPa;
            }
            return rezult;
        }

        /// <summary>
        /// Each reduced strength is the base value times GetBoltStrengthReductionCoefficient(d0,
        /// l1).
        /// </summary>
        public double GetReductionBoltFt(Bolt bolt, double d0, double l1)
        {
            double Ft = GetBoltFt(bolt);
            return GetBoltStrengthReductionCoefficient(d0, l1) * Ft;
        }

        public double GetReductionBoltFv(Bolt bolt, double d0, double l1)
        {
            double Fv = GetBoltFv(bolt);
            return GetBoltStrengthReductionCoefficient(d0, l1) * Fv;
        }

        public double GetReductionBoltFc(Bolt bolt, double d0, double l1)
        {
            double Fc = GetBoltFc(GetBoltFu(bolt));
            return GetBoltStrengthReductionCoefficient(d0, l1) * Fc;
        }

        /// <summary>
        /// Factor from length l1 against hole size d0: 1 below 15·d0, the CalcFalse value above
        /// 60·d0, and CalcTrue(l1, d0) from 15·d0 to 60·d0 inclusive. Example: d0 = 22 mm gives
        /// limits of 330 and 1320 mm, so l1 = 500 mm uses CalcTrue.
        /// </summary>
        public double GetBoltStrengthReductionCoefficient(double d0, double l1)
        {
            double result = 1;
            if (l1 < 15 * d0)
            {
                result = 1;
            }
            else if (l1 > 60 * d0)
            {
                result = EqBoltStrengthReductionCoefficient.CalcFalse();
            }
            else
            {
                result = EqBoltStrengthReductionCoefficient.CalcTrue(l1, d0);
            }

            return result;
        }

        /// <summary>
        /// Slip coefficient per class: Bearing 0, A 0.3, B and E 0.35, C 0.40, D and F 0.45, and
        /// any other class 0.3.
        /// </summary>
        public double BoltSlipCoefficient(BoltSlipClass SlipClass)
        {
            switch (SlipClass)
            {
                case BoltSlipClass.Bearing:
                    return 0.0;
                case BoltSlipClass.Class_A:
                    return 0.3;
                case BoltSlipClass.Class_B:
                case BoltSlipClass.Class_E:
                    return 0.35;
                case BoltSlipClass.Class_C:
                    return 0.40;
                case BoltSlipClass.Class_D:
                case BoltSlipClass.Class_F:
                    return 0.45;
                default:
                    return 0.3;
            }
        }

        /// <summary>
        /// Group shear capacity is the per-bolt capacity from GetBoltNvb combined with BoltCount in
        /// EqBoltGroupShearCapacity.
        /// </summary>
        public double GetBoltGroupNvb(int BoltCount, Bolt bolt, int nShearPlanes, double HoleFactorK)
        {
            double capco = GetBoltNvb(bolt, nShearPlanes, HoleFactorK);
            return EqBoltGroupShearCapacity.Calc(BoltCount, capco);
        }

        /// <summary>
        /// Counts ncol × nrow bolts and passes ConnectorNumber as the number of shear planes, with
        /// the hole factor from the plate's hole type and slot direction.
        /// </summary>
        public double BoltGroupShear(TGenericPlate Plate, int ConnectorNumber)
        {
            double HoleFactorK = GetHoleFactorK(Plate.HoleType, Plate.VertSlot);

            return GetBoltGroupNvb(Plate.ncol * Plate.nrow, Plate.Bolt, ConnectorNumber, HoleFactorK);
        }

        public double GetReductionBoltNvb(double Nvb, double d0, double l1)
        {
            return EqBoltFactoredNvb.Calc(GetBoltStrengthReductionCoefficient(d0, l1), Nvb);
        }

        /// <summary>
        /// Per-bolt shear capacity. A nonzero slip class selects the friction formula using slip
        /// coefficient, hole factor kFactor and the bolt's minimum pretension; a zero class selects
        /// the bearing formula using diameter and grade shear strength, where kFactor plays no
        /// part.
        /// </summary>
        public double GetBoltNvb(Bolt bolt, int nShearPlanes, double kFactor)//NormalBearingRebarFt
        {
            double Nvb = 0.0;
            // The class is tested by its integer value, so any enum member whose value is zero
            // takes the bearing path.
            if (System.Math.Abs((int)bolt.SlipClass) > MathEx.ZERO)
            {
                double  mu_Bolt = BoltSlipCoefficient(bolt.SlipClass);
                double KBolt = kFactor;
                double P = bolt.MinimumPretension;
                Nvb = GetHSFrictionBoltNvb(KBolt, nShearPlanes, mu_Bolt, P);
            }
            else
            {
                double d = bolt.Diameter;
                double fv = GetBoltFv(bolt);
                Nvb = GetNormalBoltNvb(nShearPlanes, d, fv);
            }

            return Nvb;
        }

        public double GetHSFrictionBoltNvb(double kBolt, int nf, double mu_Bolt, double P)
        {
            return EqBoltFrictionShearCapacity.Calc(kBolt, nf, mu_Bolt, P);
        }

        public double GetNormalBoltNvb(int nv, double d, double fv)//NormalBearingRebarFt
        {
            return EqBoltNormalShearCapacity.Calc(nv, d, fv);
        }

        public double GetReductionBoltNtb(double Ntb, double d0, double l1)
        {
            return EqBoltFactoredNtb.Calc(GetBoltStrengthReductionCoefficient(d0, l1), Ntb);
        }

        /// <summary>
        /// Same class test as GetBoltNvb: friction-type bolts get tension capacity from pretension
        /// alone, others from diameter and grade tensile strength.
        /// </summary>
        public double GetBoltNtb(Bolt bolt)
        {
            double Ntb = 0.0;
            if (System.Math.Abs((int)bolt.SlipClass) > MathEx.ZERO)
            {
                double P = bolt.MinimumPretension;
                Ntb = GetHSBoltNtb(P);
            }
            else
            {
                double d = bolt.Diameter;
                double ftb = GetBoltFt(bolt);
                Ntb = GetNormalBoltNtb(d, ftb);
            }
            return Ntb;
        }

        public double GetNormalBoltNtb(double d, double ftb)
        {
            return EqBoltNormalTensionCapacity.Calc(d, ftb);
        }

        public double GetHSBoltNtb(double P)
        {
            return EqBoltFrictionTensionCapacity.Calc(P);
        }

        public double GetReductionBoltNcb(double Ncb, double d0, double l1)
        {
            return EqBoltFactoredNcb.Calc(GetBoltStrengthReductionCoefficient(d0, l1), Ncb);
        }

        public double GetBoltBearing(double boltDia, double t, double fcb) //NormalBearingRebarFt
        {
            return EqBoltBearingCapacity.Calc(boltDia, t, fcb);
        }

        /// <summary>
        /// Bearing capacity for nBolts, with the strength banded on OverriddenFu through GetBoltFc.
        /// </summary>
        public double Bearing(double Diameter, int nBolts, double OverriddenTp, double OverriddenFu)
        {
            return EqBoltBearingCapacity.Calc(nBolts, Diameter, OverriddenTp, GetBoltFc(OverriddenFu));
        }

        /// <summary>
        /// Counts ncol × nrow bolts and multiplies the plate thickness by nConnector, taking the
        /// strength band from the plate material's Fu.
        /// </summary>
        public double Bearing(TGenericPlate Plate, double OverriddenTp, double OverriddenFu, int nConnector)
        {
            return Bearing(Plate.Bolt.Diameter, Plate.ncol * Plate.nrow, Plate.tp * nConnector, Plate.Material.Fu);
        }

        public double Bearing(TGenericPlate Plate, int nConnector)
        {
            return Bearing(Plate, Plate.tp, Plate.Material.Fu, nConnector);
        }

        /// <summary>
        /// Reorders the arguments to (Nv, Nvb, Nt, Ntb) for the equation; the friction version
        /// below does the same.
        /// </summary>
        public double BoltNormalTensionShearInteraction(double Nt, double Ntb, double Nv, double Nvb)
        {
            return EqBoltNormalCombCapability.Calc(Nv, Nvb, Nt, Ntb);
        }

        public double BoltFrictionTensionShearInteraction(double Nt, double Ntb, double Nv, double Nvb)
        {
            return EqBoltFrictionCombCapability.Calc(Nv, Nvb, Nt, Ntb);
        }

        /// <summary>
        /// Total bolts = columns × the sum of the four row groups.
        /// </summary>
        private int GetEndPlateBoltNumberTotal(RBoltsISectionInfo mBoltsDesignInfo)
        {
            int NCol = mBoltsDesignInfo.NrCols;
            int NRow = mBoltsDesignInfo.InnerBottomBoltGroupInfoRowCount +
                       mBoltsDesignInfo.InnerTopBoltGroupInfoRowCount +
                       mBoltsDesignInfo.OuterBottomBoltGroupInfoRowCount +
                       mBoltsDesignInfo.OuterTopBoltGroupInfoRowCount;
            return NCol * NRow;
        }

        /// <summary>
        /// Largest tension in one end-plate bolt: the tension shared equally over all bolts plus
        /// the peak bolt force that BoltGroupEngineOutOfPlane finds for the moment over a list of
        /// row positions. At least one column and one row are needed, since both the average and
        /// the array size divide by them.
        /// </summary>
        public double EndPlateOutPlaneBoltGroupMaxTension(RBoltsISectionInfo BoltsInfo, SectionIInfo FSectionI, double TensionValue, double OutPlaneMomentVaule)
        {
            int TotalBoltsNumber;
            double CenterTensionForcePerBolt, OutPlaneTensionForcePerBolt;
            double[] OutPlaneLeV;
            double OutPlaneLeH;

            double tfTop = FSectionI.tfTop;
            double tfBot = FSectionI.tfBot;
            double bf = FSectionI.d;
            // hb is bf less the two flange thicknesses, where bf comes from FSectionI.d; inner
            // rows are measured inward from ±hb/2.
            double hb = bf - tfTop - tfBot;

            TotalBoltsNumber = GetEndPlateBoltNumberTotal(BoltsInfo);

            // Plain average over every bolt, added unchanged to the moment share at the end.
            CenterTensionForcePerBolt = TensionValue / TotalBoltsNumber;

            //Compute out of plane forces
            double e0 = bf + BoltsInfo.OuterTopBoltGroupInfo.VerticalSpacing + BoltsInfo.OuterBottomDesignBoltGroupInfo.VerticalSpacing;
            // Every outer row sits at ±e0/2, where e0 is bf widened by both outer groups' vertical
            // spacings, so several outer rows in one group share a position.
            OutPlaneLeH = 0;
            int p = 0;
            // The array has one slot per row, since the total divided by the columns equals the
            // row sum; the four loops fill it top to bottom and p ends exactly at its length.
            OutPlaneLeV = new double[(TotalBoltsNumber / BoltsInfo.NrCols)];

            for (int rowCountOut = 0; rowCountOut < BoltsInfo.OuterTopBoltGroupInfoRowCount; rowCountOut++)
            {
                OutPlaneLeV[p] = e0 / 2;
                p++;
            }
            // Inner top rows step down from hb/2 − DistanceToBeamFlange by VerticalSpacing per
            // row.
            for (int rowCountIn = 0; rowCountIn < BoltsInfo.InnerTopBoltGroupInfoRowCount; rowCountIn++)
            {
                OutPlaneLeV[p] = hb / 2 - BoltsInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange - (rowCountIn) * BoltsInfo.InnerTopBoltGroupInfo.VerticalSpacing;
                p++;
            }
            // Inner bottom rows are written highest first: the first lies (count − 1) spacings
            // above −hb/2 + DistanceToBeamFlange and the last at that level, keeping the list
            // ordered top to bottom.
            for (int rowCountIn = 0; rowCountIn < BoltsInfo.InnerBottomBoltGroupInfoRowCount; rowCountIn++)
            {
                OutPlaneLeV[p] = -hb / 2 + BoltsInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange + ((BoltsInfo.InnerBottomBoltGroupInfoRowCount - 1) - (rowCountIn)) * BoltsInfo.InnerBottomBoltGroupInfo.VerticalSpacing;
                p++;
            }
            for (int rowCountOut = 0; rowCountOut < BoltsInfo.OuterBottomBoltGroupInfoRowCount; rowCountOut++)
            {
                OutPlaneLeV[p] = -e0 / 2;
                p++;
            }

            // The engine receives the column count, the row positions, a zero horizontal offset
            // and the moment.
            BoltGroupEngineOutOfPlane PlaneTensionForce = new BoltGroupEngineOutOfPlane(BoltsInfo.NrCols, OutPlaneLeV, OutPlaneLeH, OutPlaneMomentVaule);
            OutPlaneTensionForcePerBolt = PlaneTensionForce.MaxBoltForce;//最大受力的螺栓反力

            return CenterTensionForcePerBolt + OutPlaneTensionForcePerBolt;
        }

        /// <summary>
        /// Average tension per bolt plus the largest moment share from the plate's rows and
        /// vertical spacing.
        /// </summary>
        public double BoltGroupMaxTension(TGenericPlate Plate, double TensionValue, double MomentVaule)
        {
            //notice Combined
            return BoltEachAverageTension(Plate, TensionValue) + BoltGroupTensionFromMoment(Plate, MomentVaule);
        }

        /// <summary>
        /// Example: 3 rows × 2 columns with 60 kN tension give 10 kN per bolt before the moment
        /// share is added.
        /// </summary>
        public double BoltGroupMaxTension(int nrow, int ncol, double SpaV, double TensionValue, double MomentVaule)
        {
            double BoltEachAverage = TensionValue / nrow / ncol;
            double BoltGroupFromMoment = BoltGroupTensionFromMoment(nrow, ncol, SpaV, MomentVaule);

            return BoltEachAverage + BoltGroupFromMoment;
        }

        public double BoltEachAverageTension(TGenericPlate Plate, double TensionValue)
        {
            return TensionValue / Plate.nrow / Plate.ncol;
        }

        public double BoltGroupTensionFromMoment(TGenericPlate Plate, double MomentVaule)
        {
            return BoltGroupTensionFromMoment(Plate.nrow, Plate.ncol, Plate.SpaV, MomentVaule);
        }

        /// <summary>
        /// Row positions run from (nrow − 1)·SpaV down to 0, i.e. measured from the last row; e.g.
        /// nrow = 3, SpaV = 80 mm gives 160, 80, 0. nrow of zero gives an empty list.
        /// </summary>
        public double BoltGroupTensionFromMoment(int nrow, int ncol, double SpaV, double MomentVaule)
        {
            double[] LeV = new double[nrow];
            for (int i = 0; i < LeV.Length; i++)
            {
                LeV[i] = SpaV * (LeV.Length - 1) - i * SpaV;
            }
            // No horizontal offset is applied to the rows.
            double LeH = 0;

            BoltGroupEngineOutOfPlane Engine = new BoltGroupEngineOutOfPlane(ncol, LeV, LeH, MomentVaule);

            return Engine.MaxBoltForce;
        }

        public double BoltGroupMaxShear(TGenericPlate Plate, int ConnectorNumber, double ShearValue, double x)
        {
            //建立螺栓组

            return BoltGroupMaxShear(Plate.SpaH, Plate.SpaV, Plate.ncol, Plate.nrow, ConnectorNumber, ShearValue,
             x);//圆形板的x坐标是 偏心距
        }

        public double BoltGroupMaxShear(TGenericPlate Plate, int ConnectorNumber, double ShearValue)
        {
            return BoltGroupMaxShear(Plate.SpaH, Plate.SpaV, Plate.ncol, Plate.nrow, ConnectorNumber, ShearValue, 0);
        }

        /// <summary>
        /// Builds a centred grid of ncol·ConnectorNumber columns by nrow rows with spacings
        /// PlateSpaH and PlateSpaV, applies one force of ShearValue at (x, 0), and returns the
        /// largest bolt force from the elastic method. A nonzero x puts the force off the group
        /// centre, which adds a moment.
        /// </summary>
        public double BoltGroupMaxShear(double PlateSpaH, double PlateSpaV,
                                        int Platencol, int Platenrow,
                                        int ConnectorNumber, double ShearValue, double x = 0)
        {
            //建立螺栓组
            RBolt[] Bolts = CreateBoltsMetrix(PlateSpaH * ((Platencol * ConnectorNumber) - 1), PlateSpaV * (Platenrow - 1), Platencol * ConnectorNumber, Platenrow);

            // The force acts at −π/2 with magnitude ShearValue.
            Force[] Forces = new Force[1] { new Force(x, 0, ShearValue, -Math.PI / 2) };//参数角度是随外力而变换的，现在偏离是传进来的值
            BoltGroupEngineElasticMethod Engine = new BoltGroupEngineElasticMethod(Bolts, Forces);
            return Engine.MaxBoltForce;
        }

        public double BoltGroupUltimateShearMomentCapacity(double n_f, double n, double A_e, double f_u, double H_s, double t_f)
        {
            return EqBoltGroupMaxShearMomentCapacity.Calc(n_f, n, A_e, f_u, H_s, t_f);
        }

        /// <summary>
        /// Places nroX × nroY bolts centred on the origin, x running from +width/2 to −width/2 and
        /// y from +height/2 to −height/2. Example: nroX = 2, nroY = 3, width 100, height 160 gives
        /// x = 50, −50 and y = 80, 0, −80.
        /// </summary>
        private static RBolt[] CreateBoltsMetrix(double width, double height, int nroX, int nroY)
        {
            List<RBolt> bolts = new List<RBolt>();
            for (int ibolt = 0; ibolt < nroX; ibolt++)
            {
                for (int jbolt = 0; jbolt < nroY; jbolt++)
                {
                    // A single row or column is placed at 0, avoiding a division by nro − 1 = 0.
                    double y = nroY == 1 ? 0 : height / 2 - jbolt * height / (nroY - 1);
                    if (nroX == 1)
                    {
                        bolts.Add(new RBolt(0, y));
                    }
                    else
                    {
                        bolts.Add(new RBolt(width / 2 - ibolt * width / (nroX - 1), y));
                    }
                }
            }
            return bolts.ToArray();
        }
        /// <summary>
        /// Edge distance to a slotted hole: e_1 plus half the hole dimension from BoltHoleDimension
        /// taken with stress along a vertical slot, which keeps the given hole type instead of
        /// falling back to a standard hole.
        /// </summary>
        public double BoltEdgeDistanceForSlottedHoles(double boltDiameter, HoleTypes holeType, double e_1)
        {
            double d_Hole = BoltHoleDimension(boltDiameter, holeType, false, SlotDirection.Horizontal, false);
            double L_Hole = BoltHoleDimension(boltDiameter, holeType, true, SlotDirection.Vertical, false);
            //短槽孔 e = e1 + d / 2
            //长槽孔 e = e1 + l / 2
            return (L_Hole / 2) + e_1;
        }

        /// <summary>
        /// Uses the friction-type interaction equation, the same one
        /// BoltFrictionTensionShearInteraction uses.
        /// </summary>
        public double BoltTensionShearInteraction(double Nt, double Ntb, double Nv, double Nvb)
        {
            return EqBoltFrictionCombCapability.Calc(Nv, Nvb, Nt, Ntb);
        }

        /// <summary>
        /// Net area through the object-based GetNetArea with the flange position fixed at Top.
        /// </summary>
        public double GetEffectiveArea(RSectionDimentionsInfo MemberSection, Material Material, double CutLength, TGenericPlate FlangePlate,
                                       TGenericPlate WebPlate, double FlangeAxial, double WebAxial, double Xr, double Ar, double Area,
                                       double Depth, double InPlaneDepth, double OutOfPlaneDepth, bool ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                       double HeelWeldLength, double ToeWeldLength)
        {
            return GetNetArea(MemberSection, Material, CutLength, FlangePlate, WebPlate, FlangeAxial, WebAxial, Area, Depth,
                ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                        BuiltUpIFlangePosition.Top);//Temperarily no consideration for split tee
        }

        /// <summary>
        /// Net area from the scalar GetNetArea, taking member thicknesses from memberSection, with
        /// Ar added to the result.
        /// </summary>
        public double GetEffectiveArea(RSectionDimentionsInfo memberSection, bool webPlateConnectionExists, bool flangePlateConnectionExists,
                                       SectionShapes braceSectionShape, SectionShapes flangeSectionShape, ConnectionTypes braceConnectionType,
                                       ConnectionTypes flangeConnectionType, ConnectionTypes webConnectionType,
                                       HoleTypes flangePlateHoleType, HoleTypes webPlateHoleType, SlotDirection flangePlateSlotDirection, SlotDirection webPlateSlotDirection,
                                       Material Material, double braceDepth, double braceBfTop, double braceBfBot, double braceTw, double braceTfTop, double braceTfBot,
                                       double braceWidth, double braceHeight, double braceDiameter, double flangePlateBoltDiameter, double webPlateBoltDiameter,
                                       int flangeNrow, int webNrow, int flangeNcol, int webNcol, double webPlateWidth, double webPlateLength, double webPlateTfTop,
                                       double webPlateTfBot, double webPlateLeh, double flangePlateLength, double flangePlateLeh, double FlangeAxial,
                                       double webPlateFastenedLength, double flangePlateFastenedLength, double WebAxial, double Xr, double Ar, double area,
                                       double Depth, double braceInPlaneDepth, double braceOutOfPlaneDepth, bool ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                        double HeelWeldLength, double ToeWeldLength, double cutLength)
        {
            return GetNetArea(memberSection, flangePlateConnectionExists, webPlateConnectionExists, flangeConnectionType, webConnectionType, flangeSectionShape,
             braceSectionShape, Material, flangePlateBoltDiameter, webPlateBoltDiameter, flangePlateHoleType, webPlateHoleType, flangePlateSlotDirection, webPlateSlotDirection,
             flangeNcol, flangeNrow, webNcol, webNrow, memberSection.tf, memberSection.tfTop,
             memberSection.tfBot, memberSection.tw, webPlateWidth, webPlateLeh, flangePlateLength, flangePlateLeh, cutLength, FlangeAxial, WebAxial, area, Depth,
                                           webPlateFastenedLength, flangePlateFastenedLength, ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                        BuiltUpIFlangePosition.Top) + Ar;//Temperarily no consideration for split tee
        }

        #region Bolts, anchors and welds

        /// <summary>
        /// Fixed 100 mm upper limit for table lookups.
        /// </summary>
        public double GetMaxBoltDiaInTable()
        {
            return 100 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Bolt diameter limited to twice the plate thickness.
        /// </summary>
        public double GetMaxBoltDiaByPlateThickness(double tp)
        {
            return tp * 2;
        }

        /// <summary>
        /// 端板式螺栓最大数量(上下翼缘位置数量)
        /// </summary>
        /// <param name="h"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public int MaximumEndPlateCSBoltsNumber(double h, double p)
        {
            return EqEndPlateCSMaxBoltsNumber.Calc(h, p);
        }

        /// <summary>
        /// Rectangular members need a connection length of at least the larger of b and a, pipes at
        /// least d, with IsGreaterOrEqualThan doing the comparison.
        /// </summary>
        public bool IsConnectionLengthPermissible(RSectionDimentionsInfo MemberSection, double ConnectionLength)
        {
            switch (MemberSection.Shape)
            {
                case SectionShapes.Rectangular:
                    {
                        return ConnectionLength.IsGreaterOrEqualThan(Math.Max(MemberSection.b, MemberSection.a));
                    }

                case SectionShapes.Pipe:
                    {
                        return ConnectionLength.IsGreaterOrEqualThan(MemberSection.d);
                    }
            }

            // Every other shape passes without a length check.
            return true;
        }

        public double GetSoftFlangePlateBoltResistance(double n, double a_out, double b_inner, double N_tb, double M, double D)
        {
            return EqBoltSoftFlangePlateCapacity.Calc(n, a_out, b_inner, N_tb, M, D);
        }

        public double GetRigidFlangePlateBoltResistance(double n, double N_tb, double M, double Ymax, double Y_i)
        {
            return EqBoltRigidFlangePlateCapacity.Calc(n, N_tb, M, Ymax, Y_i);
        }

        /// <summary>
        /// Maps a diameter to the next designation at or above it, each bound raised by the 0.1 mm
        /// length tolerance: up to 12.1 mm gives M12, then M16 up to 16.1, M20 up to 20.1, M22 up
        /// to 22.1, M24 up to 24.1, M27 up to 27.1, and M30 beyond. Example: 20 mm gives M20 and 21
        /// mm gives M22.
        /// </summary>
        private BoltDesignation GetBoltDiameterDesignation(double BoltDiameter)
        {
            BoltDesignation Designation = BoltDesignation.M12;
            if (BoltDiameter > 12 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 16 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) Designation = BoltDesignation.M16; else
            if (BoltDiameter > 16 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 20 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) Designation = BoltDesignation.M20; else
            if (BoltDiameter > 20 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 22 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) Designation = BoltDesignation.M22; else
            if (BoltDiameter > 22 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 24 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) Designation = BoltDesignation.M24; else
            if (BoltDiameter > 24 * GlobalUnitSystem.Length.mm + ToleranceForLengths() && BoltDiameter < 27 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) Designation = BoltDesignation.M27; else
            if (BoltDiameter > 27 * GlobalUnitSystem.Length.mm + ToleranceForLengths()) Designation = BoltDesignation.M30;
            return Designation;
        }

        public double GetBoltHoleDiaForNetSection(double d0, double BoltDiameter)
        {
            return EqBoltHoleDiameter.Calc(BoltDiameter, d0);
        }

        /// <summary>
        /// Hole diameter is the bolt diameter plus a clearance chosen by designation and hole type:
        /// Standard adds OS, Oversize adds SS, ShortSlot adds StdW, and LongSlot or any other type
        /// adds StdL. Example: a 20 mm bolt is M20, so a standard hole is 22 mm and a long slot 37
        /// mm.
        /// </summary>
        public double GetHoleDiaOfHSBolt(HoleTypes HoleType, double BoltDiameter)
        {
            double OS, SS, StdW, StdL;
            switch (GetBoltDiameterDesignation(BoltDiameter))
            {
                case BoltDesignation.M12:
                    OS = 1.5 * GlobalUnitSystem.Length.mm;
                    SS = 4.0 * GlobalUnitSystem.Length.mm;
                    StdW = 1.5 * GlobalUnitSystem.Length.mm;
                    StdL = 10 * GlobalUnitSystem.Length.mm;
                    break;

                case BoltDesignation.M16:
                    OS = 1.5 * GlobalUnitSystem.Length.mm;
                    SS = 4.0 * GlobalUnitSystem.Length.mm;
                    StdW = 1.5 * GlobalUnitSystem.Length.mm;
                    StdL = 14 * GlobalUnitSystem.Length.mm;
                    break;

                case BoltDesignation.M20:
                    OS = 2.0 * GlobalUnitSystem.Length.mm;
                    SS = 4.0 * GlobalUnitSystem.Length.mm;
                    StdW = 2.0 * GlobalUnitSystem.Length.mm;
                    StdL = 17 * GlobalUnitSystem.Length.mm;
                    break;

                case BoltDesignation.M22:
                    OS = 2.0 * GlobalUnitSystem.Length.mm;
                    SS = 6.0 * GlobalUnitSystem.Length.mm;
                    StdW = 2.0 * GlobalUnitSystem.Length.mm;
                    StdL = 18 * GlobalUnitSystem.Length.mm;
                    break;

                case BoltDesignation.M24:
                    OS = 2.0 * GlobalUnitSystem.Length.mm;
                    SS = 6.0 * GlobalUnitSystem.Length.mm;
                    StdW = 2.0 * GlobalUnitSystem.Length.mm;
                    StdL = 21 * GlobalUnitSystem.Length.mm;
                    break;

                case BoltDesignation.M27:
                    OS = 3.0 * GlobalUnitSystem.Length.mm;
                    SS = 7.0 * GlobalUnitSystem.Length.mm;
                    StdW = 3.0 * GlobalUnitSystem.Length.mm;
                    StdL = 23 * GlobalUnitSystem.Length.mm;
                    break;

                case BoltDesignation.M30:
                    OS = 3.0 * GlobalUnitSystem.Length.mm;
                    SS = 8.0 * GlobalUnitSystem.Length.mm;
                    StdW = 3.0 * GlobalUnitSystem.Length.mm;
                    StdL = 25 * GlobalUnitSystem.Length.mm;
                    break;

                default:
                    OS = 1.5 * GlobalUnitSystem.Length.mm;
                    SS = 4.0 * GlobalUnitSystem.Length.mm;
                    StdW = 1.5 * GlobalUnitSystem.Length.mm;
                    StdL = 10 * GlobalUnitSystem.Length.mm;
                    break;
            }
            // The designation switch above has already fixed the four clearances; this switch only
            // picks one of them.
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    return BoltDiameter + OS;

                case HoleTypes.Oversize:
                    return BoltDiameter + SS;

                case HoleTypes.ShortSlot:
                    return BoltDiameter + StdW;

                case HoleTypes.LongSlot:
                    return BoltDiameter + StdL;

                // Unrecognised hole types get the long-slot clearance.
                default:
                    return BoltDiameter + StdL;
            }
        }

        /// <summary>
        /// When the stress direction does not match the slot orientation and the hole is not
        /// oversize, the hole is treated as standard for this direction.
        /// </summary>
        public double BoltHoleDimension(double BoltDiameter, HoleTypes HoleType, bool VerticalStress, SlotDirection VerticalSlot, bool bForNetArea)//notice
        {
            if ((VerticalStress != SteelFrameConnectionElements.SlotDirectionExtensions.IsVertical(VerticalSlot)) && HoleType != HoleTypes.Oversize)
                HoleType = HoleTypes.Standard;

            // For net-area use, the hole size from GetHoleDiaOfHSBolt is passed with the bolt
            // diameter through EqBoltHoleDiameter.
            if (bForNetArea)
                return GetBoltHoleDiaForNetSection(GetHoleDiaOfHSBolt(HoleType, BoltDiameter), BoltDiameter);
            else
                return GetHoleDiaOfHSBolt(HoleType, BoltDiameter);
        }

        /// <summary>
        /// Looks up a thread value by diameter in a two-column table, matching within the 0.1 mm
        /// length tolerance and stopping at the first hit; a diameter not in the table returns 1.5
        /// mm.
        /// </summary>
        public double GetAnchorThread(double Dia)
        {
            double Diaa = 0;

            double[,] Thread = new double[,] {  { 16*GlobalUnitSystem.Length.mm   ,2*GlobalUnitSystem.Length.mm}, { 18*GlobalUnitSystem.Length.mm   ,2.5*GlobalUnitSystem.Length.mm},
                                                {20 *GlobalUnitSystem.Length.mm   ,2.5*GlobalUnitSystem.Length.mm}, { 22*GlobalUnitSystem.Length.mm   ,2.5*GlobalUnitSystem.Length.mm},
                                                {24 *GlobalUnitSystem.Length.mm   ,3  *GlobalUnitSystem.Length.mm}, { 27*GlobalUnitSystem.Length.mm   ,3  *GlobalUnitSystem.Length.mm},
                                                {30 *GlobalUnitSystem.Length.mm   ,3.5*GlobalUnitSystem.Length.mm}, { 33*GlobalUnitSystem.Length.mm   ,3.5*GlobalUnitSystem.Length.mm},
                                                {36 *GlobalUnitSystem.Length.mm   ,4  *GlobalUnitSystem.Length.mm}, { 39*GlobalUnitSystem.Length.mm   ,4  *GlobalUnitSystem.Length.mm},
                                                {42 *GlobalUnitSystem.Length.mm   ,4.5*GlobalUnitSystem.Length.mm}, { 45*GlobalUnitSystem.Length.mm   ,4.5*GlobalUnitSystem.Length.mm},
                                                {48 *GlobalUnitSystem.Length.mm   ,5  *GlobalUnitSystem.Length.mm}, { 52*GlobalUnitSystem.Length.mm   ,5*GlobalUnitSystem.Length.mm},
                                                {56 *GlobalUnitSystem.Length.mm   ,5.5*GlobalUnitSystem.Length.mm}, { 60*GlobalUnitSystem.Length.mm   ,5.5*GlobalUnitSystem.Length.mm},
                                                {64 *GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm}, { 76*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm},
                                                {72 *GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm}, { 60*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm},
                                                { 80*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm}, { 85*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm},
                                                { 90*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm}, { 95*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm},
                                                {100*GlobalUnitSystem.Length.mm   ,6  *GlobalUnitSystem.Length.mm}     };

            double Result = 1.5 * GlobalUnitSystem.Length.mm;
            // Scans every row in order; a diameter between entries finds no match and keeps the
            // fallback.
            for (int i = 0; i < (Thread.GetLength(0)); i++)
            {

                Diaa = Thread[i, 0];
                if (Math.Abs(Dia - Diaa) < ToleranceForLengths())
                {
                    Result = Thread[i, 1];
                    break;
                }
            }
            return Result;
        }

        /// <summary>
        /// EqAnchorDe turns the diameter and thread value into an effective diameter, and
        /// EqAnchorAe turns that into an area.
        /// </summary>
        public double GetAnchorEffectiveAera(double Dia)
        {
            double Thread = GetAnchorThread(Dia);
            return EqAnchorAe.Calc(EqAnchorDe.Calc(Dia, Thread));
        }

        /// <summary>
        /// Grade names match exactly, case included: "Q345" gives 180 MPa, while "Q235" and any
        /// other string give 140 MPa.
        /// </summary>
        public double GetAnchorTensionStrength(string name)
        {
            double rezult;
            switch (name)
            {
                case "Q235":
                    {
                        rezult = 140 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "Q345":
                    {
                        rezult = 180 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                default:
                    {
                        rezult = 140 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
            }
            return rezult;
        }

        /// <summary>
        /// Same grade strengths as GetAnchorTensionStrength, passed with the diameter to
        /// EqBoltAnchorTensionCapacity.
        /// </summary>
        public double GetOneAnchorTensionCapacity(string name, double diameter)
        {
            double rezult;
            switch (name)
            {
                case "Q235":
                    {
                        rezult = EqBoltAnchorTensionCapacity.Calc(diameter, 140 * GlobalUnitSystem.Stress.MPa);
                        break;
                    }
                case "Q345":
                    {
                        rezult = EqBoltAnchorTensionCapacity.Calc(diameter, 180 * GlobalUnitSystem.Stress.MPa);

                        break;

                    }
                default:
                    {
                        rezult = EqBoltAnchorTensionCapacity.Calc(diameter, 140 * GlobalUnitSystem.Stress.MPa);
                        break;
                    }
            }
            return rezult;
        }

        /// <summary>
        /// Integer result truncated with MathEx.Trunc from the plate's yield strength and thickness
        /// against the weld's Fexx, using PhiTensionYielding and PhiV read through Factors, which
        /// must already be assigned.
        /// </summary>
        private int MaxWeldSizePlateBase(TGenericPlate Plate)
        {
            return MathEx.Trunc(PhiTensionYielding * 0.6 * Plate.tp * Plate.Material.Fy * 16 / GlobalUnitSystem.Length.In / (PhiV * 0.6 * (1 / Math.Sqrt(2)) * Plate.Weld.Fexx));
        }

        private double GetButtWeldNormalStrength(double N, double l_w, double h_e)//1版 P96
        {
            return EqButtWeldNormalStrength.Calc(N, l_w, h_e);
        }

        private double GetButtWeldTauStrength(double V, double l_w, double h_e)//1版 P96
        {
            return EqButtWeldNormalStrength.Calc(V, l_w, h_e);
        }

        private double GetButtWeldLocalStrength(double Sigma, double Tau)//1版 P96
        {
            return EqButtWeldLocalStrength.Calc(Sigma, Tau);
        }

        public double FilletWeldLengthRevise(double l_w, double h_f)//表11.2.4
        {
            return EqFilletWeldLengthRevise.Calc(l_w, h_f);
        }

        /// <summary>
        /// Converts leg size h_f to throat h_e and revises l_w from h_f before the stress equation;
        /// the revision uses h_f, not h_e.
        /// </summary>
        public double GetFilletWeldNormalStrength(double N, double l_w, double h_f)
        {
            double h_e = EqWeldSizeHe.Calc(h_f);
            l_w = EqFilletWeldLengthRevise.Calc(l_w, h_f);
            return EqFilletWeldNormalStrength.Calc(N, l_w, h_e);
        }

        /// <summary>
        /// Same throat and length steps as the single-sided version, then the two-sided equation.
        /// </summary>
        public double GetFilletWeld2SideNormalStrength(double N, double l_w, double h_f)//1版 P97
        {
            double h_e = EqWeldSizeHe.Calc(h_f);
            l_w = EqFilletWeldLengthRevise.Calc(l_w, h_f);
            return EqFilletWeld2SideNormalStrength.Calc(N, l_w, h_e);
        }

        public double GetFilletWeldShearStrength(double N, double l_w, double h_f)//1版 P97
        {
            double h_e = EqWeldSizeHe.Calc(h_f);
            l_w = EqFilletWeldLengthRevise.Calc(l_w, h_f);
            return EqFilletWeldShearStrength.Calc(N, l_w, h_e);
        }

        public double GetFilletWeld2SideShearStrength(double N, double l_w, double h_f)//1版 P97
        {
            double h_e = EqWeldSizeHe.Calc(h_f);
            l_w = EqFilletWeldLengthRevise.Calc(l_w, h_f);
            return EqFilletWeld2SideShearStrength.Calc(N, l_w, h_e);
        }

        public double GetFilletWeldLocalStrength(double Sigma_f, double Beta_f, double Tau_f)//1版 P98
        {
            return EqFilletWeldLocalStrength.Calc(Sigma_f, Beta_f, Tau_f);
        }

        private double GetCirclarPlugWeldStrength(double N, double A_w)//1版 P98
        {
            return EqCirclarPlugWeldStrength.Calc(N, A_w);
        }

        private double GetWeldInTheHoleStrength(double N, double h_e, double l_w)//1版 P101
        {
            return EqWeldInTheHoleStrength.Calc(N, h_e, l_w);
        }


        /// <summary>
        /// Capacity from Beta_f, revised length, throat and strength fw, with the same throat and
        /// length steps as the stress methods.
        /// </summary>
        public double GetFilletWeldNormalCapacity(double l_w, double fw, bool IsDoubleFillet, double h_f, double Beta_f)
        {
            double h_e = EqWeldSizeHe.Calc(h_f);//11.2.4要求 角焊缝厚度
            l_w = EqFilletWeldLengthRevise.Calc(l_w, h_f);//11.2.4要求 焊缝长度，修正值的求取
            return EqFilletWeldNormalCapacity.Calc(Beta_f, l_w, h_e, fw);
        }

        /// <summary>
        /// Dynamic loads take CalcTrue and static loads CalcFalse, the same choice GetWeldBetaf
        /// makes.
        /// </summary>
        private double GeIncreCoeffOfFrontFilletWeld(bool IsDynamicLoad)
        {
            if (IsDynamicLoad)
            {
                return EqIncreCoeffOfFrontFilletWeld.CalcTrue();
            }
            else
            {
                return EqIncreCoeffOfFrontFilletWeld.CalcFalse();
            }
        }

        public double PlateWeldLengthToSupportBCF_BG(double PlateWidth)//non weld to K zone
        {//sect 13.3.3(b)
            return EqWeldFlangePlateLengthBCF_BG.Calc(PlateWidth);
        }

        public double PlateWeldLengthToSupportBCW(double SupportBf, double SupportK1)
        {//sect 13.3.3(a)
            return EqWeldFlangePlateLengthBCW.Calc(SupportBf, SupportK1);
        }



        /// <summary>
        /// Recommended size is the minimum size for the plate thickness.
        /// </summary>
        public double RecommendedSinglePlateWeldSize(double PlateThickness)
        {
            return MinimumSizeOfFilletWelds(PlateThickness);//1版 P80
        }

        public double MinimumWeldLength(double hf)
        {
            return EqMinWeldLength.Calc(hf);
        }

        public double MinimumSizeOfFilletWelds(double tp)
        {
            return MinimumWeldSize(tp);
        }

        public double MinimumSizeOfFilletWelds(TGenericPlate Plate)
        {
            return MinimumWeldSize(Plate.tp);
        }

        public double MinimumWeldSize(TGenericPlate Plate)
        {
            return MinimumWeldSize(Plate.tp);
        }

        /// <summary>
        /// Minimum fillet size by thickness: up to 6 mm gives 3 mm, up to 12 gives 5, up to 20
        /// gives 6, thicker gives 8; bounds are inclusive, so a 12 mm plate gives 5 mm.
        /// </summary>
        public double MinimumWeldSize(double PlateThickness)
        {
            double Result;
            if (PlateThickness <= 6 * GlobalUnitSystem.Length.mm)
            {
                Result = 3 * GlobalUnitSystem.Length.mm;
            }
            else if (PlateThickness <= 12 * GlobalUnitSystem.Length.mm)
            {
                Result = 5 * GlobalUnitSystem.Length.mm;
            }
            else if (PlateThickness <= 20 * GlobalUnitSystem.Length.mm)
            {
                Result = 6 * GlobalUnitSystem.Length.mm;
            }
            else
            {
                Result = 8 * GlobalUnitSystem.Length.mm;
            }
            return Result;
        }

        public double MaximumSizeOfFilletWelds(TGenericPlate Plate)
        {
            return MaximumWeldSize(Plate.tp);
        }

        public double MaximumSizeOfFilletWelds(double tp)
        {
            return MaximumWeldSize(tp);
        }

        public double MaximumWeldSize(double PlateThickness)
        {
            return EqMaximumWeldSize.Calc(PlateThickness);
        }

        /// <summary>
        /// Without a weld, the strength comes from GetSteelStrengthF on the section flange
        /// thickness and material Fu; either way EqFullPenetrationCompressCapacity receives the
        /// section's bf and tf.
        /// </summary>
        public double FullPenetrationWeldStrength(TGenericPlate Plate)
        {
            if (Plate.Weld == null)
            {
                double Fy = GetSteelStrengthF(Plate.Section.tf, Plate.Material.Fu);
                return FullPenetrationWeldStrength(Plate.Section.bf, Plate.Section.tf, Fy);//related to Fy
            }
            // Plate.Weld is cast to Article to read its Name, which selects the row in
            // GetWeldFullPenetration_fc; a weld of another type throws InvalidCastException.
            return FullPenetrationWeldStrength(Plate.Section.bf, Plate.Section.tf, ((Article)Plate.Weld).Name);
        }

        /// <summary>
        /// Same choice with explicit values: a null weld takes the steel-strength path with tf and
        /// fy, otherwise the name string selects the weld strength.
        /// </summary>
        public double FullPenetrationWeldStrength(Weld weld, double tf, double bf, double fy, string name)
        {
            if (weld == null)
            {
                double Fy = GetSteelStrengthF(tf, fy);
                return FullPenetrationWeldStrength(bf, tf, Fy);//related to Fy
            }
            return FullPenetrationWeldStrength(bf, tf, name);
        }

        public double FullPenetrationWeldStrength(double Bf, double Tf, double fw)
        {
            return EqFullPenetrationCompressCapacity.Calc(Bf, Tf, fw);
        }

        public double FullPenetrationWeldStrength(double Bf, double Tf, string WeldName)
        {
            double Fc = GetWeldFullPenetration_fc(Tf, WeldName);
            return EqFullPenetrationCompressCapacity.Calc(Bf, Tf, Fc);
        }

        /// <summary>
        /// Dynamic loads use CalcTrue and static loads CalcFalse of the front fillet coefficient.
        /// </summary>
        public double GetWeldBetaf(bool bDynamicLoad)
        {
            double Betaf;
            if (bDynamicLoad == true)
            {
                Betaf = EqIncreCoeffOfFrontFilletWeld.CalcTrue();
            }
            else
            {
                Betaf = EqIncreCoeffOfFrontFilletWeld.CalcFalse();
            }
            return Betaf;
        }

        /// <summary>
        /// Scales the fillet strength ff by betaf through EqWeldBetaf_Ff.
        /// </summary>
        public double GetWeldFf(double betaf, double ff)
        {
            return EqWeldBetaf_Ff.Calc(betaf, ff);
        }

        /// <summary>
        /// Thirteen sizes from 3 to 30 mm, as a new array on each call, so callers may change it
        /// freely.
        /// </summary>
        public double[] AllowedWeldSizes()
        {
            return new double[] { 3 * GlobalUnitSystem.Length.mm, 4 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm,
            12*GlobalUnitSystem.Length.mm, 15 * GlobalUnitSystem.Length.mm, 18 * GlobalUnitSystem.Length.mm, 20 * GlobalUnitSystem.Length.mm, 22 * GlobalUnitSystem.Length.mm, 25 * GlobalUnitSystem.Length.mm, 30 * GlobalUnitSystem.Length.mm};
        }
        /// <summary>
        /// Fillet strength chosen by exact match on the combined name string; names not listed keep
        /// the starting 160 MPa.
        /// </summary>
        public double GetWeldFillet_ff(string SteelType)
        {
            double rezult = 160 * GlobalUnitSystem.Stress.MPa;
            switch (SteelType)
            {
                case "E43 Q235":
                    {
                        rezult = 160 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E50 Q345":
                case "E55 Q345":
                    {
                        rezult = 200 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E50 Q390":
                    {
                        rezult = 200 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q390":
                    {
                        rezult = 220 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q420":
                    {
                        rezult = 220 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E60 Q420":
                    {
                        rezult = 240 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q460":
                    {
                        rezult = 220 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E60 Q460":
                    {
                        rezult = 240 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
            }
            return rezult;
        }

        /// <summary>
        /// Names not listed keep the starting 160 MPa.
        /// </summary>
        public double GetWeldFullPenetration_fu(string SteelType)
        {
            double rezult = 160 * GlobalUnitSystem.Stress.MPa;
            switch (SteelType)
            {
                case "E43 Q235":
                    {
                        rezult = 415 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E50 Q345":
                    {
                        rezult = 480 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q345":
                    {
                        rezult = 540 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E50 Q390":
                    {
                        rezult = 480 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q390":
                    {
                        rezult = 540 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q420":
                    {
                        rezult = 540 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E60 Q420":
                    {
                        rezult = 590 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E55 Q460":
                    {
                        rezult = 540 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
                case "E60 Q460":
                    {
                        rezult = 590 * GlobalUnitSystem.Stress.MPa;
                        break;
                    }
            }
            return rezult;

        }

        /// <summary>
        /// Shear strength chosen first by name, then by thickness band; thickness over 100 mm, or
        /// an unlisted name, leaves the starting 125 MPa. Example: "E50 Q345" at t = 30 mm gives
        /// 170 MPa.
        /// </summary>
        public double GetWeldFullPenetration_fv(double t, string SteelType)
        {
            double rezult = 125 * GlobalUnitSystem.Stress.MPa;
            switch (SteelType)
            {
                case "E43 Q235":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 125 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 120 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 40 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 115 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E50 Q345":
                case "E55 Q345":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 175 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 170 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 63 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 165 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 63 * GlobalUnitSystem.Length.mm && t <= 80 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 160 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t> 80 * GlobalUnitSystem.Length.mm  &&  t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 155 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E50 Q390":
                case "E55 Q390":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 200 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 190 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 63 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 180 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 63 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 170 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E55 Q420":
                case "E60 Q420":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 215 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 205 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 60 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 185 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 60 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 175 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E55 Q460":
                case "E60 Q460":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 235 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 225 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 60 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 205 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 60 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 195 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
            }
            return rezult;
        }

        /// <summary>
        /// Tension strength by name and thickness band; over 100 mm, or an unlisted name, leaves
        /// 215 MPa. Example: "E50 Q390" at t = 50 mm gives 310 MPa.
        /// </summary>
        public double GetWeldFullPenetrationGrade1and1And2_ft(double t, string SteelType)
        {
            double rezult = 215 * GlobalUnitSystem.Stress.MPa;
            switch (SteelType)
            {
                case "E43 Q235":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 215 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 205 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 40 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 200 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E50 Q345":
                case "E55 Q345":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 305 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 295 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 63 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 290 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 63 * GlobalUnitSystem.Length.mm && t <= 80 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 280 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 80 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 270 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E50 Q390":
                case "E55 Q390":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 345 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 330 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 63 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 310 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 63 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 295 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E55 Q420":
                case "E60 Q420":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 375 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 355 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 63 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 320 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 63 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 305 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E55 Q460":
                case "E60 Q460":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 410 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 390 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 40 * GlobalUnitSystem.Length.mm && t <= 63 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 355 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 63 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 340 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
            }
            return rezult;
        }

        /// <summary>
        /// Compression strength for four names only, with bands up to 16, 40, 60 and 100 mm; other
        /// names and thicknesses keep 215 MPa. Example: "E50 Q345" at t = 20 mm gives 295 MPa.
        /// </summary>
        public double GetWeldFullPenetration_fc(double t, string SteelType)
        {
            double rezult = 215 * GlobalUnitSystem.Stress.MPa;
            switch (SteelType)
            {
                case "E43 Q235":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 215 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 205 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 40 * GlobalUnitSystem.Length.mm && t <= 60 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 200 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 60 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 190 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E50 Q345":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 310 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 295 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 40 * GlobalUnitSystem.Length.mm && t <= 60 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 265 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 60 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 250 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E55 Q390":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 350 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 335 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 40 * GlobalUnitSystem.Length.mm && t <= 60 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 315 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 60 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 295 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
                case "E55 Q420":
                    {
                        if (t <= 16 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 380 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if ((t) > 16 * GlobalUnitSystem.Length.mm && t <= 40 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 360 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 40 * GlobalUnitSystem.Length.mm && t <= 60 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 340 * GlobalUnitSystem.Stress.MPa;
                        }
                        else if (t > 60 * GlobalUnitSystem.Length.mm && t <= 100 * GlobalUnitSystem.Length.mm)
                        {
                            rezult = 325 * GlobalUnitSystem.Stress.MPa;
                        }
                        break;
                    }
            }
            return rezult;
        }

        /// <summary>
        /// Beta_f is chosen from the load type before the capacity is computed.
        /// </summary>
        public double WeldCapacitySimple(double TotalWeldLength, double fw, bool IsDoubleFillet, double WeldSize, bool IsDynamicLoad)
        {
            double Betaf = GetWeldBetaf(IsDynamicLoad);

            return GetFilletWeldNormalCapacity(TotalWeldLength, fw, IsDoubleFillet, WeldSize, Betaf);
        }

        /// <summary>
        /// Single-fillet shortcut with IsDoubleFillet false.
        /// </summary>
        public double WeldCapacitySimple(double TotalWeldLength, double fw, double WeldSize, bool IsDynamicLoad)
        {
            return WeldCapacitySimple(TotalWeldLength, fw, false, WeldSize, IsDynamicLoad);
        }

        /// <summary>
        /// Throat h_e comes from WeldSize; the weld length is the circumference at diameter D +
        /// h_e, and the modulus comes from EqCircleSectionW with outer size D + 2h_e and inner size
        /// D. Example: D = 200 mm, h_e = 7 mm gives L_w = π·207 ≈ 650 mm.
        /// </summary>
        public double WeldStressCircle(double N, double M, double PipeDiameter, double WeldSize, bool IsDynamicLoad)//Branch forces
        {
            double h_e = EqWeldSizeHe.Calc(WeldSize);
            double L_w = Math.PI * (PipeDiameter + h_e);
            double W = EqCircleSectionW.Calc((PipeDiameter + 2 * h_e), PipeDiameter);
            return EqFilletWeldCircleNormalStrength.Calc(N, h_e, L_w, M, W);
        }
        #region  Steel - 基础设施 ------------------------------------
        public string Description
        {
            get { return "GB 50017-2017"; }
        }

        /// <summary>
        /// Design strength from two keys: fu picks a band ([370, 470), [470, 490), [490, 520),
        /// [520, 550), 550 and up), then thickness picks a row. Thickness over 100 mm returns that
        /// band's thinnest-row value, and fu under 370 MPa returns 215 MPa. Example: fu = 470 MPa,
        /// tp = 20 mm gives 295 MPa.
        /// </summary>
        public double GetSteelStrengthF(double tp, double fu)
        {
            double rezult = 215 * GlobalUnitSystem.Stress.MPa;
            if (370 * GlobalUnitSystem.Stress.MPa <= fu && fu < 470 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 215 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 205 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 200 * GlobalUnitSystem.Stress.MPa;
                }
                else
                {
                    rezult = 215 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (470 * GlobalUnitSystem.Stress.MPa <= fu && fu < 490 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 305 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 295 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 290 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 80 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 280 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 80 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 270 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 305 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (490 * GlobalUnitSystem.Stress.MPa <= fu && fu < 520 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 345 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 330 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 310 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 295 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 345 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (520 * GlobalUnitSystem.Stress.MPa <= fu && fu < 550 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 375 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 355 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 320 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 305 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 375 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (550 * GlobalUnitSystem.Stress.MPa <= fu)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 410 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 390 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 355 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 340 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 410 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else
            {
                rezult = 215 * GlobalUnitSystem.Stress.MPa;

            }

            return rezult;
        }

        /// <summary>
        /// Same bands as GetSteelStrengthF, returning yield strength; e.g. fu = 470 MPa, tp = 20 mm
        /// gives 335 MPa. fu under 370 MPa returns 235.
        /// </summary>
        public double GetSteelStrengthFy(double tp, double fu)
        {
            double rezult = 235 * GlobalUnitSystem.Stress.MPa;
            if (370 * GlobalUnitSystem.Stress.MPa <= fu && fu < 470 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 235 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 225 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 210 * GlobalUnitSystem.Stress.MPa;
                }
                else
                {
                    rezult = 235 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (470 * GlobalUnitSystem.Stress.MPa <= fu && fu < 490 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 345 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 335 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 325 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 80 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 315 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 80 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 305 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 345 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (490 * GlobalUnitSystem.Stress.MPa <= fu && fu < 520 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 390 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 370 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 350 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 330 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 390 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (520 * GlobalUnitSystem.Stress.MPa <= fu && fu < 550 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 420 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 400 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 380 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 360 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 420 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (550 * GlobalUnitSystem.Stress.MPa <= fu)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 460 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 440 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 420 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 400 * GlobalUnitSystem.Stress.MPa;
                }
                else
                {
                    rezult = 460 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else
            {
                rezult = 235 * GlobalUnitSystem.Stress.MPa;

            }

            return rezult;
        }

        /// <summary>
        /// Same bands for shear strength; e.g. fu = 500 MPa, tp = 50 mm gives 180 MPa. Thickness
        /// over 100 mm returns 125, 180, 205, 220 or 235 MPa by band.
        /// </summary>
        public double GetSteelStrengthFv(double tp, double fu)
        {
            double rezult = 125 * GlobalUnitSystem.Stress.MPa;
            if (370 * GlobalUnitSystem.Stress.MPa <= fu && fu < 470 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 125 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 120 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 115 * GlobalUnitSystem.Stress.MPa;
                }
                else
                {
                    rezult = 125 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (470 * GlobalUnitSystem.Stress.MPa <= fu && fu < 490 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 175 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 170 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 165 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 80 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 160 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 80 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 155 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 180 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (490 * GlobalUnitSystem.Stress.MPa <= fu && fu < 520 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 200 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 190 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 180 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 170 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 205 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (520 * GlobalUnitSystem.Stress.MPa <= fu && fu < 550 * GlobalUnitSystem.Stress.MPa)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 215 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 205 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 185 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 175 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 220 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else if (550 * GlobalUnitSystem.Stress.MPa <= fu)
            {
                if (tp <= 16 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 235 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 16 * GlobalUnitSystem.Length.mm && tp <= 40 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 225 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 40 * GlobalUnitSystem.Length.mm && tp <= 63 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 205 * GlobalUnitSystem.Stress.MPa;
                }
                else if ((tp) > 63 * GlobalUnitSystem.Length.mm && tp <= 100 * GlobalUnitSystem.Length.mm)
                {
                    rezult = 195 * GlobalUnitSystem.Stress.MPa;
                }

                else
                {
                    rezult = 235 * GlobalUnitSystem.Stress.MPa;
                }
            }
            else
            {
                rezult = 125 * GlobalUnitSystem.Stress.MPa;

            }

            return rezult;
        }

        /// <summary>
        /// Banded on fu alone: 320, 400, 415, 440 and 470 MPa for the five bands; fu under 370 MPa
        /// returns 370.
        /// </summary>
        public double GetSteelStrengthFce(double fu)
        {
            double rezult = 320 * GlobalUnitSystem.Stress.MPa;
            if (370 * GlobalUnitSystem.Stress.MPa <= fu && fu < 470 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 320 * GlobalUnitSystem.Stress.MPa;
            }
            else if (470 * GlobalUnitSystem.Stress.MPa <= fu && fu < 490 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 400 * GlobalUnitSystem.Stress.MPa;
            }
            else if (490 * GlobalUnitSystem.Stress.MPa <= fu && fu < 520 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 415 * GlobalUnitSystem.Stress.MPa;
            }
            else if (520 * GlobalUnitSystem.Stress.MPa <= fu && fu < 550 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 440 * GlobalUnitSystem.Stress.MPa;
            }
            else if (550 * GlobalUnitSystem.Stress.MPa <= fu)
            {
                rezult = 470 * GlobalUnitSystem.Stress.MPa;
            }
            else
            {
                rezult = 370 * GlobalUnitSystem.Stress.MPa;
            }
            return rezult;
        }
        #endregion
        #region  Materials - 锚定基础

        /// <summary>
        /// Fck from GetMaterialStrengthFck divided by 1.4; e.g. an input of 30 MPa gives 20.1 / 1.4
        /// ≈ 14.36 MPa.
        /// </summary>
        public double GetMaterialStrengthFc(double fu)
        {
            return GetMaterialStrengthFck(fu) / 1.4;
        }

        /// <summary>
        /// Ftk divided by 1.4; e.g. 30 MPa gives 2.01 / 1.4 ≈ 1.44 MPa.
        /// </summary>
        public double GetMaterialStrengthFt(double fu)
        {
            return GetMaterialStrengthFtk(fu) / 1.4;
        }

        /// <summary>
        /// Each band closes at a grade value plus ToleranceForStresses, so inputs round up to the
        /// next listed grade: 20 gives 13.4, 22 gives 16.7, 30 gives 20.1 MPa. Anything past 80 MPa
        /// plus tolerance returns 16.7.
        /// </summary>
        public double GetMaterialStrengthFck(double fu)//混凝土基础
        {
            double rezult = 13.4 * GlobalUnitSystem.Stress.MPa;
            if (fu < 20 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 13.4 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 25 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 16.7 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 30 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 20.1 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 35 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 23.4 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 40 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 26.8 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 45 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 29.6 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 50 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 32.4 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 55 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 35.5 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 60 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 38.5 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 65 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 41.5 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 70 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 44.5 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 75 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 47.4 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu < 80 * GlobalUnitSystem.Stress.MPa + ToleranceForStresses())
            {
                rezult = 50.2 * GlobalUnitSystem.Stress.MPa;
            }
            else
            {
                rezult = 16.7 * GlobalUnitSystem.Stress.MPa;
            }

            return rezult;
        }

        /// <summary>
        /// Bands are half-open from each grade value without tolerance, so inputs round down: 22
        /// gives 1.54, 30 gives 2.01, 80 and above give 3.11, and under 20 gives 1.54 MPa.
        /// </summary>
        public double GetMaterialStrengthFtk(double fu) //混凝土基础
        {
            double rezult = 1.54 * GlobalUnitSystem.Stress.MPa;
            if (fu >= 20 * GlobalUnitSystem.Stress.MPa && fu < 25 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 1.54 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 25 * GlobalUnitSystem.Stress.MPa && fu < 30 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 1.78 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 30 * GlobalUnitSystem.Stress.MPa && fu < 35 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.01 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 35 * GlobalUnitSystem.Stress.MPa && fu < 40 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.2 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 40 * GlobalUnitSystem.Stress.MPa && fu < 45 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.39 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 45 * GlobalUnitSystem.Stress.MPa && fu < 50 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.51 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 50 * GlobalUnitSystem.Stress.MPa && fu < 55 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.64 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 55 * GlobalUnitSystem.Stress.MPa && fu < 60 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.74 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 60 * GlobalUnitSystem.Stress.MPa && fu < 65 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.85 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 65 * GlobalUnitSystem.Stress.MPa && fu < 70 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.93 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 70 * GlobalUnitSystem.Stress.MPa && fu < 75 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 2.99 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 75 * GlobalUnitSystem.Stress.MPa && fu < 80 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 3.05 * GlobalUnitSystem.Stress.MPa;
            }
            else if (fu >= 80 * GlobalUnitSystem.Stress.MPa)
            {
                rezult = 3.11 * GlobalUnitSystem.Stress.MPa;
            }
            else
            {
                rezult = 1.54 * GlobalUnitSystem.Stress.MPa;
            }
            return rezult;
        }
        #endregion
        /// <summary>
        /// Length tolerance used by GetBoltDiameterDesignation and GetAnchorThread; the stress
        /// tolerance below widens the bands in GetMaterialStrengthFck.
        /// </summary>
        public static double ToleranceForLengths()
        {
            return 0.1 * GlobalUnitSystem.Length.mm;
        }

        public static double ToleranceForAreas()
        {
            return 1.0 * GlobalUnitSystem.Length.mm2;
        }

        public static double ToleranceForStresses()
        {
            return 0.003 * GlobalUnitSystem.Stress.MPa;
        }

        public static double ToleranceForForces()
        {
            return 0.001 * GlobalUnitSystem.Force.N;
        }

        public static double ToleranceForMoments()
        {
            return 0.001 * GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm;
        }

        #endregion

        /// <summary>
        /// Returns fy scaled by 1.0.
        /// </summary>
        public double GetFlexuralYieldingAvailableBending(double tp, double fy)
        {
            return 1.0 * fy;
        }

        /// <summary>
        /// Reads NomenclatureIndex through FFactors, so Factors must be assigned first.
        /// </summary>
        private int POnGetMultipleValueIndex()
        {
            return FFactors.NomenclatureIndex;
        }

        /// <summary>
        /// IBeam has 2 flanges, Tee 1, other shapes 0; a zero makes the stagger terms multiplied by
        /// this count drop out.
        /// </summary>
        private int GetNroOfFlanges(SectionShapes MemberShape)
        {
            switch (MemberShape)
            {
                case SectionShapes.IBeam:
                    return 2;
                case SectionShapes.Tee:
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// The flange count is doubled for a tee-shaped flange plate, so an IBeam with tee plates
        /// gives 4.
        /// </summary>
        private int GetNroOfLegs(SectionShapes MemberShape, SectionShapes FlangePlateShape)
        {
            int Result = GetNroOfFlanges(MemberShape);

            if (FlangePlateShape == SectionShapes.Tee)
                Result = 2 * Result;
            return Result;
        }

        /// <summary>
        /// BuiltUpI picks the bottom flange only for Bottom and the top one otherwise; Tee returns
        /// tw, tubes t, and unlisted shapes 0.
        /// </summary>
        private double GetFlangeThickness(RSectionDimentionsInfo MemberSection, BuiltUpIFlangePosition flangePosition)
        {

            switch (MemberSection.Shape)
            {
                case SectionShapes.BuiltUpI:
                    return flangePosition == BuiltUpIFlangePosition.Bottom ? MemberSection.tfBot : MemberSection.tfTop;
                case SectionShapes.IBeam:
                    return MemberSection.tf;
                case SectionShapes.Pipe:
                case SectionShapes.Rectangular:
                    return MemberSection.t;
                case SectionShapes.Tee:
                    return MemberSection.tw;
            }
            return 0;
        }

        /// <summary>
        /// Tee returns tf, tubes t, IBeam tw, and unlisted shapes 0, which zeroes any hole area
        /// built on it.
        /// </summary>
        private double GetWebThickness(RSectionDimentionsInfo MemberSection)
        {
            switch (MemberSection.Shape)
            {
                case SectionShapes.IBeam:
                    return MemberSection.tw;
                case SectionShapes.Pipe:
                case SectionShapes.Rectangular:
                    return MemberSection.t;
                case SectionShapes.Tee:
                    return MemberSection.tf;
            }
            return 0;
        }

        /// <summary>
        /// 2 for IBeam and Tee shapes, 1 otherwise.
        /// </summary>
        private int GetNumberOfConnectedBraces(SectionShapes MemberShape)
        {
            int Result = 1;
            if (MemberShape == SectionShapes.IBeam || MemberShape == SectionShapes.Tee)
                Result = 2;

            return Result;
        }

        /// <summary>
        /// Object form of the directly-welded test: no flange plate and a welded web plate.
        /// </summary>
        private bool IsDirectlyWeldedConnection(TGenericPlate FlangePlate, TGenericPlate WebPlate)
        {
            return (FlangePlate == null) && (WebPlate != null && WebPlate.PlateType == ConnectionTypes.Welded);
        }

        private bool IsDirectlyWeldedConnection(bool isFlangePlateConnectionExists, bool isWebPlateConnectionExists, ConnectionTypes webPlateConnectionType)
        {
            return (isFlangePlateConnectionExists == false) && (isWebPlateConnectionExists == true
                                   && webPlateConnectionType == ConnectionTypes.Welded);
        }

        /// <summary>
        /// A brace bolted straight to the gusset through one leg or its stem: no flange plate, a
        /// bolted web plate, and an angle, channel or tee section.
        /// </summary>
        private bool IsDirectlyBoltedConnection(bool isFlangePlateConnectionExists, bool isWebPlateConnectionExists, ConnectionTypes webPlateConnectionType, SectionShapes memberSectionShape)
        {
            return (isFlangePlateConnectionExists == false) && (isWebPlateConnectionExists == true
                                   && webPlateConnectionType == ConnectionTypes.Bolted)
                   && (memberSectionShape == SectionShapes.Angle || memberSectionShape == SectionShapes.Channel || memberSectionShape == SectionShapes.Tee);
        }
        /// <summary>
        /// Returns the list passed to the constructor.
        /// </summary>
        protected TWeldGroupList GetWeldGroupList()
        {
            return FWeldGroupList;
        }

        //' Rectangle Properties
        public double GetRectModulus(double timesFactor, double b, double h)//截面的弹性模量        
        {
            return EqGeometryRectModulus.Calc(timesFactor, b, h);
        }

        public double GetRectMaxMomentStress(double M, double W)//截面的最大弯矩应力
        {
            return EqMechanicsRectMaxMomentStress.Calc(M, W);
        }

        public double GetMomentFromAxial(double N, double h)
        {
            return EqMechanicsMomentFromAxial.Calc(N, h);
        }

        public double GetPipeResultantMoment(double Mx, double My)//用于处理分支节点的应力
        {
            return EqPipeResultantMoment.Calc(Mx, My);
        }

        /// <summary>
        /// Only the weld group list is set here; Factors must be assigned separately before the Phi
        /// properties are used.
        /// </summary>
        public DesignCodeGB( TWeldGroupList WeldGroupList)
        {
            FWeldGroupList = WeldGroupList;
        }

        /// <summary>
        /// Plain get and set over FFactors; the Phi properties read through it on every access, so
        /// they follow any later reassignment.
        /// </summary>
        public TGBFactors Factors
        {
            get { return this.FFactors; }
            set { this.FFactors = value; }
        }

        /// <summary>
        /// Read from Factors each time rather than cached.
        /// </summary>
        public double PhiV
        {
            get { return this.Factors.PhiV; }
        }

        public double PhiTensionYielding
        {
            get { return this.Factors.PhiTensionYielding; }
        }

        public double PhiShearTensionRupture
        {
            get { return this.Factors.PhiShearTensionRupture; }
        }
        /// <summary>
        /// Eleven sizes from 3 to 22 mm: the AllowedWeldSizes list without 25 and 30 mm, again as a
        /// new array per call.
        /// </summary>
        public double[] GetAllowedWeldSizes()
        {
            return new double[] { 3 * GlobalUnitSystem.Length.mm, 4 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm,
            12*GlobalUnitSystem.Length.mm, 15 * GlobalUnitSystem.Length.mm, 18 * GlobalUnitSystem.Length.mm, 20 * GlobalUnitSystem.Length.mm, 22 * GlobalUnitSystem.Length.mm };
        }
    }
}
