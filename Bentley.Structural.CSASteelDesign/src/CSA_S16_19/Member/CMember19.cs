/*
 * Carries out the CSA S16-19 member checks shared by all section types: section classification,
 * flexure, lateral-torsional buckling, axial compression and tension, shear, combined actions,
 * torsion and seismic limits. It gathers the member's section properties, governing yield stress
 * and user design criteria, and passes them to the IDesignCode19 and ISeismicDesignCode19 formula
 * objects. Derived section types fill the section classifiers through two abstract hooks and
 * override the virtual getters, many of which return 0, null or false here. Classification results
 * are computed on first request and cached in fields until the matching Initialize method clears
 * them. Unset lengths, story height, effective length factors and effective net area fall back to
 * the member length or to code defaults when read.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    internal abstract class CMember19 : CMember, IMemberDesignCriteria19
    {
        /// <summary>
        /// Section, Material and Length also go to the base CMember, and this class keeps its own
        /// references to the section and material. A null SeismicDesignCode makes IsSeismicDesign
        /// false; the seismic methods that call mSeismicDesignCode directly then throw
        /// NullReferenceException.
        /// </summary>
        public CMember19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISection Section, CMaterial Material, double Length)
            : base(Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMaterial = Material;
            mSeismicDesignCode = SeismicDesignCode;
        }

        #region Axial compression and bending state

        /// <summary>
        /// Adds the section's plate segments to the classifier used for axial compression. It runs
        /// once, when GetSectionCompressionClassifier first builds that classifier.
        /// </summary>
        protected abstract void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier);
        /// <summary>
        /// Adds segments to a newly built bending classifier for the given element in compression.
        /// It runs on every bending classification request that is not already cached.
        /// </summary>
        protected abstract void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression);

        #endregion

        #region Flexure states

        /// <summary>
        /// Takes the smaller of the positive-side and negative-side rr values, so the weaker side
        /// governs the yield moment and the tension-and-bending checks. Example: 1200e3 and 1050e3
        /// mm³ give 1050e3.
        /// </summary>
        protected double GetSectionModulusr(){ return Math.Min(GetSectionZrrPPos(), GetSectionZrrPNeg()); }
        /// <summary>
        /// The tt counterpart of GetSectionModulusr. MYieldingt, the bending-and-torsion stresses
        /// and the flange modulus all use it.
        /// </summary>
        private double GetSectionModulust(){ return Math.Min(GetSectionZttPPos(), GetSectionZttPNeg()); }

        /// <summary>
        /// Effective elastic modulus is the effective inertia divided by the neutral-axis distance.
        /// The rr modulus uses the t-direction distance and the tt modulus uses the r-direction
        /// distance. The base distance getters return 0, so a subclass that reaches these methods
        /// must override the matching distance getter; otherwise the double division gives infinity
        /// or NaN.
        /// </summary>
        protected virtual double EffectiveSectionSrrPos() { return GetEffectiveInertiarrPos() / GetDistanceToNeutralAxistPos(); }
        protected virtual double EffectiveSectionSrrNeg() { return GetEffectiveInertiarrNeg() / GetDistanceToNeutralAxistNeg(); }
        protected virtual double EffectiveSectionSttPos() { return GetEffectiveInertiattPos() / GetDistanceToNeutralAxisrPos(); }
        protected virtual double EffectiveSectionSttNeg() { return GetEffectiveInertiattNeg() / GetDistanceToNeutralAxisrNeg(); }

        /// <summary>
        /// Inertia lost to non-effective plate parts. It is 0 here, so the effective inertia equals
        /// the gross inertia unless a subclass overrides these getters.
        /// </summary>
        protected virtual double GetNonEffectiveInertiarrPos() { return 0.0; }
        protected virtual double GetNonEffectiveInertiarrNeg() { return 0.0; }
        protected virtual double GetNonEffectiveInertiattPos() { return 0.0; }
        protected virtual double GetNonEffectiveInertiattNeg() { return 0.0; }
        protected virtual double GetDistanceToNeutralAxisrPos() { return 0.0; }
        protected virtual double GetDistanceToNeutralAxisrNeg() { return 0.0; }
        protected virtual double GetDistanceToNeutralAxistPos() { return 0.0; }
        protected virtual double GetDistanceToNeutralAxistNeg() { return 0.0; }
        /// <summary>
        /// Effective inertia is gross inertia minus the non-effective part. Example: IrrP 80e6
        /// minus 5e6 non-effective gives 75e6 mm⁴.
        /// </summary>
        protected virtual double GetEffectiveInertiarrPos() { return GetSectionIrrP() - GetNonEffectiveInertiarrPos(); }
        protected virtual double GetEffectiveInertiarrNeg() { return GetSectionIrrP() - GetNonEffectiveInertiarrNeg(); }
        protected virtual double GetEffectiveInertiattPos() { return GetSectionIttP() - GetNonEffectiveInertiattPos(); }
        protected virtual double GetEffectiveInertiattNeg() { return GetSectionIttP() - GetNonEffectiveInertiattNeg(); }
        /// <summary>
        /// Only rt reads these compression-zone areas. Sections that support rt must override them,
        /// because the base value is 0.
        /// </summary>
        protected virtual double GetCompressionFlangeArea(EElementInCompression ElementInCompression) { return 0.0; }
        protected virtual double GetCompressionWebArea(EElementInCompression ElementInCompression) { return 0.0; }

        /// <summary>
        /// Clears the five cached flexural classes. The getters below ignore their arguments once a
        /// result is cached, so call this before classifying the member under a different force set
        /// or element in compression.
        /// </summary>
        public void InitializeFlexuralCompressionClass()
        {
            mSectionFlexuralCompressionClassrr = null;
            mFlangeFlexuralCompressionClassrr = null;
            mWebFlexuralCompressionClass = null;
            mSectionFlexuralCompressionClasstt = null;
            mFlangeFlexuralCompressionClasstt = null;
        }

        /// <summary>
        /// On the first call this classifies the whole section for rr bending, using the given
        /// forces and all four plastic moduli; EAxisFlexure selects the axis. Later calls return
        /// the stored class unchanged, whatever Cf, moments or ElementInCompression they pass,
        /// until InitializeFlexuralCompressionClass runs.
        /// </summary>
        public IFlexuralCompressionClass GetSectionFlexuralCompressionClassrr(double Cf, double PhiCy, double Mfx, double Mfy, EElementInCompression ElementInCompression)
        {
            if (mSectionFlexuralCompressionClassrr == null)
            {
                mSectionFlexuralCompressionClassrr = GetSectionBendingClassifier(ElementInCompression).FlexuralCompressionClass(
                        Cf, PhiCy, Mfx, Mfy, GetSectionZrrPPos(), GetSectionZrrPNeg(), GetSectionZttPPos(), GetSectionZttPNeg(), EAxisFlexure.R_R);
                return mSectionFlexuralCompressionClassrr;
            }
            return mSectionFlexuralCompressionClassrr;
        }

        /// <summary>
        /// Same lazy pattern as the rr method, but for T_T. It has its own cache field, so
        /// classifying one axis does not fill the other.
        /// </summary>
        public IFlexuralCompressionClass GetSectionFlexuralCompressionClasstt(double Cf, double PhiCy, double Mfx, double Mfy, EElementInCompression ElementInCompression)
        {
            if (mSectionFlexuralCompressionClasstt == null)
            {
                mSectionFlexuralCompressionClasstt = GetSectionBendingClassifier(ElementInCompression).FlexuralCompressionClass(
                        Cf, PhiCy, Mfx, Mfy, GetSectionZrrPPos(), GetSectionZrrPNeg(), GetSectionZttPPos(), GetSectionZttPNeg(), EAxisFlexure.T_T);
                return mSectionFlexuralCompressionClasstt;
            }
            return mSectionFlexuralCompressionClasstt;
        }

        /// <summary>
        /// The flange class does not depend on forces. ElementInCompression only affects the first
        /// call, because that call builds the classifier that is then cached.
        /// </summary>
        public IFlexuralCompressionClass GetFlangeFlexuralCompressionClassrr(EElementInCompression ElementInCompression)
        {
            if (mFlangeFlexuralCompressionClassrr == null)
            {
                mFlangeFlexuralCompressionClassrr = GetSectionBendingClassifier(ElementInCompression).FlangeFlexuralCompressionClass(EAxisFlexure.R_R);
                return mFlangeFlexuralCompressionClassrr;
            }
            return mFlangeFlexuralCompressionClassrr;
        }

        public IFlexuralCompressionClass GetFlangeFlexuralCompressionClasstt(EElementInCompression ElementInCompression)
        {
            if (mFlangeFlexuralCompressionClasstt == null)
            {
                mFlangeFlexuralCompressionClasstt = GetSectionBendingClassifier(ElementInCompression).FlangeFlexuralCompressionClass(EAxisFlexure.T_T);
                return mFlangeFlexuralCompressionClasstt;
            }
            return mFlangeFlexuralCompressionClasstt;
        }

        /// <summary>
        /// A single web class is cached for both axes. The classifier receives the axial force,
        /// both moments and all four moduli to place the web's compression zone.
        /// </summary>
        public IFlexuralCompressionClass GetWebFlexuralCompressionClass(double Cf, double PhiCy, double Mfx, double Mfy, EElementInCompression ElementInCompression)
        {
            if (mWebFlexuralCompressionClass == null)
            {
                mWebFlexuralCompressionClass = GetSectionBendingClassifier(ElementInCompression).WebFlexuralCompressionClass(
                    Cf, PhiCy, Mfx, Mfy, GetSectionZrrPPos(), GetSectionZrrPNeg(), GetSectionZttPPos(), GetSectionZttPNeg());
                return mWebFlexuralCompressionClass;
            }
            return mWebFlexuralCompressionClass;
        }

        /// <summary>
        /// The axial yield term is computed from the gross area and the governing yield stress from
        /// GetMaterialFy.
        /// </summary>
        public double PhiCy() { return mDesignCode.PhiCy(mSection.Area, GetMaterialFy()); }
        /// <summary>
        /// The yield moment uses the weaker-side modulus from GetSectionModulusr. The plastic
        /// moments below use the section's ZrrP and ZttP directly.
        /// </summary>
        public virtual double MYieldingr() { return mDesignCode.YieldMomentResistance(GetSectionModulusr(), GetMaterialFy()); }
        public virtual double MYieldingt() { return mDesignCode.YieldMomentResistance(GetSectionModulust(), GetMaterialFy()); }
        public virtual double Mpr() { return mDesignCode.PlasticMomentResistance(mSection.ZrrP, GetMaterialFy()); }
        public double Mpt() { return mDesignCode.PlasticMomentResistance(mSection.ZttP, GetMaterialFy()); }
        /// <summary>
        /// The effective modulus takes the smaller of the two sides. Example: a positive side of
        /// 900e3 and a negative side of 850e3 give 850e3 mm³.
        /// </summary>
        public double EffectiveSectionModulusr() { return Math.Min(EffectiveSectionSrrPos(), EffectiveSectionSrrNeg()); }
        public double EffectiveSectionModulust() { return Math.Min(EffectiveSectionSttPos(), EffectiveSectionSttNeg()); }
        /// <summary>
        /// The caller supplies Se, normally from EffectiveSectionModulusr or
        /// EffectiveSectionModulust.
        /// </summary>
        public double Mye(double Se) { return mDesignCode.EffectiveYieldMomentResistance(Se, GetMaterialFy()); }

        /// <summary>
        /// The single-angle and circular hollow variants take the smaller of the section's elastic
        /// SrrP or SttP side values rather than the classifier-based moduli.
        /// </summary>
        public virtual double MyerForSingleAngles() { return mDesignCode.EffectiveYieldMomentResistanceForSingleAngles(Math.Min(mSection.SrrPPos, mSection.SrrPNeg), GetMaterialFy(), GetSectionCw(), GetSectionCw()); }
        public virtual double MyetForSingleAngles() { return mDesignCode.EffectiveYieldMomentResistanceForSingleAngles(Math.Min(mSection.SttPPos, mSection.SttPNeg), GetMaterialFy(), GetSectionCw(), GetSectionCw()); }
        public virtual double MyerForCircularHollow() { return mDesignCode.EffectiveYieldMomentResistanceForForCircularHollow(Math.Min(mSection.SrrPPos, mSection.SrrPNeg), GetMaterialFy(), GetSectionCw(), GetSectionCw()); }
        public virtual double MyetForCircularHollow() { return mDesignCode.EffectiveYieldMomentResistanceForForCircularHollow(Math.Min(mSection.SttPPos, mSection.SttPNeg), GetMaterialFy(), GetSectionCw(), GetSectionCw()); }

        /// <summary>
        /// Null means no thin-web correction applies. Subclasses return a reduced Mr when one is
        /// needed.
        /// </summary>
        public virtual double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Cf, double PhiCy) { return null; }

        /// <summary>
        /// Base defaults are that yielding at service load is not checked, while lateral-torsional
        /// buckling and the cantilever-versus-member distinction both apply.
        /// </summary>
        public virtual bool YieldAtServiceLoadApply() { return false; }
        public virtual bool LateralTorsionalBucklingApply() { return true; }
        public virtual bool CantileverNotMemberApply() { return true; }

        //b1
        public virtual double? XValueForPL(EElementInCompression ElementInCompression) { return mDesignCode.XValueForCantileverWithPL(Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.J, mSection.Cw); }
        /// <summary>
        /// The cantilever X value comes from the unbraced length for the chosen compression
        /// element, together with E, G, J and Cw.
        /// </summary>
        public virtual double? XValueForOther(EElementInCompression ElementInCompression) { return mDesignCode.XValueForCantileverWithOtherLoads(Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.J, mSection.Cw); }
        /// <summary>
        /// XValue must be non-null, because .Value throws InvalidOperationException on null. The
        /// same holds for the CB and omega2 helpers below.
        /// </summary>
        public virtual double? CHforPointLoad(double? XValue) { return mDesignCode.CHforPointLoad(XValue.Value); }
        public virtual double? CHforUDL(double? XValue) { return mDesignCode.CHforUDL(XValue.Value); }
        public virtual double? CHValue() { return mDesignCode.CHValue(); }
        public virtual double? CBforLoadOnTensionSide(double? XValue) { return mDesignCode.CBforLoadOnTensionSide(XValue.Value); }
        public virtual double? CBforLoadOnOtherCase(double? XValue) { return mDesignCode.CBforLoadOnOtherCase(XValue.Value); }
        public virtual double? CBValue() { return mDesignCode.CBValue(); }

        //omega2 cantilever
        public virtual double? Omega2CanForPL(double? XValue) { return mDesignCode.Omega2CanForPL(XValue.Value); }
        public virtual double? Omega2CanForUDL(double? XValue) { return mDesignCode.Omega2CanForUDL(XValue.Value); }

        /// <summary>
        /// The cantilever critical moment combines the given omega2, CH and CB factors with Lb, E,
        /// G, IttP and J.
        /// </summary>
        public virtual double MuDoublySymmetricSectionsCan(EElementInCompression ElementInCompression, double Omega2Can, double CHValue, double CBValue)
        {
            return mDesignCode.MuForDoubleSymmetricSectionsCan(Omega2Can, CHValue, CBValue, Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J);
        }

        /// <summary>
        /// Both flange inertias are null here. Cw, omega3, betax and rt call .Value on them, so
        /// monosymmetric subclasses must override these two getters before those methods are used.
        /// </summary>
        public virtual double? CompressionFlangeInertia(EElementInCompression ElementInCompression) { return null; }
        public virtual double? TensionFlangeInertia(EElementInCompression ElementInCompression) { return null; }
        /// <summary>
        /// The monosymmetric warping constant is built from the two flange inertias, the distance
        /// between flange centroids and IttP.
        /// </summary>
        public virtual double Cw(double? CompressionFlangeInertia, double? TensionFlangeInertia)
        {
            return mDesignCode.Cw(CompressionFlangeInertia.Value, TensionFlangeInertia.Value, GetDistanceBetweenFlangeCentroids(), mSection.IttP);
        }
        /// <summary>
        /// omega3 is computed from the given omega2, both flange inertias and IttP.
        /// </summary>
        public virtual double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia, double? TensionFlangeInertia)
        {
            return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, GetSectionIttP(), TensionFlangeInertia.Value);
        }
        /// <summary>
        /// Beta-x is computed from the flange centroid distance, both flange inertias, IttP and
        /// IrrP.
        /// </summary>
        public virtual double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia, double? TensionFlangeInertia)
        {
            return mDesignCode.BetaxForMonosymmetricSections(GetDistanceBetweenFlangeCentroids(), CompressionFlangeInertia.Value, mSection.IttP, mSection.IrrP, TensionFlangeInertia.Value);
        }

        #region LTB

        /// <summary>
        /// Gives the unbraced length for the compression element. The whole section and any other
        /// value use the longer of the two. Example: LbTop 3000 with LbBot unset on a 6000 member
        /// gives 6000 for WholeSection and 3000 for TopElement.
        /// </summary>
        public double Lb(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection: return Math.Max(LbTop.Value, LbBot.Value);
                case EElementInCompression.TopElement: return LbTop.Value;
                case EElementInCompression.BottomElement: return LbBot.Value;
                default: return Math.Max(LbTop.Value, LbBot.Value);
            }
        }

        /// <summary>
        /// A cantilever of type BothFlangeBracedCan uses its own critical-moment formula. Every
        /// other CanType uses the general doubly symmetric form.
        /// </summary>
        public virtual double MuDoublySymmetricSections(EElementInCompression ElementInCompression, double Omega2)
        {
            if (CanType == ECanType.BothFlangeBracedCan)
                return mDesignCode.MuForDoubleSymmetricSectionsCanWithBothFlangeBraced(Omega2,
                    Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J, mSection.Cw);
            else
                return mDesignCode.MuForDoubleSymmetricSections(Omega2,
                    Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J, mSection.Cw);
        }
        /// <summary>
        /// Cw comes from the caller, normally the result of the Cw method, rather than from
        /// GetSectionCw.
        /// </summary>
        public virtual double MuSinglySymmetricSections(EElementInCompression ElementInCompression, double Omega3, double Betax, double Cw)
        {
            return mDesignCode.MuForMonosymmetricSections(Omega3, Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), GetSectionIttP(), GetSectionJ(), Cw, Betax);
        }
        public virtual double MuForAngleSections(EElementInCompression ElementInCompression, double Omega3, double Betax)
        {
            return mDesignCode.MuForSingleAngles(Omega3, Lb(ElementInCompression), GetMaterialE(), mSection.IttP, mSection.RttP, mSection.ZrrP, Betax);
        }
        /// <summary>
        /// Lu and Lyr must be non-null, because .Value throws on null.
        /// </summary>
        public virtual double MrSinglySymmetricSections(EElementInCompression ElementInCompression, double Mp, double My1, double Mu, double Myr, double? Lu, double? Lyr, double? My)
        {
            return mDesignCode.MrForMonosymmetricSections(Mu, Mp, My1, Myr, Lb(ElementInCompression), Lu.Value, Lyr.Value);
        }
        /// <summary>
        /// A tee with its bottom element in compression uses the tee-specific resistance formula.
        /// Top element or whole-section compression uses the general monosymmetric form.
        /// </summary>
        public virtual double MrSinglySymmetricSectionsTee(EElementInCompression ElementInCompression, double Mp, double My1, double Mu, double Myr, double? Lu, double? Lyr, double? My)
        {
            return (ElementInCompression == EElementInCompression.BottomElement) ?
                mDesignCode.MrForMonosymmetricSectionsTee(Mu, Mp, My1, Myr, Lb(ElementInCompression), Lu.Value, Lyr.Value) :
                mDesignCode.MrForMonosymmetricSections(Mu, Mp, My1, Myr, Lb(ElementInCompression), Lu.Value, Lyr.Value);
        }

        /// <summary>
        /// Single-angle resistance depends only on Mu and My. My must be non-null.
        /// </summary>
        public virtual double MrAngleSections(EElementInCompression ElementInCompression, double Mu, double Myr, double? Lu, double? Lyr, double? My) { return mDesignCode.MrForSingleAngles(Mu, My.Value); }
        /// <summary>
        /// Myr uses the smaller of the positive and negative SrrP values.
        /// </summary>
        public double Myr() { return mDesignCode.Myr(Math.Min(mSection.SrrPPos, mSection.SrrPNeg), GetMaterialFy()); }

        //rt
        public virtual double rt(double? CompressionFlangeInertia, EElementInCompression ElementInCompression) { return mDesignCode.rt(CompressionFlangeInertia.Value, GetCompressionFlangeArea(ElementInCompression), GetCompressionWebArea(ElementInCompression)); }
        /// <summary>
        /// Lu is computed from the given rt with E and the governing Fy.
        /// </summary>
        public double Lu(double rt) { return mDesignCode.Lu(rt, GetMaterialE(), GetMaterialFy()); }
        /// <summary>
        /// Lyr is computed from the given Myr, omega3 and beta-x, plus the section's IttP, J and
        /// Cw.
        /// </summary>
        public double Lyr(double Myr, double Omega3, double Betax)
        {
            return mDesignCode.Lyr(Myr, Omega3, GetMaterialE(), GetMaterialG(), GetSectionIttP(), GetSectionJ(), GetSectionCw(), Betax);
        }

        //Table 9.2 - continuous lateral torsional restraint
        public bool ContinuousLateralTorsionalRestraint
        {
            get { return mContinuosLateralTorsionalRestraint; }
            set { mContinuosLateralTorsionalRestraint = value; }
        }
        /// <summary>
        /// An unset or null value reads back as the member length, so assigning null restores the
        /// default.
        /// </summary>
        public double? LbTop
        {
            get { return mLbTop ?? Length; }
            set { mLbTop = value; }
        }
        public double? LbBot
        {
            get { return mLbBot ?? Length; }
            set { mLbBot = value; }
        }
        #endregion

        #endregion

        #region Axial compression and bending
        /// <summary>
        /// Tension relief factor |Tf·S/(Mr·A)|. It is compared with |Mf/Mr| in the applicability
        /// test below.
        /// </summary>
        private double GetReducingFactorDueToCombinedAxialTensionAndBending(double Tf, double A, double Mr, double Modulus) { return Math.Abs(Tf * Modulus / (Mr * A)); }
        private double GetRatioDueToBendingInCombinedAxialTensionAndBending(double Mf, double Mr) { return Math.Abs(Mf / Mr); }
        /// <summary>
        /// The unsupported tension-and-bending check applies only when the bending ratio exceeds
        /// the tension relief. Example: Tf 500 kN, S 1e6 mm³, A 10000 mm² and Mr 300 kN·m give a
        /// relief of 50/300 ≈ 0.17; Mf 100 kN·m gives 0.33, so the check applies.
        /// </summary>
        private bool IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(double Tf, double Mf, double Mr, double A, double Modulus) { return MathEx.IsGreaterThan(GetRatioDueToBendingInCombinedAxialTensionAndBending(Mf, Mr), GetReducingFactorDueToCombinedAxialTensionAndBending(Tf, A, Mr, Modulus)); }
        protected bool AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(ESectionClass SectionClass) { return SectionClass == ESectionClass.Class1 || SectionClass == ESectionClass.Class2; }

        /// <summary>
        /// Beta is null in the base. Subclasses with class 1 and 2 interaction forms return a
        /// value.
        /// </summary>
        public virtual double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength) { return null; }
        /// <summary>
        /// The Euler loads use the r-axis length Lr for Cer and the t-axis length Lt for Cet.
        /// </summary>
        public double Cer() { return mDesignCode.Ce(GetMaterialE(), GetSectionIrrP(), Lr.Value); }
        public double Cet() { return mDesignCode.Ce(GetMaterialE(), GetSectionIttP(), Lt.Value); }
        /// <summary>
        /// U1 for each axis is computed with that axis's frame type.
        /// </summary>
        public double U1rMember(double Omega1, double Cf, double Ce) { return mDesignCode.U1Member(FrameTyper, Omega1, Cf, Ce); }
        public double U1tMember(double Omega1, double Cf, double Ce) { return mDesignCode.U1Member(FrameTypet, Omega1, Cf, Ce); }
        public double U1rLTB(double Omega1, double Cf, double Ce) { return mDesignCode.U1LTBx(FrameTyper, Omega1, Cf, Ce); }
        public double U1tLTB(double Omega1, double Cf, double Ce) { return mDesignCode.U1Member(FrameTypet, Omega1, Cf, Ce); }

        public virtual double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            return mDesignCode.AxialCompressionAndBendingForMembersExceptClass1AndClass2SQCirAndISection(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry);
        }

        /// <summary>
        /// Cross-sectional tension-and-bending interaction.
        /// </summary>
        public virtual double GetAxialTensionAndBendingCrossSection(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry, ESectionClass SectionClass)
        {
            return mDesignCode.AxialTensionAndBending(Tf, Tr, Mfx, Mrx, Mfy, Mry);
        }

        /// <summary>
        /// Member check for axial tension with bending. It returns null when continuous
        /// lateral-torsional restraint is set, or when the bending ratio does not exceed the
        /// tension relief for class 1 to 4. Class 1 and 2 use the plastic modulus ZrrP with the
        /// section area. Class 3 uses the weaker-side modulus with GetSectionArea.
        /// </summary>
        public double? GetAxialTensionAndBendingMember(EElementInCompression ElementInCompression, double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry, ESectionClass SectionClass, double? EffectiveSectionModulus)
        {
            if (!ContinuousLateralTorsionalRestraint)
            {
                switch (SectionClass)
                {
                    case ESectionClass.Class1:
                    case ESectionClass.Class2:
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(Tf, Mfx, Mrx, mSection.Area, mSection.ZrrP))
                            return mDesignCode.AxialTensionAndBendingClass1and2UnsupportedMembers(Tf, Tr, Mfx, Mrx, Mfy, Mry, mSection.ZrrP, mSection.Area);
                        break;

                    case ESectionClass.Class3:
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(Tf, Mfx, Mrx, GetSectionArea(), GetSectionModulusr()))
                            return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(Tf, Tr, Mfx, Mrx, Mfy, Mry, GetSectionModulusr(), GetSectionArea());
                        break;

                    case ESectionClass.Class4:
                        // Class 4 uses the caller's effective modulus when one is supplied, and
                        // otherwise falls back to the weaker-side modulus.
                        double Modulus = EffectiveSectionModulus == null ? GetSectionModulusr() : EffectiveSectionModulus.Value;
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(Tf, Mfx, Mrx, GetSectionArea(), Modulus))
                            return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(Tf, Tr, Mfx, Mrx, Mfy, Mry, Modulus, GetSectionArea());
                        break;

                    // Any other class skips the applicability test and always returns a class 3
                    // and 4 result based on EffectiveSectionModulusr.
                    default:
                        return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(Tf, Tr, Mfx, Mrx, Mfy, Mry, EffectiveSectionModulusr(), GetSectionArea());
                }
            }

            return null;
        }

        #endregion

        #region Shear and bending

        /// <summary>
        /// The shear-and-bending interaction is checked only once a clear distance between
        /// stiffeners has been set.
        /// </summary>
        public bool ShearAndBendingApply() { return ClearDistanceBetweenStiffeners != null; }

        public double? ClearDistanceBetweenStiffeners
        {
            get { return mClearDistanceBetweenStiffeners; }
            set { mClearDistanceBetweenStiffeners = value; }
        }

        /// <summary>
        /// Vrt divided by the shear area Awt is passed as the shear stress. Example: Vrt 600 kN
        /// over 4000 mm² gives 150 MPa.
        /// </summary>
        public double? GetModifiedShearCapacityForShearAndBendingInteraction(double Mf, double Mr, double Vrt, double Fy)
        {
            return mDesignCode.ShearAndBendingInteraction(Mf, Mr, GetShearAreat(), Vrt, Vrt / GetShearAreat(), Fy);
        }

        #endregion

        #region Axial properties

        /// <summary>
        /// Clears only the cached axial class; the compression classifier and its segments are
        /// kept.
        /// </summary>
        public void InitializeAxialCompressionClass() { mAxialCompressionClass = null; }
        /// <summary>
        /// The class is computed on the first call and reused until InitializeAxialCompressionClass
        /// clears it.
        /// </summary>
        public IAxialCompressionClass GetCompressionClass()
        {
            if (mAxialCompressionClass == null)
            {
                mAxialCompressionClass = GetSectionCompressionClassifier().AxialCompressionClass();
                return mAxialCompressionClass;
            }
            return mAxialCompressionClass;
        }

        public ESectionClass AxialCompressionSectionClass() { return GetCompressionClass().SectionClass; }
        public double AxialCompressionWidthToThicknessRatio() { return GetCompressionClass().Ratio; }
        public double AxialCompressionWidthToThicknessRatioLimit() { return GetCompressionClass().Limit; }
        /// <summary>
        /// The warning is raised only when warnings are enabled, the compression force is nonzero,
        /// the member is not tension-only, and the slenderness exceeds the code maximum.
        /// </summary>
        public bool AxialCompressionMaximumSlendernessWarningApply(double PsCompression, double Slenderness)
        {
            if (!ConsiderSlendernessWarnings)
                return false;
            return !MathEx.IsZero(PsCompression) && MemberAxialCondition != EMemberAxialCondition.TensionOnly && MathEx.IsGreaterThan(Slenderness, mDesignCode.AxialCompressionMaximumSlendernessRatio());
        }

        /// <summary>
        /// The base returns the hot-rolled n parameter. Fe and Fez are there for subclass
        /// overrides.
        /// </summary>
        public virtual double ParameterForCompressiveResistance(double Fe, double Fez) { return mDesignCode.ParameterForCompressiveResistanceForHotRolled(); }
        public virtual bool IsFeEqualToFezForBuiltUpI(double Fe, double Fez) { return false; }

        /// <summary>
        /// The r-axis slenderness uses Lr and RrrP; the t-axis slenderness uses Lt and RttP.
        /// </summary>
        public virtual double? SlendernessRatiox(double Kr, bool HasMoments) { return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP); }
        public virtual double? SlendernessRatioy(double Kt, bool HasMoments) { return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP); }

        /// <summary>
        /// Flexural-torsional buckling is checked unless continuous flexural-torsional restraint is
        /// set.
        /// </summary>
        public virtual bool FlexuralTorsionalBucklingApply() { return !ContinuousFlexuralTorsionalRestraint; }
        /// <summary>
        /// Returns the smallest elastic buckling stress. Fez defaults to 0, which then wins the
        /// minimum whenever Fex and Fey are positive.
        /// </summary>
        public virtual double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez = 0) { return Math.Min(Fez, Math.Min(Fex, Fey)); }
        /// <summary>
        /// When ConsiderProbableYieldStress is true, the probable yield stress from the seismic
        /// code is used, so a seismic design code must be present.
        /// </summary>
        public double lambda(double Fe, bool ConsiderProbableYieldStress)
        {
            if (ConsiderProbableYieldStress)
                return mDesignCode.lambda(ProbableYieldStress(), Fe);
            return mDesignCode.lambda(GetMaterialFy(), Fe);
        }

        public double GetRnot() { return Rnot(); }

        public double lambda(double Fe) { return lambda(Fe, false); }
        public double Fe(double SlendernessRatio) { return mDesignCode.Fe(mMaterial.E, SlendernessRatio); }
        /// <summary>
        /// The torsional buckling stress uses length Ls and the polar radius of gyration from Rnot.
        /// </summary>
        public double Fez(double Kz) { return mDesignCode.Fez(mMaterial.E, mMaterial.G, mSection.Area, mSection.J, mSection.Cw, Kz, Ls.Value, GetRnot()); }

        /// <summary>
        /// Class 4 uses the caller's EffectiveArea; every other class uses the gross area. The
        /// probable yield stress replaces Fy when requested.
        /// </summary>
        public virtual double FactoredAxialCompressionResistance(ESectionClass SectionClass, double Lambda, double n, double EffectiveArea, bool ConsiderProbableYieldStress)
        {
            double Fy = GetMaterialFy();
            if (ConsiderProbableYieldStress)
                Fy = ProbableYieldStress();

            if (SectionClass == ESectionClass.Class4)
                return mDesignCode.FactoredAxialCompressionResistance(SectionClass, EffectiveArea, Fy, Lambda, n);
            else
                return mDesignCode.FactoredAxialCompressionResistance(SectionClass, mSection.Area, Fy, Lambda, n);
        }

        /// <summary>
        /// Only class 4 sections get an effective area, equal to the gross area minus the
        /// classifier's total reduction. Example: 10000 − 1200 = 8800 mm². Other classes return
        /// null.
        /// </summary>
        public double? EffectiveArea()
        {
            if (GetCompressionClass().SectionClass == ESectionClass.Class4)
                return mSection.Area - GetSectionCompressionClassifier().TotalReductionArea();
            return null;
        }

        /// <summary>
        /// Returns true only when warnings are enabled, the compression force is nonzero, both the
        /// spacing and its maximum are non-null, and the spacing exceeds the maximum.
        /// </summary>
        public bool IntermediateConnectiorWarningApplyInCompression(double PsCompression, double? SlendernessRatior, double? SlendernessRatiot)
        {
            if (ConsiderSlendernessWarnings && !MathEx.IsZero(PsCompression))
                if (GetMaximumIntermediateConnectorSpacingForAxialCompression(SlendernessRatior, SlendernessRatiot) != null)
                    if (IntermediateConnectorSpacing() != null)
                        return MathEx.IsGreaterThan(IntermediateConnectorSpacing().Value, GetMaximumIntermediateConnectorSpacingForAxialCompression(SlendernessRatior, SlendernessRatiot).Value);
            return false;
        }

        /// <summary>
        /// Both values are null here, so the connector warnings stay false unless a built-up
        /// subclass overrides these methods.
        /// </summary>
        public virtual double? IntermediateConnectorSpacing() { return null; }
        public virtual double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot) { return null; }

        #endregion

        #region Slenderness ratios properties

        public EEffectiveLengthFactorValueType EffectiveLengthFactorValueType
        {
            get { return mEffectivelLengthFactorValueType; }
            set { mEffectivelLengthFactorValueType = value; }
        }

        public ECompressionEndConditions CompressionEndConditionsr
        {
            get { return mCompressionEndConditionsr; }
            set { mCompressionEndConditionsr = value; }
        }

        public ECompressionEndConditions CompressionEndConditionst
        {
            get { return mCompressionEndConditionst; }
            set { mCompressionEndConditionst = value; }
        }

        /// <summary>
        /// An unset Kr is taken from the code table using the r-axis end conditions and the
        /// effective length factor value type. The end conditions default to Pin_Pin.
        /// </summary>
        public double? Kr
        {
            get { return mKr ?? mDesignCode.EffectiveLengthFactors(FrameTypet, CompressionEndConditionsr, EffectiveLengthFactorValueType); }
            set { mKr = value; }
        }

        public double? Kt
        {
            get { return mKt ?? mDesignCode.EffectiveLengthFactors(FrameTyper, CompressionEndConditionst, EffectiveLengthFactorValueType); }
            set { mKt = value; }
        }

        /// <summary>
        /// An unset Ks reads back as 1.0.
        /// </summary>
        public double? Ks
        {
            get { return mKs ?? 1.0; }
            set { mKs = value; }
        }

        /// <summary>
        /// Lr, Lt and Ls each fall back to the member length when unset.
        /// </summary>
        public double? Lr
        {
            get { return mLr ?? Length; }
            set { mLr = value; }
        }

        public double? Lt
        {
            get { return mLt ?? Length; }
            set { mLt = value; }
        }

        public double? Ls
        {
            get { return mLs ?? Length; }
            set { mLs = value; }
        }

        public bool ContinuousFlexuralTorsionalRestraint
        {
            get { return mContinuosFlexuralTorsionalRestraint; }
            set { mContinuosFlexuralTorsionalRestraint = value; }
        }

        public EManufacturingCategory ManufacturingCategory
        {
            get { return mManufacturingCategory; }
            set { mManufacturingCategory = value; }
        }

        /// <summary>
        /// Copies the criteria through their getters, so defaulted lengths, factors and Ane reach
        /// the target as fixed numbers. Of the built-up criteria only BoltsAndWeldsDistribution is
        /// copied, and the seismic criteria are not copied.
        /// </summary>
        public void CopyDesignCriteriaTo(IMemberDesignCriteria19 MemberDesignCriteria)
        {
            MemberDesignCriteria.AnalysisType = AnalysisType;
            MemberDesignCriteria.AmplifiedFirstOrderAnalysisMethod = AmplifiedFirstOrderAnalysisMethod;
            MemberDesignCriteria.NetAreaFactor = NetAreaFactor;
            MemberDesignCriteria.Ane = Ane;
            MemberDesignCriteria.BuiltUpMemberDesignCriteria.BoltsAndWeldsDistribution = BuiltUpMemberDesignCriteria.BoltsAndWeldsDistribution;
            MemberDesignCriteria.ClearDistanceBetweenStiffeners = ClearDistanceBetweenStiffeners;
            MemberDesignCriteria.CompressionEndConditionsr = CompressionEndConditionsr;
            MemberDesignCriteria.CompressionEndConditionst = CompressionEndConditionst;
            MemberDesignCriteria.ConcentratedTorquePosition = ConcentratedTorquePosition;
            MemberDesignCriteria.ConsiderSlendernessWarnings = ConsiderSlendernessWarnings;
            MemberDesignCriteria.ContinuousFlexuralTorsionalRestraint = ContinuousFlexuralTorsionalRestraint;
            MemberDesignCriteria.ContinuousLateralTorsionalRestraint = ContinuousLateralTorsionalRestraint;
            MemberDesignCriteria.EffectiveLengthFactorValueType = EffectiveLengthFactorValueType;
            MemberDesignCriteria.FrameTyper = FrameTyper;
            MemberDesignCriteria.FrameTypet = FrameTypet;
            MemberDesignCriteria.Kr = Kr;
            MemberDesignCriteria.Ks = Ks;
            MemberDesignCriteria.Kt = Kt;
            MemberDesignCriteria.LbBot = LbBot;
            MemberDesignCriteria.LbTop = LbTop;
            MemberDesignCriteria.LoadHeightPosition = LoadHeightPosition;
            MemberDesignCriteria.Lr = Lr;
            MemberDesignCriteria.Ls = Ls;
            MemberDesignCriteria.Lt = Lt;
            MemberDesignCriteria.ManufacturingCategory = ManufacturingCategory;
            MemberDesignCriteria.MemberAxialCondition = MemberAxialCondition;
            MemberDesignCriteria.TrussType = TrussType;
            MemberDesignCriteria.StoryHeight = StoryHeight;
            MemberDesignCriteria.StructureType = StructureType;
            MemberDesignCriteria.TorqueType = TorqueType;
            MemberDesignCriteria.CanType = CanType;
            MemberDesignCriteria.LoadPosition = LoadPosition;
        }

        public CMaterial Material { get { return mMaterial; } }

        /// <summary>
        /// The classifier is built and filled once per instance, then reused for every axial
        /// classification.
        /// </summary>
        private CSectionClassifier GetSectionCompressionClassifier()
        {
            if (mSectionCompressionClassifier == null)
            { 
                mSectionCompressionClassifier = new CSectionClassifier(mDesignCode);
                AddSegmentsToCompressionClassification(mSectionCompressionClassifier);
            }
            return mSectionCompressionClassifier;
        }

        /// <summary>
        /// A new classifier is built and filled on every call. The field keeps only the most recent
        /// one.
        /// </summary>
        private CSectionClassifier GetSectionBendingClassifier(EElementInCompression ElementInCompression)
        {
            mSectionBendingClassifier = new CSectionClassifier(mDesignCode);
            AddSegmentsToBendingClassification(mSectionBendingClassifier, ElementInCompression);
            return mSectionBendingClassifier;
        }

        /// <summary>
        /// Scans all yield stresses for the largest. Fy must have at least one entry, because index
        /// 0 is read. Example: {350, 345} gives 350.
        /// </summary>
        private double GetMaximumMaterialFy()
        {
            double MaximumFy = mMaterial.Fy[0];

            for (int i = 1; i < mMaterial.Fy.Length; i++)
            {
                if (MathEx.IsGreaterThan(mMaterial.Fy[i], MaximumFy))
                    MaximumFy = mMaterial.Fy[i];
            }
            return MaximumFy;
        }

        /// <summary>
        /// Keeps the smallest nonzero entry from index 1 onward, starting from Fy[0]. Example:
        /// {350, 0, 345} gives 345.
        /// </summary>
        private double GetMinimumMaterialFy()
        {
            double MinFy = mMaterial.Fy[0];

            for (int i = 1; i < mMaterial.Fy.Length; i++)
            {
                if (MathEx.IsLessThan(mMaterial.Fy[i], MinFy) && !MathEx.IsZero(mMaterial.Fy[i]))
                    MinFy = mMaterial.Fy[i];
            }
            return MinFy;
        }

        /// <summary>
        /// Plates thicker than the material's ThicknessLimit take the minimum yield stress; all
        /// others take the maximum.
        /// </summary>
        protected double GetMaterialFy(double Thickness)
        {
            if (MathEx.IsGreaterThan(Thickness, mMaterial.ThicknessLimit))
                return GetMinimumMaterialFy();
            else
                return GetMaximumMaterialFy();
        }

        /// <summary>
        /// By default the member uses the largest listed yield stress.
        /// </summary>
        protected virtual double GetMaterialFy() { return GetMaximumMaterialFy(); }

        #endregion    

        #region Design criteria properties

        protected bool IsSeismicDesign() { return mSeismicDesignCode != null; }

        /// <summary>
        /// Classifies symmetry from RscP and TscP. Both zero means doubly symmetric, exactly one
        /// zero means singly symmetric, and neither zero means unsymmetric.
        /// </summary>
        public virtual ESymmetry GetSectionSymmetry()
        {
            if (MathEx.IsZero(mSection.RscP) && MathEx.IsZero(mSection.TscP))
                return ESymmetry.DoublySymmetric;
            else if (MathEx.IsZero(mSection.RscP) || MathEx.IsZero(mSection.TscP))
                return ESymmetry.SinglySymmetric;
            else
                return ESymmetry.UnSymmetric;
        }

        public bool ConsiderSlendernessWarnings
        {
            get { return mConsiderSlendernessWarnings; }
            set { mConsiderSlendernessWarnings = value; }
        }

        public EFrameType FrameTyper
        {
            get { return mFrameTyper; }
            set { mFrameTyper = value; }
        }

        public EFrameType FrameTypet
        {
            get { return mFrameTypet; }
            set { mFrameTypet = value; }
        }

        public EStructureType StructureType
        {
            get { return mStructureType; }
            set { mStructureType = value; }
        }

        public EMemberAxialCondition MemberAxialCondition
        {
            get { return mMemberAxialCondition; }
            set { mMemberAxialCondition = value; }
        }

        public virtual ISingleAngleMemberDesignCriteria19 SingleAngleMemberDesignCriteria { get { return null; } }
        public IBuiltUpMemberDesignCriteria19 BuiltUpMemberDesignCriteria { get { return mBuiltUpDesignCriteria; } }
        public ISeismicDesignCriteria19 SeismicDesignCriteria { get { return mSeismicDesignCriteria; } }

        /// <summary>
        /// Polar radius of gyration, the square root of the sum of squares of RrrP, RttP, RscP and
        /// TscP. Example: 50 and 30 with zero offsets give √3400 ≈ 58.3.
        /// </summary>
        protected double Rnot() { return Math.Sqrt(Math.Pow(mSection.RrrP, 2) + Math.Pow(mSection.RttP, 2) + Math.Pow(mSection.RscP, 2) + Math.Pow(mSection.TscP, 2)); }

        public ETrussType TrussType
        {
            get { return mTrussType; }
            set { mTrussType = value; }
        }

        public ECanType CanType
        {
            get { return mCanType; }
            set { mCanType = value; }
        }

        public ELoadPosition LoadPosition
        {
            get { return mLoadPosition; }
            set { mLoadPosition = value; }
        }

        /// <summary>
        /// Shapes counted here are I, BuiltUpI, QuadAngle and StarAngle. Only these let a
        /// limited-ductility column pass IsMemberAdequateForSeismicDesign.
        /// </summary>
        private bool IsIShapedMember() { return mSection.Shape == SteelSectionsLibrary.EShape.I || mSection.Shape == SteelSectionsLibrary.EShape.BuiltUpI || mSection.Shape == SteelSectionsLibrary.EShape.I || mSection.Shape == SteelSectionsLibrary.EShape.QuadAngle || mSection.Shape == SteelSectionsLibrary.EShape.StarAngle; }
        private bool IsLimitedDictilityColumn() { return mSeismicDesignCriteria.MemberType == EMemberType.Column && Ductility() == EDuctility.Limited; }
        private double? GetSlendernessRatiot(bool HasMoments) { return SlendernessRatioy(Kt.Value, HasMoments); }
        private double? GetSlendernessRatior(bool HasMoments) { return SlendernessRatiox(Kr.Value, HasMoments); }

        /// <summary>
        /// Takes the r-axis slenderness only when FrameTypet is Braced, and the t-axis slenderness
        /// only when FrameTyper is Braced, then returns the larger. It returns 0 if neither
        /// applies.
        /// </summary>
        private double GetSlendernessRatio(bool HasMoments)
        {
            double KL1 = 0;
            double KL2 = 0;
            if (GetSlendernessRatior(HasMoments) != null)
                if (FrameTypet == EFrameType.Braced)
                    KL1 = GetSlendernessRatior(HasMoments).Value;
            if (GetSlendernessRatiot(HasMoments) != null)
                if (FrameTyper == EFrameType.Braced)
                    KL2 = GetSlendernessRatiot(HasMoments).Value;
            return Math.Max(KL1, KL2);
        }

        /// <summary>
        /// Rd of 5 or more is ductile, from 3.5 up to 5 is moderately ductile, and anything lower
        /// is limited. Example: Rd 4 gives Moderately. Rd must be non-null.
        /// </summary>
        public EDuctility Ductility()
        {
            if (MathEx.IsGreaterOrEqualThan(mSeismicDesignCriteria.Rd.Value, 5))
                return EDuctility.Ductile;
            else if (MathEx.IsGreaterOrEqualThan(mSeismicDesignCriteria.Rd.Value, 3.5))
                return EDuctility.Moderately;
            else
                return EDuctility.Limited;
        }

        /// <summary>
        /// Needs the seismic code for both the formula and the material Ry.
        /// </summary>
        public double ProbableYieldStress() { return mSeismicDesignCode.ProbableYieldStress(GetMaterialFy(), mSeismicDesignCode.MaterialRy()); }
        public virtual double MinimumProbableYieldStress() { return mSeismicDesignCode.MinimumProbableYieldStress(); }

        /// <summary>
        /// Beams, and columns or braces, each take their maximum section class from the ductility
        /// tier. Any other member type defaults to Class1.
        /// </summary>
        public ESectionClass MemberMaximumClass()
        {
            switch (mSeismicDesignCriteria.MemberType)
            {
                case EMemberType.Beam: return GetBeamMaximumClass();
                case EMemberType.Column:
                case EMemberType.Brace: return GetColumnMaximumClass();
                default: return ESectionClass.Class1;
            }
        }

        private ESectionClass GetBeamMaximumClass()
        {
            switch (Ductility())
            {
                case EDuctility.Ductile: return mSeismicDesignCode.SeismicDesignSectionClassForDuctileMomentFrameBeam();
                case EDuctility.Moderately: return mSeismicDesignCode.SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam();
                case EDuctility.Limited: return mSeismicDesignCode.SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam();
                default: return ESectionClass.Class1;
            }
        }

        /// <summary>
        /// Ductile and moderately ductile columns share the ductile column limit.
        /// </summary>
        private ESectionClass GetColumnMaximumClass()
        {
            switch (Ductility())
            {
                case EDuctility.Ductile:
                case EDuctility.Moderately: return mSeismicDesignCode.SeismicDesignSectionClassForDuctileMomentFrameColumn();
                case EDuctility.Limited: return mSeismicDesignCode.SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn();
                default: return ESectionClass.Class1;
            }
        }

        /// <summary>
        /// Only beams get a moment ratio from M1 and M2. Columns, braces and other types return 0.
        /// </summary>
        public double SeismicDesignKappa(double M1, double M2)
        {
            switch (mSeismicDesignCriteria.MemberType)
            {
                case EMemberType.Beam: return mDesignCode.MomentRatiok(M1, M2);
                case EMemberType.Column: return 0;
                case EMemberType.Brace: return 0;
                default: return 0;
            }
        }

        /// <summary>
        /// The critical length is computed only for ductile and moderately ductile frames, using
        /// Fy, RttP and k. Limited ductility returns null.
        /// </summary>
        public double? Lcr(double k)
        {
            switch (Ductility())
            {
                case EDuctility.Ductile: return mSeismicDesignCode.LcrForDuctileFrame(GetMaterialFy(), GetSectionRttP(), k);
                case EDuctility.Moderately: return mSeismicDesignCode.LcrForModeratelyDuctileFrame(GetMaterialFy(), GetSectionRttP(), k);
                case EDuctility.Limited: return null;
                default: return null;
            }
        }

        /// <summary>
        /// A member is adequate unless it is a limited-ductility column whose shape is not one of
        /// those listed in IsIShapedMember.
        /// </summary>
        public bool IsMemberAdequateForSeismicDesign() { return !IsLimitedDictilityColumn() || IsIShapedMember(); }

        /// <summary>
        /// A maximum factored axial load applies only to columns whose one-second spectral
        /// acceleration ratio exceeds 0.3, and only for the ductile and moderately ductile tiers.
        /// Otherwise it returns null.
        /// </summary>
        public double? MaximumFactoredAxialLoad()
        {
            if (mSeismicDesignCriteria.MemberType == EMemberType.Column && MathEx.IsGreaterThan(mSeismicDesignCriteria.OneSecondSpectralAccelerationRatio, 0.3))
                switch (Ductility())
                {
                    case EDuctility.Ductile: return mSeismicDesignCode.MaximumFactoredAxialLoadForDuctileMomentFrames(GetSectionArea(), GetMaterialFy());
                    case EDuctility.Moderately: return mSeismicDesignCode.MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(GetSectionArea(), GetMaterialFy());
                    case EDuctility.Limited: return null;
                    default: return null;
                }
            return null;
        }

        /// <summary>
        /// Only braces are checked against the seismic maximum slenderness. The slenderness used is
        /// the braced-direction value from GetSlendernessRatio.
        /// </summary>
        public bool SeismicSlendernessWarningApply(bool HasMoments)
        {
            return mSeismicDesignCriteria.MemberType == EMemberType.Brace && MathEx.IsGreaterThan(GetSlendernessRatio(HasMoments), mSeismicDesignCode.MaximumSlendernessRatio());
        }

        /// <summary>
        /// A subclass that returns a part slenderness must also override
        /// MaximumSlendernessRatioOfIndividualPart, because its value is read with .Value.
        /// </summary>
        public bool SeismicIndividualPartSlendernessWarningApply()
        {
            if (mSeismicDesignCriteria.MemberType == EMemberType.Brace)
                if (SlendernessRatioOfIndividualPart() != null)
                    return MathEx.IsGreaterThan(SlendernessRatioOfIndividualPart().Value, MaximumSlendernessRatioOfIndividualPart().Value);
            return false;
        }

        /// <summary>
        /// Hooks for subclasses to adjust the two width-to-thickness limits; the base passes them
        /// through unchanged.
        /// </summary>
        public virtual double MaximumWidthToThicknessRatioLimit1(double ClassLimit1) { return ClassLimit1; }
        public virtual double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2) { return ClassLimit2; }

        /// <summary>
        /// When the short-period spectral acceleration ratio is at least 0.35, a slenderness of 100
        /// or less gives Limit1, 200 or more gives Limit2, and values in between are interpolated
        /// by the seismic code. Example: a slenderness of 150 falls in the intermediate range. A
        /// lower ratio always gives Limit2.
        /// </summary>
        public double? MaximumWidthToThicknessRatio(double Limit1, double Limit2, bool HasMoments)
        {
            double SlendernessRatio = GetSlendernessRatio(HasMoments);
            if (MathEx.IsGreaterOrEqualThan(mSeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.35))
            {
                if (MathEx.IsLessOrEqualThan(SlendernessRatio, 100))
                    return Limit1;
                else if (MathEx.IsGreaterOrEqualThan(SlendernessRatio, 200))
                    return Limit2;
                else
                    return mSeismicDesignCode.MaxWidthToThicknessRatioForIntermediateRange(SlendernessRatio, Limit1, Limit2);

            }
            else
                return Limit2;
        }

        /// <summary>
        /// Only the moderately ductile and limited tiers have a maximum slenderness ratio; ductile
        /// members get null.
        /// </summary>
        public virtual double? MaximumSlendernessRatio()
        {
            switch (Ductility())
            {
                case EDuctility.Moderately:
                case EDuctility.Limited: return mSeismicDesignCode.MaximumSlendernessRatio();
                default: return null;
            }
        }

        public virtual double? SlendernessRatioOfIndividualPart() { return null; }
        public virtual double? MaximumSlendernessRatioOfIndividualPart() { return null; }
        /// <summary>
        /// The probable resistances combine the area, the seismic code's Ry and the governing Fy,
        /// and the compressive forms also take Cr.
        /// </summary>
        public virtual double? ProbableTensileResistance() { return mSeismicDesignCode.ProbableTensileResistance(GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy()); }
        public virtual double? ProbableCompressiveResistance(double Cr) { return mSeismicDesignCode.ProbableCompressiveResistance(GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy(), Cr); }
        public virtual double? ProbablePostBucklingCompressiveResistance(double Cr) { return mSeismicDesignCode.ProbablePostBucklingCompressiveResistance(GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy(), Cr); }
        #endregion    

        #region Shear properties

        /// <summary>
        /// The default shear areas are the section's web areas. Shapes with another shear area
        /// override these methods.
        /// </summary>
        protected virtual double GetShearAreat() { return GetSectionAwt(); }
        protected virtual double GetShearArear() { return GetSectionAwr(); }
        protected virtual double? GetShearSectionDepthToThicknessRatiot() { return null; }
        protected virtual double? GetShearSectionDepthToThicknessRatior() { return null; }
        protected virtual double? GetShearSectionStiffenerDistanceToDepthRatiot() { return null; }

        public virtual bool CanWebBeStiffened() { return false; }

        /// <summary>
        /// kv must be non-null, and GetShearSectionDepthToThicknessRatiot must be overridden,
        /// because both are read with .Value.
        /// </summary>
        public virtual double? Cvt(double? kv) { return mDesignCode.WebShearCoefficient(GetMaterialE(), GetMaterialFy(), kv.Value, GetShearSectionDepthToThicknessRatiot().Value); }
        public virtual double? kvr() { return mDesignCode.WebPlateBucklingCoefficientForWeakAxis(); }
        public virtual double? Cvr(double? kv) { return mDesignCode.WebShearCoefficient(GetMaterialE(), GetMaterialFy(), kv.Value, GetShearSectionDepthToThicknessRatior().Value); }

        public virtual bool HasTwoFlanges() { return false; }

        /// <summary>
        /// The r-axis shear resistance uses the buckling formula with Cvr. It returns null when Cvr
        /// is null.
        /// </summary>
        public virtual double? FactoredShearResistancer(double? Cvr)
        {
            if (Cvr != null)
                return mDesignCode.FactoredShearBucklingResistanceForCrossSections(GetShearArear(), GetMaterialFy(), Cvr.Value);
            return null;
        }

        public double GetSectionShearAreaT() { return GetShearAreat(); }
        public double GetSectionShearAreaR() { return GetShearArear(); }

        /// <summary>
        /// An ultimate shear stress, when supplied, takes precedence. Otherwise a Cvt below 1 gives
        /// the shear-buckling resistance, and in all remaining cases the resistance for sections
        /// without two flanges is used. Example: Cvt 0.8 with no ultimate stress gives the buckling
        /// form.
        /// </summary>
        public virtual double FactoredShearResistancet(double? UltimateShearStress, double? Cvt)
        {
            if (UltimateShearStress != null)
                return mDesignCode.FactoredShearResistance(GetShearAreat(), UltimateShearStress.Value);

            if (Cvt != null && MathEx.IsLessThan(Cvt.Value, 1))
                return mDesignCode.FactoredShearBucklingResistanceForCrossSections(GetShearAreat(), GetMaterialFy(), Cvt.Value);

            return mDesignCode.FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(GetShearAreat(), GetMaterialFy());
        }

        /// <summary>
        /// Returns null when the section has no t-axis depth-to-thickness ratio.
        /// </summary>
        public double? FsStiffenedt(double kv, double ka, double Fcri, double Fcre)
        {
            if (GetShearSectionDepthToThicknessRatiot() != null)
                return mDesignCode.StiffenedWebFs(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy(), kv, ka, Fcri, Fcre);
            return null;
        }

        public double? FsUnstiffenedt()
        {
            if (GetShearSectionDepthToThicknessRatiot() != null)
                return mDesignCode.UnstiffenedWebFs(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy());
            return null;
        }

        /// <summary>
        /// kv requires a stiffener spacing to depth ratio; without one it returns null.
        /// </summary>
        public virtual double? kvt()
        {
            if (GetShearSectionStiffenerDistanceToDepthRatiot() != null)
                return mDesignCode.kv(GetShearSectionStiffenerDistanceToDepthRatiot().Value);
            return null;
        }

        /// <summary>
        /// These three methods read the t-axis ratios with .Value, so they need a section that
        /// provides them.
        /// </summary>
        public double kat() { return mDesignCode.ka(GetShearSectionStiffenerDistanceToDepthRatiot().Value); }
        public double Fcrit(double kv) { return mDesignCode.Fcri(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy(), kv); }
        public double Fcret(double kv) { return mDesignCode.Fcre(GetShearSectionDepthToThicknessRatiot().Value, kv); }

        #endregion    

        #region Stability factors

        /// <summary>
        /// Moments are amplified only when the amplified first-order method is selected and the
        /// analysis type is FirstOrderElastic.
        /// </summary>
        public bool AmplificationApply() { return AmplifiedFirstOrderAnalysisMethod && AnalysisType == EAnalysisType.FirstOrderElastic; }
        /// <summary>
        /// Seismic design passes Rd into the seismic U2 formula; otherwise the general formula is
        /// used. All four nullable inputs must be non-null.
        /// </summary>
        public double U2(double? SumCf, double? SumVf, double? Deltaf)
        {
            if (IsSeismicDesign())
                return mSeismicDesignCode.U2(SumCf.Value, SumVf.Value, Deltaf.Value, StoryHeight.Value, mSeismicDesignCriteria.Rd.Value);
            return mDesignCode.U2(SumCf.Value, SumVf.Value, Deltaf.Value, StoryHeight.Value);
        }
        /// <summary>
        /// The U2 warning applies only to seismic designs, when U2 exceeds 1.2.
        /// </summary>
        public bool U2WarningApply(double? U2) { return IsSeismicDesign() && U2 != null && MathEx.IsGreaterThan(U2.Value, 1.2); }

        public EAnalysisType AnalysisType
        {
            get { return mAnalysisType; }
            set { mAnalysisType = value; }
        }

        public bool AmplifiedFirstOrderAnalysisMethod
        {
            get { return mAmplifiedFirstOrderAnalysisMethod; }
            set { mAmplifiedFirstOrderAnalysisMethod = value; }
        }

        /// <summary>
        /// An unset story height falls back to the member length.
        /// </summary>
        public double? StoryHeight
        {
            get
            {
                return mStoryHeight ?? Length;
            }
            set { mStoryHeight = value; }
        }

        #endregion    

        #region Tensile strength

        /// <summary>
        /// Tensile yielding resistance is computed from the gross area and the governing Fy.
        /// </summary>
        public double FactoredTensileYieldingResistance() { return mDesignCode.FactoredTensileYieldingResistance(mSection.Area, GetMaterialFy()); }
        /// <summary>
        /// A supplied Ane is used directly. Otherwise rupture uses NetAreaFactor (1.0 when unset)
        /// times gross area with Fu. For example, 0.85 × 8000 = 6800 mm².
        /// </summary>
        public double FactoredTensileRuptureResistance()
        {
            return mDesignCode.FactoredTensileRuptureResistance(Ane.Value, mMaterial.Fu);
        }
        /// <summary>
        /// Tension slenderness uses K = 1, Lr and the smaller radius of gyration. Example: Lr 4000
        /// with radii 60 and 25 gives 4000/25 = 160 if the code divides KL by r.
        /// </summary>
        public double TensionSlendernessRatio()
        {
            return mDesignCode.SlendernessRatio(1.0, Lr.Value, Math.Min(GetSectionRrrP(), GetSectionRttP()));
        }

        /// <summary>
        /// The tension warning requires warnings to be enabled, a nonzero tension force and a
        /// member that is not compression-only. The limit depends on StructureType.
        /// </summary>
        public bool AxialTensionMaximumSlendernessWarningApply(double PsTension, double Slenderness)
        {
            if (!ConsiderSlendernessWarnings)
                return false;
            return !MathEx.IsZero(PsTension) && MemberAxialCondition != EMemberAxialCondition.CompressionOnly && MathEx.IsGreaterThan(Slenderness, mDesignCode.AxialTensionMaximumSlendernessRatio(StructureType));
        }

        /// <summary>
        /// Returns true only when all three conditions hold and the connector spacing exceeds the
        /// tension maximum.
        /// </summary>
        public bool IntermediateConnectiorInTensionWarningApply(double PsTension)
        {
            if (!MathEx.IsZero(PsTension) && ConsiderSlendernessWarnings)
                if (GetMaximumIntermediateConnectorSpacingForAxialTension() != null)
                    if (IntermediateConnectorSpacing() != null)
                        return MathEx.IsGreaterThan(IntermediateConnectorSpacing().Value, GetMaximumIntermediateConnectorSpacingForAxialTension().Value);
            return false;
        }

        public virtual double? GetMaximumIntermediateConnectorSpacingForAxialTension() { return null; }

        public double? NetAreaFactor
        {
            get { return mNetAreaFactor ?? 1.0; }
            set { mNetAreaFactor = value; }
        }

        /// <summary>
        /// Once Ane is set, it stays fixed even if NetAreaFactor changes later. While unset, it
        /// tracks the current factor times the gross area.
        /// </summary>
        public double? Ane
        {
            get { return mAne ?? (NetAreaFactor * mSection.Area); }
            set { mAne = value; }
        }
        #endregion    

        #region Bending and torsion        

        /// <summary>
        /// Combined bending and torsion is off in the base; the normal stress strength is the
        /// governing Fy.
        /// </summary>
        public virtual bool CombinedBendingAndTorsionApply() { return false; } 
        public double? BendingAndTorsionNormalStressStrength() { return GetMaterialFy(); }

        /// <summary>
        /// The bending-and-torsion normal stress uses the weaker-side moduli for both axes. The two
        /// ElementInCompression arguments are for overrides.
        /// </summary>
        public double BendingAndTorsionNormalStresses(EElementInCompression ElementInCompressionr, EElementInCompression ElementInCompressiont, double Mx, double My, double Mfl, double SyFlange, double Beta)
        {
            return mDesignCode.BendingAndTorsionNormalStresses(Mx, GetSectionModulusr(), My, GetSectionModulust(), Mfl, SyFlange, Beta);
        }

        public virtual double FlangeElasticModulus(EElementInCompression ElementInCompression) { return mDesignCode.FlangeSectionModulusForIShapedSections(GetSectionModulust()); }
        /// <summary>
        /// Example: a torque at 1500 on Ls 6000 gives a relative position of 0.25. Ls must be
        /// nonzero.
        /// </summary>
        public double ConcentratedTorqueRelativePosition() { return ConcentratedTorquePosition / Ls.Value; }
        public double PureTorsionToWarpingTorsionStiffnessRatio() { return mDesignCode.PureTorsionToWarpingStiffnessRatio(GetMaterialE(), GetMaterialG(), mSection.J, mSection.Cw); }
        public double StiffnessRationPerLength(double u) { return mDesignCode.StiffnessRatioPerLength(u, Ls.Value); }
        /// <summary>
        /// Only Concentrated uses the torque position a. Uniform and any other type use the
        /// uniform-torque factor.
        /// </summary>
        public virtual double BetaCorrectionFactor(double a, double uL)
        {
            switch (TorqueType)
            {
                case ETorqueType.Concentrated: return mDesignCode.BetaConcentratedTorque(a, uL);
                case ETorqueType.Uniform: return mDesignCode.BetaUniformTorque(uL);
                default: return mDesignCode.BetaUniformTorque(uL);
            }
        }

        /// <summary>
        /// The flange moment needs GetDistanceFromTopFlangeToShearCenter to be overridden, because
        /// the base returns null and .Value would throw.
        /// </summary>
        public double FlangeMoment(double LateralShear, double Torsion)
        {
            return mDesignCode.TorsionDueToLateralShear(GetDistanceFromTopFlangeToShearCenter().Value, GetDistanceBetweenFlangeCentroids(), LateralShear, Torsion, Ls.Value);
        }

        protected virtual double? GetDistanceFromTopFlangeToShearCenter() { return null; }

        public ETorqueType TorqueType
        {
            get { return mTorqueType; }
            set { mTorqueType = value; }
        }

        public double ConcentratedTorquePosition
        {
            get { return mConcentatedTorquePosition; }
            set { mConcentatedTorquePosition = value; }
        }

        public ELoadHeightPosition LoadHeightPosition
        {
            get { return mLoadLocation; }
            set { mLoadLocation = value; }
        }
        #endregion    

        #region Fields

        /// <summary>
        /// Backing fields for the criteria properties. A null nullable field means the getter falls
        /// back to its default.
        /// </summary>
        private bool mContinuosLateralTorsionalRestraint;
        private double? mLbTop;
        private double? mLbBot;
        /// <summary>
        /// Per-instance caches for the flexural classes. InitializeFlexuralCompressionClass resets
        /// them to null.
        /// </summary>
        private IFlexuralCompressionClass mSectionFlexuralCompressionClassrr;
        private IFlexuralCompressionClass mFlangeFlexuralCompressionClassrr;
        private IFlexuralCompressionClass mWebFlexuralCompressionClass;
        private IFlexuralCompressionClass mSectionFlexuralCompressionClasstt;
        private IFlexuralCompressionClass mFlangeFlexuralCompressionClasstt;
        /// <summary>
        /// Both axes default to pinned-pinned end conditions, which the Kr and Kt fallbacks use.
        /// </summary>
        private ECompressionEndConditions mCompressionEndConditionsr = ECompressionEndConditions.Pin_Pin;
        private ECompressionEndConditions mCompressionEndConditionst = ECompressionEndConditions.Pin_Pin;
        private EEffectiveLengthFactorValueType mEffectivelLengthFactorValueType;
        private IAxialCompressionClass mAxialCompressionClass;
        private double? mKr;
        private double? mKt;
        private double? mKs;
        private double? mLr;
        private double? mLt;
        private double? mLs;
        private bool mContinuosFlexuralTorsionalRestraint;
        private EManufacturingCategory mManufacturingCategory;
        private IDesignCode19 mDesignCode;
        private ISection mSection;
        private CMaterial mMaterial;
        private ETrussType mTrussType;
        private ISeismicDesignCode19 mSeismicDesignCode;
        /// <summary>
        /// Each instance gets its own built-up and seismic criteria objects, so properties can be
        /// set on them immediately.
        /// </summary>
        private IBuiltUpMemberDesignCriteria19 mBuiltUpDesignCriteria = new CBuiltUpMemberDesignCriteria19();
        private ISeismicDesignCriteria19 mSeismicDesignCriteria = new CSeismicDesignCriteria19();
        private ECanType mCanType;
        private ELoadPosition mLoadPosition;
        /// <summary>
        /// The compression classifier is built once; the bending field is overwritten on every
        /// bending classification.
        /// </summary>
        private CSectionClassifier mSectionCompressionClassifier;
        private CSectionClassifier mSectionBendingClassifier;
        private EFrameType mFrameTyper;
        private EFrameType mFrameTypet;
        private EStructureType mStructureType;
        private EMemberAxialCondition mMemberAxialCondition;
        /// <summary>
        /// Slenderness and connector warnings are enabled by default.
        /// </summary>
        private bool mConsiderSlendernessWarnings = true;
        private double? mClearDistanceBetweenStiffeners;
        private EAnalysisType mAnalysisType;
        private bool mAmplifiedFirstOrderAnalysisMethod;
        private double? mStoryHeight;
        /// <summary>
        /// Starts at 1.0, matching the NetAreaFactor getter's fallback.
        /// </summary>
        private double? mNetAreaFactor = 1.0;
        private double? mAne;
        /// <summary>
        /// Torque defaults to uniform, so BetaCorrectionFactor uses the uniform form until
        /// TorqueType is set.
        /// </summary>
        private ETorqueType mTorqueType = ETorqueType.Uniform;
        private double mConcentatedTorquePosition;
        private ELoadHeightPosition mLoadLocation;

        #endregion    
    }
}
