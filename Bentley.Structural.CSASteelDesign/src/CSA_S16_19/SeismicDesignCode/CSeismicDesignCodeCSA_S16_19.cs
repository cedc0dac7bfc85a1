/*
 * Implements the seismic design-code interface for CSA S16-19, but only U2 and the two moderately
 * ductile braced-frame section-class rules return values. Every other member throws
 * NotImplementedException with the same message. Methods that cite clauses log reference IDs into
 * the CResultCalculator given at construction, so a null calculator makes those methods fail. All
 * members are virtual, so a subclass can supply the checks that throw here.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode
{
    public class CSeismicDesignCodeCSA_S16_19 : ISeismicDesignCode19
    {
        /// <summary>
        /// Receives the references logged by U2 and by the Brace branches of the section-class
        /// rules.
        /// </summary>
        private readonly CResultCalculator m_calculator;
        CFactors mFactors;
        #region Конструкторы
        public CSeismicDesignCodeCSA_S16_19(CFactors Factors, CResultCalculator Calculator)
        {
            this.mFactors = Factors;
            this.m_calculator = Calculator;
        }
        #endregion
        #region Операторы
        /// <summary>
        /// Computes 1 + SumCf·Rd·Deltaf / (SumVf·h) after logging reference 1001. For example,
        /// SumCf 1000, Rd 3, Deltaf 10, SumVf 500 and h 3000 give 1 + 30000 / 1500000 = 1.02. The
        /// ratio is dimensionless, so the forces must share one unit and Deltaf and h must share
        /// another. If SumVf or h is zero, the double division gives infinity or NaN instead of
        /// throwing.
        /// </summary>
        public virtual double U2(double SumCf, double SumVf, double Deltaf, double h, double Rd)
        {
            // Logged at low priority before the value is computed, so the reference is recorded
            // even when the result is infinite or NaN.
            m_calculator.AddReference(1001, EPriority.Low);
            return 1.0 + SumCf * Rd * Deltaf / (SumVf * h);
        }
        /// <summary>
        /// Throws for every input, so any design path that reaches this method fails with this
        /// exception.
        /// </summary>
        public virtual double ProbableYieldStress(double Fy, double Ry)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaterialRy()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MinimumProbableYieldStress()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaximumProbableYieldStressForHSS()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        /// <summary>
        /// The section-class rules for moment frames all throw, unlike the two braced-frame rules
        /// below.
        /// </summary>
        public virtual ESectionClass SeismicDesignSectionClassForDuctileMomentFrameBeam()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual ESectionClass SeismicDesignSectionClassForDuctileMomentFrameColumn()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual ESectionClass SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        /// <summary>
        /// The critical-length and axial-load limits throw no matter what Fy, ry, k, A or Fy is
        /// passed.
        /// </summary>
        public virtual double LcrForDuctileFrame(double Fy, double ry, double k)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double LcrForModeratelyDuctileFrame(double Fy, double ry, double k)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaximumFactoredAxialLoadForDuctileMomentFrames(double A, double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(double A, double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        /// <summary>
        /// Every member type gets Class2, and only Brace also logs reference 1009 at high priority.
        /// A type with no case falls to the default Class2 without logging any reference.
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
                    m_calculator.AddReference(1009, EPriority.High);
                    return ESectionClass.Class2;
                default:
                    return ESectionClass.Class2;
            }
        }
        /// <summary>
        /// Follows the rule above, except that a Brace must be Class1, the stricter class, with
        /// reference 1009 logged. For example, an HSS brace returns Class1 while an HSS column
        /// returns Class2.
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
                    m_calculator.AddReference(1009, EPriority.High);
                    return ESectionClass.Class1;
                default:
                    return ESectionClass.Class2;
            }
        }
        /// <summary>
        /// The slenderness and width-to-thickness limits below all throw, so no seismic limit check
        /// can finish under this class.
        /// </summary>
        public virtual double MaximumSlendernessRatio()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaximumSlendernessRatioForHSS()
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaximumSlendernessRatioOfIndividualPart(double MemberSlendernessRatio)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaxWidthToThicknessRatioForRectangularHSS(double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaxWidthToThicknessRatioForCircularHSS(double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaxWidthToThicknessRatioForAngles(double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaxWidthToThicknessRatioForIntermediateRange(double kL_r, double MaxRatio1, double MaxRatio2)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double MaxWidthToThicknessRatioForT2LInMinorAxis(double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        /// <summary>
        /// The probable-resistance methods also throw, whatever area, Ry, Fy or Cr is passed.
        /// </summary>
        public virtual double ProbableTensileResistance(double A, double Ry, double Fy)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double ProbableCompressiveResistance(double A, double Ry, double Fy, double Cr)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        public virtual double ProbablePostBucklingCompressiveResistance(double A, double Ry, double Fy, double Cr)
        {
            throw new NotImplementedException("Seismic design is not supported in CSA S16-19.");
        }
        #endregion
    }

}
