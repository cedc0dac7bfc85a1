/*
 * Models a solid rectangular flat bar for AISC 360-10 checks by pairing it with a
 * CMemberFlatBar2005 built from the same design code, section, material and length. Most strength,
 * slenderness, torsion and AISC 341-05 seismic queries are forwarded unchanged to that inner
 * member. Only the compression classifier, the flexure classifier and the AISC 341-10 seismic
 * classifier are built here, each with the SolidRectangle shape and the material E and Fy.
 * UpdateDesignCriteria pushes this member's criteria and result calculator into the inner member,
 * so it belongs after any change to criteria and before forwarded results are read.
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
    ///     Members of type flat bar  AISC 360-2010
    /// </summary>
    internal class CMemberFlatBar2010 : CMember2010
    {
        /// <summary>
        /// Kept with its 2010 interface type so the AISC 341-10 seismic design code can be read
        /// from it in CreateSeismicClassifierAISC341_10.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Typed as a rectangular bar so that Area, d and b can be read directly when classifiers
        /// are built.
        /// </summary>
        private readonly ISectionRectangularBar mSection;
        /// <summary>
        /// Set once in the constructor and never replaced; the forwarded overrides below return
        /// whatever this inner member computes.
        /// </summary>
        private readonly CMemberFlatBar2005 mMember2005;

        /// <summary>
        /// Hands the inner 2005 member to CMember2010 through this protected hook.
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Passes the full section area with E and Fy, and this member's own result calculator
            // rather than the inner member's.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.SolidRectangle, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // PositiveMoment is not used, so both moment signs get an identical classifier; unlike
            // the compression classifier, no area is passed.
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.SolidRectangle, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        public CMemberFlatBar2010(IDesignCode2010 DesignCode, ISectionRectangularBar Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            // Built from the same inputs given to base, so both objects describe one bar; the as
            // cast yields null if the design code object does not implement IDesignCode2005.
            mMember2005 = new CMemberFlatBar2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        public override void UpdateDesignCriteria()
        {
            // Criteria are copied first and the result calculator second, so later forwarded
            // calculations on the inner member use current settings instead of those it had at
            // construction.
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // Like the overrides that follow, classification data for the flat bar comes unchanged
            // from the 2005 member.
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

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            return mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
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
            // Unlike the 341-05 pair above, this classifier is built here from the 341-10 design
            // code, the SolidRectangle shape, the inner member's MemberType, E, Fy, Pu and the
            // section area.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.SolidRectangle, mMember2005.MemberType, GetMaterialE(),
                                                            GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
                                                                                     EElementUnderCompression ElementUnderCompression)
        {
            // The whole bar is registered as one Web_I_C segment of depth d and width b;
            // ElementUnderCompression is not read, so the same segment is added whichever element
            // is named.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d, mSection.b);
        }
    }
}
