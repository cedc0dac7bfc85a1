/*
 * Computes AISC 360-10 design quantities for I-sections with a channel cap by forwarding most
 * requests to an embedded AISC 360-05 channel-capped member built from the same inputs. The 2010
 * member builds its own flexure and compression classifiers. It chooses the Rpc factor from a
 * moment-sign-dependent flange inertia ratio and creates the AISC 341-10 seismic classifier. It
 * also picks which seismic segments to add from the element group in compression.
 * UpdateDesignCriteria keeps the embedded member's criteria and result calculator in step with
 * this one before delegated results are requested.
 */
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    internal class CMemberIChannelCap2010 : Bentley.Structural.AiscSteelDesign.AISC360_10.Member.CMember2010
    {
        private readonly Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode.IDesignCode2010 mDesignCode;
        private readonly ISectionIWithChannelCap mSection;
        /// <summary>
        /// Created once in the constructor from the same section, material and length, and used for
        /// all delegated results.
        /// </summary>
        private readonly Bentley.Structural.AiscSteelDesign.AISC360_05.Members.CMemberIChannelCap2005 mMember2005;

        #region Member Section Properties

        private double InertiaCompressionFlange(bool PositiveMoment)
        {
            return mMember2005.InertiaCompressionFlange(PositiveMoment);
        }

        #endregion

        protected override CMember2005 GetMember2005() { return mMember2005; }

        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            return new CFlexureSectionClassifier(mDesignCode as SectionClassifier.IDesignCodeClassification, EShape.IWithChannelCaps, GetMaterialE(), GetMaterialFy(), true, GetResultCalculator());
        }

        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // Uses the area of the capped section together with E, Fy and the result calculator,
            // all read at call time.
            return new CCompressionSectionClassifier(mDesignCode as SectionClassifier.IDesignCodeClassification, EShape.IWithChannelCaps, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        public CMemberIChannelCap2010(Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode.IDesignCode2010 DesignCode, ISectionIWithChannelCap Section, Bentley.Structural.AiscSteelDesign.CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;  
            // Passed through an "as" cast, so the 2005 member gets null if the design code does
            // not implement the 2005 interface.
            mMember2005 = new Bentley.Structural.AiscSteelDesign.AISC360_05.Members.CMemberIChannelCap2005(mDesignCode as AiscSteelDesign.AISC360_05.DesignCode.IDesignCode2005, Section, Material, Length);
        }
                
        public override void UpdateDesignCriteria()
        {
            // The criteria must be copied before delegated calls, otherwise the 2005 member keeps
            // earlier settings.
            CopyDesignCriteriaTo(mMember2005);
            mMember2005.ResultCalculator = ResultCalculator;
        }

        #region Axial

        public override void AssignCompressionClassificationSectionInformation(SectionClassifier.CCompressionSectionClassifier SectionClassifier)
        {
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        public override double UnstiffenedElementSlenderness()
        {
            return mMember2005.UnstiffenedElementSlenderness();
        }

        /// <summary>
        /// Torsional or flexural-torsional buckling stress is computed by the 2005 member from the
        /// elastic buckling stresses Fex, Fey, Fez and the H factor.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        #endregion

        #region Flexure

        public override void AssignFlexureClassificationInformation(SectionClassifier.CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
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

        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            if(MathEx.IsGreaterThan(InertiaCompressionFlange(PositiveMoment) / mSection.IttP, 0.23))
            {
                return mMember2005.RpcWebPlastificationFactor(PositiveMoment);
            }

            return mDesignCode.RpcWebPlastificationFactorCaseII();
        }

        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
            return mMember2005.RpgWebPlastificationFactor(PositiveMoment, Aw);
        }

        public override double? RtsEffectiveRadiusOfGyration()
        {
            return mMember2005.RtsEffectiveRadiusOfGyration();
        }

        public override double? CLateralTorsionalBucklingFactor()
        {
            return mMember2005.CLateralTorsionalBucklingFactor();
        }

        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            return mMember2005.FLCalculatedStress(PositiveMoment);
        }
                
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {
            return mMember2005.LrLimitingLength(PositiveMoment, Rt, FL, Rts, C, Lp);
        }

        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            return mMember2005.AwTwoTimesWebFlangeRatio(PositiveMoment);
        }

        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            return mMember2005.RtEffectiveRadiusOfGyration(PositiveMoment, Aw);
        }

        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            return mMember2005.LpLimitingLength(PositiveMoment, Rt);
        }

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            return mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            return mMember2005.FLBFcrCriticalStressx(PositiveMoment, Kc);
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            return mMember2005.FLBFcrCriticalStressy(PositiveMoment);
        }

        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            return mMember2005.KcCoefficientSlendedUnstiffenedElements(PositiveMoment);
        }

        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);
        }

        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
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

        /// <summary>
        /// Whether the doubly and singly symmetric flexure-plus-axial provisions apply, for the
        /// given moment sign, is decided by the 2005 member.
        /// </summary>
        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return mMember2005.DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(PositiveMoment);
        }

        #endregion

        #region AISC - 341 - 05

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // AISC 341-05 classification is left to the 2005 member.
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier, ElementUnderCompression);
        }

        #endregion

        #region AISC - 341 - 10

        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            // Built from the 341-10 code, the 2005 member's type, E, Fy, Pu, the section area and
            // the combined-loading flag.
            CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier = new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.IWithChannelCaps, mMember2005.MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
            return SeismicSectionClassifier;
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
            // The web segment, using the clear depth and Wtw, is added first whatever element
            // group is in compression.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.Wtw);

            switch (ElementUnderCompression)
            {
                // Adds three flange segments: Cbf with Ctf, then Cd − 2·Ctf with Ctw, then Wbf / 2
                // with Wtf. For example, Cd = 10 and Ctf = 0.5 give a middle segment length of 9.
                case EElementUnderCompression.WholeSection:                    
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
                    break;
                // Only the Cbf and Cd − 2·Ctf segments are added; the Wbf / 2 segment is omitted.
                case EElementUnderCompression.TopElements:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);  
                    break;
                // Only the Wbf / 2 segment with Wtf is added.
                case EElementUnderCompression.BottomElements:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf); 
                    break;
                // Any other value adds the same three segments as WholeSection.
                default:
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cbf, mSection.Ctf);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Cd - 2 * mSection.Ctf, mSection.Ctw);
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.Wbf / 2, mSection.Wtf);
                    break;
            }            
        }

        #endregion        
    }
}
