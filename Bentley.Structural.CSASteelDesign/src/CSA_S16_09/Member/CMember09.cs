/*
 * Holds the design criteria of one steel member checked to the CSA S16-09 rules, and turns them,
 * with the section and material, into resistances, section classes and warning flags. The formulas
 * themselves are delegated to an IDesignCode09 and, for seismic checks, to an
 * ISeismicDesignCode09. Shape-specific subclasses supply the segments used for classification and
 * override the virtual geometry hooks (non-effective inertia, neutral-axis distances, flange and
 * web areas, shear ratios), whose base versions return 0.0 or null. Section classes are cached
 * after the first request and recomputed only after InitializeFlexuralCompressionClass or
 * InitializeAxialCompressionClass, so callers must reset them when loads change. Unset nullable
 * lengths and factors fall back to Length, 1.0 or a code-derived value, and CopyDesignCriteriaTo
 * writes those resolved values into another criteria object.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
    using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
    using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
    using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
    using Bentley.Structural.CSASteelDesign.SectionClassifier;
    using Bentley.Structural.SteelDesign;
    using MathExtensions;
    using SteelSectionsLibrary;
    using CMaterial = Bentley.Structural.CSASteelDesign.CMaterial;

    /// <summary>
    /// Abstract base: subclasses must implement both AddSegments methods, which are the only way
    /// the classifiers learn about the section's plate elements.
    /// </summary>
    internal abstract class CMember09 : CMember, IMemberDesignCriteria09
    {
        private bool mContinuosLateralTorsionalRestraint;
        /// <summary>
        /// Null means "not set by the user"; the LbTop and LbBot getters then substitute the member
        /// Length.
        /// </summary>
        private double? mLbTop;
        private double? mLbBot;
        /// <summary>
        /// Flexural class caches, filled on first request and cleared only by
        /// InitializeFlexuralCompressionClass.
        /// </summary>
        private IFlexuralCompressionClass mSectionFlexuralCompressionClass;
        private IFlexuralCompressionClass mFlangeFlexuralCompressionClass;
        private IFlexuralCompressionClass mWebFlexuralCompressionClass;
        private EEffectiveLengthFactorValueType mEffectivelLengthFactorValueType;
        /// <summary>
        /// Cached axial compression class; null until GetCompressionClass runs or after
        /// InitializeAxialCompressionClass.
        /// </summary>
        private IAxialCompressionClass mAxialCompressionClass;
        /// <summary>
        /// Explicit effective length factors and unbraced lengths; null selects the computed or
        /// Length-based defaults in the matching properties.
        /// </summary>
        private double? mKr;
        private double? mKt;
        private double? mKs;
        private double? mLr;
        private double? mLt;
        private double? mLs;

        /// <summary>
        /// End conditions default to pinned at both ends until the caller sets them.
        /// </summary>
        private ECompressionEndConditions mCompressionEndConditionsr = ECompressionEndConditions.Pin_Pin;
        private ECompressionEndConditions mCompressionEndConditionst = ECompressionEndConditions.Pin_Pin;
        private bool mContinuosFlexuralTorsionalRestraint;
        private EManufacturingCategory mManufacturingCategory;
        /// <summary>
        /// Built-up and seismic criteria objects are created eagerly, so their getters never return
        /// null even when no seismic code is supplied.
        /// </summary>
        private IBuiltUpMemberDesignCriteria09 mBuiltUpDesignCriteria = new CBuiltUpMemberDesignCriteria09();
        private ISeismicDesignCriteria09 mSeismicDesignCriteria = new CSeismicDesignCriteria09();
        private IDesignCode09 mDesignCode;
        /// <summary>
        /// Slenderness and connector-spacing warnings are on by default; setting this false makes
        /// every such warning method return false.
        /// </summary>
        private bool mConsiderSlendernessWarnings = true;
        private ISection mSection;
        private CMaterial mMaterial;
        /// <summary>
        /// May be null; IsSeismicDesign checks this field, and the seismic-only methods dereference
        /// it without a check.
        /// </summary>
        private ISeismicDesignCode09 mSeismicDesignCode;
        /// <summary>
        /// Uniform torque is the default, and BetaCorrectionFactor also falls back to the uniform
        /// formula for any other torque type.
        /// </summary>
        private ETorqueType mTorqueType = ETorqueType.Uniform;
        /// <summary>
        /// The compression classifier is built once and kept; the bending classifier is rebuilt on
        /// every request because its segments depend on which element is in compression.
        /// </summary>
        private CSectionClassifier mSectionCompressionClassifier;
        private CSectionClassifier mSectionBendingClassifier;
        private EFrameType mFrameTyper;
        private EFrameType mFrameTypet;
        private EStructureType mStructureType;
        private EMemberAxialCondition mMemberAxialCondition;
        private double? mClearDistanceBetweenStiffeners;
        private EAnalysisType mAnalysisType;
        private bool mAmplifiedFirstOrderAnalysisMethod;
        private double? mStoryHeight;
        private double? mNetAreaFactor;
        private double? mAne;
        /// <summary>
        /// Absolute distance along the member; ConcentratedTorqueRelativePosition divides it by Ls.
        /// </summary>
        private double mConcentatedTorquePosition;
        private ELoadHeightPosition mLoadLocation;

        /// <summary>
        /// The section, material and length are also passed to the base class; local copies are
        /// kept for direct property access. SeismicDesignCode may be null for non-seismic design.
        /// </summary>
        public CMember09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISection Section, CMaterial Material, double Length)
            : base(Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMaterial = Material;
            mSeismicDesignCode = SeismicDesignCode;
        }

        /// <summary>
        /// Implementations add the section's plate segments to the classifier;
        /// GetSectionCompressionClassifier calls this once, right after creating the classifier.
        /// </summary>
        protected abstract void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier);

        /// <summary>
        /// Called on every bending classification with a fresh classifier; ElementInCompression
        /// tells the implementation which flange or web segments are in compression.
        /// </summary>
        protected abstract void AddSegmentsToBendingClassification(
            CSectionClassifier SectionClassifier,
            EElementInCompression ElementInCompression);

        /// <summary>
        /// Picks the elastic section modulus about the r axis for the compressed side. For the
        /// whole section or any unlisted value the smaller of the two sides governs; for example,
        /// 800 on the positive side and 650 on the negative side gives 650.
        /// </summary>
        protected double GetSectionModulusr(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return System.Math.Min(GetSectionZrrPPos(), GetSectionZrrPNeg());
                case EElementInCompression.TopElement:
                    return GetSectionZrrPPos();
                case EElementInCompression.BottomElement:
                    return GetSectionZrrPNeg();
                default:
                    return System.Math.Min(GetSectionZrrPPos(), GetSectionZrrPNeg());
            }
        }

        /// <summary>
        /// Same selection as GetSectionModulusr but about the t axis; callers are MYieldingt,
        /// BendingAndTorsionNormalStresses and FlangeElasticModulus.
        /// </summary>
        private double GetSectionModulust(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return System.Math.Min(GetSectionZttPPos(), GetSectionZttPNeg());
                case EElementInCompression.TopElement:
                    return GetSectionZttPPos();
                case EElementInCompression.BottomElement:
                    return GetSectionZttPNeg();
                default:
                    return System.Math.Min(GetSectionZttPPos(), GetSectionZttPNeg());
            }
        }

        /// <summary>
        /// Elastic modulus S = I / c: the effective rr inertia (gross minus non-effective) divided
        /// by the extreme-fibre distance from GetDistanceToNeutralAxistPos. With the base distance
        /// of 0.0 the division is not meaningful, so subclasses that reach this path override the
        /// distance methods.
        /// </summary>
        protected virtual double EffectiveSectionSrrPos()
        {
            return GetEffectiveInertiarrPos() / GetDistanceToNeutralAxistPos();
        }

        protected virtual double EffectiveSectionSrrNeg()
        {
            return GetEffectiveInertiarrNeg() / GetDistanceToNeutralAxistNeg();
        }

        /// <summary>
        /// The tt-axis counterparts divide the effective tt inertia by the r-direction neutral-axis
        /// distances.
        /// </summary>
        protected virtual double EffectiveSectionSttPos()
        {
            return GetEffectiveInertiattPos() / GetDistanceToNeutralAxisrPos();
        }

        protected virtual double EffectiveSectionSttNeg()
        {
            return GetEffectiveInertiattNeg() / GetDistanceToNeutralAxisrNeg();
        }

        /// <summary>
        /// The four non-effective inertia hooks default to 0.0, so the effective inertia equals the
        /// gross inertia unless a subclass removes the contribution of slender elements.
        /// </summary>
        protected virtual double GetNonEffectiveInertiarrPos()
        {
            return 0.0;
        }

        protected virtual double GetNonEffectiveInertiarrNeg()
        {
            return 0.0;
        }

        protected virtual double GetNonEffectiveInertiattPos()
        {
            return 0.0;
        }

        protected virtual double GetNonEffectiveInertiattNeg()
        {
            return 0.0;
        }

        /// <summary>
        /// Neutral-axis distance hooks used as the denominators of the effective section moduli;
        /// the base returns 0.0 and shapes that compute effective moduli provide real values.
        /// </summary>
        protected virtual double GetDistanceToNeutralAxisrPos()
        {
            return 0.0;
        }

        protected virtual double GetDistanceToNeutralAxisrNeg()
        {
            return 0.0;
        }

        protected virtual double GetDistanceToNeutralAxistPos()
        {
            return 0.0;
        }

        protected virtual double GetDistanceToNeutralAxistNeg()
        {
            return 0.0;
        }

        /// <summary>
        /// Effective inertia = gross IrrP minus the non-effective part on that side; with the base
        /// hooks this is just IrrP.
        /// </summary>
        protected virtual double GetEffectiveInertiarrPos()
        {
            return GetSectionIrrP() - GetNonEffectiveInertiarrPos();
        }

        protected virtual double GetEffectiveInertiarrNeg()
        {
            return GetSectionIrrP() - GetNonEffectiveInertiarrNeg();
        }

        protected virtual double GetEffectiveInertiattPos()
        {
            return GetSectionIttP() - GetNonEffectiveInertiattPos();
        }

        protected virtual double GetEffectiveInertiattNeg()
        {
            return GetSectionIttP() - GetNonEffectiveInertiattNeg();
        }

        /// <summary>
        /// Compression flange and web areas feed rt; the base 0.0 values are replaced by shapes
        /// that use that path.
        /// </summary>
        protected virtual double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return 0.0;
        }

        protected virtual double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return 0.0;
        }

        /// <summary>
        /// Clears all three flexural class caches; call it before reclassifying with a different
        /// Cf, PhiCy or compressed element, otherwise the earlier result is returned.
        /// </summary>
        public void InitializeFlexuralCompressionClass()
        {
            mSectionFlexuralCompressionClass = null;
            mFlangeFlexuralCompressionClass = null;
            mWebFlexuralCompressionClass = null;
        }

        /// <summary>
        /// Lazily classifies the whole section in bending. Only the first call's Cf, PhiCy and
        /// ElementInCompression are used; later calls return the cached class whatever arguments
        /// they pass, until InitializeFlexuralCompressionClass runs.
        /// </summary>
        public IFlexuralCompressionClass GetSectionFlexuralCompressionClass(
            double Cf, double PhiCy, EElementInCompression ElementInCompression)
        {
            if (mSectionFlexuralCompressionClass == null)
            {
                mSectionFlexuralCompressionClass = GetSectionBendingClassifier(ElementInCompression).FlexuralCompressionClass(Cf, PhiCy);
                return mSectionFlexuralCompressionClass;
            }
            else
            {
                return mSectionFlexuralCompressionClass;
            }
        }

        /// <summary>
        /// Flange-only bending class, cached like the section class; it needs no axial-load
        /// arguments.
        /// </summary>
        public IFlexuralCompressionClass GetFlangeFlexuralCompressionClass(
            EElementInCompression ElementInCompression)
        {
            if (mFlangeFlexuralCompressionClass == null)
            {
                mFlangeFlexuralCompressionClass = GetSectionBendingClassifier(ElementInCompression).FlangeFlexuralCompressionClass();
                return mFlangeFlexuralCompressionClass;
            }
            else
            {
                return mFlangeFlexuralCompressionClass;
            }
        }

        /// <summary>
        /// Web bending class depends on the axial load (Cf relative to PhiCy), but it is still
        /// cached after the first call until the caches are reset.
        /// </summary>
        public IFlexuralCompressionClass GetWebFlexuralCompressionClass(
           double Cf, double PhiCy, EElementInCompression ElementInCompression)
        {
            if (mWebFlexuralCompressionClass == null)
            {
                mWebFlexuralCompressionClass = GetSectionBendingClassifier(
                    ElementInCompression).WebFlexuralCompressionClass(Cf, PhiCy);
                return mWebFlexuralCompressionClass;
            }
            else
            {
                return mWebFlexuralCompressionClass;
            }
        }

        /// <summary>
        /// Axial yield capacity computed by the design code from the gross area and the governing
        /// (maximum) Fy; it is the PhiCy argument the classification methods expect.
        /// </summary>
        public double PhiCy()
        {
            return mDesignCode.PhiCy(mSection.Area, GetMaterialFy());
        }

        /// <summary>
        /// Yield moment about r using the side-dependent elastic modulus from GetSectionModulusr.
        /// </summary>
        public double MYieldingr(EElementInCompression ElementInCompression)
        {
            return mDesignCode.YieldMomentResistance(GetSectionModulusr(ElementInCompression), GetMaterialFy());
        }

        public double MYieldingt(EElementInCompression ElementInCompression)
        {
            return mDesignCode.YieldMomentResistance(GetSectionModulust(ElementInCompression), GetMaterialFy());
        }

        /// <summary>
        /// Plastic moment uses the plastic modulus ZrrP directly, independent of which element is
        /// in compression.
        /// </summary>
        public double Mpr()
        {
            return mDesignCode.PlasticMomentResistance(mSection.ZrrP, GetMaterialFy());
        }

        public double Mpt()
        {
            return mDesignCode.PlasticMomentResistance(mSection.ZttP, GetMaterialFy());
        }

        /// <summary>
        /// Public counterpart of GetSectionModulusr for effective (reduced) moduli; the whole
        /// section takes the smaller side, e.g. Pos 420 and Neg 390 give 390.
        /// </summary>
        public double EffectiveSectionModulusr(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return System.Math.Min(EffectiveSectionSrrPos(), EffectiveSectionSrrNeg());
                case EElementInCompression.TopElement:
                    return EffectiveSectionSrrPos();
                case EElementInCompression.BottomElement:
                    return EffectiveSectionSrrNeg();
                default:
                    return System.Math.Min(EffectiveSectionSrrPos(), EffectiveSectionSrrNeg());
            }
        }

        public double EffectiveSectionModulust(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return System.Math.Min(EffectiveSectionSttPos(), EffectiveSectionSttNeg());
                case EElementInCompression.TopElement:
                    return EffectiveSectionSttPos();
                case EElementInCompression.BottomElement:
                    return EffectiveSectionSttNeg();
                default:
                    return System.Math.Min(EffectiveSectionSttPos(), EffectiveSectionSttNeg());
            }
        }

        /// <summary>
        /// Yield moment based on an effective modulus Se that the caller supplies, usually from
        /// EffectiveSectionModulusr or EffectiveSectionModulust.
        /// </summary>
        public double Mye(double Se)
        {
            return mDesignCode.EffectiveYieldMomentResistance(Se, GetMaterialFy());
        }

        /// <summary>
        /// Returns null by default, meaning no thin-web reduction; shapes with slender webs
        /// override it.
        /// </summary>
        public virtual double? CorrectedThinWebMomentResistance(
            EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
        {
            return null;
        }

        public virtual bool YieldAtServiceLoadApply()
        {
            return false;
        }

        public virtual bool LateralTorsionalBucklingApply()
        {
            return true;
        }

        /// <summary>
        /// Null by default; omega3, betax and rt read .Value of their inertia argument, so a null
        /// passed from here throws InvalidOperationException unless a subclass supplies a value.
        /// </summary>
        public virtual double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return null;
        }

        /// <summary>
        /// IsSingleCurvature is not used here; the design code combines Omega2, the compression
        /// flange inertia and the weak-axis inertia IttP.
        /// </summary>
        public virtual double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, GetSectionIttP());
        }

        public virtual double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia)
        {
            return mDesignCode.BetaxForMonosymmetricSections(GetDistanceBetweenFlangeCentroids(),
                CompressionFlangeInertia.Value, mSection.IttP, mSection.IrrP);
        }

        /// <summary>
        /// Unbraced length for lateral-torsional buckling. The whole section uses the larger of top
        /// and bottom, e.g. LbTop unset with Length 6000 and LbBot 2000 gives 6000; a loaded side
        /// uses its own flange's value.
        /// </summary>
        public double Lb(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return System.Math.Max(LbTop.Value, LbBot.Value);
                case EElementInCompression.TopElement:
                    return LbTop.Value;
                case EElementInCompression.BottomElement:
                    return LbBot.Value;
                default:
                    return System.Math.Max(LbTop.Value, LbBot.Value);
            }
        }

        /// <summary>
        /// Elastic critical moment for doubly symmetric sections from Omega2, Lb, E, G and the
        /// section's IttP, J and Cw.
        /// </summary>
        public virtual double MuDoublySymmetricSections(EElementInCompression ElementInCompression, double Omega2)
        {
            return mDesignCode.MuForDoubleSymmetricSections(Omega2, Lb(ElementInCompression),
                GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J, mSection.Cw);
        }

        /// <summary>
        /// Monosymmetric version adds Omega3 and Betax, and reads the section constants through the
        /// GetSection accessors.
        /// </summary>
        public virtual double MuSinglySymmetricSections(EElementInCompression ElementInCompression, double Omega3, double Betax)
        {
            return mDesignCode.MuForMonosymmetricSections(Omega3, Lb(ElementInCompression),
                GetMaterialE(), GetMaterialG(), GetSectionIttP(), GetSectionJ(), GetSectionCw(), Betax);
        }

        /// <summary>
        /// Lu and Lyr must both be non-null, since .Value is read; Mp, Mu and Myr go to the design
        /// code in that order.
        /// </summary>
        public virtual double MrSinglySymmetricSections(EElementInCompression ElementInCompression, double Mp, double Mu, double Myr, double? Lu, double? Lyr, double? My)
        {
            return mDesignCode.MrForMonosymmetricSections(Mu, Mp, Myr, Lb(ElementInCompression), Lu.Value, Lyr.Value);
        }

        /// <summary>
        /// Uses the smaller of the positive and negative elastic moduli about r, matching the
        /// whole-section rule used elsewhere.
        /// </summary>
        public double Myr()
        {
            return mDesignCode.Myr(System.Math.Min(mSection.SrrPPos, mSection.SrrPNeg), GetMaterialFy());
        }

        public virtual double rt(double? CompressionFlangeInertia, EElementInCompression ElementInCompression)
        {
            return mDesignCode.rt(CompressionFlangeInertia.Value, GetCompressionFlangeArea(ElementInCompression),
                GetCompressionWebArea(ElementInCompression));
        }

        /// <summary>
        /// Limiting unbraced length, obtained from rt, E and Fy.
        /// </summary>
        public double Lu(double rt)
        {
            return mDesignCode.Lu(rt, GetMaterialE(), GetMaterialFy());
        }

        public double Lyr(double Myr, double Omega3, double Betax)
        {
            return mDesignCode.Lyr(Myr, Omega3, GetMaterialE(), GetMaterialG(), GetSectionIttP(), GetSectionJ(),
                GetSectionCw(), Betax);
        }

        /// <summary>
        /// When true, GetAxialTensionAndBendingMember returns null, so the laterally unsupported
        /// tension-and-bending check is skipped.
        /// </summary>
        public bool ContinuousLateralTorsionalRestraint
        {
            set { mContinuosLateralTorsionalRestraint = value; }
            get { return mContinuosLateralTorsionalRestraint; }
        }

        /// <summary>
        /// Both Lb properties never return null once Length is set: an unset value reads as the
        /// member length.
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

        /// <summary>
        /// Ratio |Tf·S / (Mr·A)|, the bending demand that the axial tension offsets. Example: Tf
        /// 10, S 1000, Mr 100, A 1000 gives 10000/100000 = 0.1.
        /// </summary>
        private double GetReducingFactorDueToCombinedAxialTensionAndBending(
            double Tf, double A, double Mr, double Modulus)
        {
            return System.Math.Abs(Tf * Modulus / (Mr * A));
        }

        private double GetRatioDueToBendingInCombinedAxialTensionAndBending(double Mf, double Mr)
        {
            return System.Math.Abs(Mf / Mr);
        }

        /// <summary>
        /// The unsupported-member interaction applies only when |Mf/Mr| exceeds the tension
        /// reduction; with the numbers above and Mf 50, 0.5 &gt; 0.1 makes it apply.
        /// </summary>
        private bool IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(
            double Tf, double Mf, double Mr, double A, double Modulus)
        {
            return
                MathEx.IsGreaterThan(
                    GetRatioDueToBendingInCombinedAxialTensionAndBending(Mf, Mr),
                        GetReducingFactorDueToCombinedAxialTensionAndBending(Tf, A, Mr, Modulus));
        }

        /// <summary>
        /// True only for Class 1 or Class 2 sections.
        /// </summary>
        protected bool AxialCompressionAndBendingClass1And2ForISectionApply(ESectionClass SectionClass)
        {
            return
            (SectionClass == ESectionClass.Class1 ||
                    SectionClass == ESectionClass.Class2) ? true : false;
        }

        /// <summary>
        /// Null by default; subclasses that need a beta factor for the interaction check return
        /// one.
        /// </summary>
        public virtual double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            return null;
        }

        /// <summary>
        /// Euler buckling load about r from E, IrrP and the unbraced length Lr; Lr falls back to
        /// Length, so .Value is safe once Length is set.
        /// </summary>
        public double Cer()
        {
            return mDesignCode.Ce(GetMaterialE(), GetSectionIrrP(), Lr.Value);
        }

        public double Cet()
        {
            return mDesignCode.Ce(GetMaterialE(), GetSectionIttP(), Lt.Value);
        }

        /// <summary>
        /// Each axis's U1 uses that axis's frame type together with the caller's Omega1, Cf and Ce.
        /// </summary>
        public double U1rMember(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1Member(mFrameTyper, Omega1, Cf, Ce);
        }

        public double U1tMember(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1Member(mFrameTypet, Omega1, Cf, Ce);
        }

        public double U1rLTB(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1LTBx(mFrameTyper, Omega1, Cf, Ce);
        }

        public double U1tLTB(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1Member(mFrameTypet, Omega1, Cf, Ce);
        }

        /// <summary>
        /// The base ignores Beta and SectionClass and always applies the Class 1 and 2 interaction;
        /// subclasses may branch on class.
        /// </summary>
        public virtual double AxialCompressionAndBendingStrength(
            double Cf, double Cr, double U1x, double Mfx, double Mrx,
            double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            return mDesignCode.AxialCompressionAndBendingForClass1AndClass2(
                Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry);
        }

        /// <summary>
        /// Cross-section strength check for tension with biaxial bending; the lateral support state
        /// is not involved.
        /// </summary>
        public double GetAxialTensionAndBendingCrossSection(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry)
        {
            return mDesignCode.AxialTensionAndBending(Tf, Tr, Mfx, Mrx, Mfy, Mry);
        }
        
        /// <summary>
        /// Returns null when the member is continuously restrained or when the moment is too small
        /// for the check to apply. Class 1 and 2 use the plastic modulus ZrrP and the gross area;
        /// Class 3 uses the elastic modulus of the compressed side; Class 4 prefers the supplied
        /// effective modulus.
        /// </summary>
        public double? GetAxialTensionAndBendingMember(
            EElementInCompression ElementInCompression, double Tf, double Tr, double Mf,
            double Mr, ESectionClass SectionClass, double? EffectiveSectionModulus)
        {
            if (!ContinuousLateralTorsionalRestraint)
            {
                switch (SectionClass)
                {
                    case ESectionClass.Class1:
                    case ESectionClass.Class2:
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(
                            Tf, Mf, Mr, mSection.Area, mSection.ZrrP))
                        {
                            return mDesignCode.AxialTensionAndBendingClass1and2UnsupportedMembers(
                                Tf, Tr, Mf, Mr, mSection.ZrrP, mSection.Area);
                        }
                        else
                        {
                            return null;
                        }
                    case ESectionClass.Class3:
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(
                            Tf, Mf, Mr, GetSectionArea(), GetSectionModulusr(ElementInCompression)))
                        {
                            return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(
                                Tf, Tr, Mf, Mr, GetSectionModulusr(ElementInCompression), GetSectionArea());
                        }
                        else
                        {
                            return null;
                        }
                    case ESectionClass.Class4:
                        double SectionModulus;

                        if (EffectiveSectionModulus.HasValue)
                        {
                            SectionModulus = EffectiveSectionModulus.Value;
                        }
                        else
                        {
                            SectionModulus = GetSectionModulusr(ElementInCompression);
                        }

                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(
                            Tf, Mf, Mr, GetSectionArea(), SectionModulus))
                        {
                            return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(
                                Tf, Tr, Mf, Mr, SectionModulus, GetSectionArea());
                        }
                        else
                        {
                            return null;
                        }
                    // Any other class reaches this branch, which applies the Class 3 and 4 formula
                    // with EffectiveSectionModulusr without running the applicability test.
                    default:
                        return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(
                            Tf, Tr, Mf, Mr, EffectiveSectionModulusr(ElementInCompression), GetSectionArea());
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Combined shear and bending is checked only when a clear distance between stiffeners has
        /// been given.
        /// </summary>
        public bool ShearAndBendingApply()
        {
            return ClearDistanceBetweenStiffeners.HasValue ? true : false;
        }

        /// <summary>
        /// Clears the cached axial class so the next GetCompressionClass reclassifies; the
        /// classifier itself is kept.
        /// </summary>
        public void InitializeAxialCompressionClass()
        {
            mAxialCompressionClass = null;
        }

        /// <summary>
        /// Lazily classifies for pure axial compression. Unlike the flexural classes this needs no
        /// arguments, so the cache stays valid unless the segments change.
        /// </summary>
        public IAxialCompressionClass GetCompressionClass()
        {
            if (mAxialCompressionClass == null)
            {
                mAxialCompressionClass = GetSectionCompressionClassifier().AxialCompressionClass();
                return mAxialCompressionClass;
            }
            else
            {
                return mAxialCompressionClass;
            }
        }

        public ESectionClass AxialCompressionSectionClass()
        {
            return GetCompressionClass().SectionClass;
        }

        public double AxialCompressionWidthToThicknessRatio()
        {
            return GetCompressionClass().Ratio;
        }

        public double AxialCompressionWidthToThicknessRatioLimit()
        {
            return GetCompressionClass().Limit;
        }

        /// <summary>
        /// True only when warnings are enabled, the compression force is non-zero, the member is
        /// not tension-only, and the slenderness exceeds the code maximum.
        /// </summary>
        public bool AxialCompressionMaximumSlendernessWarningApply(double PsCompression, double Slenderness)
        {
            if (ConsiderSlendernessWarnings)
            {
                if (!MathEx.IsZero(PsCompression) && MemberAxialCondition != EMemberAxialCondition.TensionOnly)
                {
                    if (MathEx.IsGreaterThan(Slenderness, mDesignCode.AxialCompressionMaximumSlendernessRatio()))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the hot-rolled value of the compressive resistance parameter; subclasses for
        /// other manufacturing categories can override it.
        /// </summary>
        public virtual double ParameterForCompressiveResistance()
        {
            return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
        }

        /// <summary>
        /// Base version ignores HasMoments and uses Kr·Lr over the radius of gyration RrrP; Lr
        /// defaults to Length.
        /// </summary>
        public virtual double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP);
        }

        public virtual double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP);
        }

        /// <summary>
        /// Flexural-torsional buckling is checked unless the member is continuously restrained
        /// against it.
        /// </summary>
        public virtual bool FlexuralTorsionalBucklingApply()
        {
            if (!ContinuousFlexuralTorsionalRestraint)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The base takes the torsional buckling stress Fez as governing and ignores Fex and Fey;
        /// asymmetric shapes override this to combine them.
        /// </summary>
        public virtual double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return Fez;
        }

        /// <summary>
        /// Non-dimensional slenderness from Fe and either Fy or, for capacity design, the probable
        /// yield stress; the probable branch needs a non-null seismic code.
        /// </summary>
        public double lambda(double Fe, bool ConsiderProbableYieldStress)
        {
            if (ConsiderProbableYieldStress)
            {
                return mDesignCode.lambda(ProbableYieldStress(), Fe);
            }
            else
            {
                return mDesignCode.lambda(GetMaterialFy(), Fe);
            }
        }

        public double lambda(double Fe)
        {
            return lambda(Fe, false);
        }

        public double Fe(double SlendernessRatio)
        {
            return mDesignCode.Fe(mMaterial.E, SlendernessRatio);
        }

        /// <summary>
        /// Torsional elastic buckling stress from E, G, gross area, J, Cw, polar radius r0 and the
        /// torsional length Kz·Ls.
        /// </summary>
        public double Fez(double Kz)
        {
            return mDesignCode.Fez(mMaterial.E, mMaterial.G, mSection.Area, mSection.J, mSection.Cw, Kz, Ls.Value, mSection.r0);
        }

        /// <summary>
        /// Class 4 sections use the caller's effective area; all other classes use the gross area
        /// and ignore EffectiveArea. Fy is replaced by the probable yield stress when requested.
        /// </summary>
        public double FactoredAxialCompressionResistance(ESectionClass SectionClass, double Lambda, double n, double EffectiveArea, bool ConsiderProbableYieldStress)
        {
            double mFy = GetMaterialFy();

            if (ConsiderProbableYieldStress)
            {
                mFy = ProbableYieldStress();
            }

            if (SectionClass == ESectionClass.Class4)
            {
                return mDesignCode.FactoredAxialCompressionResistance(
                    SectionClass, EffectiveArea, mFy, Lambda, n);
            }
            else
            {
                return mDesignCode.FactoredAxialCompressionResistance(
                    SectionClass, mSection.Area, mFy, Lambda, n);
            }
        }

        public double FactoredAxialCompressionResistance(ESectionClass SectionClass, double Lambda, double n, double EffectiveArea)
        {
            return FactoredAxialCompressionResistance(SectionClass, Lambda, n, EffectiveArea, false);
        }

        /// <summary>
        /// Effective area = gross area minus the classifier's total reduction, given only for Class
        /// 4; other classes return null, meaning the gross area applies.
        /// </summary>
        public double? EffectiveArea()
        {
            if (GetCompressionClass().SectionClass == ESectionClass.Class4)
            {
                return mSection.Area - GetSectionCompressionClassifier().TotalReductionArea();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Warns only when warnings are on, the compression force is non-zero, both a spacing limit
        /// and an actual spacing are available, and the spacing exceeds the limit. The base hooks
        /// return null, so base members never warn.
        /// </summary>
        public bool IntermediateConnectiorWarningApplyInCompression(double PsCompression, double? SlendernessRatior, double? SlendernessRatiot)
        {
            if (ConsiderSlendernessWarnings)
            {
                if (!MathEx.IsZero(PsCompression))
                {
                    if (GetMaximumIntermediateConnectorSpacingForAxialCompression(
                        SlendernessRatior, SlendernessRatiot) != null)
                    {
                        if (IntermediateConnectorSpacing() != null)
                        {
                            if (MathEx.IsGreaterThan(
                                IntermediateConnectorSpacing().Value,
                                    GetMaximumIntermediateConnectorSpacingForAxialCompression(
                                        SlendernessRatior, SlendernessRatiot).Value))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Null unless a built-up subclass defines connector spacing.
        /// </summary>
        public virtual double? IntermediateConnectorSpacing()
        {
            return null;
        }

        public virtual double? GetMaximumIntermediateConnectorSpacingForAxialCompression(
            double? SlendernessRatior, double? SlendernessRatiot)
        {
            return null;
        }

        public EEffectiveLengthFactorValueType EffectiveLengthFactorValueType
        {
            set
            {
                mEffectivelLengthFactorValueType = value;
            }
            get
            {
                return mEffectivelLengthFactorValueType;
            }
        }

        public ECompressionEndConditions CompressionEndConditionsr
        {
            set
            {
                mCompressionEndConditionsr = value;
            }
            get
            {
                return mCompressionEndConditionsr;
            }
        }

        public ECompressionEndConditions CompressionEndConditionst
        {
            set
            {
                mCompressionEndConditionst = value;
            }
            get
            {
                return mCompressionEndConditionst;
            }
        }

        /// <summary>
        /// An explicit Kr takes precedence; otherwise the design code derives a factor from a frame
        /// type, CompressionEndConditionsr and EffectiveLengthFactorValueType on every read.
        /// </summary>
        public double? Kr
        {
            set { mKr = value; }
            get
            {
                return mKr ?? mDesignCode.EffectiveLengthFactors(FrameTypet,
                    CompressionEndConditionsr, EffectiveLengthFactorValueType);
            }
        }

        public double? Kt
        {
            set
            {
                mKt = value;
            }
            get
            {
                return mKt ?? mDesignCode.EffectiveLengthFactors(FrameTyper,
                    CompressionEndConditionst, EffectiveLengthFactorValueType);
            }
        }

        /// <summary>
        /// The torsional effective length factor defaults to 1.0.
        /// </summary>
        public double? Ks
        {
            set { mKs = value; }
            get { return mKs ?? 1.0; }
        }

        /// <summary>
        /// Unbraced lengths for the r, t and torsional axes each default to the member Length when
        /// unset.
        /// </summary>
        public double? Lr
        {
            set
            {
                mLr = value;
            }
            get
            {
                return mLr ?? Length;
            }
        }

        public double? Lt
        {
            set
            {
                mLt = value;
            }
            get
            {
                return mLt ?? Length;
            }
        }

        public double? Ls
        {
            set
            {
                mLs = value;
            }
            get
            {
                return mLs ?? Length;
            }
        }

        public bool ContinuousFlexuralTorsionalRestraint
        {
            set
            {
                mContinuosFlexuralTorsionalRestraint = value;
            }
            get
            {
                return mContinuosFlexuralTorsionalRestraint;
            }
        }

        public EManufacturingCategory ManufacturingCategory
        {
            set
            {
                mManufacturingCategory = value;
            }
            get
            {
                return mManufacturingCategory;
            }
        }

        /// <summary>
        /// Reads through the public getters, so defaults (Length-based lengths, computed Kr and Kt,
        /// Ks 1.0, gross-area Ane, Length StoryHeight) are written as explicit values. The target
        /// then keeps them even if its own Length differs. From the built-up criteria only
        /// BoltsAndWeldsDistribution is copied, and the seismic criteria are not copied.
        /// </summary>
        public void CopyDesignCriteriaTo(IMemberDesignCriteria09 MemberDesignCriteria)
        {
            MemberDesignCriteria.AnalysisType = AnalysisType;
            MemberDesignCriteria.AmplifiedFirstOrderAnalysisMethod = AmplifiedFirstOrderAnalysisMethod;
            MemberDesignCriteria.Ane = Ane;
            MemberDesignCriteria.NetAreaFactor = NetAreaFactor;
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
            MemberDesignCriteria.StoryHeight = StoryHeight;
            MemberDesignCriteria.StructureType = StructureType;
            MemberDesignCriteria.TorqueType = TorqueType;
        }

        public CMaterial Material
        {
            get
            {
                return mMaterial;
            }
        }

        /// <summary>
        /// Creates the compression classifier and adds the subclass segments on first use, then
        /// returns the same instance on later calls.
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
        /// Builds a new classifier on every call, because the compressed element can differ between
        /// calls; the field only holds the latest one.
        /// </summary>
        private CSectionClassifier GetSectionBendingClassifier(EElementInCompression ElementInCompression)
        {
            mSectionBendingClassifier = new CSectionClassifier(mDesignCode);
            AddSegmentsToBendingClassification(mSectionBendingClassifier, ElementInCompression);
            return mSectionBendingClassifier;
        }

        /// <summary>
        /// Largest Fy entry of the material. Fy must contain at least one value, since index 0 is
        /// read unconditionally.
        /// </summary>
        private double GetMaximumMaterialFy()
        {
            double Fy = mMaterial.Fy[0];

            for (int i = 1; i < mMaterial.Fy.Length; i++)
            {
                if (MathEx.IsGreaterThan(mMaterial.Fy[i], Fy))
                {
                    Fy = mMaterial.Fy[i];
                }
            }

            return Fy;
        }

        /// <summary>
        /// Smallest non-zero Fy entry after the first; zero entries at index 1 and later are
        /// ignored, so they cannot become the governing value.
        /// </summary>
        private double GetMinimumMaterialFy()
        {
            double Fy = mMaterial.Fy[0];

            for (int i = 1; i < mMaterial.Fy.Length; i++)
            {
                if (MathEx.IsLessThan(mMaterial.Fy[i], Fy) && !MathEx.IsZero(mMaterial.Fy[i]))
                {
                    Fy = mMaterial.Fy[i];
                }
            }

            return Fy;
        }

        /// <summary>
        /// Thickness-dependent yield: plates thicker than the material's ThicknessLimit get the
        /// lowest Fy entry, thinner or equal plates the highest.
        /// </summary>
        protected double GetMaterialFy(double Thickness)
        {
            if (MathEx.IsGreaterThan(Thickness, mMaterial.ThicknessLimit))
            {
                return GetMinimumMaterialFy();
            }
            else
            {
                return GetMaximumMaterialFy();
            }
        }

        /// <summary>
        /// Default yield strength is the maximum Fy entry; subclasses may override it, e.g. to use
        /// the plate thickness.
        /// </summary>
        protected virtual double GetMaterialFy()
        {
            return GetMaximumMaterialFy();
        }

        protected bool IsSeismicDesign()
        {
            return mSeismicDesignCode == null ? false : true;
        }

        /// <summary>
        /// Both offsets zero gives doubly symmetric, exactly one zero gives singly symmetric, and
        /// neither zero gives unsymmetric.
        /// </summary>
        public virtual ESymmetry GetSectionSymmetry()
        {
            if (MathEx.IsZero(mSection.RscP) && MathEx.IsZero(mSection.TscP))
            {
                return ESymmetry.DoublySymmetric;
            }
            else if (MathEx.IsZero(mSection.RscP) || MathEx.IsZero(mSection.TscP))
            {
                return ESymmetry.SinglySymmetric;
            }
            else
            {
                return ESymmetry.UnSymmetric;
            }
        }

        public bool ConsiderSlendernessWarnings
        {
            set { mConsiderSlendernessWarnings = value; }
            get { return mConsiderSlendernessWarnings; }
        }

        public EFrameType FrameTyper
        {
            set
            {
                mFrameTyper = value;
            }
            get
            {
                return mFrameTyper;
            }
        }

        public EFrameType FrameTypet
        {
            set
            {
                mFrameTypet = value;
            }
            get
            {
                return mFrameTypet;
            }
        }

        public EStructureType StructureType
        {
            set
            {
                mStructureType = value;
            }
            get
            {
                return mStructureType;
            }
        }

        public EMemberAxialCondition MemberAxialCondition
        {
            set
            {
                mMemberAxialCondition = value;
            }
            get
            {
                return mMemberAxialCondition;
            }
        }

        public virtual ISingleAngleMemberDesignCriteria09 SingleAngleMemberDesignCriteria
        {
            get
            {
                return null;
            }
        }

        public IBuiltUpMemberDesignCriteria09 BuiltUpMemberDesignCriteria
        {
            get { return mBuiltUpDesignCriteria; }
        }

        public ISeismicDesignCriteria09 SeismicDesignCriteria
        {
            get { return mSeismicDesignCriteria; }
        }

        private bool IsIShapedMember()
        {
            return (mSection.Shape == EShape.BuiltUpI) || (mSection.Shape == EShape.Channel) ||
                (mSection.Shape == EShape.I) || (mSection.Shape == EShape.BuiltUpI) ||
                    (mSection.Shape == EShape.I) ? true : false;
        }

        /// <summary>
        /// True for a column whose Rd maps to limited ductility; it requires
        /// SeismicDesignCriteria.Rd to be set.
        /// </summary>
        private bool IsLimitedDictilityColumn()
        {
            return ((mSeismicDesignCriteria.MemberType == EMemberType.Column) &&
                (Ductility() == EDuctility.Limited)) ? true : false;
        }

        private double? GetSlendernessRatiot(bool HasMoments)
        {
            return SlendernessRatioy(Kt.Value, HasMoments);
        }

        private double? GetSlendernessRatior(bool HasMoments)
        {
            return SlendernessRatiox(Kr.Value, HasMoments);
        }

        /// <summary>
        /// Largest slenderness used by the seismic checks. The r-axis ratio counts only when
        /// FrameTypet is Braced and the t-axis ratio only when FrameTyper is Braced; excluded or
        /// null ratios count as 0.0, so both excluded gives 0.0.
        /// </summary>
        private double GetSlendernessRatio(bool HasMoments)
        {
            double Slendernessx = 0.0;
            double Slenderness_y = 0.0;

            if ((GetSlendernessRatior(HasMoments) != null) && (FrameTypet == EFrameType.Braced))
            {
                Slendernessx = GetSlendernessRatior(HasMoments).Value;
            }

            if ((GetSlendernessRatiot(HasMoments) != null) && (FrameTyper == EFrameType.Braced))
            {
                Slenderness_y = GetSlendernessRatiot(HasMoments).Value;
            }

            return System.Math.Max(Slendernessx, Slenderness_y);
        }

        /// <summary>
        /// Maps Rd to a ductility level: 5.0 or more is Ductile, 3.5 up to 5.0 is Moderately, and
        /// below 3.5 is Limited. Example: Rd 4.0 gives Moderately. Rd must be set, since .Value on
        /// null throws.
        /// </summary>
        public EDuctility Ductility()
        {
            if (MathEx.IsGreaterOrEqualThan(mSeismicDesignCriteria.Rd.Value, 5.0))
            {
                return EDuctility.Ductile;
            }
            else if (MathEx.IsGreaterOrEqualThan(mSeismicDesignCriteria.Rd.Value, 3.5))
            {
                return EDuctility.Moderately;
            }
            else
            {
                return EDuctility.Limited;
            }
        }

        /// <summary>
        /// Probable yield stress from the governing Fy and the seismic code's Ry; it needs a
        /// non-null seismic design code.
        /// </summary>
        public double ProbableYieldStress()
        {
            return mSeismicDesignCode.ProbableYieldStress(GetMaterialFy(), mSeismicDesignCode.MaterialRy());
        }

        public virtual double MinimumProbableYieldStress()
        {
            return mSeismicDesignCode.MinimumProbableYieldStress();
        }

        /// <summary>
        /// Beams use the beam limits, columns and braces the column limits, and any other member
        /// type Class 1.
        /// </summary>
        public ESectionClass MemberMaximumClass()
        {
            switch (mSeismicDesignCriteria.MemberType)
            {
                case EMemberType.Beam:
                    return GetBeamMaximumClass();
                case EMemberType.Column:
                case EMemberType.Brace:
                    return GetColumnMaximumClass();
                default:
                    return ESectionClass.Class1;
            }
        }

        private ESectionClass GetBeamMaximumClass()
        {
            switch (Ductility())
            {
                case EDuctility.Ductile:
                    return mSeismicDesignCode.SeismicDesignSectionClassForDuctileMomentFrameBeam();
                case EDuctility.Moderately:
                    return mSeismicDesignCode.SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam();
                case EDuctility.Limited:
                    return mSeismicDesignCode.SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam();
                default:
                    return ESectionClass.Class1;
            }
        }

        /// <summary>
        /// Moderately ductile columns use the same section class limit as ductile ones.
        /// </summary>
        private ESectionClass GetColumnMaximumClass()
        {
            switch (Ductility())
            {
                case EDuctility.Ductile:
                case EDuctility.Moderately:
                    return mSeismicDesignCode.SeismicDesignSectionClassForDuctileMomentFrameColumn();
                case EDuctility.Limited:
                    return mSeismicDesignCode.SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn();
                default:
                    return ESectionClass.Class1;
            }
        }

        /// <summary>
        /// Only beams get a moment ratio from M1 and M2; columns, braces and other types return
        /// 0.0.
        /// </summary>
        public double SeismicDesignKappa(double M1, double M2)
        {
            switch (mSeismicDesignCriteria.MemberType)
            {
                case EMemberType.Beam:
                    return mDesignCode.MomentRatiok(M1, M2);
                case EMemberType.Column:
                    return 0.0;
                case EMemberType.Brace:
                    return 0.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Critical unbraced length exists for ductile and moderately ductile frames only; limited
        /// ductility gives null.
        /// </summary>
        public double? Lcr(double k)
        {
            switch (Ductility())
            {
                case EDuctility.Ductile:
                    return mSeismicDesignCode.LcrForDuctileFrame(GetMaterialFy(), GetSectionRttP(), k);
                case EDuctility.Moderately:
                    return mSeismicDesignCode.LcrForModeratelyDuctileFrame(GetMaterialFy(), GetSectionRttP(), k);
                case EDuctility.Limited:
                    return null;
                default:
                    return null;
            }
        }

        public bool IsMemberAdequateForSeismicDesign()
        {
            if (IsLimitedDictilityColumn())
            {
                return IsIShapedMember();
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Axial load cap applies only to columns with a one-second spectral acceleration ratio
        /// above 0.3 in ductile or moderately ductile frames; null otherwise.
        /// </summary>
        public double? MaximumFactoredAxialLoad()
        {
            if ((mSeismicDesignCriteria.MemberType == EMemberType.Column) && (MathEx.IsGreaterThan(
                    mSeismicDesignCriteria.OneSecondSpectralAccelerationRatio, 0.3)))
            {
                switch (Ductility())
                {
                    case EDuctility.Ductile:
                        return mSeismicDesignCode.MaximumFactoredAxialLoadForDuctileMomentFrames(
                            GetSectionArea(), GetMaterialFy());
                    case EDuctility.Moderately:
                        return mSeismicDesignCode.MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(
                            GetSectionArea(), GetMaterialFy());
                    case EDuctility.Limited:
                        return null;
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only braces are checked against the seismic maximum slenderness, using the
        /// frame-type-filtered ratio from GetSlendernessRatio.
        /// </summary>
        public bool SeismicSlendernessWarningApply(bool HasMoments)
        {
            if (mSeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                if (MathEx.IsGreaterThan(GetSlendernessRatio(HasMoments), mSeismicDesignCode.MaximumSlendernessRatio()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Brace individual-part check; the base SlendernessRatioOfIndividualPart is null, so this
        /// returns false unless a subclass supplies both ratios.
        /// </summary>
        public bool SeismicIndividualPartSlendernessWarningApply()
        {
            if (mSeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                if (SlendernessRatioOfIndividualPart() != null)
                {
                    if (MathEx.IsGreaterThan(SlendernessRatioOfIndividualPart().Value,
                        MaximumSlendernessRatioOfIndividualPart().Value))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hooks that let subclasses tighten the code width-to-thickness limits; the base passes
        /// them through unchanged.
        /// </summary>
        public virtual double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            return ClassLimit1;
        }

        public virtual double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            return ClassLimit2;
        }

        /// <summary>
        /// With a short-period spectral ratio of 0.35 or more, slenderness up to 100 returns
        /// Limit1, 200 or more returns Limit2, and values between are handled by the seismic code;
        /// e.g. 150 falls in that middle range. Below 0.35 the result is always Limit2.
        /// </summary>
        public double? MaximumWidthToThicknessRatio(double Limit1, double Limit2, bool HasMoments)
        {
            double SlendernessRatio = GetSlendernessRatio(HasMoments);

            if (MathEx.IsGreaterOrEqualThan(mSeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.35))
            {
                if (MathEx.IsLessOrEqualThan(SlendernessRatio, 100.0))
                {
                    return Limit1;
                }
                else if (MathEx.IsGreaterOrEqualThan(SlendernessRatio, 200.0))
                {
                    return Limit2;
                }
                else
                {
                    return mSeismicDesignCode.MaxWidthToThicknessRatioForIntermediateRange(
                        SlendernessRatio, Limit1, Limit2);
                }
            }
            else
            {
                return Limit2;
            }
        }

        /// <summary>
        /// Moderately ductile and limited members use the code maximum; ductile members get null,
        /// so no limit is given.
        /// </summary>
        public virtual double? MaximumSlendernessRatio()
        {
            switch (Ductility())
            {
                case EDuctility.Moderately:
                case EDuctility.Limited:
                    return mSeismicDesignCode.MaximumSlendernessRatio();
                default:
                    return null;
            }
        }

        public virtual double? SlendernessRatioOfIndividualPart()
        {
            return null;
        }

        public virtual double? MaximumSlendernessRatioOfIndividualPart()
        {
            return null;
        }

        /// <summary>
        /// Probable resistances scale the gross area and governing Fy by the seismic code's Ry;
        /// they need a non-null seismic code.
        /// </summary>
        public virtual double? ProbableTensileResistance()
        {
            return mSeismicDesignCode.ProbableTensileResistance(
                GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy());
        }

        public virtual double? ProbableCompressiveResistance(double Cr)
        {
            return mSeismicDesignCode.ProbableCompressiveResistance(GetSectionArea(),
                mSeismicDesignCode.MaterialRy(), GetMaterialFy(), Cr);
        }

        public virtual double? ProbablePostBucklingCompressiveResistance(double Cr)
        {
            return mSeismicDesignCode.ProbablePostBucklingCompressiveResistance(GetSectionArea(),
                mSeismicDesignCode.MaterialRy(), GetMaterialFy(), Cr);
        }

        /// <summary>
        /// Shear areas default to the section's web areas for each axis.
        /// </summary>
        protected virtual double GetShearAreat()
        {
            return GetSectionAwt();
        }

        protected virtual double GetShearArear()
        {
            return GetSectionAwr();
        }

        /// <summary>
        /// Null shear ratios mean the section gives no value; the Fs and kv helpers then return
        /// null, while Cvt, Cvr, kat, Fcrit and Fcret read .Value and need a subclass override.
        /// </summary>
        protected virtual double? GetShearSectionDepthToThicknessRatiot()
        {
            return null;
        }

        protected virtual double? GetShearSectionDepthToThicknessRatior()
        {
            return null;
        }

        protected virtual double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return null;
        }
        
        public virtual bool CanWebBeStiffened()
        {
            return false;
        }

        /// <summary>
        /// Web shear coefficient about t from E, Fy, kv and the t-direction depth-to-thickness
        /// ratio; both kv and that ratio must be non-null.
        /// </summary>
        public virtual double? Cvt(double? kv)
        {
            return mDesignCode.WebShearCoefficient(
                GetMaterialE(), GetMaterialFy(), kv.Value, GetShearSectionDepthToThicknessRatiot().Value);
        }

        public virtual double? kvr()
        {
            return mDesignCode.WebPlateBucklingCoefficientForWeakAxis();
        }

        public virtual double? Cvr(double? kv)
        {
            return mDesignCode.WebShearCoefficient(
                GetMaterialE(), GetMaterialFy(), kv.Value,
                    GetShearSectionDepthToThicknessRatior().Value);
        }

        public virtual bool HasTwoFlanges()
        {
            return false;
        }

        /// <summary>
        /// Returns null when no shear coefficient is available; otherwise it gives the
        /// buckling-governed shear resistance about r.
        /// </summary>
        public virtual double? FactoredShearResistancer(double? Cvr)
        {
            if (Cvr != null)
            {
                return mDesignCode.FactoredShearBucklingResistanceForCrossSections(
                    GetShearArear(), GetMaterialFy(), Cvr.Value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A supplied ultimate shear stress takes priority. Otherwise a coefficient below 1.0 (e.g.
        /// Cvt 0.8) selects the buckling formula, and a null coefficient or one of 1.0 or more
        /// selects yielding for sections without two flanges.
        /// </summary>
        public virtual double FactoredShearResistancet(double? UltimateShearStress, double? Cvt)
        {
            if (UltimateShearStress != null)
            {
                return mDesignCode.FactoredShearResistance(GetShearAreat(), UltimateShearStress.Value);
            }
            else
            {
                if ((Cvt != null) && MathEx.IsLessThan(Cvt.Value, 1.0))
                {
                    return mDesignCode.FactoredShearBucklingResistanceForCrossSections(GetShearAreat(), GetMaterialFy(), Cvt.Value);
                }
                else
                {
                    return mDesignCode.FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(GetShearAreat(), GetMaterialFy());
                }
            }
        }

        /// <summary>
        /// Shear strength of a stiffened web; null when the section gives no depth-to-thickness
        /// ratio.
        /// </summary>
        public double? FsStiffenedt(double kv, double ka, double Fcri, double Fcre)
        {
            return GetShearSectionDepthToThicknessRatiot() == null ? null :
                (double?)mDesignCode.StiffenedWebFs(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy(), kv, ka, Fcri, Fcre);
        }

        public double? FsUnstiffenedt()
        {
            return GetShearSectionDepthToThicknessRatiot() == null ? null :
                (double?)mDesignCode.UnstiffenedWebFs(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy());
        }

        /// <summary>
        /// Plate buckling coefficient from the stiffener-spacing-to-depth ratio, or null when that
        /// ratio is unavailable.
        /// </summary>
        public virtual double? kvt()
        {
            return GetShearSectionStiffenerDistanceToDepthRatiot() == null ? null :
                (double?)mDesignCode.kv(GetShearSectionStiffenerDistanceToDepthRatiot().Value);
        }

        /// <summary>
        /// Unlike kvt, this reads .Value directly, so it is only valid when the section provides a
        /// stiffener ratio.
        /// </summary>
        public double kat()
        {
            return mDesignCode.ka(GetShearSectionStiffenerDistanceToDepthRatiot().Value);
        }

        public double Fcrit(double kv)
        {
            return mDesignCode.Fcri(
                GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy(), kv);
        }

        public double Fcret(double kv)
        {
            return mDesignCode.Fcre(GetShearSectionDepthToThicknessRatiot().Value, kv);
        }

        public double? ClearDistanceBetweenStiffeners
        {
            set
            {
                mClearDistanceBetweenStiffeners = value;
            }
            get
            {
                return mClearDistanceBetweenStiffeners;
            }
        }

        /// <summary>
        /// Amplification applies only when the amplified first-order method is chosen and the
        /// analysis type is first-order elastic.
        /// </summary>
        public bool AmplificationApply()
        {
            return (AmplifiedFirstOrderAnalysisMethod && AnalysisType == EAnalysisType.FirstOrderElastic) ? true : false;
        }

        /// <summary>
        /// Sway amplification from the storey sums and drift; the seismic form also uses Rd. Every
        /// nullable input must be set, and StoryHeight falls back to Length.
        /// </summary>
        public double U2(double? SumCf, double? SumVf, double? Deltaf)
        {
            if (IsSeismicDesign())
            {
                return mSeismicDesignCode.U2(SumCf.Value, SumVf.Value, Deltaf.Value,
                    StoryHeight.Value, mSeismicDesignCriteria.Rd.Value);
            }
            else
            {
                return mDesignCode.U2(SumCf.Value, SumVf.Value, Deltaf.Value, StoryHeight.Value);
            }
        }

        /// <summary>
        /// Warns only in seismic design with a known U2 above 1.2.
        /// </summary>
        public bool U2WarningApply(double? U2)
        {
            return (IsSeismicDesign() && (U2 != null) && MathEx.IsGreaterThan(U2.Value, 1.2)) ? true : false;
        }

        public EAnalysisType AnalysisType
        {
            set
            {
                mAnalysisType = value;
            }
            get
            {
                return mAnalysisType;
            }
        }

        public bool AmplifiedFirstOrderAnalysisMethod
        {
            set
            {
                mAmplifiedFirstOrderAnalysisMethod = value;
            }
            get
            {
                return mAmplifiedFirstOrderAnalysisMethod;
            }
        }

        public double? StoryHeight
        {
            set
            {
                mStoryHeight = value;
            }
            get
            {
                return mStoryHeight ?? Length;
            }
        }

        /// <summary>
        /// Yielding uses the gross area and governing Fy.
        /// </summary>
        public double FactoredTensileYieldingResistance()
        {
            return mDesignCode.FactoredTensileYieldingResistance(mSection.Area, GetMaterialFy());
        }

        /// <summary>
        /// Rupture area is NetAreaFactor times gross area when a factor is set (e.g. 0.85 × 2000 =
        /// 1700); otherwise Ane, which itself defaults to the gross area. The material's Fu is
        /// used.
        /// </summary>
        public double FactoredTensileRuptureResistance()
        {
            return mDesignCode.FactoredTensileRuptureResistance(NetAreaFactor.HasValue ? NetAreaFactor.Value * mSection.Area : Ane.Value, mMaterial.Fu);
        }

        /// <summary>
        /// Tension slenderness uses K = 1.0, the r-axis length Lr and the smaller radius of
        /// gyration of the two axes.
        /// </summary>
        public double TensionSlendernessRatio()
        {
            return mDesignCode.SlendernessRatio(1.0, Lr.Value,
                System.Math.Min(GetSectionRrrP(), GetSectionRttP()));
        }

        /// <summary>
        /// Tension counterpart of the compression warning: skipped for compression-only members and
        /// zero tension, and the limit depends on StructureType.
        /// </summary>
        public bool AxialTensionMaximumSlendernessWarningApply(double PsTension, double Slenderness)
        {
            if (ConsiderSlendernessWarnings)
            {
                if (!MathEx.IsZero(PsTension) && MemberAxialCondition != EMemberAxialCondition.CompressionOnly)
                {
                    if (MathEx.IsGreaterThan(Slenderness, mDesignCode.AxialTensionMaximumSlendernessRatio(StructureType)))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the tension is non-zero, warnings are on, and the actual connector
        /// spacing exceeds a defined maximum; base hooks return null, so base members never warn.
        /// </summary>
        public bool IntermediateConnectiorInTensionWarningApply(double PsTension)
        {
            if (!MathEx.IsZero(PsTension) && ConsiderSlendernessWarnings)
            {
                if (GetMaximumIntermediateConnectorSpacingForAxialTension() != null)
                {
                    if (IntermediateConnectorSpacing() != null)
                    {
                        if (MathEx.IsGreaterThan(IntermediateConnectorSpacing().Value,
                                GetMaximumIntermediateConnectorSpacingForAxialTension().Value))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public virtual double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            return null;
        }

        public double? NetAreaFactor
        {
            set
            {
                mNetAreaFactor = value;
            }
            get
            {
                return mNetAreaFactor;
            }
        }

        public double? Ane
        {
            set
            {
                mAne = value;
            }
            get
            {
                return mAne ?? mSection.Area;
            }
        }

        public virtual bool CombinedBendingAndTorsionApply()
        {
            return false;
        }

        /// <summary>
        /// Normal-stress strength for combined bending and torsion is the governing Fy.
        /// </summary>
        public double? BendingAndTorsionNormalStressStrength()
        {
            return GetMaterialFy();
        }

        /// <summary>
        /// The design code combines both bending stresses, taken with the chosen compressed side's
        /// elastic moduli, with the flange warping moment Mfl over the flange modulus SyFlange.
        /// </summary>
        public double BendingAndTorsionNormalStresses(
            EElementInCompression ElementInCompressionr,
            EElementInCompression ElementInCompressiont, double Mx, double My, double Mfl,
            double SyFlange,
            double Beta)
        {
            return mDesignCode.BendingAndTorsionNormalStresses(Mx, GetSectionModulusr(ElementInCompressionr),
                My, GetSectionModulust(ElementInCompressiont), Mfl, SyFlange, Beta);
        }

        /// <summary>
        /// Flange modulus for I-shaped sections, derived by the design code from the t-axis elastic
        /// modulus of the compressed side.
        /// </summary>
        public virtual double FlangeElasticModulus(EElementInCompression ElementInCompression)
        {
            return mDesignCode.FlangeSectionModulusForIShapedSections(
                GetSectionModulust(ElementInCompression));
        }

        /// <summary>
        /// Position as a fraction of the torsional length, e.g. 1500 / 6000 = 0.25; Ls defaults to
        /// Length.
        /// </summary>
        public double ConcentratedTorqueRelativePosition()
        {
            return ConcentratedTorquePosition / Ls.Value;
        }

        public double PureTorsionToWarpingTorsionStiffnessRatio()
        {
            return mDesignCode.PureTorsionToWarpingStiffnessRatio(GetMaterialE(), GetMaterialG(), mSection.J, mSection.Cw);
        }

        /// <summary>
        /// Combines the stiffness ratio u from PureTorsionToWarpingTorsionStiffnessRatio with Ls.
        /// </summary>
        public double StiffnessRationPerLength(double u)
        {
            return mDesignCode.StiffnessRatioPerLength(u, Ls.Value);
        }

        public virtual double BetaCorrectionFactor(double a, double uL)
        {
            switch (TorqueType)
            {
                case ETorqueType.Concentrated:
                    return mDesignCode.BetaConcentratedTorque(a, uL);
                case ETorqueType.Uniform:
                    return mDesignCode.BetaUniformTorque(uL);
                default:
                    return mDesignCode.BetaUniformTorque(uL);
            }
        }

        /// <summary>
        /// Needs a non-null distance from the top flange to the shear centre, which the base hook
        /// does not give, so only overriding shapes can call it.
        /// </summary>
        public double FlangeMoment(double LateralShear, double Torsion)
        {
            return mDesignCode.TorsionDueToLateralShear(
                GetDistanceFromTopFlangeToShearCenter().Value,
                    GetDistanceBetweenFlangeCentroids(), LateralShear, Torsion, Ls.Value);
        }

        protected virtual double? GetDistanceFromTopFlangeToShearCenter()
        {
            return null;
        }

        public ETorqueType TorqueType
        {
            set
            {
                mTorqueType = value;
            }
            get
            {
                return mTorqueType;
            }
        }

        public double ConcentratedTorquePosition
        {
            set { mConcentatedTorquePosition = value; }
            get { return mConcentatedTorquePosition; }
        }

        public ELoadHeightPosition LoadHeightPosition
        {
            set { mLoadLocation = value; }
            get { return mLoadLocation; }
        }
    }
}
