/*
 * Supplies the Z-section answers to the CMember2005 checks under AISC 360-05: flange and web
 * classification segments, unsymmetrical-shape yielding and lateral-torsional buckling strengths,
 * and slenderness ratios. For the LTB critical stress it builds a channel with the same d, bf, tw
 * and tf, computes that channel's properties, and takes half of the compact-section stress derived
 * from them. Yield moments are null, and strengths use the smaller of the positive and negative
 * elastic moduli.
 */
using System;
using System.Linq;
using MathExtensions;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    internal class CMemberZ2005 : CMember2005
    {
        private readonly IDesignCode2005 mDesignCode;
        private readonly ISectionZ mSection;

        //
        //	Construction/Destruction
        //

        public CMemberZ2005(IDesignCode2005 DesignCode, ISectionZ Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        //
        // Rest
        //

        #region Rest

        private double RtsEffectiveRadiusOfGyration(double Itt, double Srr, double Cw)
        {
            // Forwards to the design code; LTBFcrCriticalStress passes the helper channel's
            // SrrPPos as Srr.
            return mDesignCode.RtsEffectiveRadiusOfGyration(Itt, Srr, Cw);
        }

        private double CLateralTorsionalBucklingFactor(double Itt, double Cw)
        {
            // Uses the member's GetDistanceBetweenFlangeCentroids, not a value taken from the
            // helper channel.
            return mDesignCode.CcoefficientForChannels(Itt, Cw, GetDistanceBetweenFlangeCentroids());
        }

        #endregion Rest

        #region CMember2005

        protected override double RmCrossSectionMonosymmetryParameter(bool IsReverseCurvature)
        {
            // Rm is fixed at 1, whatever IsReverseCurvature is.
            return 1;
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // PositiveMoment is unused; the boolean argument is false here.
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Zed, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator());
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Unlike the double-angle member, no contact flag is passed.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Zed, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        #endregion CMember2005

        #region CMember2005

        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // Two flanges bf by tf and one web of clear height d - 2tf by tw; e.g. d = 8, tf = 0.5
            // gives 7.
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SectionClassifier.AddCompressionSegment(1, ESegmentType.Web_I_C, mSection.d - 2 * mSection.tf, mSection.tw);
        }

        public override double UnstiffenedElementSlenderness()
        {
            // The flange bf/tf is the only unstiffened ratio reported.
            return mSection.bf / mSection.tf;
        }

        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, mSection.d - 2 * mSection.tf, mSection.tw);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            // Fcr.Value throws if Fcr is null. The stress is converted to a moment with the
            // smaller of SrrPos and SrrNeg, and every other argument is ignored.
            return mDesignCode.NominalFlexureStrengthForUnsymmetricalShapes(mDesignCode.NominalStressForUnsymmetricalShapesLTB(Fcr.Value, GetMaterialFy()), Math.Min(mSection.SrrPos, mSection.SrrNeg));
        }

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            // The channel supplies SrrPPos, J, Itt and Cw; its two Calculate calls run in this
            // order before any property is read.
            ISectionCustom DoublySymmetricSection = CustomSections.CreateC("C", mSection.d, mSection.bf, mSection.tw, mSection.tf);
            DoublySymmetricSection.CalculateBasicProperties();
            DoublySymmetricSection.CalculateProperties();

            // Half of the channel's compact LTB critical stress; Cb.Value throws if Cb is null.
            return 0.5 * mDesignCode.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialE(), DoublySymmetricSection.SrrPPos, DoublySymmetricSection.J, CLateralTorsionalBucklingFactor(DoublySymmetricSection.Itt, DoublySymmetricSection.Cw), GetDistanceBetweenFlangeCentroids(), RtsEffectiveRadiusOfGyration(DoublySymmetricSection.Itt, DoublySymmetricSection.SrrPPos, DoublySymmetricSection.Cw), Cb.Value, Lb(PositiveMoment));
        }

        public override double? YieldMomentx()
        {
            // No yield moment is reported about either axis.
            return null;
        }

        public override double? YieldMomenty()
        {
            return null;
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // The yielding stress from Fy is converted with the smaller rr modulus; the y version
            // uses the smaller tt modulus.
            return mDesignCode.NominalFlexureStrengthForUnsymmetricalShapes(mDesignCode.NominalStressForUnsymmetricalShapesYielding(GetMaterialFy()), Math.Min(mSection.SrrPos, mSection.SrrNeg));
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mDesignCode.NominalFlexureStrengthForUnsymmetricalShapes(mDesignCode.NominalStressForUnsymmetricalShapesYielding(GetMaterialFy()), Math.Min(mSection.SttPos, mSection.SttNeg));
        }

        public override double? WebSlendernessy()
        {
            // About y the clear depth over tw is used; about x it is the flange bf over tf.
            return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);
        }

        public override double? WebSlendernessx()
        {
            return mDesignCode.WebSlendernessRatio(mSection.bf, mSection.tf);
        }

        public override bool IsDoublySymmetric()
        {
            return false;
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            // A bf-wide, tf-thick rectangle about its own centroid; e.g. tf = 0.5, bf = 3 gives
            // 1.125. PositiveMoment is unused.
            return mSection.tf * Math.Pow(mSection.bf, 3) / 12;
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // Same inputs as the double-angle seismic classifier, with the Zed shape.
            return new CSeismicSectionClassifierAISC341_05(mDesignCode.DesignCodeAISC341_05, EShape.Zed, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            // Same flange and web segments as for flexure; ElementUnderCompression is ignored.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d - 2 * mSection.tf, mSection.tw);
        }

        #endregion CMember2005
    }
}
