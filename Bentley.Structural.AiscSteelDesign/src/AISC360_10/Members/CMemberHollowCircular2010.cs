/*
 * Models a round hollow steel member for the newer design code by wrapping a
 * CMemberHollowCircular2005 built from the same code, section, material and length, and forwarding
 * most compression, flexure, shear, torsion, interaction and stress calculations to it. The base
 * class reaches the wrapped member through GetMember2005, and UpdateDesignCriteria copies criteria
 * and the result calculator into it, so it must run after either changes. Classifier factories,
 * the AISC 341-10 seismic classification and the effective-length comparison are computed here
 * from the tube's area, diameter and wall thickness.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberHollowCircular2010 : CMember2010
    {
        #region Private Members

        /// <summary>
        /// Typed as the 2010 interface so DesignCodeAISC341_10 is reachable; casts with as
        /// elsewhere yield null when an interface is missing.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Provides Area, D and t, the only tube dimensions this class reads itself.
        /// </summary>
        private readonly ISectionCH mSection;
        /// <summary>
        /// Created once in the constructor; delegated results depend on the criteria last copied
        /// into it.
        /// </summary>
        private readonly CMemberHollowCircular2005 mMember2005;

        #endregion

        #region Protected Methods

        protected override CMember2005 GetMember2005()
        {
            return this.mMember2005;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // CircularTube shape with gross area and base-class material values; segment data
            // arrives through AssignCompressionClassificationSectionInformation.
            return new CCompressionSectionClassifier(this.mDesignCode as IDesignCodeClassification,
                EShape.CircularTube, this.mSection.Area,
                this.GetMaterialE(), this.GetMaterialFy(), this.GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // Same shape and material inputs as the compression classifier, but no area.
            return new CFlexureSectionClassifier(this.mDesignCode as IDesignCodeClassification,
                EShape.CircularTube, this.GetMaterialE(), this.GetMaterialFy(), false, this.GetResultCalculator());
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Both the base constructor and the wrapped member receive the same section, material and
        /// length.
        /// </summary>
        public CMemberHollowCircular2010(IDesignCode2010 DesignCode, ISectionCH Section, CMaterial Material,
            double Length)
            : base(DesignCode, Section, Material, Length)
        {
            this.mDesignCode = DesignCode;
            this.mSection = Section;

            this.mMember2005 = new CMemberHollowCircular2005(this.mDesignCode as IDesignCode2005, Section, Material,
                Length);
        }

        #endregion

        #region Overriden Public Methods

        /// <summary>
        /// Without this copy the wrapped member keeps criteria and calculator from construction or
        /// an earlier update.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            this.CopyDesignCriteriaTo(this.mMember2005);
            this.mMember2005.ResultCalculator = this.ResultCalculator;
        }

        public override void AssignCompressionClassificationSectionInformation(
            CCompressionSectionClassifier SectionClassifier)
        {
            this.mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        public override double UnstiffenedElementSlenderness()
        {
            return this.mMember2005.UnstiffenedElementSlenderness();
        }

        public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
        {
            return this.mMember2005.TorsionalOrFlexuralTorsionalBucklingApply(SimplifiedProcedureApply);
        }

        public override double UnstiffenedElememtReductionFactor(
            ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            // Reduction factors come from the wrapped member; the stiffened one also takes the
            // effective area Ae supplied by the caller.
            return this.mMember2005.UnstiffenedElememtReductionFactor(UnstiffenedSegmentClassification);
        }

        public override double StiffenedElementReductionFactor(double Ae,
            ECompressionSlendernessClassification StiffenedElementClassification)
        {
            return this.mMember2005.StiffenedElementReductionFactor(Ae, StiffenedElementClassification);
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier,
          bool PositiveMoment)
        {
            this.mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return this.mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return this.mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? LBFcrCriticalStress()
        {
            // Its result is the Fcr argument that LocalBuckling takes.
            return this.mMember2005.LBFcrCriticalStress();
        }

        public override double? LocalBuckling(bool PositiveMoment, double? Fcr)
        {
            return this.mMember2005.LocalBuckling(PositiveMoment, Fcr);
        }

        public override double? WebSlendernessy()
        {
            return this.mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return this.mMember2005.WebSlendernessx();
        }

        public override double ShearAreay()
        {
            // Shear areas feed NominalShearStrengthy as Areay, together with Cvy.
            return this.mMember2005.ShearAreay();
        }

        public override double ShearAreax()
        {
            return this.mMember2005.ShearAreax();
        }

        public override double? Kvy(double WebSlendernessy)
        {
            // Kvy takes the web slenderness from WebSlendernessy; Cvy then takes that kvy and the
            // same slenderness, so the order is slenderness, Kv, Cv.
            return this.mMember2005.Kvy(WebSlendernessy);
        }

        public override double? Kvx()
        {
            return this.mMember2005.Kvx();
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return this.mMember2005.Cvy(kvy, WebSlendernessy);
        }

        public override double? Cvx(double? kvx, double WebSlendernessx)
        {
            return this.mMember2005.Cvx(kvx, WebSlendernessx);
        }

        public override double? RoundHollowSectionShearFcr()
        {
            // This Fcr is the input to NominalShearStrengthCircularSection.
            return this.mMember2005.RoundHollowSectionShearFcr();
        }

        public override double? NominalShearStrengthy(double Cvy, double Areay)
        {
            return this.mMember2005.NominalShearStrengthy(Cvy, Areay);
        }

        public override double? NominalShearStrengthCircularSection(double Fcr)
        {
            return this.mMember2005.NominalShearStrengthCircularSection(Fcr);
        }

        public override double? TorsionalBucklingStress()
        {
            // Torsion is a three-step chain: buckling stress, then nominal strength from it, then
            // design strength from that.
            return this.mMember2005.TorsionalBucklingStress();
        }

        public override double? NominalTorsionalStrength(double? TorsionalBucklingStress)
        {
            return this.mMember2005.NominalTorsionalStrength(TorsionalBucklingStress);
        }

        public override double? DesignTorsionalStrength(double? NominalTorsionalStrength)
        {
            return this.mMember2005.DesignTorsionalStrength(NominalTorsionalStrength);
        }

        public override bool IsDoublySymmetric()
        {
            return this.mMember2005.IsDoublySymmetric();
        }

        public override bool IsRolledSection()
        {
            return this.mMember2005.IsRolledSection();
        }

        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
        {
            // Tells callers whether the interaction below is used; both results come from the
            // wrapped member.
            return this.mMember2005.IsCombinedTorsionShearFlexureAndAxialForceApplicable();
        }

        public override double? TorsionShearFlexureAndAxialInteraction(double Pr, double Pc, double Mrx, double Mry,
            double Mcx, double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
        {
            // Twelve values, required and available axial, flexural, shear and torsional,
            // forwarded in the same order.
            return this.mMember2005.TorsionShearFlexureAndAxialInteraction(Pr, Pc, Mrx, Mry, Mcx, Mcy, Vrx, Vry, Vcx,
                Vcy, Tr, Tc);
        }

        /// <summary>
        /// True when Kx times Lx is less than or equal to Ky times Ly as judged by MathEx; for
        /// example Kx 1, Lx 4, Ky 1, Ly 6 gives 4 against 6, so true, and equal products also give
        /// true.
        /// </summary>
        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx,
            double Ly)
        {
            //AISC_360-05_Table_C-A-7.1
            if (MathExtensions.MathEx.IsLessOrEqualThan(Kx * Lx, Ky * Ly))
            {
                return true;
            }
            return false;
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            // The moment direction flag is forwarded unchanged.
            return this.mMember2005.DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(PositiveMoment);
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            return this.mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(
            CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            this.mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier,
                ElementUnderCompression);
        }

        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            // Built here from the 341-10 code, the wrapped member's member type, base-class
            // material values, axial load Pu and gross area.
            return new CSeismicSectionClassifierAISC341_10(this.mDesignCode.DesignCodeAISC341_10
                , EShape.CircularTube, this.mMember2005.MemberType, this.GetMaterialE(), this.GetMaterialFy(), Pu,
                this.mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(
            CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            // Adds a single wall segment of diameter D and thickness t.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Wall_CircularHSS, mSection.D, mSection.t);
        }

        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            // Stress methods cover location A only: pure shear, pure-torsion shear, the
            // axial-bending stress that TotalNormalStressA consumes, and the totals.
            return this.mMember2005.PureShearStressLocA(Vr, Vt);
        }

        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return this.mMember2005.PureShearStressForTorsionLocA(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return this.mMember2005.AxialBendingStress(Mr, Mt, Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB,
            double? PureTorsionShearLocA)
        {
            return this.mMember2005.TotalShearStressA(PureShearA, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return this.mMember2005.TotalNormalStressA(DirectAxialBendingStress, WarpNormalA);
        }

        public override double? DesignShearStressCapacity()
        {
            // Capacities are returned as the wrapped member computes them, null included.
            return this.mMember2005.DesignShearStressCapacity();
        }

        public override double? DesignNormalStressCapacity()
        {
            return this.mMember2005.DesignNormalStressCapacity();
        }

        #endregion
    }
}
