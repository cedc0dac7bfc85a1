/*
 * Checks a single-angle steel member against AISC 360-10 by wrapping an AISC 360-05 angle member
 * and forwarding almost every calculation to it. The constructor builds the 2005 member from the
 * same design code, section, material and length, and UpdateDesignCriteria copies criteria and the
 * result calculator onto it. The work done here is limited to three things. It builds the
 * compression, flexure and AISC 341-10 seismic classifiers from the angle's area and legs. It puts
 * a leg width-to-thickness limit in front of the 2005 simplified-procedure test. It exposes the
 * 2005 member's single-angle criteria. Forwarded calls pass their arguments unchanged, so nulls in
 * nullable inputs reach the 2005 member as given.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSections = SteelSectionsLibrary;
using MathExtensions;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberL2010 : CMember2010
    {
        #region "Private Fields"

        /// <summary>
        /// Design code cast to IDesignCodeClassification for the section classifiers and read for
        /// DesignCodeAISC341_10 by the seismic classifier.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Angle section whose Area, leg lengths b and d, and thickness t feed the classifiers and
        /// the slenderness limit in this class.
        /// </summary>
        private readonly SteelSections.ISectionL mSection;
        /// <summary>
        /// Wrapped 2005 angle member that answers every delegated override and also supplies
        /// MemberType and the single-angle criteria.
        /// </summary>
        private readonly CMemberL2005 mMember2005;

        #endregion "Private Fields"

        #region "Private Methods"

        /// <summary>
        /// Gives the base class the same 2005 instance that the overrides delegate to.
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        /// <summary>
        /// Compression classifier tagged Angle, built from gross area, E, Fy and the result
        /// calculator. The `as` cast passes null if the design code does not implement
        /// IDesignCodeClassification.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, SteelSections.EShape.Angle, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        /// Flexure classifier tagged Angle, with the boolean argument fixed to false; the moment
        /// sign does not change what is built.
        /// </summary>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, SteelSections.EShape.Angle, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        #endregion "Private Methods"

        #region "Constructor"

        /// <summary>
        /// The base receives all four arguments. The 2005 twin receives the same section, material
        /// and length, plus the design code cast to IDesignCode2005, which is null if that
        /// interface is not implemented.
        /// </summary>
        public CMemberL2010(IDesignCode2010 DesignCode, SteelSections.ISectionL Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMember2005 = new CMemberL2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        #endregion "Constructor"

        #region "Design Codes Procedure - AISC360-10"

        /// <summary>
        /// Pushes this member's criteria and result calculator to the 2005 member. Run it after
        /// changing criteria so that delegated results follow the new settings.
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
        /// Compression classification data, unstiffened-element slenderness, the torsional-buckling
        /// applicability test and the reduction factor all come straight from the 2005 member.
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

        /// <summary>
        /// Requires the longer leg over the thickness, max(b, d)/t, to be at most 20 before the
        /// 2005 test is consulted. Because &amp;&amp; short-circuits, the 2005 member is not asked
        /// when the ratio fails. For b = 4, d = 6, t = 0.375 the ratio is 16, so the result is the
        /// 2005 answer; with t = 0.25 the ratio is 24 and the result is false.
        /// </summary>
        public override bool SimplifiedProcedureApply(double Kx, double Ky, double Lx, double Ly)
        {
            return MathEx.IsLessOrEqualThan(Math.Max(mSection.b, mSection.d) / mSection.t, 20d) && mMember2005.SimplifiedProcedureApply(Kx, Ky, Lx, Ly);
        }

        /// <summary>
        /// Effective slenderness ratios about x and y come from the 2005 member, given the
        /// simplified-procedure flag and the K and L for that axis.
        /// </summary>
        public override double? EffectiveSlendernessRatiox(bool SimplifiedProcedureApply, double Kx, double Lx)
        {
            return mMember2005.EffectiveSlendernessRatiox(SimplifiedProcedureApply, Kx, Lx);
        }

        public override double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
        {
            return mMember2005.EffectiveSlendernessRatioy(SimplifiedProcedureApply, Ky, Ly);
        }

        /// <summary>
        /// The torsional or flexural-torsional buckling stress is computed by the 2005 member from
        /// Fex, Fey, Fez and H as passed.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        #endregion "Compression Members"

        #region "Flexural Members"

        /// <summary>
        /// For flexure, the 2005 member fills in the classification data and supplies yield moments
        /// about the x and y axes and about the Local axes.
        /// </summary>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override double? YieldMomentx()
        {
            return mMember2005.YieldMomentx();
        }

        public override double? YieldMomenty()
        {
            return mMember2005.YieldMomenty();
        }

        public override double? YieldMomentLocalx()
        {
            return mMember2005.YieldMomentLocalx();
        }

        public override double? YieldMomentLocaly()
        {
            return mMember2005.YieldMomentLocaly();
        }

        /// <summary>
        /// Nominal yielding moments come from the 2005 member, and the nullable My passed in goes
        /// through unchanged.
        /// </summary>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? MnYieldingLocalx(double? My)
        {
            return mMember2005.MnYieldingLocalx(My);
        }

        public override double? MnYieldingLocaly(double? My)
        {
            return mMember2005.MnYieldingLocaly(My);
        }

        /// <summary>
        /// Critical stresses for leg local buckling about x, y and the Local axes come from the
        /// 2005 member, for the moment sign given.
        /// </summary>
        public override double? LLBFcrCriticalStressx(bool PositiveMoment)
        {
            return mMember2005.LLBFcrCriticalStressx(PositiveMoment);
        }

        public override double? LLBFcrCriticalStressy(bool PositiveMoment)
        {
            return mMember2005.LLBFcrCriticalStressy(PositiveMoment);
        }

        public override double? LLBFcrCriticalStressLocalx(bool PositiveMoment)
        {
            return mMember2005.LLBFcrCriticalStressLocalx(PositiveMoment);
        }

        public override double? LLBFcrCriticalStressLocaly(bool PositiveMoment)
        {
            return mMember2005.LLBFcrCriticalStressLocaly(PositiveMoment);
        }

        /// <summary>
        /// Leg local buckling strengths take a nullable Fcr, which goes straight to the 2005 member
        /// with the moment sign.
        /// </summary>
        public override double? LegLocalBucklingx(bool PositiveMoment, double? Fcr)
        {
            return mMember2005.LegLocalBucklingx(PositiveMoment, Fcr);
        }

        public override double? LegLocalBucklingy(bool PositiveMoment, double? Fcr)
        {
            return mMember2005.LegLocalBucklingy(PositiveMoment, Fcr);
        }

        public override double? LegLocalBucklingLocalx(bool PositiveMoment, double? Fcr)
        {
            return mMember2005.LegLocalBucklingLocalx(PositiveMoment, Fcr);
        }

        public override double? LegLocalBucklingLocaly(bool PositiveMoment, double? Fcr)
        {
            return mMember2005.LegLocalBucklingLocaly(PositiveMoment, Fcr);
        }

        /// <summary>
        /// For the elastic lateral-torsional buckling moment Me, the x version takes a nullable Cb.
        /// The Local version takes a plain Cb plus the braced-only-at-maximum-moment flag.
        /// </summary>
        public override double? MeElasticLateralTorisonalBucklingMomentx(bool PositiveMoment, double? Cb)
        {
            return mMember2005.MeElasticLateralTorisonalBucklingMomentx(PositiveMoment, Cb);
        }

        public override double? MeElasticLateralTorisonalBucklingMomentLocal(bool PositiveMoment, bool IsBracedOnlyAtMMax, double Cb)
        {
            return mMember2005.MeElasticLateralTorisonalBucklingMomentLocal(PositiveMoment, IsBracedOnlyAtMMax, Cb);
        }

        /// <summary>
        /// Lateral-torsional buckling strengths forward every argument to the 2005 member in the
        /// same order, nullable values included.
        /// </summary>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? LateralTorsionalBucklingLocal(bool PositiveMoment, bool IsBracedOnlyAtMMax, double? Cb, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingLocal(PositiveMoment, IsBracedOnlyAtMMax, Cb, Me, My);
        }

        #endregion "Flexural Members"

        #region "Flexural Members Shear Strength"

        /// <summary>
        /// Shear slenderness, kv and Cv values come from the 2005 member. Cvy and Cvx take kv as
        /// nullable, while Kvy takes the slenderness as a plain double.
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

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return mMember2005.Cvy(kvy, WebSlendernessy);
        }

        public override double? Cvx(double? kvx, double WebSlendernessx)
        {
            return mMember2005.Cvx(kvx, WebSlendernessx);
        }

        #endregion "Flexural Members Shear Strength"

        #region "Combined Forces"

        /// <summary>
        /// The symmetry flag and the H3/H4 applicability tests come from the 2005 member.
        /// </summary>
        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        #region "Torsion Shear Flexure and Axial Force - Chapter H3, H4"

        public override bool IsCombinedShearAndTorsionStressInteractionApplicable()
        {
            return mMember2005.IsCombinedShearAndTorsionStressInteractionApplicable();
        }

        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return mMember2005.DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(PositiveMoment);
        }

        /// <summary>
        /// Flexural stresses, and flexure capacity stresses about x and y, are computed by the 2005
        /// member from the moments and capacities passed in.
        /// </summary>
        public override double FlexureStressx(double Momentx)
        {
            return mMember2005.FlexureStressx(Momentx);
        }

        public override double FlexureStressy(double Momenty)
        {
            return mMember2005.FlexureStressy(Momenty);
        }

        public override double FlexureCapacityStressx(double Momentx, double Mcx)
        {
            return mMember2005.FlexureCapacityStressx(Momentx, Mcx);
        }

        public override double FlexureCapacityStressy(double Momenty, double Mcy)
        {
            return mMember2005.FlexureCapacityStressy(Momenty, Mcy);
        }

        #endregion "Torsion Shear Flexure and Axial Force - Chapter H3, H4"

        #region "Torsion Shear Flexure and Axial Force - Chapter H3"

        /// <summary>
        /// The Chapter H3 shear and torsion terms come from the 2005 member: torsional moment from
        /// eccentric shear, shear stresses from flexure and torsion, and the combined design shear
        /// stress.
        /// </summary>
        public override double? TorsionalMomentDueToEccentricShear(double Vux, double Vuy, double TorsionalMoment)
        {
            return mMember2005.TorsionalMomentDueToEccentricShear(Vux, Vuy, TorsionalMoment);
        }

        public override double? ShearStressDueToFlexurex(double Vux)
        {
            return mMember2005.ShearStressDueToFlexurex(Vux);
        }

        public override double? ShearStressDueToFlexurey(double Vuy)
        {
            return mMember2005.ShearStressDueToFlexurey(Vuy);
        }

        public override double? ShearStressDueToTorsion(double TorsionalMoment)
        {
            return mMember2005.ShearStressDueToTorsion(TorsionalMoment);
        }

        public override double? DesignCombinedShearStress()
        {
            return mMember2005.DesignCombinedShearStress();
        }

        /// <summary>
        /// Moments increased for compression eccentricity about x and y are computed by the 2005
        /// member from the nullable moment and compressive load given.
        /// </summary>
        public override double? MomentIncludingMomentDueToCompressionEccentricityx(double? Mr, double? PrCompression)
        {
            return mMember2005.MomentIncludingMomentDueToCompressionEccentricityx(Mr, PrCompression);
        }

        public override double? MomentIncludingMomentDueToCompressionEccentricityy(double? Mt, double? PrCompression)
        {
            return mMember2005.MomentIncludingMomentDueToCompressionEccentricityy(Mt, PrCompression);
        }

        #endregion "Torsion Shear Flexure and Axial Force - Chapter H3"

        #endregion "Combined Forces"

        #region "Strength Due To Multi-Component Action of Shear Location Point A for both minor and major axis"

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
        /// Builds the AISC 341-10 seismic classifier here, with the Angle shape, the code's
        /// DesignCodeAISC341_10, the 2005 member's MemberType, E, Fy, Pu and the angle's gross
        /// area. It starts with no leg segments; the next method adds them.
        /// </summary>
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, SteelSections.EShape.Angle, mMember2005.MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Adds both legs with the shared thickness t, taking d as the long leg and b as the short
        /// leg. The two lengths are not compared, so the labels follow the section's d and b fields
        /// as given.
        /// </summary>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            SeismicSectionClassifier.AddSectionSegment(SteelSections.ESegmentType.Long_Leg_Angle, mSection.d, mSection.t);
            SeismicSectionClassifier.AddSectionSegment(SteelSections.ESegmentType.Short_Leg_Angle, mSection.b, mSection.t);
        }

        #endregion "Seismal 341-10 Seismal Spec"

        #region "Shear Stress at Point A Due to Combined Effects"

        /// <summary>
        /// Shear, torsion-shear, axial-bending and total stresses at point A come from the 2005
        /// member, with nullable components passed through in the order given.
        /// </summary>
        public override double? PureShearStressLocA(double Vr, double Vt)
        {
            return mMember2005.PureShearStressLocA(Vr, Vt);
        }

        public override double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
        {
            return mMember2005.PureShearStressForTorsionLocA(PhiOneDash, Vr, Vt, Ms);
        }

        public override double? AxialBendingStress(double Mr, double Mt, double Ps)
        {
            return mMember2005.AxialBendingStress(Mr, Mt, Ps);
        }

        public override double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearLocA)
        {
            return mMember2005.TotalShearStressA(PureShearA, WarpShearA, WarpShearB, PureTorsionShearLocA);
        }

        #endregion "Shear Stress at Point A Due to Combined Effects"

        #region "Design Shear Stress"

        /// <summary>
        /// The design shear stress capacity used against the point A stresses comes from the 2005
        /// member.
        /// </summary>
        public override double? DesignShearStressCapacity()
        {
            return mMember2005.DesignShearStressCapacity();
        }

        #endregion "Design Shear Stress"

        #endregion "Strength Due To Multi-Component Action of Shear Location Point A for both minor and major axis"

        #endregion "CMemberL2005 Procedure"

        #region "Other Properties"

        /// <summary>
        /// Returns the single-angle criteria object that the 2005 member exposes, rather than one
        /// held here, so changes made through it land on the wrapped member.
        /// </summary>
        public override ISingleAngleMemberDesignCriteria2005 SingleAngleMemberDesignCriteria => mMember2005.SingleAngleMemberDesignCriteria;

        #endregion "Other Properties"
    }
}
