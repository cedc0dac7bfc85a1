/*
 * Models a solid round bar for AISC 360-10 checks by wrapping a CMemberRoundBar2005 built from the
 * same design code, section, material and length. Strength, slenderness, shear coefficient,
 * torsion, interaction and AISC 341-05 seismic queries are forwarded unchanged to that inner
 * member. The compression classifier and the AISC 341-10 seismic classifier are built here with
 * the SolidCircle shape, while the flexure classifier hook returns null. UpdateDesignCriteria
 * copies criteria and the result calculator into the inner member, so it should run after criteria
 * change and before forwarded results are read.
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
    /// <summary>
    ///     Members of type round bar AISC 360-2010
    /// </summary>
    internal class CMemberRoundBar2010 : CMember2010
    {
        /// <summary>
        /// Kept as the 2010 interface so its DesignCodeAISC341_10 can feed the 341-10 seismic
        /// classifier.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Typed as a circular bar so Area and diameter d are available for classification.
        /// </summary>
        private readonly ISectionCircularBar mSection;
        /// <summary>
        /// Created once in the constructor; all forwarded overrides below return this member's
        /// results.
        /// </summary>
        private readonly CMemberRoundBar2005 mMember2005;

        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // Returns null rather than a classifier, so no flexure classifier object is produced
            // for the round bar, unlike the flat bar and Z members; PositiveMoment is not read.
            return null;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Uses the full area with E and Fy, and this member's result calculator.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.SolidCircle, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        public CMemberRoundBar2010(IDesignCode2010 DesignCode, ISectionCircularBar Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            // Same inputs as base, so both objects describe one bar; the as cast yields null when
            // the design code object lacks IDesignCode2005.
            mMember2005 = new CMemberRoundBar2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        public override void UpdateDesignCriteria()
        {
            // The inner member is only brought up to date here; without this call forwarded
            // calculations keep the criteria and calculator it had before.
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        public override double UnstiffenedElementSlenderness()
        {
            return mMember2005.UnstiffenedElementSlenderness();
        }

        public override bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingApply(SimplifiedProcedureApply);
        }

        public override bool NeedsFlexureClassification()
        {
            return mMember2005.NeedsFlexureClassification();
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        public override double? Kvy(double WebSlendernessy)
        {
            // Kvy, Kvx, Cvy and Cvx all go to the inner member with the slenderness values the
            // caller passes, which can themselves come from the forwarded WebSlenderness methods
            // above.
            return mMember2005.Kvy(WebSlendernessy);
        }

        public override double? Kvx()
        {
            return mMember2005.Kvx();
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return mMember2005.Cvy(kvy, WebSlendernessy);
        }

        public override double? Cvx(double? kvx, double WebSlendernessx)
        {
            return mMember2005.Cvx(kvx, WebSlendernessx);
        }

        public override double? NominalTorsionalStrength(double? TorsionalBucklingStress)
        {
            return mMember2005.NominalTorsionalStrength(TorsionalBucklingStress);
        }

        public override double? DesignTorsionalStrength(double? NominalTorsionalStrength)
        {
            return mMember2005.DesignTorsionalStrength(NominalTorsionalStrength);
        }

        public override double? DesignShearStressCapacity()
        {
            return mMember2005.DesignShearStressCapacity();
        }

        public override double? DesignNormalStressCapacity()
        {
            return mMember2005.DesignNormalStressCapacity();
        }

        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
        {
            return mMember2005.IsCombinedTorsionShearFlexureAndAxialForceApplicable();
        }

        public override double? TorsionShearFlexureAndAxialInteraction(double Pr, double Pc, double Mrx, double Mry, double Mcx, double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
        {
            return mMember2005.TorsionShearFlexureAndAxialInteraction(Pr, Pc, Mrx, Mry, Mcx, Mcy, Vrx, Vry, Vcx, Vcy, Tr, Tc);
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            // Unlike the flat bar, the round bar also forwards this applicability check for the
            // given moment sign.
            return mMember2005.DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(PositiveMoment);
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier,ElementUnderCompression);
        }

        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // Built here from the 341-10 design code with the SolidCircle shape, the inner
            // member's MemberType, E, Fy, Pu and the section area, while the 341-05 classifier
            // above comes from the inner member.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.SolidCircle, mMember2005.MemberType, GetMaterialE(),
                                                            GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
                                                                                     EElementUnderCompression ElementUnderCompression)
        {
            // A solid circle has no separate plates, so diameter d is given as both dimensions of
            // a single Web_I_C segment: for d = 2 the segment is 2 by 2; ElementUnderCompression
            // is not read.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d, mSection.d);
        }
    }
}
