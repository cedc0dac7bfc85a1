/*
 * Checks a rectangular hollow (box) steel member against AISC 360-10 by wrapping a matching AISC
 * 360-05 box member and passing nearly every calculation to it. The constructor builds that 2005
 * member from the same design code, section, material and length. UpdateDesignCriteria copies the
 * current criteria and result calculator onto it, which is how criteria changed on this member
 * reach the 2005 member. This class builds the compression, flexure and AISC 341-10 seismic
 * classifiers itself, from the box's area and wall dimensions, and compares effective lengths
 * directly. Every other override returns the 2005 member's answer unchanged, with its arguments
 * passed through in the same order.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSections = SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberHollowRectangular2010 : CMember2010
    {
        #region "Private Fields"

        /// <summary>
        /// Design code used two ways: cast to IDesignCodeClassification for the section
        /// classifiers, and read for its DesignCodeAISC341_10 member when the seismic classifier is
        /// built.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Box section whose Area, flange thickness tf and web thickness tw feed the classifiers
        /// built in this class.
        /// </summary>
        private readonly SteelSections.ISectionBox mSection;
        /// <summary>
        /// Wrapped 2005 member that every delegated override calls, so its criteria must match this
        /// member's (see UpdateDesignCriteria).
        /// </summary>
        private readonly CMemberHollowRectangular2005 mMember2005;

        #endregion "Private Fields"

        #region "Private Methods"

        /// <summary>
        /// Hands the base class the same 2005 instance that the overrides below delegate to.
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        /// <summary>
        /// Builds a compression classifier tagged with the Box shape, from gross area, E and Fy
        /// taken from the material helpers, and the current result calculator. The `as` cast passes
        /// null when the design code does not implement IDesignCodeClassification. No section
        /// segments are added here.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, SteelSections.EShape.Box, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        /// Uses the same shape tag, E, Fy and result calculator as the compression classifier, with
        /// the boolean argument fixed to false. The classifier is built the same way for positive
        /// and negative moment.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, SteelSections.EShape.Box, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        #endregion "Private Methods"

        #region "Constructor"

        /// <summary>
        /// Passes all four arguments to the base and builds the 2005 twin from the same section,
        /// material and length. The twin receives mDesignCode cast to IDesignCode2005, which is
        /// null if the code object does not implement that interface.
        /// </summary>
        public CMemberHollowRectangular2010(IDesignCode2010 DesignCode, SteelSections.ISectionBox Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMember2005 = new CMemberHollowRectangular2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        #endregion "Constructor"

        #region "Design Codes Procedure - AISC360-10"

        /// <summary>
        /// Copies this member's design criteria to the 2005 member, then gives it the same result
        /// calculator, so delegated calculations use the same settings and report through the same
        /// calculator. Call it after changing criteria and before asking for results.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        #endregion "Design Codes Procedure - AISC360-10"

        #region "Respective Members 2005 Procedures"

        #region "Compression Members"

        /// <summary>
        /// Section data for compression classification is filled in by the 2005 member, as are the
        /// slenderness, torsional-buckling applicability and reduction-factor results that follow.
        /// </summary>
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

        public override double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            return mMember2005.UnstiffenedElememtReductionFactor(UnstiffenedSegmentClassification);
        }

        #endregion "Compression Members"

        #region "Flexural Members"

        /// <summary>
        /// Flexure checks for both axes (yielding, flange local buckling and web local buckling)
        /// come from the 2005 member, and nullable inputs such as My or Fcr reach it as given.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);
        }

        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        public override double? WebLocalBucklingx(bool PositiveMoment)
        {
            return mMember2005.WebLocalBucklingx(PositiveMoment);
        }

        public override double? WebLocalBucklingy(bool PositiveMoment)
        {
            return mMember2005.WebLocalBucklingy(PositiveMoment);
        }

        #endregion "Flexural Members"

        #region "Flexural Members Shear Strength"

        /// <summary>
        /// Shear slenderness and kv values for both axes come from the 2005 member.
        /// </summary>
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
            return mMember2005.Kvy(WebSlendernessy);
        }

        public override double? Kvx()
        {
            return mMember2005.Kvx();
        }

        #endregion "Flexural Members Shear Strength"

        #region "Combined Forces "

        /// <summary>
        /// Symmetry and rolled-section flags, the torsional strength chain and the H3 interaction
        /// value all come from the 2005 member.
        /// </summary>
        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        #region "Torsion Shear Flexure and Axial Force - Chapter H3, H4"

        public override bool IsRolledSection()
        {
            return mMember2005.IsRolledSection();
        }

        public override bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
        {
            return mMember2005.IsCombinedTorsionShearFlexureAndAxialForceApplicable();
        }

        public override double? TorsionalBucklingStress()
        {
            return mMember2005.TorsionalBucklingStress();
        }

        public override double? NominalTorsionalStrength(double? TorsionalBucklingStress)
        {
            return mMember2005.NominalTorsionalStrength(TorsionalBucklingStress);
        }

        public override double? DesignTorsionalStrength(double? NominalTorsionalStrength)
        {
            return mMember2005.DesignTorsionalStrength(NominalTorsionalStrength);
        }

        public override double? TorsionShearFlexureAndAxialInteraction(double Pr, double Pc, double Mrx, double Mry, double Mcx, double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
        {
            return mMember2005.TorsionShearFlexureAndAxialInteraction(Pr, Pc, Mrx, Mry, Mcx, Mcy, Vrx, Vry, Vcx, Vcy, Tr, Tc);
        }

        /// <summary>
        /// Decided here rather than by the 2005 member. Returns true when the x effective length
        /// Kx·Lx is at most Ky·Ly, as judged by MathEx.IsLessOrEqualThan, with equal lengths
        /// included. For example, Kx = 1.0, Lx = 3 and Ky = 1.0, Ly = 4 give 3 ≤ 4, so the result
        /// is true; with Ly = 2 the result is false.
        /// </summary>
        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            if (MathEx.IsLessOrEqualThan(Kx * Lx, Ky * Ly))
            {
                return true;
            }

            return false;
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return mMember2005.DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(PositiveMoment);
        }

        #endregion "Torsion Shear Flexure and Axial Force - Chapter H3, H4"

        #endregion "Combined Forces "

        #region "Seismic Strength Due To Multi-Component Action of Shear Location Point A, B, C"

        #region "Seismal 341-05 Seismal Spec"

        /// <summary>
        /// AISC 341-05 seismic classification is both built and filled in by the 2005 member.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier, ElementUnderCompression);
        }

        #endregion "Seismal 341-05 Seismal Spec"

        #region "Seismal 341-10 Seismal Spec"

        /// <summary>
        /// Builds the AISC 341-10 seismic classifier here, from the code's DesignCodeAISC341_10,
        /// the Box shape, the 2005 member's MemberType, E, Fy, Pu and the gross area. It starts
        /// with no section segments.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, SteelSections.EShape.Box, mMember2005.MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Adds the two box segments: the flange, sized by the clear distance between webs and the
        /// flange thickness tf, and the web, sized by the clear depth and the web thickness tw.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(SteelSections.ESegmentType.Flange_RectangularHSS, GetClearDistanceBetweenWebs(), mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(SteelSections.ESegmentType.Web_RectangularHSS, GetClearDepth(), mSection.tw);
        }

        #endregion "Seismal 341-10 Seismal Spec"

        #endregion "Seismic Strength Due To Multi-Component Action of Shear Location Point A, B, C"

        #region "Strength Due To Multi-Component Action of Shear - Chapter H3"

        #region "Shear Stress at Point A Due to Combined Effects"

        /// <summary>
        /// Shear, torsion-shear, axial-bending and total stresses at locations A, B and C for the
        /// Chapter H3 check come from the 2005 member, with every nullable component passed through
        /// in the order given.
        /// </summary>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocA(Vr, Vt);
        }

        public override double? PureShearStressLocB(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocB(Vr, Vt);
        }

        public override double? PureShearStressLocC(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocC(Vr, Vt);
        }

        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mMember2005.PureShearStressForTorsionLocA(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mMember2005.PureShearStressForTorsionLocB(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mMember2005.AxialBendingStress(Mr, Mt, Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            return mMember2005.TotalShearStressA(PureShearA, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            return mMember2005.TotalShearStressB(PureShearB, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        public override double? TotalShearStressC(double? PureShearC, double? PureTorsionShearLocB, double? WarpShearB, double? WarpShearC)
        {
            return mMember2005.TotalShearStressC(PureShearC, PureTorsionShearLocB, WarpShearB, WarpShearC);
        }

        public override double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
        {
            return mMember2005.TotalNormalStressA(DirectAxialBendingStress, WarpNormalA);
        }

        /// <summary>
        /// The shear and normal stress capacities these location stresses are compared with also
        /// come from the 2005 member.
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mMember2005.DesignShearStressCapacity();
        }

        public override double? DesignNormalStressCapacity()
        {
            return mMember2005.DesignNormalStressCapacity();
        }

        #endregion "Shear Stress at Point A Due to Combined Effects"

        #endregion "Strength Due To Multi-Component Action of Shear - Chapter H3"

        #endregion "CMemberHollowRectangular2005 Procedure"
    }
}
