/*
 * Supplies the AISC 360-05 member checks for a shape classified as EShape.SolidCircle. Flexure
 * classification is switched off: no flexure classifier is built, and the web slenderness and
 * shear coefficient hooks return null. Yielding strength about each axis comes from the
 * rectangular bar and round formula. The compression and seismic classifiers each receive a single
 * segment with d as both width and thickness. The stress methods model the section as a hollow
 * circle with zero inner radius and hand the results to the design code's shear, normal and
 * capacity formulas.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    internal class CMemberRoundBar2005 : CMember2005
    {
        #region Private Members

        /// <summary>
        /// Same design code object given to the base, kept as IDesignCode2005 for the formula
        /// calls.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;
        /// <summary>
        /// Section kept as ISectionCircularBar so d, Zrr, Ztt and IrrP can be read directly.
        /// </summary>
        private readonly ISectionCircularBar mSection;

        #endregion

        #region Constructor

        public CMemberRoundBar2005(IDesignCode2005 DesignCode, ISectionCircularBar Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Returns null, in line with NeedsFlexureClassification returning false.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return null;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.SolidCircle, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        #endregion

        #region Public methods

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // One segment with width and thickness both equal to d, giving a width-to-thickness
            // ratio of 1, the same value UnstiffenedElementSlenderness returns.
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, mSection.d, mSection.d);
        }

        public override double UnstiffenedElementSlenderness()
            => 1.0;

        /// <summary>
        /// Reports torsional and flexural-torsional buckling as not applying, whatever the
        /// argument.
        /// </summary>
        public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
            => false;

        public override double? WebSlendernessy()
        {
            return null;
        }

        public override double? WebSlendernessx()
        {
            return null;
        }
        
        /// <summary>
        /// Kvy, Kvx, Cvy and Cvx all return null, so no web shear coefficient is produced for this
        /// section.
        /// </summary>
        public override double? Kvy(double WebSlendernessy)
        {
            return null;
        }
        public override double? Kvx()
        {
            return null;
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return null;
        }

        public override double? Cvx(double? kvx, double WebSlendernessx)
        {
            return null;
        }
        
        public override bool NeedsFlexureClassification()
        {
            return false;
        }

        /// <summary>
        /// Uses Fy, Zrr and the yield moment from the x-axis compression modulus; the My argument
        /// is not read.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mDesignCode.NominalYieldingForRectangularBarsAndRounds(GetMaterialFy(), mSection.Zrr, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
        }

        /// <summary>
        /// Uses Ztt, but the yield moment still comes from the x-axis compression modulus.
        /// </summary>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mDesignCode.NominalYieldingForRectangularBarsAndRounds(GetMaterialFy(), mSection.Ztt, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
        }

        public override bool IsDoublySymmetric()
        {
            return true;
        }

        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
            => false;

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
            => true;

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.SolidCircle, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d, mSection.d);
        }

        #region Overrided for AiscSteelDesign 2016

        /// <summary>
        /// With InnerRadius = 0 the expression reduces to Vt / (3·R²), e.g. Vt = 6 and R = 1 give
        /// 2. Equal radii would make the denominator zero.
        /// </summary>
        private double GetStaticalMomentHollowCircularY(double Vt, double OuterRadius, double InnerRadius)
        {
            double Qty = 1.0 * Vt * (Math.Pow(OuterRadius, 2) + OuterRadius * InnerRadius + Math.Pow(InnerRadius, 2)) / (3 * (Math.Pow(OuterRadius, 2) - Math.Pow(InnerRadius, 2)) * (Math.Pow(OuterRadius, 2) + Math.Pow(InnerRadius, 2)));
            return Qty;
        }

        /// <summary>
        /// Same expression as the Y version, applied to Vr.
        /// </summary>
        private double GetStaticalMomentHollowCircularX(double Vr, double OuterRadius, double InnerRadius)
        {
            return 1.0 * Vr * (Math.Pow(OuterRadius, 2) + OuterRadius * InnerRadius + Math.Pow(InnerRadius, 2)) / (3 * (Math.Pow(OuterRadius, 2) - Math.Pow(InnerRadius, 2)) * (Math.Pow(OuterRadius, 2) + Math.Pow(InnerRadius, 2)));
        }

        /// <summary>
        /// Vt feeds the Y statical moment and Vr feeds the X one.
        /// </summary>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            // OuterRadius = d/2, InnerRadius = 0
            return mDesignCode.PureShearStressForHollowCircular(GetStaticalMomentHollowCircularY(Vt, mSection.d / 2, 0), GetStaticalMomentHollowCircularX(Vr, mSection.d / 2, 0));
        }

        /// <summary>
        /// Uses Ms, the radius d / 2 and J from the base. PhiOneDash, Vr and Vt are not read.
        /// </summary>
        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mDesignCode.PureShearTorsionShapeCircularBars(Ms, mSection.d / 2, GetSectionJ());
        }

        /// <summary>
        /// Uses IrrP, d and the area with moments Mr and Mt and axial load Ps.
        /// </summary>
        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mDesignCode.AxialBendingShapeHollowCircular(mSection.IrrP, mSection.d, mSection.Area, Mr, Mt, Ps);
        }

        /// <summary>
        /// Combines only the pure shear and pure torsion shear; both warping shear arguments are
        /// ignored.
        /// </summary>
        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            return mDesignCode.TotalShearStressShapeAngleHollowCircularLocA(PureShearA, PureTorsionShearLocA);
        }

        /// <summary>
        /// Only the direct axial and bending stress counts; WarpNormalA is not read.
        /// </summary>
        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return mDesignCode.TotalNormalStressShapeTeeAngleHollowCirAndRect(DirectAxialBendingStress);
        }

        /// <summary>
        /// Shear capacity depends on Fy alone.
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mDesignCode.DesignShearStressCapacity(GetMaterialFy());
        }

        /// <summary>
        /// Normal stress capacity depends on Fy alone.
        /// </summary>
        public override double? DesignNormalStressCapacity()
        {
            return mDesignCode.DesignNormalStressCapacity(GetMaterialFy());
        }

        #endregion

        #endregion
    }
}
