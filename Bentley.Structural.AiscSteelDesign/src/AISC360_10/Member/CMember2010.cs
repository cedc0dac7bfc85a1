/*
 * Abstract base for 2010-edition members that reuses a 2005-edition member, supplied by each
 * subclass through GetMember2005, for section classification. The initialize, calculate and web,
 * flange and section classification calls are forwarded to that member. Cb and the single-axis
 * flexure-compression check add 2010 conditions here. The AISC 341-10 seismic queries build a
 * fresh classifier on each call from the axial load and the elements under compression, through
 * two hooks a subclass overrides to create the classifier and add its plate segments. The stem
 * local buckling hooks return null unless overridden.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Member
{
    internal abstract class CMember2010 : CMember2005, IMemberDesignCriteria2010
    {
        /// <summary>
        /// Kept with its 2010 type because the base constructor receives only the 2005-typed cast,
        /// and the Cb methods here need the 2010 interface.
        /// </summary>
        readonly IDesignCode2010 mDesignCode;
        readonly CMaterial mMaterial;
        readonly double mLength;

        /// <summary>
        /// The classification methods below all call this, so a subclass returns the same instance
        /// each time; the classifiers initialized and calculated through it are then the ones read
        /// later.
        /// </summary>
        protected abstract CMember2005 GetMember2005();

        #region IMemberDesignCriteria2010 implementation

        /// <summary>
        /// Subclasses implement this to push the current criteria into the 2005 member that the
        /// forwarding methods use.
        /// </summary>
        public abstract void UpdateDesignCriteria();

        public override ICompressionSegmentClassification GetUnstiffenedClassification()
        {
            return GetMember2005().GetUnstiffenedClassification();
        }

        public override ICompressionSegmentClassification GetStiffenedClassification()
        {
            return GetMember2005().GetStiffenedClassification();
        }

        public override bool DoublySymmetricMembersInSingleAxisFlexureCompressionApply(double Mrx, double Mcx, double Mry, double Mcy,
                                                                              bool IsMajorKLLessThanMinorKL)
        {
            // When flexure classification is needed, the section must also be compact for the
            // bending direction. The direction is positive only for Mrx > 0, so Mrx = 0 or a
            // negative moment reads the negative-moment classification.
            if (NeedsFlexureClassification())
            {
                return base.DoublySymmetricMembersInSingleAxisFlexureCompressionApply(Mrx, Mcx, Mry, Mcy, IsMajorKLLessThanMinorKL) &&
                        GetFlexureSectionClassification(Mrx > 0).SlendernessClassification == EFlexureSlendernessClassification.ClassCompact &&
                        IsHotRolled() && IsMajorKLLessThanMinorKL;
            }

            // Without flexure classification, only the 2005 result, hot-rolled fabrication and the
            // effective-length condition are combined.
            return base.DoublySymmetricMembersInSingleAxisFlexureCompressionApply(Mrx, Mcx, Mry, Mcy, IsMajorKLLessThanMinorKL) && IsHotRolled() && IsMajorKLLessThanMinorKL;
        }

        public override void InitializeClassifiers()
        {
            GetMember2005().InitializeClassifiers();
        }

        public override void CalculateFlexureClassifications()
        {
            GetMember2005().CalculateFlexureClassifications();
        }

        protected override IFlexureSegmentClassification GetFlexureWebClassification(bool PositiveMoment)
        {
            return GetMember2005().WebSlendernessClassification(PositiveMoment);
        }

        protected override IFlexureSegmentClassification GetFlexureFlangeClassification(bool PositiveMoment)
        {
            return GetMember2005().FlangeSlendernessClassification(PositiveMoment);
        }

        protected override IFlexureSegmentClassification GetFlexureSectionClassification(bool PositiveMoment)
        {
            return GetMember2005().SectionSlendernessClassification(PositiveMoment);
        }

        public override double LateralTorsionalBucklingModificationFactorCb(double Mmax, double M25, double M50, double M75, bool HasRevereseCurvature, double CbModificationFactor)
        {
            // Doubly symmetric sections use the general Cb expression with CbModificationFactor.
            // Other sections use the single-symmetry reverse-curvature expression, whose Rm comes
            // from the curvature flag; CbModificationFactor is not passed to it.
            if (IsDoublySymmetric())
            {
                return mDesignCode.LateralTorsionalBucklingModificationFactorCb(Mmax, M25, M50, M75, CbModificationFactor);
            }

            return mDesignCode.FactorCbForSingleSymmetricMembersInReverseCurvature(Mmax, M25, M50, M75, RmCrossSectionMonosymmetryParameter(HasRevereseCurvature));
        }

        /// <summary>
        /// The stem local buckling hooks for x and y bending return null here, and subclasses
        /// override them to return values.
        /// </summary>
        public virtual double? StemLocalBucklingFcrx(bool PositiveMoment)
        {
            return null;
        }

        public virtual double? NominalStemLocalBucklingx(double? Fcr)
        {
            return null;
        }

        public virtual double? StemLocalBucklingFcry(bool PositiveMoment)
        {
            return null;
        }

        public virtual double? NominalStemLocalBucklingy(double? Fcr)
        {
            return null;
        }

        /// <summary>
        /// A new classifier is built on every call, so reading both the stiffened and the
        /// unstiffened result creates two classifiers from the same inputs.
        /// </summary>
        private CSeismicSectionClassifierAISC341_10 GetSeismicClassifier(double Pu, EElementUnderCompression ElementUnderCompression)
        {
            bool IsCombinedFlexureAndAxial;

            // Whole-section compression is treated as pure axial load, and compression of only the
            // top or bottom elements marks combined flexure and axial load. Any other enum value
            // falls back to pure axial.
            switch (ElementUnderCompression)
            {
                case EElementUnderCompression.WholeSection:
                    IsCombinedFlexureAndAxial = false;
                    break;

                case EElementUnderCompression.TopElements:
                case EElementUnderCompression.BottomElements:
                    IsCombinedFlexureAndAxial = true;
                    break;

                default:
                    IsCombinedFlexureAndAxial = false;
                    break;
            }

            CSeismicSectionClassifierAISC341_10 SeismicClassifierAISC341_10 = CreateSeismicClassifierAISC341_10(Pu, IsCombinedFlexureAndAxial);
            AssignSeismicClassificationSectionInformationAISC341_10(SeismicClassifierAISC341_10, ElementUnderCompression);

            return SeismicClassifierAISC341_10;
        }

        /// <summary>
        /// The query methods read a property of the returned classifier, so a subclass that answers
        /// them must override this to return an instance rather than the default null.
        /// </summary>
        public virtual CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu, bool IsCombinedFlexureAndAxial)
        {
            return null;
        }

        /// <summary>
        /// The default adds no segments; subclasses add their plate elements here.
        /// </summary>
        public virtual void AssignSeismicClassificationSectionInformationAISC341_10(CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
        {
        }

        public ISeismicSegmentClassificationAISC341_10 UnstiffenedElementsSeismicClassificationAISC341_10(double Pu, EElementUnderCompression ElementUnderCompression)
        {
            return GetSeismicClassifier(Pu, ElementUnderCompression).UnstiffenedElementClassification;
        }

        public ISeismicSegmentClassificationAISC341_10 StiffenedElementsSeismicClassificationAISC341_10(double Pu, EElementUnderCompression ElementUnderCompression)
        {
            return GetSeismicClassifier(Pu, ElementUnderCompression).StiffenedElementClassification;
        }

        /// <summary>
        /// The argument is cast with as, so an object that does not implement the 2005 criteria
        /// interface reaches the base method as null.
        /// </summary>
        public void CopyDesignCriteriaTo(IMemberDesignCriteria2010 MemberDesignCriteria)
        {
            base.CopyDesignCriteriaTo(MemberDesignCriteria as IMemberDesignCriteria2005);
        }

        #endregion

        /// <summary>
        /// Defaults to hot rolled, which lets the single-axis flexure-compression check pass; a
        /// subclass returning false makes that check false in both branches.
        /// </summary>
        protected virtual bool IsHotRolled()
        {
            return true;
        }

        /// <summary>
        /// The design code is handed to the base as its 2005 interface via as, and is also kept
        /// with its 2010 type.
        /// </summary>
        public CMember2010(IDesignCode2010 DesignCode, ISection Section, CMaterial Material, double Length)
            : base(DesignCode as IDesignCode2005, Section, Material, Length)
        {
            this.mDesignCode = DesignCode;
            this.mMaterial = Material;
            this.mLength = Length;
        }

        #region private properties

        IMemberDesignCriteria2005 ISingleAngleMemberDesignCriteria2005
        {
            get
            {
                return null;
            }
        }

        #endregion
    }
}
