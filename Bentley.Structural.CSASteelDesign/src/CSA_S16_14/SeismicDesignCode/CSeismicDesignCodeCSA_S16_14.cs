/*
 * Supplies the seismic limits, ratios and probable resistances for this code edition. Most methods
 * first record a reference ID and a priority in the shared result calculator, then return a
 * constant or a short formula. Stresses are in the UnitConversions internal unit: constants are
 * multiplied by Stress.MPa, and Fy is divided by it where a formula needs a plain MPa number. All
 * methods are virtual, so a derived edition can override single rules.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using System.Diagnostics;
using UnitConversions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode
{
    public class CSeismicDesignCodeCSA_S16_14 : ISeismicDesignCode14
    {
        private readonly SteelDesign.CResultCalculator m_calculator;
        private readonly CFactors mFactors;

        public CSeismicDesignCodeCSA_S16_14(CFactors Factors, SteelDesign.CResultCalculator Calculator)
        {
            mFactors = Factors;
            m_calculator = Calculator;
        }

        /// <summary>
        /// Computes 1 + SumCf·Rd·Deltaf/(SumVf·h). For example, SumCf 1000, Rd 2, Deltaf 0.01,
        /// SumVf 100 and h 3 give 1 + 20/300 ≈ 1.067. A SumVf or h of zero gives an infinite or NaN
        /// result, since this is double arithmetic.
        /// </summary>
        public virtual double U2(double SumCf, double SumVf, double Deltaf, double h, double Rd)
        {
            m_calculator.AddReference(1001, SteelDesign.EPriority.High);
            return 1.0 + SumCf * Rd * Deltaf / (SumVf * h);
        }

        /// <summary>
        /// Multiplies Fy by Ry. With Fy 350 MPa and the Ry of 1.1 from MaterialRy, this gives 385
        /// MPa.
        /// </summary>
        public virtual double ProbableYieldStress(double Fy, double Ry)
        {
            m_calculator.AddReference(1000, SteelDesign.EPriority.High);
            return Fy * Ry;
        }

        /// <summary>
        /// Returns the constant without recording any reference.
        /// </summary>
        public virtual double MaterialRy()
        {
            return 1.1;
        }

        public virtual double MinimumProbableYieldStress()
        {
            m_calculator.AddReference(1000, SteelDesign.EPriority.Medium);
            return 385* UnitConversions.Stress.MPa;

        }

        public virtual double MaximumProbableYieldStressForHSS()
        {
            m_calculator.AddReference(1000, SteelDesign.EPriority.Medium);
            return 460* UnitConversions.Stress.MPa;
        }

        public virtual ESectionClass SeismicDesignSectionClassForDuctileMomentFrameBeam()
        {
            m_calculator.AddReference(1002, SteelDesign.EPriority.Medium);
            return ESectionClass.Class1;
        }

        public virtual ESectionClass SeismicDesignSectionClassForDuctileMomentFrameColumn()
        {
            m_calculator.AddReference(1003, SteelDesign.EPriority.Medium);
            return ESectionClass.Class2;
        }

        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam()
        {
            m_calculator.AddReference(1002, SteelDesign.EPriority.Medium);
            return ESectionClass.Class2;
        }

        public virtual ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam()
        {
            m_calculator.AddReference(1007, SteelDesign.EPriority.Medium);
            return ESectionClass.Class2;
        }

        public virtual ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn()
        {
            m_calculator.AddReference(1007, SteelDesign.EPriority.Medium);
            return ESectionClass.Class1;
        }

        /// <summary>
        /// For k 0.5 and Fy 350 MPa, (17250 + 7750)/350 ≈ 71.4, so Lcr ≈ 71.4·ry. The result takes
        /// its length unit from ry.
        /// </summary>
        public virtual double LcrForDuctileFrame(double Fy, double ry, double k)
        {
            m_calculator.AddReference(513, SteelDesign.EPriority.High);
            return (17250* UnitConversions.Stress.MPa + 15500* UnitConversions.Stress.MPa * k) / Fy * ry;
        }

        /// <summary>
        /// Has the same form with larger constants: for k 0.5 and Fy 350 MPa, 32500/350 ≈ 92.9·ry.
        /// Both Lcr methods record reference 513.
        /// </summary>
        public virtual double LcrForModeratelyDuctileFrame(double Fy, double ry, double k)
        {
            m_calculator.AddReference(513, SteelDesign.EPriority.High);
            return (25000* UnitConversions.Stress.MPa + 15000* UnitConversions.Stress.MPa * k) / Fy * ry;
        }

        /// <summary>
        /// Both axial limits scale A·Fy, here by 0.3 and in the next method by 0.5.
        /// </summary>
        public virtual double MaximumFactoredAxialLoadForDuctileMomentFrames(double A, double Fy)
        {
            m_calculator.AddReference(1004, SteelDesign.EPriority.Medium);
            return 0.3 * A * Fy;
        }

        public virtual double MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(double A, double Fy)
        {
            m_calculator.AddReference(1006, SteelDesign.EPriority.Medium);
            return 0.5 * A * Fy;
        }

        /// <summary>
        /// Returns Class2 for every member type. Only Brace records reference 1009, and an unknown
        /// type fails the assertion in debug builds and returns Class2 otherwise.
        /// </summary>
        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileBracedFrameBeam(Member.EMemberType MemberType)
        {
            switch (MemberType)
            {
                case Member.EMemberType.Beam:
                    return ESectionClass.Class2;
                case Member.EMemberType.Column:
                    return ESectionClass.Class2;
                case Member.EMemberType.Brace:
                    m_calculator.AddReference(1009, SteelDesign.EPriority.Medium);
                    return ESectionClass.Class2;
                default:
                    Debug.Assert(false);
                    return ESectionClass.Class2;
            }
        }

        /// <summary>
        /// Differs from the previous method only in giving Class1 for braces.
        /// </summary>
        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileBracedFrameForHSS(Member.EMemberType MemberType)
        {
            switch (MemberType)
            {
                case Member.EMemberType.Beam:
                    return ESectionClass.Class2;
                case Member.EMemberType.Column:
                    return ESectionClass.Class2;
                case Member.EMemberType.Brace:
                    m_calculator.AddReference(1009, SteelDesign.EPriority.Medium);
                    return ESectionClass.Class1;
                default:
                    Debug.Assert(false);
                    return ESectionClass.Class2;
            }
        }

        public virtual double MaximumSlendernessRatio()
        {
            m_calculator.AddReference(1008, SteelDesign.EPriority.Medium);
            return 200;
        }

        public virtual double MaximumSlendernessRatioForHSS()
        {
            m_calculator.AddReference(1008, SteelDesign.EPriority.Medium);
            return 70;
        }

        /// <summary>
        /// Returns half the member's ratio, so a member at 70 allows 35 for an individual part.
        /// </summary>
        public virtual double MaximumSlendernessRatioOfIndividualPart(double MemberSlendernessRatio)
        {
            m_calculator.AddReference(1013, SteelDesign.EPriority.Medium);
            return 0.5 * MemberSlendernessRatio;
        }

        /// <summary>
        /// Fy/Stress.MPa turns Fy into a plain MPa number, so at 350 MPa the limit is 333/√350 ≈
        /// 17.8. The angle and double-angle limits below take the same form and give about 9.1 and
        /// 10.7.
        /// </summary>
        public virtual double MaxWidthToThicknessRatioForRectangularHSS(double Fy)
        {
            m_calculator.AddReference(1010, SteelDesign.EPriority.Medium);
            return 333 / System.Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        /// <summary>
        /// Not square-root based: 10000 MPa/Fy gives about 28.6 at 350 MPa.
        /// </summary>
        public virtual double MaxWidthToThicknessRatioForCircularHSS(double Fy)
        {
            m_calculator.AddReference(1010, SteelDesign.EPriority.Medium);
            return 10000 * Stress.MPa / Fy;
        }

        public virtual double MaxWidthToThicknessRatioForAngles(double Fy)
        {
            m_calculator.AddReference(1011, SteelDesign.EPriority.Medium);
            return 170 / System.Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        /// <summary>
        /// Interpolates on kL_r between the points at 100 and 200, with MaxRatio1 and MaxRatio2 as
        /// the limits there. Behaviour outside that range comes from MathEx.Interpolate.
        /// </summary>
        public virtual double MaxWidthToThicknessRatioForIntermediateRange(double kL_r, double MaxRatio1, double MaxRatio2)
        {
            m_calculator.AddReference(1012, SteelDesign.EPriority.Medium);
            return MathExtensions.MathEx.Interpolate(kL_r, 100, 200, MaxRatio1, MaxRatio2);
        }

        public virtual double MaxWidthToThicknessRatioForT2LInMinorAxis(double Fy)
        {
            m_calculator.AddReference(1009, SteelDesign.EPriority.Medium);
            return 200 / System.Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        public virtual double ProbableTensileResistance(double A, double Ry, double Fy)
        {
            m_calculator.AddReference(1013, SteelDesign.EPriority.Medium);
            return A * Ry * Fy;
        }

        /// <summary>
        /// Caps the yield value at 1.2·Cr. With A 5000 mm², Ry 1.1 and Fy 350 MPa, A·Ry·Fy is 1925
        /// kN, so a Cr of 1000 kN gives min(1925, 1200) = 1200 kN.
        /// </summary>
        public virtual double ProbableCompressiveResistance(double A, double Ry, double Fy, double Cr)
        {
            m_calculator.AddReference(1013, SteelDesign.EPriority.Medium);
            return System.Math.Min(A * Ry * Fy, 1.2 * Cr);
        }

        /// <summary>
        /// With the same numbers, 0.2·1925 = 385 kN is below Cr of 1000 kN, so the result is 385
        /// kN.
        /// </summary>
        public virtual double ProbablePostBucklingCompressiveResistance(double A, double Ry, double Fy, double Cr)
        {
            m_calculator.AddReference(1013, SteelDesign.EPriority.Medium);
            return System.Math.Min(0.2 * A * Ry * Fy, Cr);
        }
    }
}
