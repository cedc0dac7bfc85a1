/*
 * Supplies the seismic design quantities: amplification factors, probable yield stresses, required
 * section classes, plastic-region lengths, axial load caps, slenderness and width-to-thickness
 * limits, and probable brace resistances. Most methods first record a CReferences ID with a
 * priority on the calculator given at construction, so calling them also adds to that calculator's
 * references. Stress constants are scaled by UnitConversions.Stress.MPa. The square-root limits
 * divide Fy by that unit first, so the root is taken of Fy in megapascals as a plain number. All
 * members are virtual.
 */
using System;
using System.Linq;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using MathExtensions;
using UnitConversions;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode
{
    public class CSeismicDesignCodeCSA_S16_09 : ISeismicDesignCode09
    {
        #region Private Members
        /// <summary>
        /// The references recorded by these methods go to this calculator.
        /// </summary>
        readonly CResultCalculator m_calculator;

        readonly CFactors mFactors;
        #endregion


        public CSeismicDesignCodeCSA_S16_09(CFactors Factors, CResultCalculator Calculator)
        {
            mFactors = Factors;
            m_calculator = Calculator;
        }

        /// <summary>
        /// Computes 1 + ΣCf·Rd·Δf / (ΣVf·h). For example, SumCf 2000, Rd 3, Deltaf 0.01, SumVf 500
        /// and h 4 give 1 + 60/2000 = 1.03. Because the arithmetic is double, a SumVf or h of zero
        /// gives infinity or NaN rather than an exception.
        /// </summary>
        public virtual double U2(double SumCf, double SumVf, double Deltaf, double h, double Rd)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_EQN_UX_2_11, EPriority.High);

            return 1 + ((SumCf * Rd * Deltaf) / (SumVf * h));
        }

        public virtual double ProbableYieldStress(double Fy, double Ry)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_GUIDLINE_CL_190, EPriority.High);

            return Fy * Ry;
        }

        /// <summary>
        /// Returns Ry without recording a reference. ProbableYieldStress with Fy 350 MPa and this
        /// Ry gives 385 MPa, the same value as MinimumProbableYieldStress.
        /// </summary>
        public virtual double MaterialRy()
        {
            return 1.1;
        }

        public virtual double MinimumProbableYieldStress()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_GUIDLINE_CL_190, EPriority.Medium);

            return 385 * UnitConversions.Stress.MPa;
        }

        public virtual double MaximumProbableYieldStressForHSS()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_GUIDLINE_CL_190, EPriority.Medium);

            return 460 * UnitConversions.Stress.MPa;
        }

        /// <summary>
        /// The section-class requirements are fixed values. Ductile frame beams need Class 1 and
        /// their columns Class 2, while limited-ductility frames reverse this, with Class 2 beams
        /// and Class 1 columns.
        /// </summary>
        public virtual ESectionClass SeismicDesignSectionClassForDuctileMomentFrameBeam()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_SMRF, EPriority.Medium);

            return ESectionClass.Class1;
        }

        public virtual ESectionClass SeismicDesignSectionClassForDuctileMomentFrameColumn()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_SMRF2, EPriority.Medium);

            return ESectionClass.Class2;
        }

        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_SMRF, EPriority.Medium);

            return ESectionClass.Class2;
        }

        public virtual ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_LDMRF, EPriority.Medium);

            return ESectionClass.Class2;
        }

        public virtual ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_LDMRF, EPriority.Medium);

            return ESectionClass.Class1;
        }

        /// <summary>
        /// Computes (17250 + 15500k) MPa / Fy × ry. With k 0, Fy 350 MPa and ry 50 mm, this gives
        /// 17250/350 ≈ 49.3, times 50 ≈ 2464 mm. Fy cancels the stress unit, so the result is in
        /// ry's length unit.
        /// </summary>
        public virtual double LcrForDuctileFrame(double Fy, double ry, double k)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_SUPP16_SEC3_PLASTIC_REGION_BENDING, EPriority.High);

            return ((17250 * UnitConversions.Stress.MPa + 15500 * UnitConversions.Stress.MPa * k) / Fy) * ry;
        }

        /// <summary>
        /// Uses the same form with 25000 and 15000. For equal Fy and ry it exceeds the
        /// ductile-frame length whenever k is below 15.5.
        /// </summary>
        public virtual double LcrForModeratelyDuctileFrame(double Fy, double ry, double k)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_SUPP16_SEC3_PLASTIC_REGION_BENDING, EPriority.High);

            return ((25000 * UnitConversions.Stress.MPa + 15000 * UnitConversions.Stress.MPa * k) / Fy) * ry;
        }

        /// <summary>
        /// Caps the axial load at 30% of A·Fy, against 50% for moderately ductile frames below.
        /// </summary>
        public virtual double MaximumFactoredAxialLoadForDuctileMomentFrames(double A, double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_SMRF3, EPriority.Medium);

            return 0.3 * A * Fy;
        }

        public virtual double MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(double A, double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDMRF2, EPriority.Medium);

            return 0.5 * A * Fy;
        }

        /// <summary>
        /// Beam, Column, Brace and any other value all get Class 2; only Brace records a reference.
        /// </summary>
        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileBracedFrameBeam(EMemberType MemberType)
        {
            switch (MemberType)
            {
                case EMemberType.Beam:
                    return ESectionClass.Class2;
                case EMemberType.Column:
                    return ESectionClass.Class2;
                case EMemberType.Brace:
                    m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_BRACES, EPriority.Medium);

                    return ESectionClass.Class2;
            }

            return ESectionClass.Class2;
        }

        /// <summary>
        /// Only Brace differs, requiring Class 1 and recording a reference. Beam, Column and any
        /// other value return Class 2 without one.
        /// </summary>
        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileBracedFrameForHSS(EMemberType MemberType)
        {
            switch (MemberType)
            {
                case EMemberType.Beam:
                    return ESectionClass.Class2;
                case EMemberType.Column:
                    return ESectionClass.Class2;
                case EMemberType.Brace:
                    m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_BRACES, EPriority.Medium);

                    return ESectionClass.Class1;
            }

            return ESectionClass.Class2;
        }

        public virtual double MaximumSlendernessRatio()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB, EPriority.Medium);

            return 200;
        }

        public virtual double MaximumSlendernessRatioForHSS()
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB, EPriority.Medium);

            return 70;
        }

        /// <summary>
        /// Half the whole member's ratio, so a member at 160 limits each part to 80.
        /// </summary>
        public virtual double MaximumSlendernessRatioOfIndividualPart(double MemberSlendernessRatio)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_SUPP16_KL_R_APART_6321, EPriority.Medium);

            return 0.5 * MemberSlendernessRatio;
        }

        public virtual double MaxWidthToThicknessRatioForRectangularHSS(double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_HSS, EPriority.Medium);

            // With Fy 350 MPa, √350 ≈ 18.71, so the limit is about 17.8.
            return 333 / System.Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        public virtual double MaxWidthToThicknessRatioForCircularHSS(double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_HSS, EPriority.Medium);

            // Dividing the MPa-scaled constant by Fy leaves a plain number, so Fy 350 MPa gives
            // about 28.6.
            return 10000 * UnitConversions.Stress.MPa / Fy;
        }

        public virtual double MaxWidthToThicknessRatioForAngles(double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_ANGLES, EPriority.Medium);

            // With Fy 350 MPa this gives 170/18.71 ≈ 9.09.
            return 170 / System.Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        public virtual double MaxWidthToThicknessRatioForIntermediateRange(double kL_r, double MaxRatio1, double MaxRatio2)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_INTERMEDIATE_RANGE, EPriority.Medium);

            return MathEx.Interpolate(kL_r, 100, 200, MaxRatio1, MaxRatio2);
        }

        public virtual double MaxWidthToThicknessRatioForT2LInMinorAxis(double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_CL_21_MDB_BRACES, EPriority.Medium);

            // With Fy 350 MPa this gives 200/18.71 ≈ 10.7.
            return 200 / System.Math.Sqrt(Fy / UnitConversions.Stress.MPa);
        }

        public virtual double ProbableTensileResistance(double A, double Ry, double Fy)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_SUPP16, EPriority.Medium);

            return A * Ry * Fy;
        }

        public virtual double ProbableCompressiveResistance(double A, double Ry, double Fy, double Cr)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_SUPP16, EPriority.Medium);

            // Takes the lesser of A·Ry·Fy and 1.2·Cr. For example, A·Ry·Fy of 1000 kN and Cr of
            // 600 kN give 720 kN.
            return System.Math.Min(A * Ry * Fy, 1.2 * Cr);
        }

        public virtual double ProbablePostBucklingCompressiveResistance(double A, double Ry, double Fy, double Cr)
        {
            m_calculator.AddReference((int)CReferences.SEISMIC_SUPP16, EPriority.Medium);

            // Takes the lesser of 20% of A·Ry·Fy and Cr, so the same inputs give 200 kN.
            return System.Math.Min(0.2 * A * Ry * Fy, Cr);
        }
    }
}
