/*
 * Models a Z-shaped member for AISC 360-10 checks by wrapping a CMemberZ2005 built from the same
 * design code, section, material and length. Classification data, lateral-torsional and local
 * buckling, yielding, slenderness, flange inertia and AISC 341-05 seismic queries are forwarded to
 * that inner member. The compression, flexure and AISC 341-10 seismic classifiers are built here
 * with the Zed shape, and both yield moment methods return null instead of forwarding.
 * UpdateDesignCriteria keeps the inner member's criteria and result calculator in step and should
 * run before forwarded results are read.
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
    ///     Members of type Z shape AISC 360-2010
    /// </summary>
    internal class CMemberZ2010 : CMember2010
    {
        /// <summary>
        /// Kept as the 2010 interface so the 341-10 seismic design code can be read from it.
        /// </summary>
        private readonly IDesignCode2010 mDesignCode;
        /// <summary>
        /// Typed as a Z section so Area, d, bf, tf and tw can be read for classification.
        /// </summary>
        private readonly ISectionZ mSection;
        /// <summary>
        /// Created once in the constructor and used by every forwarded override.
        /// </summary>
        private readonly CMemberZ2005 mMember2005;

        protected override CMember2005 GetMember2005()
        {
            return mMember2005;
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Zed, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // PositiveMoment is not read, so both moment signs get the same classifier; no area is
            // passed, unlike the compression classifier.
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Zed, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        public CMemberZ2010(IDesignCode2010 DesignCode, ISectionZ Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            // Built from the same inputs as base; the as cast yields null if the design code
            // object does not implement IDesignCode2005.
            mMember2005 = new CMemberZ2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        public override void UpdateDesignCriteria()
        {
            // Criteria first, then the result calculator, so forwarded buckling and yielding
            // results use current settings.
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

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            // Unlike the bar members, the Z member forwards flexure classification data for the
            // given moment sign.
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            return mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        public override double? YieldMomentx()
        {
            // Returns null instead of forwarding, so this class supplies no yield moment about x;
            // MnYieldingx below still forwards and takes My from its caller.
            return null;
        }

        public override double? YieldMomenty()
        {
            // Returns null for the y axis too, matching YieldMomentx.
            return null;
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        public override double? LocalBuckling(bool PositiveMoment, double? Fcr)
        {
            return mMember2005.LocalBuckling(PositiveMoment, Fcr);
        }

        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        public override bool IsDoublySymmetric()
        {
            return mMember2005.IsDoublySymmetric();
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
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
            // Built here from the 341-10 design code with the Zed shape, the inner member's
            // MemberType, E, Fy, Pu and the area; ElementUnderCompression in the method below is
            // not read, so both segments are always added.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.Zed, mMember2005.MemberType, GetMaterialE(),
                                                            GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
                                                                                     EElementUnderCompression ElementUnderCompression)
        {
            // The flange segment uses flange width bf and thickness tf.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            // Web depth is total depth less both flange thicknesses, paired with web thickness tw:
            // d = 8 and tf = 0.5 give 8 - 2 * 0.5 = 7.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d - 2 * mSection.tf, mSection.tw);
        }
    }
}
