using System;
using MathExtensions;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using UnitConversions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
    /// <summary>
    /// Implementation of Canadian CSA-S16-14 design code.
    /// </summary>
    public class CDesignCodeCSA_S16_14 : IDesignCode14
    {
        #region Private members

        /// <summary>
        /// Resistance factors used by every factored-resistance method. The field is read without a
        /// null check, so it must be non-null.
        /// </summary>
        private readonly CFactors mFactors;
        /// <summary>
        /// Result Calculator.
        /// </summary>
        private readonly CResultCalculator m_calculator;

        #endregion

        /// <summary>
        /// Creates the design code with its resistance factors and result calculator.
        /// </summary>
        /// <param name="Factors">Resistance factors</param>
        /// <param name="calculator">Result calculator</param>
        public CDesignCodeCSA_S16_14(CFactors Factors, CResultCalculator calculator)
        {
            // Neither argument is checked. A null calculator throws on the first AddReference,
            // which almost every method calls.
            mFactors = Factors;
            m_calculator = calculator;
        }

        /// <summary>
        /// Method to see if Ma-Mb-Mc is at straight line.
        /// </summary>
        /// <param name="Ma">Ma Moment of the member</param>
        /// <param name="Mb">Mb Moment of the member</param>
        /// <param name="Mc">Mc Moment of the member</param>
        /// <param name="M1">M1 Moment of the member</param>
        /// <param name="M2">M2 Moment of the member</param>
        /// <returns></returns>
        private static bool GetIsMomentDistributionLinear(double Ma, double Mb, double Mc, double M1, double M2)
        {
            // This compares magnitude ratios of consecutive moments (M1, Ma, Mb, Mc, M2), and
            // signs are ignored. It is true when every consecutive pair has the same ratio, such
            // as a uniform moment where all ratios are 1.
            return MathEx.IsEqual(GetRatio(M1, Ma), GetRatio(Ma, Mb)) && MathEx.IsEqual(GetRatio(Ma, Mb), GetRatio(Mb, Mc)) && MathEx.IsEqual(GetRatio(Mb, Mc), GetRatio(Mc, M2));
        }

        /// <summary>
        /// Only magnitudes are compared. A zero M2 divides by zero, so the result then follows IEEE
        /// division rules.
        /// </summary>
        private static double GetRatio(double M1, double M2)
        {
            return System.Math.Abs(M1) / System.Math.Abs(M2);
        }


        #region Sections
        #region 13.5 - Bending resistance of Cross-Sections

        #region 13.5.1

        /// <summary>
        /// Determine the plastic moment resistance, Mp, of a cross-section
        /// </summary>
        /// <param name="Z">Plastic section modulus Z</param>
        /// <param name="Fy">Minimum yield strength Fy"</param>
        /// <returns></returns>
        public virtual double PlasticMomentResistance(double Z, double Fy)
        {
            return Z * Fy;
        }

        /// <summary>
        /// Determine the factored plastic moment resistance, MrpS
        /// for Class 1 or Class 2 cross-sections with full lateral support.
        /// </summary>
        /// <param name="Mp">Plastic resistance moment</param>
        /// <returns></returns>
        public virtual double FactoredPlasticMomentResistance(double Mp)
        {
            // The reference is recorded for traceability before the value is computed.
            m_calculator.AddReference(500, EPriority.Medium);

            return mFactors.GetPhiStructuralSteel() * Mp;
        }

        /// <summary>
        /// Determine the yield moment My
        /// </summary>
        /// <param name="S">Elastic section modulus</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double YieldMomentResistance(double S, double Fy)
        {
            m_calculator.AddReference(501, EPriority.Medium);

            return S * Fy;
        }

        /// <summary>
        /// Determine the factored yield moment resistance, MrxS for Class 3 or Class 4 
        /// cross-sections with full lateral support.
        /// </summary>
        /// <param name="My">Yield resistance moment</param>
        /// <returns></returns>
        public virtual double FactoredYieldMomentResistance(double My)
        {
            m_calculator.AddReference(501, EPriority.Medium);

            return mFactors.GetPhiStructuralSteel() * My;
        }

        /// <summary>
        /// Determine the factored elastic moment resistance, Mre, for Class 1 or Class 2 sections with 
        /// insufficient lateral support to attain the plastic moment resistance, Mp, for the section.
        /// </summary>
        /// <param name="Mye">Effective yield resistance moment</param>
        /// <returns></returns>
        public virtual double FactoredEffectiveYieldMomentResistance(double Mye)
        {
            m_calculator.AddReference(502, EPriority.Medium);

            return mFactors.GetPhiStructuralSteel() * Mye;
        }

        /// <summary>
        /// Determine the effective yield moment, Mye
        /// </summary>
        /// <param name="Se">Effective section modulus</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double EffectiveYieldMomentResistance(double Se, double Fy)
        {
            m_calculator.AddReference(502, EPriority.Medium);

            return Se * Fy;
        }

        /// <summary>
        /// PhiCy
        /// </summary>
        /// <param name="A">Cross-sectional area of the member</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double PhiCy(double A, double Fy)
        {
            // This is the squash load used as the denominator of Cf in the web limits and in the
            // thin-web reduction.
            return mFactors.GetPhiStructuralSteel() * A * Fy;
        }

        /// <summary>
        /// Determine the factored moment resistance Mr from the nominal moment resistance
        /// </summary>
        /// <param name="Mn">Nominal moment resistance</param>
        /// <returns></returns>
        public virtual double Mr(double Mn)
        {
            m_calculator.AddReference(504, EPriority.Medium);

            return mFactors.GetPhiStructuralSteel() * Mn;
        }

        /// <summary>
        /// Maximum width-to-thickness ratios for Class 1 and 2 compression elements of cross-sections
        /// other than I-shaped sections subject to combined axial force and bending.
        /// </summary>
        /// <param name="ElementType">Element type</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="Limit">Computed limit</param>
        public void MaximumWidthToThicknessRatioLimitForAxialCompression(EElementType ElementType, double Fy, out double Limit)
        {
            // The reference is recorded before the switch, so it is recorded even when an unlisted
            // element type yields a limit of 0.
            m_calculator.AddReference(102, EPriority.High);

            // Fy is converted to a plain MPa number so the constants apply. For example, 350 MPa
            // gives sqrt = 18.71, so 200 / 18.71 = 10.7 and 670 / 18.71 = 35.8.
            double SqrtFy = Math.Sqrt(Fy / UnitConversions.Stress.MPa);

            switch (ElementType)
            {
                case EElementType.SupportedAlongOneEdgeSymmetricAxis:
                case EElementType.SupportedAlongOneEdgeUnsymmetricAxis:
                    Limit = 200 / SqrtFy;
                    break;

                case EElementType.LegsOfAngle:
                    Limit = 250 / SqrtFy;
                    break;

                case EElementType.Stem_T:
                    Limit = 340 / SqrtFy;
                    break;

                case EElementType.FlangesOfRectangularHollow:
                case EElementType.WebsOfRectangularHollow:
                case EElementType.FlangesOfBox:
                case EElementType.WebsSupportedOnBothEdges:
                    Limit = 670 / SqrtFy;
                    break;

                case EElementType.PerforatedCoverPlates:
                    Limit = 840 / SqrtFy;
                    break;

                case EElementType.CircularHollow:
                case EElementType.Bars:
                    // For these types the limit is divided by Fy itself, not by its root. For
                    // example, 23000 / 350 = 65.7.
                    Limit = 23000 * UnitConversions.Stress.MPa / Fy;
                    break;

                default:
                    // Element types without a listed limit get 0, which makes EffectiveWidth
                    // return 0 as well.
                    Limit = 0.0;
                    break;
            }
        }

        /// <summary>
        /// Maximum width-to-thickness ratios for Class 1, Class 2 and Class 3 compression elements of cross-sections 
        /// other than I-shaped cross-sections subject to flexural compression.
        /// </summary>
        /// <param name="ElementType">Element type</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="Cf">Factored axial compression load</param>
        /// <param name="PhiCy">PhiCy of the I section</param>
        /// <param name="Limit1">Computed Limit1</param>
        /// <param name="Limit2">Computed Limit2</param>
        /// <param name="Limit3">Computed Limit3</param>
        public void MaximumWidthToThicknessRatioLimitsForFlexuralCompression(
            EElementType ElementType, double Fy, double? Cf, double? PhiCy,
            out double Limit1, out double Limit2, out double Limit3, EAxisFlexure FlexClassAxis)
        {
            double SqrtFy;
            // For circular hollow sections and bars the limits are divided by Fy itself, not by
            // its square root, so SqrtFy holds plain Fy in MPa on this branch. For example, Fy =
            // 350 MPa with 66000 / Fy gives 188.6.
            if (ElementType == EElementType.CircularHollow || ElementType == EElementType.Bars)
                SqrtFy = Fy / UnitConversions.Stress.MPa;
            else
                SqrtFy = Math.Sqrt(Fy / UnitConversions.Stress.MPa);
            
            switch (ElementType)
            {
                case EElementType.SupportedAlongOneEdgeSymmetricAxis:
                    Limit1 = 145 / SqrtFy;
                    Limit2 = 170 / SqrtFy;
                    // Flexure about the T_T axis takes the higher class 3 limit of 340 / sqrt(Fy).
                    // Every other axis uses 200 / sqrt(Fy).
                    if (FlexClassAxis == EAxisFlexure.T_T && ElementType != EElementType.LegsOfAngle)
                        Limit3 = 340/ SqrtFy;
                    else
                        Limit3 = 200 / SqrtFy;
                    break;

                case EElementType.SupportedAlongOneEdgeUnsymmetricAxis:
                    // Zero class 1 and class 2 limits mean no element of this type can meet those
                    // classes. Only Limit3 is meaningful here.
                    Limit1 = 0;
                    Limit2 = 0;
                    Limit3 = 200 / SqrtFy;
                    break;

                case EElementType.Stem_T:
                    Limit1 = 145 / SqrtFy;
                    Limit2 = 170 / SqrtFy;
                    Limit3 = 340 / SqrtFy;
                    break;

                case EElementType.FlangesOfRectangularHollow:
                case EElementType.WebsOfRectangularHollow:
                    Limit1 = 420 / SqrtFy;
                    Limit2 = 525 / SqrtFy;
                    Limit3 = 670 / SqrtFy;
                    break;

                case EElementType.FlangesOfBox:
                    Limit1 = 525 / SqrtFy;
                    Limit2 = 525 / SqrtFy;
                    Limit3 = 670 / SqrtFy;
                    break;

                case EElementType.WebsSupportedOnBothEdges:
                    // This case reads Cf.Value and PhiCy.Value, so both must have values whenever
                    // ElementType is WebsSupportedOnBothEdges. A null throws
                    // InvalidOperationException. The other cases never read them.
                    double cfc_phy = Math.Abs(Cf.Value) / PhiCy.Value;
                    // When |Cf| / PhiCy is at most 1 the three limits drop linearly as axial load
                    // rises. For example, Fy = 350 MPa and a ratio of 0.2 give Limit1 = 1100 /
                    // 18.71 × 0.922 = 54.2. Above 1 all three limits are set to the plain 670 /
                    // sqrt(Fy).
                    if(MathEx.IsLessOrEqualThan(cfc_phy,1))
                    {
                        Limit1 = 1100 / SqrtFy * (1 - 0.39 * cfc_phy);
                        Limit2 = 1700 / SqrtFy * (1 - 0.61 * cfc_phy);
                        Limit3 = 1900 / SqrtFy * (1 - 0.65 * cfc_phy);
                        break;
                    }
                    Limit1 = 670/SqrtFy;
                    Limit2 = Limit1;
                    Limit3 = Limit1;
                    break;

                case EElementType.CircularHollow:
                    Limit1 = 13000/SqrtFy;
                    Limit2 = 18000/SqrtFy;
                    Limit3 = 66000/SqrtFy;
                    break;

                case EElementType.Bars:
                    Limit1 = 0;
                    Limit2 = 0;
                    Limit3 = 66000 / SqrtFy;
                    break;

                default:
                    Limit1 = 0;
                    Limit2 = 0;
                    Limit3 = 0;
                    break;
            }
        }

        /// <summary>
        /// Determine the effective width, w, of the compression element
        /// for a flange, web, or wall of a member with a wall of is greater
        /// than wr(where wr is the maximum width thickness ratio for compression element)
        /// </summary>
        /// <param name="ElementType">Element type</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="ElementThickness">Thickness of the element</param>
        /// <returns></returns>
        public double EffectiveWidth(EElementType ElementType, double Fy, double ElementThickness)
        {
            double Limit;
            MaximumWidthToThicknessRatioLimitForAxialCompression(ElementType,Fy,out Limit);
            // Example: a rectangular hollow flange with Fy = 350 MPa and t = 10 mm gives 35.8 × 10
            // = 358 mm.
            return Limit * ElementThickness;
        }

        #endregion
        #endregion

        #region 13.6 - Shear resistance of Cross-Sections

        #region 13.6.1

        /// <summary>
        /// Determine the factored shear resistance, Vr, of a cross-section
        /// </summary>
        /// <param name="Aw">Shear area</param>
        /// <param name="Fs">Buckling stress</param>
        /// <returns></returns>
        public virtual double FactoredShearResistance(double Aw, double Fs)
        {
            m_calculator.AddReference(400, EPriority.Medium);

            return mFactors.GetPhiStructuralSteel() * Aw * Fs;
        }

        /// <summary>
        /// Determine the shear buckling stress Fs, for an unstiffened web.
        /// </summary>
        /// <param name="h_w">Web depth to thickness ratio</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double UnstiffenedWebFs(double h_w, double Fy)
        {
            double C0 = 1014 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
            double C1 = 1435 / Math.Sqrt(Fy / UnitConversions.Stress.MPa);

            // The three branches meet end to end. For Fy = 350 MPa, C0 = 54.2 gives 670 × 18.71 /
            // 54.2 = 231 MPa = 0.66 Fy. C1 = 76.7 gives 163.4 MPa from both the middle and the
            // last formula.
            if (MathEx.IsLessOrEqualThan(h_w, C0))
            {
                m_calculator.AddReference(401, EPriority.High);
                // This plateau caps Fs at 0.66 Fy for stocky webs.
                return 0.66 * Fy;
            }

            else if (MathEx.IsLessOrEqualThan(h_w, C1))
            {
                m_calculator.AddReference(402, EPriority.High);
                return 670 * Math.Sqrt(Fy / UnitConversions.Stress.MPa) * UnitConversions.Stress.MPa / h_w;
            }
            
            else
            {
                m_calculator.AddReference(403, EPriority.High);
                return 961200 * UnitConversions.Stress.MPa / MathEx.Sqr(h_w);
            }

        }

        /// <summary>
        /// Determine the shear buckling stress Fs, for a stiffened web.
        /// </summary>
        /// <param name="h_w">Web depth to thicjness ratio</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="kv">Shear buckling factor kv</param>
        /// <param name="ka">kv/k0</param>
        /// <param name="Fcri">Elastic critical shear buckling strength</param>
        /// <param name="Fcre">Elastic critical shear buckling strength</param>
        /// <returns></returns>
        public virtual double StiffenedWebFs(double h_w, double Fy, double kv, double ka, double Fcri, double Fcre)
        {
            // The thresholds grow with sqrt(kv / Fy) and are tested in ascending order. Reordering
            // the tests would send a web to the wrong branch.
            double C0 = 439 * Math.Sqrt(kv * UnitConversions.Stress.MPa / Fy);
            double C1 = 502 * Math.Sqrt(kv * UnitConversions.Stress.MPa / Fy);
            double C2 = 621 * Math.Sqrt(kv * UnitConversions.Stress.MPa / Fy);

            if (MathEx.IsLessOrEqualThan(h_w, C0))
            {
                m_calculator.AddReference(405, EPriority.High);
                return 0.66 * Fy;
            }
            else if (MathEx.IsLessOrEqualThan(h_w, C1))
            {
                m_calculator.AddReference(406, EPriority.High);
                return Fcri;
            }
            else if (MathEx.IsLessOrEqualThan(h_w, C2))
            {
                m_calculator.AddReference(407, EPriority.High);
                // ka scales a post-buckling addition on top of Fcri. The last branch uses the same
                // form with Fcre.
                return Fcri + ka * (0.5 * Fy - 0.866 * Fcri);
            }
            else
            {
                m_calculator.AddReference(408, EPriority.High);
                return Fcre + ka * (0.5 * Fy - 0.866 * Fcre);
            }
        }

        /// <summary>
        /// Determine the shear buckling factor kv
        /// </summary>
        /// <param name="a_h">Ratio of the panel a/h</param>
        /// <returns></returns>
        public virtual double kv(double a_h)
        {
            m_calculator.AddReference(404, EPriority.Low);

            // The two expressions meet at a/h = 1, where both give 9.34. For a/h = 2 the result is
            // 5.34 + 4 / 4 = 6.34.
            if (MathEx.IsLessThan(a_h, 1.0))
            {
                return 4.0 + 5.34 / MathEx.Sqr(a_h);
            }
            else
            {
                return 5.34 + 4.0 / MathEx.Sqr(a_h);
            }
        }

        /// <summary>
        /// Determine the ratio of the shear buckling factor for a web with longitudinal stiffenes kv 
        /// to the shear buckling factor for a conventional rolled web k0
        /// </summary>
        /// <param name="a_h">Ratio of the panel a/h</param>
        /// <returns></returns>
        public virtual double ka(double a_h)
        {
            m_calculator.AddReference(404, EPriority.Low);

            // Example: a/h = 1 gives 1 / sqrt(2) = 0.707. Longer panels give smaller values.
            return 1.0 / Math.Sqrt(1 + MathEx.Sqr(a_h));
        }

        /// <summary>
        /// Determine the elastic critical shear buckling stress Fcri
        /// </summary>
        /// <param name="h_w">Web depth to thickness ratio</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="kv">Shear buckling factor kv</param>
        /// <returns></returns>
        public virtual double Fcri(double h_w, double Fy, double kv)
        {
            m_calculator.AddReference(404, EPriority.High);

            // Fy and the result are converted through MPa so the constant 290 applies. For
            // example, Fy = 350 MPa, kv = 9.34 and h/w = 100 give 290 × 57.2 / 100 = 165.8 MPa.
            return 290 * Math.Sqrt(Fy / UnitConversions.Stress.MPa * kv) * UnitConversions.Stress.MPa / h_w;
        }

        /// <summary>
        /// Determine the elastic critical shear buckling stress Fcre
        /// </summary>
        /// <param name="h_w">Web depth to thickness ratio</param>
        /// <param name="kv">Shear buckling factor kv</param>
        /// <returns></returns>
        public virtual double Fcre(double h_w, double kv)
        {
            m_calculator.AddReference(404, EPriority.High);

            // Example: kv = 9.34 and h/w = 100 give 180000 × 9.34 / 10000 = 168.1 MPa.
            return 180000 * UnitConversions.Stress.MPa * kv / MathEx.Sqr(h_w);
        }

        /// <summary>
        /// Determine the elastic critical shear buckling stress Fcr for Tubular Members
        /// </summary>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="Lv">v Length. Shear panel length</param>
        /// <param name="D">Diameter</param>
        /// <param name="t">Thickness of the member</param>
        /// <returns></returns>
        public virtual double FcrTubularMembers(double E, double Lv, double D, double t)
        {
            double C1 = 1.6 * E / (Math.Sqrt(Lv / D) * Math.Pow(D / t, 1.25));
            double C2 = 0.78 * E / Math.Pow(D / t, 1.5);

            // The larger of the two expressions is returned, and the recorded reference shows
            // which one governed.
            if (MathEx.IsGreaterThan(C1, C2))
            {
                m_calculator.AddReference(417, EPriority.High);
                return C1;
            }
            else
            {
                m_calculator.AddReference(418, EPriority.High);
                return C2;
            }
        }

        /// <summary>
        /// Determines the factored shear resistance of tubular members for Fcr < 0.66Fy
        /// </summary>
        /// <param name="A">Area of the section</param>
        /// <param name="Fcr">Elastic critical shear buckling strength</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double FactoredShearResistanceForTubularMembers(double A, double Fcr, double Fy)
        {
            // Fcr is capped at 0.66 Fy. In both branches half the gross area is taken as the shear
            // area.
            if (MathEx.IsGreaterThan(Fcr, 0.66 * Fy))
            {
                m_calculator.AddReference(409, EPriority.Medium);
                return mFactors.GetPhiStructuralSteel() * 0.66 * Fy * (A / 2);
            }
            else
            {
                m_calculator.AddReference(416, EPriority.Medium);
                return mFactors.GetPhiStructuralSteel() * Fcr * (A / 2);
            }
            
        }

        /// <summary>
        /// Determines the factored shear resistance of cross-sections not having two flanges.
        /// </summary>
        /// <param name="A">Area of the section</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(double A, double Fy)
        {
            m_calculator.AddReference(410, EPriority.Medium);
            return 0.66 * mFactors.GetPhiStructuralSteel() * A * Fy;
        }
        #endregion

        #region 13.6.2

        /// <summary>
        /// Determines the web-plate buckling coefficient for T section
        /// </summary>
        /// <returns></returns>
        public virtual double WebPlateBucklingCoefficient()
        {
            m_calculator.AddReference(412, EPriority.Low);
            return 5.0;
        }

        /// <summary>
        /// Determines the web-plate buckling coefficient for weak axis of H/I,
        /// L and C sections.
        /// </summary>
        /// <returns></returns>
        public virtual double WebPlateBucklingCoefficientForWeakAxis()
        {
            m_calculator.AddReference(420, EPriority.Low);
            return 1.20; 
        }

        /// <summary>
        /// Determines the web-plate buckling coefficient for T, I, U H section.
        /// </summary>
        /// <returns></returns>
        public virtual double WebPlateBucklingCoefficientForT()
        {
            m_calculator.AddReference(412, EPriority.Low);
            return 1.20;
        }

        /// <summary>
        /// Determine the web-shear buckling Cv coefficient
        /// </summary>
        /// <param name="E">Modulus of elasticity</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="kv">Shear buckling factor kv</param>
        /// <param name="h_tw">Web depth to thickness ratio</param>
        /// <returns></returns>
        public virtual double WebShearCoefficient(double E, double Fy, double kv, double h_tw)
        {
            double C1 = 1.10 * Math.Sqrt(kv * E / Fy);
            double C2 = 1.37 * Math.Sqrt(kv * E / Fy);

            // Examples: E = 200000 MPa, Fy = 350 MPa and kv = 5 give C1 = 58.8 and C2 = 73.2. At
            // h/tw = C2 the middle branch gives 1.10 / 1.37 = 0.803 and the last gives 1.51 /
            // 1.37² = 0.804, so the curve is continuous.
            if (MathEx.IsLessThan(h_tw, C1))
            {
                m_calculator.AddReference(413, EPriority.High);
                return 1.0;
            }
            else if (MathEx.IsLessThan(h_tw, C2))
            {
                m_calculator.AddReference(414, EPriority.High);
                return C1 / h_tw;
            }
            else
            {
                m_calculator.AddReference(415, EPriority.High);
                return 1.51 * E * kv / (MathEx.Sqr(h_tw) * Fy);
            }
        }

        /// <summary>
        /// Determines the factored shear buckling resistance
        /// </summary>
        /// <param name="Aw">Shear area</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="Cv">Web-shear buckling coefficient</param>
        /// <returns></returns>
        public virtual double FactoredShearBucklingResistanceForCrossSections(double Aw, double Fy, double Cv)
        {
            m_calculator.AddReference(411, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * 0.6 * Fy * Aw * Cv;
        }
        /// <summary>
        /// Determines the web-plate buckling coefficient for L section.
        /// </summary>
        /// <returns></returns>
        public virtual double WebPlateBucklingCoefficientForL()
        {
            m_calculator.AddReference(419, EPriority.Low);
            return 1.20;
        }
        #endregion
        #endregion

        #region 13.8 - Combined Shear and Bending

        /// <summary>
        /// Determines the amplified design moment(Including P-Delta effects)
        /// </summary>
        /// <param name="Mfg">Factored design moment due to gravity loads</param>
        /// <param name="U2">Moment amplifier to reflect P-Delta effects</param>
        /// <param name="Mft">Factored design moment due to transverse load</param>
        /// <returns></returns>
        public virtual double AmplifiedDesignMoment(double Mfg, double U2, double Mft)
        {
            m_calculator.AddReference(800, EPriority.Medium);
            // Only the transverse-load moment is amplified by U2; the gravity moment Mfg is added
            // as is.
            return Mfg + U2 * Mft;
        }

        /// <summary>
        /// Determines the moment amplifier to reflect P-Delta effects
        /// </summary>
        /// <param name="SumCf">Factored design axial compression load</param>
        /// <param name="SumVf">Factored shear load</param>
        /// <param name="Deltaf">Storey drift based on factored loads</param>
        /// <param name="h">Storey height</param>
        /// <returns></returns>
        public virtual double U2(double SumCf, double SumVf, double Deltaf, double h)
        {
            m_calculator.AddReference(801, EPriority.Medium);

            // SumVf and h must be non-zero. As SumCf × Deltaf approaches SumVf × h, the amplifier
            // grows without bound. For example, SumCf = 1000, Deltaf = 20, SumVf = 200 and h =
            // 4000 give 1 / (1 - 0.025) = 1.026.
            return 1.0 / (1 - SumCf * Deltaf / (SumVf * h));
        }
        #endregion

        #region 13.3 - Tension

        #region 13.3.1

        /// <summary>
        /// Determines the factored tensile yielding resistance
        /// </summary>
        /// <param name="Ag">Gross cross-sectional area</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double FactoredTensileYieldingResistance(double Ag, double Fy)
        {
            m_calculator.AddReference(200, EPriority.Medium);
            return mFactors.GetPhiStructuralSteel() * Ag * Fy;
        }

        /// <summary>
        /// Determines the factored tensile rupture resistance
        /// </summary>
        /// <param name="An">Net cross-sectional area</param>
        /// <param name="Fu">Minimum tensile strength Fu</param>
        /// <returns></returns>
        public virtual double FactoredTensileRuptureResistance(double An, double Fu)
        {
            m_calculator.AddReference(200, EPriority.Medium);

            // Rupture uses its own resistance factor, separate from the yielding factor used for
            // gross-area yielding.
            return mFactors.GetUltimatePhiStructuralSteel() * An * Fu;
        }
        #endregion

        #region 13.3.2

        /// <summary>
        /// Determines the maximum allowable slenderness ratio for members in tension
        /// </summary>
        /// <param name="StructureType">Structure type</param>
        /// <returns></returns>
        public virtual double AxialTensionMaximumSlendernessRatio(EStructureType StructureType)
        {
            m_calculator.AddReference(101, EPriority.Low);

            // Only trusses get the 240 limit; every other structure type gets 300.
            if(StructureType == EStructureType.Truss)
                return 240;
            return 300;
        }
        #endregion

        #region 13.33

        /// <summary>
        /// Determines the maximum spacing for a continuous line of connectors in hot-rolled structural shapes
        /// with the two elements of the built-up member in contact. Unprotected against corrosion.
        /// </summary>
        /// <param name="ri">Radious of the member</param>
        /// <returns></returns>
        public virtual double MaximumSpacingForInContactHotRolledShapesInTension(double ri)
        {
            m_calculator.AddReference(202, EPriority.Low);
            return 600 * UnitConversions.Length.mm;
        }


        /// <summary>
        /// Determines the maximum spacing for a continuous line of connectors in hot-rolled structural shapes
        /// with the two elements of the built-up member in contact. Protected against corrosion.
        /// </summary>
        /// <param name="ri">Radious of the member</param>
        /// <returns></returns>
        public virtual double MaximumSpacingForNotInContactHotRolledShapesInTension(double ri)
        {
            m_calculator.AddReference(201, EPriority.Low);
            // The spacing scales linearly with ri.
            return 300 * ri;
        }

        /// <summary>
        /// Determines the maximum spacing for a continuous line of connectors for I-shaped sections with cover plates.
        /// </summary>
        /// <param name="t">Thickness</param>
        /// <returns></returns>
        public virtual double MaximumSpacingForIWithCoverPlatesMemberInTension(double t)
        {
            m_calculator.AddReference(201, EPriority.Low);
            // The smaller value governs. For example, t = 10 mm gives 360 mm, and t = 15 mm gives
            // 540 mm, which is capped at 450 mm.
            return Math.Min(36.0 * t, 450 * UnitConversions.Length.mm);
        }
        #endregion
        #endregion

        #region 13.7 - Combined axial Compression and Bending

        #region 13.7.2

        /// <summary>
        /// Determines the maximum axial compression resistance
        /// </summary>
        /// <param name="SectionClass">Section classification according toCSA-S16-14</param>
        /// <param name="A">Cross-sectional area of the member</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="lambda">Slenderness reduction parameter</param>
        /// <param name="n">Parameter for compressive resistance</param>
        /// <returns></returns>
        public virtual double FactoredAxialCompressionResistance(ESectionClass SectionClass, double A, double Fy, double lambda, double n)
        {
            if (SectionClass == ESectionClass.Class4)
            {
                m_calculator.AddReference(312, EPriority.Medium);
            }
            else
            {
                m_calculator.AddReference(300, EPriority.Medium);
            }

            // Examples: lambda = 0 gives phi A Fy. Lambda = 1 with n = 1.34 gives 2^(-0.746) =
            // 0.596 of it. Only the recorded reference depends on SectionClass; the formula is the
            // same for every class.
            return mFactors.GetPhiStructuralSteel() * A * Fy * Math.Pow(1.0 + Math.Pow(lambda, 2.0 * n), -1.0 / n);
        }

        #endregion

        #region 13.5.2 13.5.3 13.5.4

        /// <summary>
        /// Determines the slenderness reduction factor
        /// </summary>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <param name="Fe">Axial compression elastic buckling resistance</param>
        /// <returns></returns>
        public virtual double lambda(double Fy, double Fe)
        {
            m_calculator.AddReference(301, EPriority.High);

            // Fe must be positive. Fy = Fe gives lambda = 1.
            return Math.Sqrt(Fy / Fe);
        }

        /// <summary>
        /// Determines the constant k1 In the equation of the exponent n for flexural buckling,
        /// out-of-plane buckling of a web with an axial load, or tangential stresses on a wall due to circumferential compression
        /// for Hot-Rolled and Class HW
        /// </summary>
        /// <returns></returns>
        public virtual double ParameterForCompressiveResistanceForHotRolled()
        {
            m_calculator.AddReference(301, EPriority.Low);
            return 1.34;
        }

        /// <summary>
        /// Determines the constant k2 In the equation of the exponent n for flexural buckling,
        /// out-of-plane buckling of a web with an axial load, or tangential stresses on a wall due to circumferential compression
        /// for Welded
        /// </summary>
        /// <returns></returns>
        public virtual double ParameterForCompressiveResistanceForWelded()
        {
            m_calculator.AddReference(301, EPriority.Low);
            return 2.24;
        }

        /// <summary>
        /// Determines the constant k1 In the equation of the exponent n for torsional buckling,
        /// bending buckling of stems of tees, buckling of unstiffened elements, and local buckling of non-slender walls of circular hollow sections
        /// for all sections
        /// </summary>
        /// <returns></returns>
        public virtual double ParameterForCompressiveResistanceForTorsionalBuckling()
        {
            m_calculator.AddReference(302, EPriority.Low);
            return 1.34;
        }
        #endregion

        #region 13.5.5

        /// <summary>
        /// Determines the effective length factor(s)
        /// </summary>
        /// <param name="FrameType">Muse be specified if not supecificed with SetBraced</param>
        /// <param name="EndConditions">Describe the end condition of the member</param>
        /// <param name="EffectiveLengthValueType">Specifies if the effective length factor value should be Theoretical/
        /// None states that there is no pre-computed value and the value should be provided by the user.</param>
        /// <returns></returns>
        public virtual double EffectiveLengthFactors(EFrameType FrameType, 
            ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType EffectiveLengthValueType)
        {
            // None returns 1.0 before any frame or end-condition test, and no warning is
            // recorded.
            if (EffectiveLengthValueType == EEffectiveLengthFactorValueType.None)
                return 1.0;

            switch (FrameType)
            {
                case EFrameType.Unbraced:
                    switch (EndConditions)
                    {
                        case ECompressionEndConditions.Fixed_Fixed:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 1.0;

                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 1.2;

                                default:
                                    return 1.0;
                            }

                        // Unbraced Fixed_Pin returns 2.0 for every value type.
                        case ECompressionEndConditions.Fixed_Pin:
                            return 2.0;

                        case ECompressionEndConditions.Pin_Pin:
                            // This end condition in an unbraced frame records a warning and falls
                            // back to 1.0.
                            m_calculator.AddWarning(201);
                            return 1.0;

                        case ECompressionEndConditions.Fixed_Free:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 2.0;

                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 2.1;

                                default:
                                    return 1.0;
                            }

                        default:
                            return 1.0;
                    }

                case EFrameType.Braced:
                    switch (EndConditions)
                    {
                        case ECompressionEndConditions.Fixed_Fixed:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 0.5;

                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 0.65;

                                default:
                                    return 1.0;
                            }

                        case ECompressionEndConditions.Fixed_Pin:
                            switch (EffectiveLengthValueType)
                            {
                                case EEffectiveLengthFactorValueType.Theoretical:
                                    return 0.7;

                                case EEffectiveLengthFactorValueType.Recommended:
                                    return 0.8;

                                default:
                                    return 1.0;
                            }

                        case ECompressionEndConditions.Pin_Pin:
                            return 1.0;

                        case ECompressionEndConditions.Fixed_Free:
                            // This end condition in a braced frame records a warning and falls
                            // back to 1.0.
                            m_calculator.AddWarning(200);
                            return 1.0;

                        default:
                            return 1.0;
                    }
            }

            // Reached only for a FrameType outside Unbraced and Braced.
            return 1.0;
        }

        #endregion
        #endregion

        #region 12.9 - Compression Member in Trusses
        /// <summary>
        /// The lower limit on the angle's effective slenderness in a planar truss is 0.95 L / rPy.
        /// </summary>
        public virtual double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rPy)
		{
            m_calculator.AddReference(306, EPriority.Low);
            return 0.95 * L / rPy;
		}

        /// <summary>
        /// The lower limit on the angle's effective slenderness in a space truss is 0.82 L / rPy.
        /// </summary>
        public virtual double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rPy)
		{
            m_calculator.AddReference(309, EPriority.Low);
            return 0.82 * L / rPy;
		}

        public virtual double ShortLegFactorForPlanarTrusses(double bl, double bs)
		{
            m_calculator.AddReference(306, EPriority.Low);
            // Equal legs (bl = bs) give 0. For example, bl = 150 and bs = 100 give 4 × 1.25 = 5.0.
            return 4 * (MathEx.Sqr(bl / bs) - 1);
		}

        public virtual double ShortLegFactorForSpaceTrusses(double bl, double bs)
		{
            m_calculator.AddReference(309, EPriority.Low);
            // Same form as the planar factor with 6 instead of 4. For example, bl = 150 and bs =
            // 100 give 7.5.
            return 6 * (MathEx.Sqr(bl / bs) - 1);
		}

        public virtual double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L, 
            double ShortLegFactor, double MinimumEffectiveSlendernessRatioLimit)
		{
            // The two branches meet at L / rx = 80, where both give 132 before the short-leg
            // factor. The result never goes below the minimum limit passed in.
            if (L / rx <= 80)
            {
                m_calculator.AddReference(307, EPriority.High);

                return Math.Max(72 + 0.75 * L / rx + ShortLegFactor, MinimumEffectiveSlendernessRatioLimit);
            }
            else
            {
                m_calculator.AddReference(308, EPriority.High);

                return Math.Max(32 + 1.25 * L / rx + ShortLegFactor, MinimumEffectiveSlendernessRatioLimit);
            }
		}

        public virtual double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L, 
            double ShortLegFactor, double MinimumEffectiveSlendernessRatio)
		{
            // The two branches meet at L / rx = 75, where both give 120 before the short-leg
            // factor. The result never goes below the minimum passed in.
            if (L / rx <= 75)
            {
                m_calculator.AddReference(310, EPriority.High);

                return Math.Max(60 + 0.8 * L / rx + ShortLegFactor, MinimumEffectiveSlendernessRatio);
            }
            else
            {
                m_calculator.AddReference(311, EPriority.High);

				return Math.Max(45 + L / rx + ShortLegFactor, MinimumEffectiveSlendernessRatio);
            }
		}

        #region 13.9 - built-up members
        public virtual double MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy)
		{
            m_calculator.AddReference(313, EPriority.High);

            // The spacing is inversely proportional to the square root of Fy in MPa. For example,
            // t = 10 and Fy = 350 MPa give 525 × 10 / sqrt(350) = 280.6 in the units of t.
            return 525 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
		}

        public virtual double MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy)
		{
            m_calculator.AddReference(314, EPriority.High);

            // Same form as the staggered case with 330. For example, t = 10 and Fy = 350 MPa give
            // 176.4 in the units of t.
            return 330 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
		}

        public virtual double MaximumSpacingForHotRolledBuiltUpMembers(double MemberSlendernessAsAWhole, double ri)
		{
            m_calculator.AddReference(315, EPriority.High);

            return MemberSlendernessAsAWhole * ri;
		}

        public virtual double EquivalentSlendernessRatioForBuiltUpmembers(double ro, double ri)
		{
            m_calculator.AddReference(315, EPriority.High);

            // The root of the sum of squares, so 3 and 4 give 5.
            return Math.Sqrt((Math.Pow(ro, 2)) + (Math.Pow(ri, 2)));
		}

        public virtual double ComponentPartEffectiveSlendernessFactor(bool SnugTigthBolt)
		{
            m_calculator.AddReference(315, EPriority.High);

            // Snug-tight bolts give 1.0; any other connection gives 0.65.
            if (SnugTigthBolt == true)
                return 1.0;
            else
                return 0.65;
		}
        #endregion
        #endregion

        #region 13.10 - Beams: Flexural Buckling
        /// <summary>
        /// Determines the elastic critical moment Mu for double-symmetric sections
        /// </summary>
        /// <param name="omega2">Equivalent uniform moment factor for lateral torsional buckling</param>
        /// <param name="L">Length</param>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="G">Gmodulus</param>
        /// <param name="Iy">Area moment of inertia</param>
        /// <param name="J">Torsional constant</param>
        /// <param name="Cw">Cw</param>
        /// <returns></returns>
        public virtual double MuForDoubleSymmetricSections(
            double omega2, double L, double E, double G, double Iy, double J, double Cw)
        {
            m_calculator.AddReference(506, EPriority.High);

                // L must be non-zero. E, G, Iy, J and Cw must share consistent units, because the
                // two terms under the root are added.
                return (omega2 * Math.PI / L) * Math.Sqrt((E * Iy * G * J) + MathEx.Sqr((Math.PI * E) / L) * Iy * Cw);            
        }

        /// <summary>
        /// Determines the equivalent uniform moment factor for lateral torsional buckling, omega2
        /// </summary>
        /// <param name="Mmax"></param>
        /// <param name="Ma"></param>
        /// <param name="Mb"></param>
        /// <param name="Mc"></param>
        /// <param name="M1"></param>
        /// <param name="M2"></param>
        /// <returns></returns>
        public virtual double Omega2(double Mmax, double Ma, double Mb, double Mc, double M1, double M2)
        {
            m_calculator.AddReference(506, EPriority.Low);

            double Omega_2_Compare = 2.5;
            double k;

            // The linear test needs all five moments. When it passes, omega2 comes from the
            // end-moment ratio k; otherwise it comes from the quarter-point moments.
            if (GetIsMomentDistributionLinear(Ma, Mb, Mc, M1, M2))
            {
                k = MomentRatiok(M1, M2);

                // Examples: k = -1 gives 1.75 - 1.05 + 0.3 = 1.0; k = 0 gives 1.75; k = 1 gives
                // 3.1, which is capped at 2.5.
                return Math.Min(1.75 + 1.05 * k + 0.3 * MathEx.Sqr(k), Omega_2_Compare);
            }
            else
            {
                // Example: Mmax = Ma = Mb = Mc = 100 gives sqrt(10000 + 40000 + 70000 + 40000) =
                // 400, so omega2 = 4 × 100 / 400 = 1.0.
                double Den = Math.Sqrt(MathEx.Sqr(Mmax) + 4 * MathEx.Sqr(Ma) + 7 * MathEx.Sqr(Mb) + 4 * MathEx.Sqr(Mc));
                // All moments zero would make the denominator zero. The capped value 2.5 is
                // returned instead of dividing.
                if (MathEx.IsZero(Den))
                    return Omega_2_Compare;

                return Math.Min(4.0 * Math.Abs(Mmax) / Den, Omega_2_Compare);
                
            }
        }
        #endregion

        #region 13.10.2 - Lateral Torsional Buckling by Moment-Gradient Method

        /// <summary>
        /// Determines the factored moment resistance MrbS for Class 1 and Class 2 double-symmetric sections
        /// </summary>
        /// <param name="Mu">Elastic critical moment</param>
        /// <param name="Mp">Plastic moment resistance</param>
        /// <returns></returns>
        public virtual double MrForDoubleSymmetricClass1and2Sections(double Mu, double Mp)
        {
            // The two branches meet at Mu = 0.67 Mp, where 1.15 × (1 - 0.28 / 0.67) = 0.669. For
            // Mu = 2 Mp the inelastic branch gives 1.15 × 0.86 = 0.989 Mp before phi.
            if (MathEx.IsLessOrEqualThan(Mu, 0.67 * Mp))
            {
                m_calculator.AddReference(506, EPriority.Medium);
                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(505, EPriority.High);
                return Math.Min(mFactors.GetPhiStructuralSteel() * 1.15 * Mp * (1 - 0.28 * Mp / Mu), mFactors.GetPhiStructuralSteel() * Mp);
            }
        }

        /// <summary>
        /// Determines the factored moment resistance MrbS for Class 3 and Class 4 double-symmetric sections
        /// </summary>
        /// <param name="Mu">Elastic critical moment</param>
        /// <param name="My">Yield moment</param>
        /// <returns></returns>
        public virtual double MrForDoubleSymmetricClass3and4Sections(double Mu, double My)
        {
            // Same transition as the class 1 and 2 method, with My in place of Mp. At Mu = 0.67 My
            // both branches give about 0.67 My.
            if (MathEx.IsLessOrEqualThan(Mu, 0.67 * My))
            {
                m_calculator.AddReference(508, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(509, EPriority.High);
                return Math.Min(mFactors.GetPhiStructuralSteel() * 1.15 * My * (1 - 0.28 * My / Mu), mFactors.GetPhiStructuralSteel() * My);
            }
        }

        #endregion

        #region 13.10 - Beams: Flexural Buckling
        /// <summary>
        /// Determines the elastic critical moment Mu for monosymmetric sections
        /// </summary>
        /// <param name="L">Length</param>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="G">Gmodulus</param>
        /// <param name="Iy">Area moment of inertia</param>
        /// <param name="J">Torsional constant</param>
        /// <param name="Cw">Cw</param>
        /// <param name="Betax">An asymmetry parameter of monosymmetric sectionsabout the x-axis</param>
        /// <returns></returns>
        public virtual double MuForMonosymmetricSections(double omega3, double L, double E, double G, 
            double Iy, double J, double Cw, double Betax)
        {
            m_calculator.AddReference(511, EPriority.High);

            // L and Iy must be non-zero. The square-root term holds the torsion and warping
            // contributions, and Betax shifts the result for unequal flanges.
            return omega3 * (Math.PI * Math.PI * E * Iy) / (2 * (L * L)) *
                (Betax + Math.Sqrt(MathEx.Sqr(Betax) + 4 * (G * J * (L * L) / ((Math.PI * Math.PI) * E * Iy) + Cw / Iy)));        
        }

        /// <summary>
        /// Determines the factored moment resistance MrbS for Class 1 and Class 2 monosymmetric sections
        /// </summary>
        /// <param name="Mu">Elastic critical moment</param>
        /// <param name="Mp">Plastic moment</param>
        /// <param name="Myr">Reduced elastic moment</param>
        /// <param name="L">Length</param>
        /// <param name="Lu">Lu</param>
        /// <param name="Lyr">Lyr</param>
        /// <returns></returns>
        public virtual double MrForMonosymmetricSections(double Mu, double Mp, double Myr, double L, double Lu, double Lyr)
        {
            if (MathEx.IsLessOrEqualThan(Mu, Myr))
            {
                m_calculator.AddReference(511, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Mu;
            }
            else
            {
                m_calculator.AddReference(510, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * (Mp - (Mp - Myr) * ((L - Lu) / (Lyr - Lu)));
            }
        }

        /// <summary>
        /// Determines the Myr according to CSA-S16-14, 13.10.2
        /// </summary>
        /// <param name="Sx">Section modulus from the flat, compressed side of the beam</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double Myr(double Sx, double Fy)
        {
            m_calculator.AddReference(508, EPriority.Low);

            // Example: Sx Fy = 1000 kN·m gives Myr = 700 kN·m.
            return 0.7 * Sx * Fy;
        }

        /// <summary>
        /// Determines the Lyr according to CSA-S16-14, 13.10.2
        /// </summary>
        /// <param name="Myr">Myr</param>
        /// <param name="omega3">omega3</param>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="G">Gmodulus</param>
        /// <param name="Iy">Area moment of inertia</param>
        /// <param name="J">Torsional constant</param>
        /// <param name="Cw">Cw</param>
        /// <param name="Betax">An asymmetry parameter of monosymmetric sectionsabout the x-axis</param>
        /// <returns></returns>
        public virtual double Lyr(double Myr, double omega3, double E, double G,
            double Iy, double J, double Cw, double Betax)
        {
            m_calculator.AddReference(508, EPriority.Low);

            CLyrCalculator lyr_calculator = new CLyrCalculator(Myr, omega3, E, G, Iy, J, Cw, Betax);
            return lyr_calculator.Lyr();
        }

        /// <summary>
        /// Determines Lu according to CSA-S16-14, 13.10.2
        /// </summary>
        /// <param name="rt">rt</param>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double Lu(double rt, double E, double Fy)
        {
            m_calculator.AddReference(508, EPriority.Low);

            // Example: E = 200000 MPa and Fy = 350 MPa give Lu = 1.1 × 23.9 × rt = 26.3 rt.
            return 1.1 * rt * Math.Sqrt(E / Fy);
        }
        
        /// <summary>
        /// Equation for r0 in CSA-S16-14 13.10.2.
        /// </summary>
        /// <param name="InertiaCompressionElement">Inertia of the compression element(f.e i-shaped section compression flange</param>
        /// <param name="AreaCompressionElement">Area of the compression element(f.e i-shaped section compression flange</param>
        /// <param name="AreaCompressionWeb">area of the compression weB(f.e i-shaped section compression flange</param>
        /// <returns></returns>
        public virtual double rt(double InertiaCompressionElement, double AreaCompressionElement,
            double AreaCompressionWeb)
        {
            m_calculator.AddReference(508, EPriority.Low);

            // 1.0 / 3 forces floating-point division. Integer 1 / 3 would be 0 and drop the web
            // term entirely.
            return Math.Sqrt(InertiaCompressionElement / (AreaCompressionElement + (1.0 / 3) * AreaCompressionWeb));
        }

        /// <summary>
        /// Determines Betax according to CSA-S16-14, 13.10.2.5 (contribution of the transverse load to the preceding terms and for beams in single curvature)
        /// </summary>
        /// <param name="ho">The distance between flange centroids at the section under consideration</param>
        /// <param name="Iyc">Moment of inertia of the compression flange about the centroidal z'-axis</param>
        /// <param name="Iy">Moment fo inertia of the member about the centroidal z-axis</param>
        /// <param name="Ix">Moment of inertia of the member about the centroidal x-axis</param>
        /// <returns></returns>
        public virtual double BetaxForMonosymmetricSections(double ho, double Iyc, double Iy, double Ix)
        {
            m_calculator.AddReference(511, EPriority.Low);

            // Equal flanges (Iyc / Iy = 0.5) give Betax = 0, which leaves the monosymmetric Mu
            // equal to the doubly symmetric form.
            return 0.9 * ho * ((2 * Iyc / Iy) - 1) * (1 - MathEx.Sqr(Iy / Ix));
        }

        /// <summary>
        /// Determines omega3 according to CSA-S16-14, 13.10.4 (For monosymmetric sections)
        /// </summary>
        /// <param name="omega2">Omega2</param>
        /// <param name="Iyc">Moment of inertia of the compression flange about the centroidal z'-axis</param>
        /// <param name="Iy">Moment fo inertia of the member about the centroidal z-axis</param>
        /// <returns></returns>
        public virtual double omega3(double omega2, double Iyc, double Iy)
        {
            m_calculator.AddReference(511, EPriority.Low);

            // Iyc / Iy = 0.5 gives omega3 = omega2. A compression flange carrying all of Iy gives
            // 2.5 × omega2.
            return omega2 * (0.5 + 2.0 * MathEx.Sqr(Iyc / Iy));
        }

        /// <summary>
        /// Determines omega3 for T-sections in CSA-S16-14, 13.10.4
        /// </summary>
        /// <returns></returns>
        public virtual double omega3ForTSection()
        {
            m_calculator.AddReference(511, EPriority.Low);
            return 1.0; 
        }

        /// <summary>
        /// Determines omega3 for sections with two flanges (Equal or Unequal)
        /// </summary>
        /// <param name="omega2">omega2</param>
        /// <returns></returns>
        public virtual double omega3ForTwoFlangesSection(double omega2)
        {
            m_calculator.AddReference(511, EPriority.Low);
            return omega2; 
        }

        ///10.5.4 (to be able to compute ho for mono I-Shaped sections)
        public virtual double hoIShapedSections(double d, double Tgc, double tf)
        {
            // The bracketed distance is measured from mid-depth and doubled to span both sides.
            return (d / 2 - Tgc - tf) * 2;
        }
        #endregion

        #region 13.11 - Width-to-thicknesss ratios
        #region 13.11.1 - Flanges supported along two edges by webs or elements similar
        /// <summary>
        /// Determines the effective width of a flange supported along two edges
        /// </summary>
        /// <param name="t">Element thickness</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double EffectiveWidthForFlangeSupportedAlongTwoEdges(double t, double Fy)
        {
            m_calculator.AddReference(514, EPriority.Low);

            // Example: Fy = 350 MPa gives 670 / 18.71 = 35.8 t.
            return (670 *t) / Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }
        #endregion

        #region 13.11.2 - Flanges Supported Along One Edge Only
        /// <summary>
        /// Determines the effective width of a flange supported along one edge
        /// </summary>
        /// <param name="t">Element thickness</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double EffectiveWidthForFlangeSupportedAlongOneEdge(double t, double Fy)
        {
            m_calculator.AddReference(515, EPriority.Low);

            // For Fy = 350 MPa the first term is 10.7 t. The 60 t bound governs only when sqrt(Fy)
            // in MPa is below 3.33.
            return Math.Min(200 * t / Math.Sqrt(Fy / UnitConversions.Stress.MPa), 60 * t);
        }
        #endregion
        #endregion

        #region 13.12 - Monosymmetric I-Shaped Sections
        /// <summary>
        /// Determines the effective width of a tube
        /// </summary>
        /// <param name="t">Element thickness</param>
        /// <param name="Fy">Minimum yield strength Fy</param>
        /// <returns></returns>
        public virtual double EffectiveWidthForTube(double t, double Fy)
        {
            m_calculator.AddReference(102, EPriority.Low);
            // Example: Fy = 350 MPa gives 188.6 t.
            return (66000 / Fy) * UnitConversions.Stress.MPa * t;
        }

        /// <summary>
        /// Determines the lateral torsional buckling strength of doubly symmetric thin-web sections
        /// </summary>
        /// <param name="Mr">Factored moment resistance</param>
        /// <param name="Mf">Factored moment due to factored loads</param>
        /// <param name="Aw">Web area</param>
        /// <param name="Af">Flange area</param>
        /// <param name="S">Elastic section modulus</param>
        /// <param name="h">Distance between flange centroids</param>
        /// <param name="w">Width of the flange in compression</param>
        /// <param name="Cf">Factored axial compression load</param>
        /// <param name="PhiCy">PhiCy of the I section</param>
        /// <returns></returns>
        public virtual double ThinWebMomentResistance(double Mr, double Mf, double Aw, double Af,
            double S, double h, double w, double Cf, double PhiCy)
        {
            m_calculator.AddReference(700, EPriority.Medium);

            double k = 1.0;
            double I = 1900 * Math.Sqrt(Stress.MPa) / Math.Sqrt(Math.Abs(Mf) / (mFactors.GetPhiStructuralSteel() * S));

            // Below the limit k stays 1 and Mr is returned unchanged.
            if (MathEx.IsGreaterThan(h / w, I))
            {
                // The reduction grows with the web-to-flange area ratio and with the excess of h/w
                // over the axial-adjusted limit.
                k = 1 - 0.0005 * Aw / Af * (h / w - 1900 * Math.Sqrt(Stress.MPa) * (1 - 0.65 * Math.Abs(Cf) / PhiCy) / 
                    Math.Sqrt(Math.Abs(Mf) / (mFactors.GetPhiStructuralSteel() * S)));
            }
            return Mr * k;
        }

        /// <summary>
        /// Determines Inertia of a Segment
        /// </summary>
        /// <param name="b"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public virtual double InertiaOfSegment(double b, double t)
        {
            // The rectangle's own second moment of area about its centroid, b t³ / 12.
            return b * Math.Pow(t, 3) / 12;
        }

        /// <summary>
        /// Inertia od a segment by Steiner
        /// </summary>
        /// <param name="b"></param>
        /// <param name="t"></param>
        /// <param name="DistanceToAxis"></param>
        /// <returns></returns>
        public virtual double SteinerInertiaOfSegment(double b, double t, double DistanceToAxis)
        {
            // Parallel-axis transfer. For example, b = 100, t = 10 and a distance of 50 give 8333
            // + 2500000 = 2508333.
            return (InertiaOfSegment(b, t) + b * t * MathEx.Sqr(DistanceToAxis));
        }

        /// <summary>
        /// Determines tube moment of Inertia
        /// </summary>
        /// <param name="D"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public virtual double TubeMomentOfInertia(double D, double t)
        {
            // Depends only on D and t. Each power term is D or D - t raised to the fourth.
            return (Math.PI / 4) * (Math.Pow(D, 4) - Math.Pow(D - t, 4));
        }

        #endregion

        #region 13.13 - Singly symmetric angles
        #region 13.13.2

        /// <summary>
        /// Determines the elastic critical moment for singly symmetric angles
        /// </summary>
        /// <param name="omega2"></param>
        /// <param name="L"></param>
        /// <param name="E"></param>
        /// <param name="Iy"></param>
        /// <param name="rz"></param>
        /// <param name="t"></param>
        /// <param name="Betaw"></param>
        /// <returns></returns>
        public virtual double MuForSingleAngles(double omega2, double L, double E, double Iy, double rz, double t, double Betaw)
        {
            m_calculator.AddReference(519, EPriority.High);

            // rz and L must be non-zero. Betaw adds to the root for one bending direction and
            // subtracts for the other.
            return 4.9 * E * Iy * omega2 / (L * L) * (Math.Sqrt(MathEx.Sqr(Betaw) + 0.052 * MathEx.Sqr(L * t / rz)) + Betaw); 
        }

        /// <summary>
        /// Determines the factored moment resistance MrbS for Class 1 and Class 2 sections, with yielding strength <= 450 MPa,
        /// for singly symmetric angles
        /// </summary>
        /// <param name="Mu">Elastic critical moment</param>
        /// <param name="Mp">Plastic moment resistance</param>
        /// <param name="My">Elastic moment resistance</param>
        /// <returns></returns>
        public virtual double MrForSingleAngles(double Mu, double Mp, double My)
        {
            // The two branches meet at Mu = My, where both give 0.75 My. In the upper branch, 1.5
            // My governs once Mu exceeds about 7.8 My.
            if (MathEx.IsLessOrEqualThan(Mu, My))
            {
                m_calculator.AddReference(517, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * (0.92 - 0.17 * Mu / My) * Mu;
            }
            else
            {
                m_calculator.AddReference(518, EPriority.High);
                return mFactors.GetPhiStructuralSteel() * Math.Min((1.92 - 1.17 * Math.Sqrt(My/Mu)) * My, 1.5 * My);
            }

        }

        /// <summary>
        /// Determines the parameter Betaw for equal-leg angles and for unequal-leg angles
        /// </summary>
        /// <param name="LateralTorsionalParameter">If the angle looks bend in such a way tha the Heel gets outside
        /// lateral torsional parameter = -1, if the angle looks bend inside lat tors param = 1(Inside is concave)</param>
        /// <returns></returns>
        public virtual double Betaw(double LateralTorsionalParameter)
        {
            m_calculator.AddReference(516, EPriority.High);
            // The parameter is expected to be +1 or -1, so Betaw is ±2.
            return 2 * LateralTorsionalParameter;
        }

        #endregion
        #endregion

        #region 13.14.4 - Cross Section having a single axis of symmetry subjecte to bending plus axial compression
        /// <summary>
        /// Determines the combined compressive axial load and bending for Class 1 and 2 double symmetric 
        /// I sections according to CSA-S16-14, 13.14.4 - biaxial bending considered.
        /// </summary>
        /// <param name="Cf"></param>
        /// <param name="Cr"></param>
        /// <param name="U1x"></param>
        /// <param name="Mfx"></param>
        /// <param name="Mrx"></param>
        /// <param name="Beta"></param>
        /// <param name="U1y"></param>
        /// <param name="Mfy"></param>
        /// <param name="Mry"></param>
        /// <returns></returns>
        public virtual double AxialCompressionAndBendingForClass1AndClass2ISection(
            double Cf, double Cr, double U1x, double Mfx, double Mrx, double Beta, double U1y, double Mfy, double Mry)
        {
            m_calculator.AddReference(601, EPriority.Medium);
            // Load and moments are taken as magnitudes, so signs never reduce the ratio. Cr, Mrx
            // and Mry must be non-zero.
            return  Math.Abs(Cf) / Cr + 0.85 * U1x * Math.Abs(Mfx) / Mrx + Beta * U1y * Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Determines the combined axial compression and bending factored 13.14.4.1
        /// </summary>
        /// <param name="Lambday"></param>
        /// <returns></returns>
        public virtual double Beta(double Lambday)
        {
            m_calculator.AddReference(601, EPriority.Low);

            // Beta rises from 0.6 at Lambday = 0 and is capped at 0.85 from Lambday = 0.625
            // upward.
            return Math.Min(0.6 + 0.4 * Lambday, 0.85);
        }

        /// <summary>
        /// Determines the Beta´constant that should be used for braced ones.
        /// </summary>
        /// <returns></returns>
        public virtual double BetaForBracedFramesInCrossSectionalStrength()
        {
            m_calculator.AddReference(601, EPriority.Low);
            return 0.6;
        }

        #endregion

        #region 13.15 - Cross Sections Subject to Combined Tension and Bending.
        /// <summary>
        /// Determines the biaxial Bending check
        /// </summary>
        /// <param name="Mfx"></param>
        /// <param name="Mrx"></param>
        /// <param name="Mfy"></param>
        /// <param name="Mry"></param>
        /// <returns></returns>
        public virtual double BiaxialBending(double Mfx, double Mrx, double Mfy, double Mry)
        {
            m_calculator.AddReference(600, EPriority.High);
            // Moments are taken as magnitudes, and both resistances must be non-zero.
            return Math.Abs(Mfx) / Mrx + Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Determines the combined compressive axial load and bending for Class 1 and 2 double symmetric 
        /// I sections according to CSA-S16-14,  13.15.4
        /// </summary>
        /// <param name="Cf"></param>
        /// <param name="Cr"></param>
        /// <param name="U1x"></param>
        /// <param name="Mfx"></param>
        /// <param name="Mrx"></param>
        /// <param name="U1y"></param>
        /// <param name="Mfy"></param>
        /// <param name="Mry"></param>
        /// <returns></returns>
        public virtual double AxialCompressionAndBendingForClass1AndClass2(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry)
        {
            m_calculator.AddReference(602, EPriority.Medium);
            // Same as the 13.14.4 form with no 0.85 or Beta factors on the moment terms.
            return  Math.Abs(Cf) / Cr + U1x * Math.Abs(Mfx) / Mrx + U1y * Math.Abs(Mfy) / Mry;
        }

        /// <summary>
        /// Determines the amplification factors U1 for member braced  13.15.4.1
        /// </summary>
        /// <param name="Omega1"></param>
        /// <param name="Cf"></param>
        /// <param name="Ce"></param>
        /// <returns></returns>
        public virtual double U1CrossSection(double Omega1, double Cf, double Ce)
        {
            m_calculator.AddReference(600, EPriority.Low);
            // Unlike U1Member, this result is floored at 1, so it never reduces the moment. For
            // example, Omega1 = 0.6 and |Cf| / Ce = 0.2 give 0.75, which is raised to 1.
            return Math.Max(GetU1(Omega1, Cf, Ce), 1);
        }

        private static double GetU1(double Omega1, double Cf, double Ce)
        {
            // Once |Cf| is greater than Ce, the term 1 - |Cf| / Ce is zero or negative and the
            // amplifier would blow up or change sign. The method returns Omega1 unamplified in
            // that case.
            if (MathEx.IsGreaterThan(Math.Abs(Cf), Ce))
            {
                return Omega1;
            }
            
                // Example: Omega1 = 0.85 and |Cf| / Ce = 0.2 give 0.85 / 0.8 = 1.0625.
                return Omega1 / (1 - Math.Abs(Cf) / Ce);
        }

        /// <summary>
        /// Determines the amplification factors U1 for member 13.15.4.1
        /// </summary>
        /// <param name="FrameType"></param>
        /// <param name="Omega1"></param>
        /// <param name="Cf"></param>
        /// <param name="Ce"></param>
        /// <returns></returns>
        public virtual double U1Member(EFrameType FrameType, double Omega1, double Cf, double Ce)
        {
            m_calculator.AddReference(601, EPriority.Low);

            // Unbraced members get 1.0. Braced members get the raw amplifier, which is not floored
            // at 1 and can drop below it.
            switch(FrameType)	
            {	
                case EFrameType.Unbraced:
                    return 1.0;	
                case EFrameType.Braced:
                    return GetU1(Omega1, Cf, Ce);
                default:
                    return 1.0;	
            }
        }

        /// <summary>
        /// Determines the amplification factors U1 for the member in lateral torsional buckling 13.15.4.4 dir X
        /// </summary>
        /// <param name="FrameType"></param>
        /// <param name="Omega1"></param>
        /// <param name="Cf"></param>
        /// <param name="Ce"></param>
        /// <returns></returns>
        public virtual double U1LTBx(EFrameType FrameType, double Omega1, double Cf, double Ce)
        {
            m_calculator.AddReference(601, EPriority.Low);

            // Braced members use the cross-section amplifier, which is floored at 1.
            switch(FrameType)	
            {	
                case EFrameType.Unbraced:
                    return 1.0;	
                case EFrameType.Braced:
                    return U1CrossSection(Omega1, Cf, Ce);
                default:
                    return 1.0;	
            }
        }

        public virtual double MomentRatiok(double M1, double M2)
        {
            m_calculator.AddReference(604, EPriority.Low);
            double MaxAbsValueM = Math.Max(Math.Abs(M1), Math.Abs(M2));
            double MinAbsValueM = Math.Min(Math.Abs(M1), Math.Abs(M2));

            // This zero test has to come before the M1 / M2 division below. If either end moment
            // is zero the method returns 0 at once, so M2 = 0 never reaches the division.
            if (MathEx.IsZero(MinAbsValueM))
                return 0;

            // The ratio always divides the smaller magnitude by the larger one, so it stays
            // between 0 and 1 whichever end is bigger.
            double RatioM = MinAbsValueM / MaxAbsValueM;
            // A negative M1/M2 means the end moments have opposite signs, and k comes out
            // positive; equal signs give a negative k. For example, M1 = 50 and M2 = -100 give k =
            // 0.5, while M1 = 50 and M2 = 100 give k = -0.5.
            if (MathEx.IsLessThan(M1 / M2, -MathEx.ZERO))
                return RatioM;
            else
                return -RatioM;      
        }

        public virtual double Omega1(ETransverseLoad TransverseLoad, double k)
        {
            m_calculator.AddReference(604, EPriority.Low);

            switch (TransverseLoad)
            {
                case ETransverseLoad.None:
                    // Example: k = -1 gives 1.0 and k = 0.5 gives 0.4. Any k above 0.5 is held at
                    // 0.4.
                    return Math.Max(0.6 - 0.4 * k, 0.4);

                case ETransverseLoad.DistributedLoad:
                    return 1.0;

                case ETransverseLoad.ConcentratedLoad:
                    return 0.85;

                default:
                    return 0.85;
            }
        }

        public virtual double Ce(double E, double I, double L)
        {
            m_calculator.AddReference(604, EPriority.Low);
            // L must be non-zero. For example, doubling L quarters Ce.
            return Math.PI * Math.PI * E * I / (L * L);
        }
        #endregion

        #region 13.16 - Combined Tensile Axial Load and Bending
        /// <summary>
        /// Determines the AxialTensionAndBending check
        /// </summary>
        /// <param name="Tf"></param>
        /// <param name="Tr"></param>
        /// <param name="Mfx"></param>
        /// <param name="Mrx"></param>
        /// <param name="Mfy"></param>
        /// <param name="Mry"></param>
        /// <returns></returns>
        public virtual double AxialTensionAndBending(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry)
        {
            m_calculator.AddReference(605, EPriority.Medium);
            // Tension and moments are taken as magnitudes, so every term adds to the ratio.
            return Math.Abs(Tf) / Tr + Math.Abs(Mfx) / Mrx + Math.Abs(Mfy) / Mry;
        }
        #endregion

        #region 13.17 - Unsupported Channel Members (COLD FORMED SECTIONS)
        /// <summary>
        /// Determines the A ∙ XX d compression section applied to unsupported members for Class 1 and Class 2 cross-sections
        /// </summary>
        /// <param name="Tf">Factored tension load</param>
        /// <param name="Tr">Factored tension resistance</param>
        /// <param name="Mf">Factored bending moment due to the factored loads</param>
        /// <param name="Mr">Factored moment resistance</param>
        /// <param name="Z">Plastic modulus</param>
        /// <param name="A">Area of the cross section</param>
        /// <returns></returns>
        public virtual double AxialTensionAndBendingClass1and2UnsupportedMembers(double Tf, double Tr, double Mf, double Mr, double Z, double A)
        {
            m_calculator.AddReference(606, EPriority.Medium);
            // The tension term reduces the bending ratio, so the result can go negative when
            // tension dominates.
            return Math.Abs(Mf) / Mr - Math.Abs(Tf) * Z / (Mr * A);
        }

        /// <summary>
        /// Determines the A ∙ XX d compression section applied to unsupported members for Class 3 and Class 4 cross-sections
        /// </summary>
        /// <param name="Tf">Factored tension load</param>
        /// <param name="Tr">Factored tension resistance</param>
        /// <param name="Mf">Factored bending moment due to the factored loads</param>
        /// <param name="Mr">Factored moment resistance</param>
        /// <param name="S">Elastic modulus</param>
        /// <param name="A">Area of the cross section</param>
        /// <returns></returns>
        public virtual double AxialTensionAndBendingClass3and4UnsupportedMembers(double Tf, double Tr, double Mf, double Mr, double S, double A)
        {
            m_calculator.AddReference(606, EPriority.Medium);
            return Math.Abs(Mf) / Mr - Math.Abs(Tf) * S / (Mr * A);
        }
        #endregion

        #region 13.18 - Combined Bending and Shear
        /// <summary>
        /// Determines the shear and bending factored resistance by its design curve
        /// </summary>
        /// <param name="Mf">Factored moment</param>
        /// <param name="Mr">Factored moment resistance in absence of shear</param>
        /// <param name="Vf">Factored shear</param>
        /// <param name="Vr">Factored shear resistance</param>
        /// <returns></returns>
        public virtual double ShearAndBending(double Mf, double Mr, double Vf, double Vr)
        {
            m_calculator.AddReference(701, EPriority.Medium);
            // Example: |Mf| / Mr = 1 with |Vf| / Vr = 0.6 gives 0.727 + 0.273 = 1.0.
            return 0.727 * Math.Abs(Mf) / Mr + 0.455 * Math.Abs(Vf) / Vr;
        }
        #endregion

        /// <summary>
        /// Calculates the base Fe.
        /// </summary>
        /// <param name="E"></param>
        /// <param name="SlendernessRatio"></param>
        /// <returns></returns>
        private double BaseFe(double E, double SlendernessRatio)
        {
            // SlendernessRatio must be non-zero. For example, E = 200000 MPa and KL/r = 100 give
            // 197.4 MPa.
            return (Math.PI * Math.PI * E) / MathEx.Sqr(SlendernessRatio);
        }

        #region 13.5.5
        #region 13.5.5.2

        #region 13.5.5.2.1

        /// <summary>
        /// Determines the slenderness ratio
        /// </summary>
        /// <param name="K">Effective length factor</param>
        /// <param name="L">Length</param>
        /// <param name="r">Radius of gyration r determined as appropriate between rx, ry, rt</param>
        /// <returns></returns>
        public virtual double SlendernessRatio(double K, double L, double r)
        {
            m_calculator.AddReference(300, EPriority.Low);

            // r must be non-zero. For example, K = 1, L = 3000 and r = 50 give 60.
            return (K * L) / r;
        }
        #endregion

        #region 13.5.5.2.2

        /// <summary>
        /// Determines the Flexural elastic buckling resistance of the axial compression
        /// </summary>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="SlendernessRatio">Slenderness ratio</param>
        /// <returns></returns>
        public virtual double Fe(double E, double SlendernessRatio)
        {
            m_calculator.AddReference(302, EPriority.Low);
            return BaseFe(E, SlendernessRatio);
        }
        #endregion

        #region 13.5.5.2.3

        /// <summary>
        /// Determines the Torsional elastic buckling resistance of the axial compression
        /// </summary>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="G">Gmodulus</param>
        /// <param name="A">Area of the cross section</param>
        /// <param name="J">Torsional constant</param>
        /// <param name="Cw">Cw</param>
        /// <param name="Kz">Kz(specified or calculated, based on the boundary conditions of the memberand the end conditions of the member)</param>
        /// <param name="Lz">Lz = Length</param>
        /// <param name="ro">Polar radious of gyration about shear center</param>
        /// <returns></returns>
        public virtual double Fez(double E, double G, double A, double J, double Cw, double Kz, double Lz, double ro)
        {
            m_calculator.AddReference(303, EPriority.Low);
            // The warping term uses the torsional effective length Kz × Lz in place of a
            // slenderness ratio. A and ro must be non-zero.
            return (BaseFe(E, Kz*Lz) * Cw + G * J) / (A * MathEx.Sqr(ro));
        }
        #endregion

        #region 13.5.5.2.4

        /// <summary>
        /// Determines the Flexural-torsional elastic buckling resistance of the axial compression
        /// </summary>
        /// <param name="Fey">Inelastic Fe for the section in bending about the y-axis</param>
        /// <param name="Fez">Inelastic Fe for the section in torsional buckling resistance of the axial compression</param>
        /// <param name="xo">Distance along the x-axis from the shear center to the centroid</param>
        /// <param name="yo">Distance along the y-axis from the shear center to the centroid</param>
        /// <param name="ro">Polar radious of gyration about shear center</param>
        /// <returns></returns>
        public virtual double Feyz(double Fey, double Fez, double xo, double yo, double ro)
        {
            m_calculator.AddReference(304, EPriority.Low);
            // This holds 1 - (xo² + yo²) / ro², which is 1 when the shear centre coincides with
            // the centroid. The term must not be zero, because it is a divisor below.
            double NotReadabilityVariable = 1 - (MathEx.Sqr(xo) + MathEx.Sqr(yo)) / MathEx.Sqr(ro);

            // When the shear centre coincides with the centroid (term = 1) the result equals the
            // smaller of Fey and Fez. For example, Fey = 300 and Fez = 500 give 400 × (1 - sqrt(1
            // - 600000 / 640000)) = 400 × 0.75 = 300.
            return (((Fey + Fez) / (2 * NotReadabilityVariable)) * (1 - 
                Math.Sqrt(1 - (4 * Fey * Fez * NotReadabilityVariable) / MathEx.Sqr(Fey + Fez))));
        }
        #endregion


        #region 13.5.5.2.5

        /// <summary>
        /// Determines the Asymmetric section of the axial compression
        /// </summary>
        /// <param name="Fex"></param>
        /// <param name="Fey"></param>
        /// <param name="Fez"></param>
        /// <param name="xo"></param>
        /// <param name="yo"></param>
        /// <param name="ro"></param>
        /// <returns></returns>
        public virtual double AsymmetricFe(double Fex, double Fey, double Fez,
            double xo, double yo, double ro)
        {
            m_calculator.AddReference(305, EPriority.Low);

            // r, h, k and j are the cubic, quadratic, linear and constant coefficients of the
            // buckling equation in Fe. Their order must match the argument order of
            // ThirdGradeEquation.
            double r = 1 - MathEx.Sqr(xo / ro) - MathEx.Sqr(yo / ro);
            double c1, c2, c3;
            double h = -Fex - Fey - Fez + Fey * MathEx.Sqr(xo / ro) + Fex * MathEx.Sqr(yo / ro);
            double k = Fex * Fey + Fex * Fez + Fey * Fez;
            double j = -Fex * Fey * Fez;

            MathExtensions.Solvers.SimpleSolver.ThirdGradeEquation(r, h, k, j, out c1, out c2, out c3);
            
            // The smallest of the three roots is returned, since the lowest elastic buckling
            // stress governs.
            return Math.Min(c1, Math.Min(c2,c3));
        }
        #endregion

        #endregion
        #endregion

        #region 13.5.6
        #region 13.5.6.2

        /// <summary>
        /// Determines the maximum allowable slenderness ratio for members in compression
        /// </summary>
        /// <returns></returns>
        public virtual double AxialCompressionMaximumSlendernessRatio()
        {
            m_calculator.AddReference(100, EPriority.Low);
            return 200;
        }
        #endregion
        #endregion

        #region Torsion

        /// <summary>
        /// Determines the combined normal stresses due to bending and warping torsion
        /// </summary>
        /// <param name="Mx">Bending moment about the x-axis</param>
        /// <param name="Sx">Elastic section modulus about the x-axis</param>
        /// <param name="My">Bending moment about the y-axis</param>
        /// <param name="Sy">Elastic section modulus about the y-axis</param>
        /// <param name="Mfl">Flange lateral moment</param>
        /// <param name="Syflange">Elastic section modulus of the flange</param>
        /// <param name="Beta">Torsion reduction factor</param>
        /// <returns></returns>
        public virtual double BendingAndTorsionNormalStresses(double Mx, double Sx, double My, double Sy, double Mfl, double Syflange, double Beta)
        {
            m_calculator.AddReference(900, EPriority.Medium);
            // Each stress term is taken as a magnitude. Beta scales only the warping term.
            return Math.Abs(Mx) / Sx + Math.Abs(My) / Sy + Beta * Math.Abs(Mfl) / Syflange;
        }

        /// <summary>
        /// Determines the ratio of pure torsion to warping stiffness
        /// </summary>
        /// <param name="E">Mdaulus of elasticity</param>
        /// <param name="G">Gmodulus</param>
        /// <param name="J">Torsional constant</param>
        /// <param name="Cw">Cw</param>
        /// <returns></returns>
        public virtual double PureTorsionToWarpingStiffnessRatio(double E, double G, double J, double Cw)
        {
            m_calculator.AddReference(900, EPriority.High);
            // E and Cw must be non-zero. A section with no warping stiffness would divide by zero
            // here.
            return Math.Sqrt(G * J / (E * Cw));
        }

        /// <summary>
        /// Determines the stiffness ratio multiplied by the length
        /// </summary>
        /// <param name="u">Ratio of pure torsion to warping stiffness</param>
        /// <param name="L">Length</param>
        /// <returns></returns>
        public virtual double StiffnessRatioPerLength(double u, double L)
        {
            m_calculator.AddReference(900, EPriority.High);
            return u * L;
        }

        /// <summary>
        /// Determines the torsion factor Beta for a uniformly distributed torque
        /// </summary>
        /// <param name="uL">Stiffness ratio multiplied by the length</param>
        /// <returns></returns>
        public virtual double BetaUniformTorque(double uL)
        {
            m_calculator.AddReference(901, EPriority.High);
            // The two arrays pair up by index and must stay the same length, with uL ascending.
            // For example, uL = 2.0 reads Beta = 0.7 directly.
            double[] BetaValues = new double[] { 0.97, 0.91, 0.7, 0.51, 0.37, 0.27, 0.2, 0.12, 0.08 };
            double[] uLValues = new double[] { 0.5, 1.0, 2.0, 3.0, 4.0, 5.0, 6.0, 8.0, 10.0 };
            return MathEx.InterpolationMultipleLine(uL, uLValues, BetaValues);
        }

        /// <summary>
        /// Determines the torsion factor Beta for a concentrated torque
        /// </summary>
        /// <param name="a">Relative position of the concentrated torque along the member</param>
        /// <param name="uL">Stiffness ratio multiplied by the length</param>
        /// <returns></returns>
        public virtual double BetaConcentratedTorque(double a, double uL)
        {
            m_calculator.AddReference(901, EPriority.High);
            // Row 0 holds the column headings for a (0 to 0.5), and column 0 holds the uL row
            // headings. The table values start at [1,1].
            double[,] BetaTable = new double[,]
            {
                { 0.0, 0.1, 0.2, 0.3, 0.4, 0.5 },
                { 0.5, 0.99, 0.99, 0.98, 0.98, 0.98 },
                { 1.0, 0.97, 0.95, 0.94, 0.93, 0.92 },
                { 2.0, 0.91, 0.84, 0.8, 0.77, 0.76 },
                { 3.0, 0.83, 0.72, 0.65, 0.62, 0.6 },
                { 4.0, 0.76, 0.62, 0.54, 0.5, 0.48 },
                { 5.0, 0.7, 0.54, 0.45, 0.41, 0.39 },
                { 6.0, 0.65, 0.47, 0.39, 0.34, 0.33 },
                { 8.0, 0.55, 0.37, 0.3, 0.26, 0.25 },
                { 10.0, 0.48, 0.31, 0.24, 0.21, 0.2 }
            };

            // Positions past 0.5 are mirrored about midspan before the lookup. For example, a = 0.7
            // is looked up in the a = 0.3 column.
            if (MathEx.IsGreaterThan(a, 0.5))
                return MathEx.InterpolateInAMatrix(BetaTable, uL, 1 - a);

            return MathEx.InterpolateInAMatrix(BetaTable, uL, a);
        }

        /// <summary>
        /// Determines the section modulus of one flange for I-shaped sections
        /// </summary>
        /// <param name="ElasticModulus">Elastic section modulus</param>
        /// <returns></returns>
        public virtual double FlangeSectionModulusForIShapedSections(double ElasticModulus)
        {
            m_calculator.AddReference(900, EPriority.High);
            // The section modulus is split equally between the two flanges.
            return ElasticModulus / 2;
        }

        /// <summary>
        /// Determines the torsion including the contribution of the lateral shear
        /// </summary>
        /// <param name="DistanceFromTopFlangeToShearCenter">Distance from the top flange to the shear center</param>
        /// <param name="DistanceBetweenFlangeCentroids">Distance between flange centroids</param>
        /// <param name="LateralShear">Lateral shear</param>
        /// <param name="Torsion">Torsion</param>
        /// <param name="Length">Length</param>
        /// <returns></returns>
        public virtual double TorsionDueToLateralShear(double DistanceFromTopFlangeToShearCenter, double DistanceBetweenFlangeCentroids,
            double LateralShear, double Torsion, double Length)
        {
            m_calculator.AddReference(900, EPriority.High);
            // The lateral shear is turned into a torque through the ratio of the shear-centre
            // distance to the flange spacing.
            double TorsionFromLateralShear = DistanceFromTopFlangeToShearCenter * LateralShear / DistanceBetweenFlangeCentroids;
            // The lateral-shear torque is scaled by Length / 4 before it is added to the applied
            // torsion.
            return Torsion + TorsionFromLateralShear * Length / 4;
        }

        #endregion

        #endregion
    }
}
