/*
 * Base for CSA S16-14 steel member checks: it holds a member's design criteria and turns them,
 * together with section and material properties, into inputs for the IDesignCode14 and
 * ISeismicDesignCode14 formulas that compute resistances, classes and warnings. Lengths, effective
 * length factors and areas are stored as nullable fields whose getters fall back to Length, the
 * gross area or a design-code default when unset. Concrete subclasses supply the plate segments
 * for section classification and override virtual hooks such as effective inertia, neutral-axis
 * distances, shear ratios and connector spacing; the base versions return 0, null or false.
 * Classification results are cached after the first call, so the Initialize methods must run
 * before classifying again with different inputs. Seismic methods dereference the seismic code,
 * which may be null, so they need a member built with one.
 */
using System;
using System.Linq;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using MathExtensions;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Member
{
    /// <summary>
    /// Subclasses must implement the two AddSegments hooks used to build classifiers. Implementing
    /// IMemberDesignCriteria14 lets CopyDesignCriteriaTo write this member's criteria onto another
    /// member or criteria object.
    /// </summary>
    abstract class CMember14 : CMember, IMemberDesignCriteria14

    {
        #region Member Data
        /// <summary>
        /// Read through ContinuousLateralTorsionalRestraint. When true,
        /// GetAxialTensionAndBendingMember returns null without running any member check.
        /// </summary>
        private bool mContinuosLateralTorsionalRestraint;
        //Are the lateral torssional restrains continuous? In the case of continuous lateral torsional restrains Mr can be greater than Mp for Class 1 and Class 2 sections.

        private double? mLbTop;
        //Unbraced Length of top flange for lateral torsional buckling.

        private double? mLbBot;
        //Unbraced Length of bottom flange for lateral torsional buckling.

        private ECompressionEndConditions mCompressionEndConditionsr = ECompressionEndConditions.Pin_Pin;
        //Rigginded Compression at the Ends of the Column

        private ECompressionEndConditions mCompressionEndConditionst = ECompressionEndConditions.Pin_Pin;
        //Tangential Compression at the Ends of the Column

        private IFlexuralCompressionClass mSectionFlexuralCompressionClassrr;
        //Section Flexural Compression Class r

        private IFlexuralCompressionClass mFlangeFlexuralCompressionClassrr;
        //Flange Flexural Compression Class r

        private IFlexuralCompressionClass mWebFlexuralCompressionClass;
        //Web Flexural Compression Class

        private IFlexuralCompressionClass mSectionFlexuralCompressionClasstt;
        //Section Flexural Compression Class t

        private IFlexuralCompressionClass mFlangeFlexuralCompressionClasstt;
        //Flange Flexural Compression Class t

        private EEffectiveLengthFactorValueType mEffectivelLengthFactorValueType;
        //Effective Length Factor Value Type

        private IAxialCompressionClass mAxialCompressionClass;
        //Axial Compression Class

        private double? mKr;
        //Effective Length Factor r

        private double? mKt;
        //Effective Length Factor t

        private double? mKs;
        //Effective Length Factor s

        private double? mLr;
        //Length r

        private double? mLt;
        //Length t

        private double? mLs;
        //Length s

        private bool mContinuosFlexuralTorsionalRestraint;
        //Are the flexural torssional restrains continuous?

        private EManufacturingCategory mManufacturingCategory;
        //Manufacturing category for shear stud resistance

        private IDesignCode14 mDesignCode;

        /// <summary>
        /// Also passed to the base constructor. Some methods read its properties directly (ZrrP,
        /// Area, J, Cw, r0), while others go through the base GetSection helpers.
        /// </summary>
        private SteelSectionsLibrary.ISection mSection;

        /// <summary>
        /// Its Fy array is scanned by GetMaximumMaterialFy and GetMinimumMaterialFy. E, G and Fu
        /// are read straight from it in Fe, Fez and the tension rupture check.
        /// </summary>
        private CMaterial mMaterial;

        /// <summary>
        /// May be null; IsSeismicDesign tests exactly this. ProbableYieldStress, Lcr, the
        /// member-class and probable-resistance methods call into it without a null check.
        /// </summary>
        private ISeismicDesignCode14 mSeismicDesignCode;

        /// <summary>
        /// Created with the member and never replaced; the property only exposes it, so callers
        /// change its contents in place.
        /// </summary>
        private IBuiltUpMemberDesignCriteria14 mBuiltUpDesignCriteria = new CBuiltUpMemberDesignCriteria14();

        /// <summary>
        /// Created with the member and exposed read-only. Its MemberType and Rd drive every seismic
        /// branch, and Ductility reads Rd.Value, so Rd must be set before any seismic query.
        /// </summary>
        private ISeismicDesignCriteria14 mSeismicDesignCriteria = new CSeismicDesignCriteria14();

        /// <summary>
        /// Built lazily once by GetSectionCompressionClassifier and kept for the member's life.
        /// EffectiveArea reads TotalReductionArea from this same instance, so it matches the cached
        /// axial class.
        /// </summary>
        private CSectionClassifier mSectionCompressionClassifier;

        /// <summary>
        /// Replaced on every GetSectionBendingClassifier call, so it only holds the classifier from
        /// the most recent bending classification.
        /// </summary>
        private CSectionClassifier mSectionBendingClassifier;

        /// <summary>
        /// Used by U1rMember and U1rLTB, by the Kt default and by GetSlendernessRatio when it
        /// decides whether the t slenderness ratio counts.
        /// </summary>
        private EFrameType mFrameTyper;

        /// <summary>
        /// Used by U1tMember and U1tLTB, by the Kr default and by GetSlendernessRatio when it
        /// decides whether the r slenderness ratio counts.
        /// </summary>
        private EFrameType mFrameTypet;

        /// <summary>
        /// Passed to AxialTensionMaximumSlendernessRatio, so the tension slenderness limit depends
        /// on it.
        /// </summary>
        private EStructureType mStructureType;

        /// <summary>
        /// TensionOnly suppresses the compression slenderness warning and CompressionOnly
        /// suppresses the tension one. Any other value lets both checks run.
        /// </summary>
        private EMemberAxialCondition mMemberAxialCondition;

        /// <summary>
        /// Null means ShearAndBendingApply returns false; any value, even 0, turns the combined
        /// shear and bending check on.
        /// </summary>
        private double? mClearDistanceBetweenStiffeners;

        /// <summary>
        /// AmplificationApply needs FirstOrderElastic here together with
        /// mAmplifiedFirstOrderAnalysisMethod set to true.
        /// </summary>
        private EAnalysisType mAnalysisType;

        private bool mAmplifiedFirstOrderAnalysisMethod;

        /// <summary>
        /// Falls back to Length when unset. U2 divides story drift by it through the design code.
        /// </summary>
        private double? mStoryHeight;

        /// <summary>
        /// When set, FactoredTensileRuptureResistance uses this factor times the gross area and
        /// ignores mAne.
        /// </summary>
        private double? mNetAreaFactor;

        /// <summary>
        /// Used for tension rupture only when mNetAreaFactor is null. Its getter falls back to the
        /// gross section area.
        /// </summary>
        private double? mAne;

        /// <summary>
        /// An absolute distance along the member. ConcentratedTorqueRelativePosition divides it by
        /// Ls to get a fraction.
        /// </summary>
        private double mConcentatedTorquePosition;

        /// <summary>
        /// Exposed as LoadHeightPosition.
        /// </summary>
        private ELoadHeightPosition mLoadLocation;

        /// <summary>
        /// Starts true, so the slenderness and intermediate connector warnings are evaluated unless
        /// a caller turns them off.
        /// </summary>
        private bool mConsiderSlendernessWarnings = true;

        /// <summary>
        /// Starts as Uniform, so BetaCorrectionFactor uses the uniform torque formula until
        /// Concentrated is chosen.
        /// </summary>
        private ETorqueType mTorqueType = ETorqueType.Uniform;
        #endregion

        #region Constructor
        /// <summary>
        /// Keeps its own references to the design code, section and material besides passing
        /// section, material and length to the base. SeismicDesignCode may be null for non-seismic
        /// design.
        /// </summary>
        public CMember14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISection Section, CMaterial Material, double Length) : base(Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMaterial = Material;
            mSeismicDesignCode = SeismicDesignCode;
        }
        #endregion

        #region Section Modulus r
        /// <summary>
        /// Picks the elastic modulus for the face in compression. WholeSection, like any unknown
        /// value, takes the smaller of the two faces because that one governs. Example: ZrrPPos 500
        /// and ZrrPNeg 420 give 420 for WholeSection, 500 for TopElement and 420 for BottomElement.
        /// </summary>
        protected double GetSectionModulusr(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Min(GetSectionZrrPPos(), GetSectionZrrPNeg());
                case EElementInCompression.TopElement:
                    return GetSectionZrrPPos();
                case EElementInCompression.BottomElement:
                    return GetSectionZrrPNeg();
                default:
                    return Math.Min(GetSectionZrrPPos(), GetSectionZrrPNeg());
            }
        }
        #endregion

        #region Section Modulus t
        /// <summary>
        /// Same selection as GetSectionModulusr on the t moduli. BendingAndTorsionNormalStresses
        /// and FlangeElasticModulus use it.
        /// </summary>
        private double GetSectionModulust(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Min(GetSectionZttPPos(), GetSectionZttPNeg());
                case EElementInCompression.TopElement:
                    return GetSectionZttPPos();
                case EElementInCompression.BottomElement:
                    return GetSectionZttPNeg();
                default:
                    return Math.Min(GetSectionZttPPos(), GetSectionZttPNeg());
            }
        }
        #endregion

        #region Section Classifier
        /// <summary>
        /// Called only once per member, on the first GetSectionCompressionClassifier call, to add
        /// the section's plate segments to the new classifier.
        /// </summary>
        protected abstract void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier);

        /// <summary>
        /// Lazy creation: the first call builds the classifier and adds segments, and later calls
        /// return the same instance. Segments are therefore never added twice.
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
        /// Called on every bending classification with the element in compression, so the subclass
        /// can add segments that depend on which face is compressed.
        /// </summary>
        protected abstract void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression);

        /// <summary>
        /// Builds a fresh classifier on each call because the segment set depends on
        /// ElementInCompression. Caching happens one level up, in the flexural-class fields.
        /// </summary>
        private CSectionClassifier GetSectionBendingClassifier(EElementInCompression ElementInCompression)
        {
            mSectionBendingClassifier = new CSectionClassifier(mDesignCode);
            AddSegmentsToBendingClassification(mSectionBendingClassifier, ElementInCompression);
            return mSectionBendingClassifier;
        }
        #endregion

        #region Effective Section Modulus
        #region Effective Section Modulus r
        /// <summary>
        /// Effective inertia divided by a neutral-axis distance. The base distance methods return
        /// 0, so a meaningful modulus depends on a subclass overriding them.
        /// </summary>
        protected virtual double EffectiveSectionSrrPos()
        {
            return GetEffectiveInertiarrPos() / GetDistanceToNeutralAxistPos();
        }

        /// <summary>
        /// Negative-face counterpart of EffectiveSectionSrrPos, built from the Neg inertia and Neg
        /// distance.
        /// </summary>
        protected virtual double EffectiveSectionSrrNeg()
        {
            return GetEffectiveInertiarrNeg() / GetDistanceToNeutralAxistNeg();
        }
        #endregion

        #region Effective Section Modulus t
        /// <summary>
        /// Same pattern for the t moduli, using the r-named distance methods as divisors.
        /// </summary>
        protected virtual double EffectiveSectionSttPos()
        {
            return GetEffectiveInertiattPos() / GetDistanceToNeutralAxisrPos();
        }

        /// <summary>
        /// Negative-face counterpart of EffectiveSectionSttPos.
        /// </summary>
        protected virtual double EffectiveSectionSttNeg()
        {
            return GetEffectiveInertiattNeg() / GetDistanceToNeutralAxisrNeg();
        }
        #endregion

        #region Effective Section Inertia
        /// <summary>
        /// The base treats the whole section as effective. Returning 0 here makes the effective
        /// inertia equal the gross inertia until a subclass removes ineffective plate.
        /// </summary>
        protected virtual double GetNonEffectiveInertiarrPos()
        {
            return 0;
        }

        protected virtual double GetNonEffectiveInertiarrNeg()
        {
            return 0;
        }

        protected virtual double GetNonEffectiveInertiattPos()
        {
            return 0;
        }

        protected virtual double GetNonEffectiveInertiattNeg()
        {
            return 0;
        }
        #endregion

        #region Distance to Neutral Axis
        /// <summary>
        /// Base distances are 0; subclasses that use the effective section moduli supply the real
        /// distances.
        /// </summary>
        protected virtual double GetDistanceToNeutralAxisrPos()
        {
            return 0;
        }

        protected virtual double GetDistanceToNeutralAxisrNeg()
        {
            return 0;
        }

        protected virtual double GetDistanceToNeutralAxistPos()
        {
            return 0;
        }

        protected virtual double GetDistanceToNeutralAxistNeg()
        {
            return 0;
        }
        #endregion

        #region Effective Section Inertia
        /// <summary>
        /// Effective inertia is the gross inertia minus the non-effective part. Example: IrrP 1000
        /// and a non-effective part of 120 give 880, and with the base override only IrrP itself.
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
        #endregion

        #region Area
        /// <summary>
        /// Base returns 0 for both areas. rt passes them to the design code, so sections that use
        /// rt override these.
        /// </summary>
        protected virtual double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return 0;
        }

        protected virtual double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return 0;
        }
        #endregion

        #endregion

        #region Yield Moment

        #region Yield Moment r
        /// <summary>
        /// Feeds the face-selected elastic modulus and the maximum Fy to the code's yield moment
        /// formula.
        /// </summary>
        public double MYieldingr(EElementInCompression ElementInCompression)
        {
            return mDesignCode.YieldMomentResistance(GetSectionModulusr(ElementInCompression), GetMaterialFy());
        }
        #endregion

        #region Yield Moment t
        public double MYieldingt(EElementInCompression ElementInCompression)
        {
            return mDesignCode.YieldMomentResistance(GetSectionModulust(ElementInCompression), GetMaterialFy());
        }
        #endregion

        #region Plastic Moment r
        /// <summary>
        /// Uses the plastic modulus ZrrP directly, so the result does not depend on which element
        /// is in compression.
        /// </summary>
        public double Mpr()
        {
            return mDesignCode.PlasticMomentResistance(mSection.ZrrP, GetMaterialFy());
        }
        #endregion

        #region Plastic Moment t
        public double Mpt()
        {
            return mDesignCode.PlasticMomentResistance(mSection.ZttP, GetMaterialFy());
        }
        #endregion

        #region Effective Yield Moment
        /// <summary>
        /// Same face selection as GetSectionModulusr, applied to the effective moduli. WholeSection
        /// and unknown values take the smaller one.
        /// </summary>
        public double EffectiveSectionModulusr(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Min(EffectiveSectionSrrPos(), EffectiveSectionSrrNeg());
                case EElementInCompression.TopElement:
                    return EffectiveSectionSrrPos();
                case EElementInCompression.BottomElement:
                    return EffectiveSectionSrrNeg();
                default:
                    return Math.Min(EffectiveSectionSrrPos(), EffectiveSectionSrrNeg());
            }
        }

        public double EffectiveSectionModulust(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Min(EffectiveSectionSttPos(), EffectiveSectionSttNeg());
                case EElementInCompression.TopElement:
                    return EffectiveSectionSttPos();
                case EElementInCompression.BottomElement:
                    return EffectiveSectionSttNeg();
                default:
                    return Math.Min(EffectiveSectionSttPos(), EffectiveSectionSttNeg());
            }
        }

        /// <summary>
        /// Se comes from the caller, typically one of the EffectiveSectionModulus methods.
        /// </summary>
        public double Mye(double Se)
        {
            return mDesignCode.EffectiveYieldMomentResistance(Se, GetMaterialFy());
        }
        #endregion

        #endregion

        #region Flexural Compression Classification
        /// <summary>
        /// Clears all five cached flexural classes. The Get methods below ignore their arguments
        /// once a value is cached, so this must run before classifying again with a different Cf,
        /// PhiCy or compressed element.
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
        /// Classifies on the first call only. Later calls return the cached class even if Cf, PhiCy
        /// or ElementInCompression differ, until InitializeFlexuralCompressionClass resets it.
        /// </summary>
        public IFlexuralCompressionClass GetSectionFlexuralCompressionClassrr(double Cf, double PhiCy, EElementInCompression ElementInCompression)
        {
            if (mSectionFlexuralCompressionClassrr == null)
            {
                mSectionFlexuralCompressionClassrr = GetSectionBendingClassifier(ElementInCompression).FlexuralCompressionClass(Cf, PhiCy, EAxisFlexure.R_R);
                return mSectionFlexuralCompressionClassrr;
            }
            return mSectionFlexuralCompressionClassrr;
        }

        /// <summary>
        /// t-axis counterpart of the rr method, with the same cache-once behaviour.
        /// </summary>
        public IFlexuralCompressionClass GetSectionFlexuralCompressionClasstt(double Cf, double PhiCy, EElementInCompression ElementInCompression)
        {
            if (mSectionFlexuralCompressionClasstt == null)
            {
                mSectionFlexuralCompressionClasstt = GetSectionBendingClassifier(ElementInCompression).FlexuralCompressionClass(Cf, PhiCy, EAxisFlexure.T_T);
                return mSectionFlexuralCompressionClasstt;
            }
            return mSectionFlexuralCompressionClasstt;
        }

        /// <summary>
        /// Flange class depends only on the compressed element and axis, and it is cached after the
        /// first call just like the section class.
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

        /// <summary>
        /// t-axis flange class, cached separately from the rr one.
        /// </summary>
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
        /// One cached web class with no axis argument, computed from Cf and PhiCy on the first call
        /// and reused afterwards.
        /// </summary>
        public IFlexuralCompressionClass GetWebFlexuralCompressionClass(double Cf, double PhiCy, EElementInCompression ElementInCompression)
        {
            if (mWebFlexuralCompressionClass == null)
            {
                mWebFlexuralCompressionClass = GetSectionBendingClassifier(ElementInCompression).WebFlexuralCompressionClass(Cf, PhiCy);
                return mWebFlexuralCompressionClass;
            }
            return mWebFlexuralCompressionClass;
        }
        #endregion

        #region Correction of Thin-Webbed Member Resistance
        /// <summary>
        /// Passes gross area and the maximum Fy to the code's PhiCy formula. The result is the
        /// PhiCy input to the classification and thin-web methods.
        /// </summary>
        public double PhiCy()
        {
            return mDesignCode.PhiCy(mSection.Area, GetMaterialFy());
        }

        /// <summary>
        /// Returns null here, meaning no corrected resistance. Subclasses with thin-web behaviour
        /// override it.
        /// </summary>
        public virtual double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
        {
            return null;
        }
        #endregion

        #region Lateral Torsional Buckling
        /// <summary>
        /// Base defaults: yield at service load never applies, and lateral torsional buckling
        /// always applies unless a subclass overrides.
        /// </summary>
        public virtual bool YieldAtServiceLoadApply()
        {
            return false;
        }

        public virtual bool LateralTorsionalBucklingApply()
        {
            return true;
        }

        #region Continuos Lateral Torsional Restraint
        public bool ContinuousLateralTorsionalRestraint
        {
            get { return mContinuosLateralTorsionalRestraint; }
            set { mContinuosLateralTorsionalRestraint = value; }
        }
        #endregion

        #region r-r Direction
        /// <summary>
        /// Unset unbraced lengths fall back to the member Length, so the getters do not yield null
        /// and Lb can read .Value. Setting null restores the fallback.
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

        #region Compression Flange Inertia
        /// <summary>
        /// Null here. omega3, betax and rt call .Value on the inertia they receive, so they need a
        /// subclass that returns a value or a caller that passes one.
        /// </summary>
        public virtual double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return null;
        }
        #endregion

        #region Omega3
        /// <summary>
        /// The base ignores IsSingleCurvature and passes Omega2, the compression flange inertia and
        /// IttP to the code.
        /// </summary>
        public virtual double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
        {
            return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, GetSectionIttP());
        }
        #endregion

        #region betax
        /// <summary>
        /// ElementInCompression is not used here; the flange centroid spacing and the IttP and IrrP
        /// of the section go to the monosymmetric betax formula.
        /// </summary>
        public virtual double betax(EElementInCompression ElementInCompression, double? CompressionFlangeInertia)
        {
            return mDesignCode.BetaxForMonosymmetricSections(GetDistanceBetweenFlangeCentroids(), CompressionFlangeInertia.Value, mSection.IttP, mSection.IrrP);
        }
        #endregion

        //Unsupported Length
        public double Lb(EElementInCompression ElementInCompression)
        {
            // WholeSection and unknown values take the longer of the two unbraced lengths because
            // it governs buckling. Example: LbTop 3000 and LbBot 4500 give 4500, TopElement gives
            // 3000.
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Max(LbTop.Value, LbBot.Value);
                case EElementInCompression.TopElement:
                    return LbTop.Value;
                case EElementInCompression.BottomElement:
                    return LbBot.Value;
                default:
                    return Math.Max(LbTop.Value, LbBot.Value);
            }
        }

        //Mu for doubly symmetric sections S16-09 27.1.5
        public virtual double MuDoublySymmetricSections(EElementInCompression ElementInCompression, double Omega2)
        {
            // Reads IttP, J and Cw straight from the section, while the singly symmetric version
            // goes through the GetSection helpers.
            return mDesignCode.MuForDoubleSymmetricSections(Omega2, Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), mSection.IttP, mSection.J, mSection.Cw);
        }

        //Mu for singly symmetric sections S16-09 27.1.6
        public virtual double MuSinglySymmetricSections(EElementInCompression ElementInCompression, double Omega3, double Betax)
        {
            // Uses the Lb of the selected element together with E, G and the section torsion
            // properties.
            return mDesignCode.MuForMonosymmetricSections(Omega3, Lb(ElementInCompression), GetMaterialE(), GetMaterialG(), GetSectionIttP(), GetSectionJ(), GetSectionCw(), Betax);
        }

        public virtual double MrSinglySymmetricSections(EElementInCompression ElementInCompression, double Mp, double Mu, double Myr, double? Lu, double? Lyr, double? My)
        {
            // My is not used. Lu and Lyr must both have values because .Value is read.
            return mDesignCode.MrForMonosymmetricSections(Mu, Mp, Myr, Lb(ElementInCompression), Lu.Value, Lyr.Value);
        }

        #region Myr
        public double Myr()
        {
            // Uses the smaller of the two elastic moduli, so Myr reflects the weaker face.
            // Example: SrrPPos 480 and SrrPNeg 450 give 450.
            return mDesignCode.Myr(Math.Min(mSection.SrrPPos, mSection.SrrPNeg), GetMaterialFy());
        }
        #endregion

        #region rt
        public virtual double rt(double? CompressionFlangeInertia, EElementInCompression ElementInCompression)
        {
            // Combines the compression flange inertia with the flange and web areas of the chosen
            // element. With the base areas of 0, a subclass must override them for a meaningful
            // rt.
            return mDesignCode.rt(CompressionFlangeInertia.Value, GetCompressionFlangeArea(ElementInCompression), GetCompressionWebArea(ElementInCompression));
        }
        #endregion

        #region Lu
        public double Lu(double rt)
        {
            // Lu depends only on rt, E and the maximum Fy.
            return mDesignCode.Lu(rt, GetMaterialE(), GetMaterialFy());
        }

        #region Lyr
        public double Lyr(double Myr, double Omega3, double Betax)
        {
            // Uses the same torsion properties as MuSinglySymmetricSections so the two stay
            // consistent.
            return mDesignCode.Lyr(Myr, Omega3, GetMaterialE(), GetMaterialG(), GetSectionIttP(), GetSectionJ(), GetSectionCw(), Betax);
        }
        #endregion
        #endregion

        #endregion

        #region Combined Axial Tension and Bending
        /// <summary>
        /// Absolute value of Tf times modulus over Mr times area. Example: Tf 200, modulus 1000, Mr
        /// 400 and A 2000 give 200·1000/(400·2000) = 0.25.
        /// </summary>
        private double GetReducingFactorDueToCombinedAxialTensionAndBending(double Tf, double A, double Mr, double Modulus)
        {
            return Math.Abs((Tf * Modulus) / (Mr * A));
        }

        /// <summary>
        /// Absolute bending ratio. Example: Mf 200 and Mr 400 give 0.5.
        /// </summary>
        private double GetRatioDueToBendingInCombinedAxialTensionAndBending(double Mf, double Mr)
        {
            return Math.Abs(Mf / Mr);
        }

        private bool IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(double Tf, double Mf, double Mr, double A, double Modulus)
        {
            // The member check applies only when the bending ratio exceeds the tension reduction.
            // With the numbers above, 0.5 > 0.25, so it applies, and with Tf 800 the reduction
            // becomes 1.0 and it does not.
            return GetRatioDueToBendingInCombinedAxialTensionAndBending(Mf, Mr).IsGreaterThan(GetReducingFactorDueToCombinedAxialTensionAndBending(Tf, A, Mr, Modulus));
        }

        public double GetAxialTensionAndBendingCrossSection(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry)
        {
            // Cross-section check, done whatever the restraint setting.
            return mDesignCode.AxialTensionAndBending(Tf, Tr, Mfx, Mrx, Mfy, Mry);
        }

        /// <summary>
        /// Null means the member check does not apply, either because restraint is continuous or
        /// because the ratio test fails. Classes 1 and 2 use the plastic modulus ZrrP and gross
        /// area. Class 3 uses the face-selected elastic modulus. Class 4 uses the supplied
        /// effective modulus when there is one.
        /// </summary>
        public double? GetAxialTensionAndBendingMember(EElementInCompression ElementInCompression, double Tf, double Tr, double Mf, double Mr, ESectionClass SectionClass, double? EffectiveSectionModulus)
        {
            if (!ContinuousLateralTorsionalRestraint)
            {
                switch (SectionClass)
                {
                    case ESectionClass.Class1:
                    case ESectionClass.Class2:
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(Tf, Mf, Mr, mSection.Area, mSection.ZrrP))
                        {
                            return mDesignCode.AxialTensionAndBendingClass1and2UnsupportedMembers(Tf, Tr, Mf, Mr, mSection.ZrrP, mSection.Area);
                        }
                        return null;
                    case ESectionClass.Class3:
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(Tf, Mf, Mr, GetSectionArea(), GetSectionModulusr(ElementInCompression)))
                        {
                            return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(Tf, Tr, Mf, Mr, GetSectionModulusr(ElementInCompression) , GetSectionArea());
                        }
                        return null;
                    case ESectionClass.Class4:
                        // A given EffectiveSectionModulus wins; otherwise the elastic modulus of
                        // the compressed face stands in for it.
                        double ActualEffectiveSectionModulus;
                        if (EffectiveSectionModulus.HasValue)
                        {
                            ActualEffectiveSectionModulus = EffectiveSectionModulus.Value;
                        }
                        else
                        {
                            ActualEffectiveSectionModulus = GetSectionModulusr(ElementInCompression);
                        }
                        if (IsAxialTensionAndBendingForLaterallyUnsupportedMembersApplicable(Tf, Mf, Mr, GetSectionArea(), ActualEffectiveSectionModulus))
                        {
                            return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(Tf, Tr, Mf, Mr, ActualEffectiveSectionModulus, GetSectionArea());
                        }
                        return null;
                    // For a class outside 1 to 4, the ratio test is skipped and the effective
                    // modulus from EffectiveSectionModulusr is used.
                    default:
                        return mDesignCode.AxialTensionAndBendingClass3and4UnsupportedMembers(Tf, Tr, Mf, Mr, EffectiveSectionModulusr(ElementInCompression), GetSectionArea());
                }
            }
            return null;
        }
        #endregion

        #region Combined Shear and Bending
        /// <summary>
        /// Applies exactly when a stiffener spacing has been entered.
        /// </summary>
        public bool ShearAndBendingApply()
        {
            return ClearDistanceBetweenStiffeners.HasValue;
        }
        #endregion

        #region Axial Compression and Bending Class 1 and 2
        /// <summary>
        /// True only for Class 1 and Class 2. Class 3, Class 4 and any other value give false.
        /// </summary>
        protected bool AxialCompressionAndBendingClass1And2ForISectionApply(ESectionClass SectionClass)
        {
            switch (SectionClass)
            {
                case ESectionClass.Class1:
                case ESectionClass.Class2:
                    return true;
                case ESectionClass.Class3:
                case ESectionClass.Class4:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Null here. AxialCompressionAndBendingStrength in the base ignores Beta, so only
        /// overriding subclasses use it.
        /// </summary>
        public virtual double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            return null;
        }
        #endregion

        #region Tangential Elastic Buckling
        #region Ce
        /// <summary>
        /// Uses IrrP with Lr, which falls back to Length when unset.
        /// </summary>
        public double Cer()
        {
            return mDesignCode.Ce(GetMaterialE(), GetSectionIrrP(), Lr.Value);
        }

        /// <summary>
        /// Uses IttP with Lt.
        /// </summary>
        public double Cet()
        {
            return mDesignCode.Ce(GetMaterialE(), GetSectionIttP(), Lt.Value);
        }
        #endregion
        #endregion

        #region Amplified Section Second Order Moments
        #region U1 r
        /// <summary>
        /// Each U1 method passes the frame type of its axis, Omega1, Cf and the matching Ce to the
        /// design code.
        /// </summary>
        public double U1rMember(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1Member(FrameTyper, Omega1, Cf, Ce);
        }

        public double U1tMember(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1Member(FrameTypet, Omega1, Cf, Ce);
        }

        /// <summary>
        /// Uses the code's U1LTBx formula with FrameTyper.
        /// </summary>
        public double U1rLTB(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1LTBx(FrameTyper, Omega1, Cf, Ce);
        }

        public double U1tLTB(double Omega1, double Cf, double Ce)
        {
            return mDesignCode.U1Member(FrameTypet, Omega1, Cf, Ce);
        }
        #endregion
        #endregion

        #region Axial Compression and Bending Strength
        /// <summary>
        /// The base ignores Beta and SectionClass and always applies the Class 1 and 2 interaction.
        /// Subclasses override it for other cases.
        /// </summary>
        public virtual double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {
            return mDesignCode.AxialCompressionAndBendingForClass1AndClass2(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry);
        }
        #endregion

        #region Axial Compression Classification
        /// <summary>
        /// Clears only the cached class; the cached compression classifier and its segments remain.
        /// </summary>
        public void InitializeAxialCompressionClass()
        {
            mAxialCompressionClass = null;
        }

        /// <summary>
        /// Classifies once and reuses the result. AxialCompressionSectionClass, the ratio, the
        /// limit and EffectiveArea all read this cached object.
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
        #endregion

        #region Axial Compression Maximum Slenderness Warning
        /// <summary>
        /// Warns only when warnings are enabled, PsCompression is non-zero, the member is not
        /// TensionOnly, and the slenderness exceeds the code maximum.
        /// </summary>
        public bool AxialCompressionMaximumSlendernessWarningApply(double PsCompression , double Slenderness)
        {
            if (!ConsiderSlendernessWarnings)
            {
                return false;
            }
            return ((!(PsCompression.IsZero())) && (MemberAxialCondition != EMemberAxialCondition.TensionOnly) && (Slenderness.IsGreaterThan(mDesignCode.AxialCompressionMaximumSlendernessRatio()))) ;
        }
        #endregion

        #region Parameter for Compressive Resistance
        /// <summary>
        /// Defaults to the hot-rolled value; subclasses for other manufacturing override it.
        /// </summary>
        public virtual double ParameterForCompressiveResistance()
        {
            return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
        }
        #endregion

        #region Slenderness Ratio
        /// <summary>
        /// Uses Kr, Lr and RrrP. HasMoments is not used in the base, and the nullable result lets
        /// overrides report no ratio.
        /// </summary>
        public virtual double? SlendernessRatiox(double Kr, bool HasMoments)
        {
            return mDesignCode.SlendernessRatio(Kr, Lr.Value, mSection.RrrP);
        }

        /// <summary>
        /// Same as SlendernessRatiox with Kt, Lt and RttP.
        /// </summary>
        public virtual double? SlendernessRatioy(double Kt, bool HasMoments)
        {
            return mDesignCode.SlendernessRatio(Kt, Lt.Value, mSection.RttP);
        }
        #endregion

        #region Flexural Torsional Buckling
        //Is flexural torsional buckling Needed to be Considered?
        public virtual bool FlexuralTorsionalBucklingApply()
        {
            // Applies whenever flexural torsional restraint is not continuous.
            return !ContinuousFlexuralTorsionalRestraint;
        }

        /// <summary>
        /// The base returns Fez and ignores Fex and Fey; subclasses combine the three.
        /// </summary>
        public virtual double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return Fez;
        }
        #endregion

        #region Lambda
        /// <summary>
        /// With ConsiderProbableYieldStress set, the probable yield stress replaces Fy, which needs
        /// a seismic design code.
        /// </summary>
        public double lambda(double Fe, bool ConsiderProbableYieldStress)
        {
            if (ConsiderProbableYieldStress)
            {
                return mDesignCode.lambda(ProbableYieldStress(), Fe);
            }
            return mDesignCode.lambda(GetMaterialFy(), Fe);
        }

        /// <summary>
        /// Shorthand using Fy.
        /// </summary>
        public double lambda(double Fe)
        {
            return lambda(Fe, false);
        }
        #endregion

        #region Fe
        /// <summary>
        /// Uses E taken directly from the material.
        /// </summary>
        public double Fe(double SlendernessRatio)
        {
            return mDesignCode.Fe(mMaterial.E, SlendernessRatio);
        }
        #endregion

        #region Fez
        /// <summary>
        /// Uses the torsion properties of the section with Kz and the length Ls, which falls back
        /// to Length.
        /// </summary>
        public double Fez(double Kz)
        {
            return mDesignCode.Fez(mMaterial.E, mMaterial.G , mSection.Area , mSection.J , mSection.Cw , Kz , Ls.Value , mSection.r0);
        }
        #endregion

        #region Factored Axial Compssion Resistance
        /// <summary>
        /// Chooses Fy or the probable yield stress, then uses EffectiveArea only for Class 4. Every
        /// other class uses the gross area, and its EffectiveArea argument is ignored.
        /// </summary>
        public double FactoredAxialCompressionResistance(ESectionClass SectionClass, double Lambda, double n , double EffectiveArea , bool ConsiderProbableYieldStress)
        {
            double ActualSteelStrength = GetMaterialFy();
            if(ConsiderProbableYieldStress)
            {
                ActualSteelStrength = ProbableYieldStress();
            }
            if (SectionClass == ESectionClass.Class4)
            {
                return mDesignCode.FactoredAxialCompressionResistance(SectionClass , EffectiveArea, ActualSteelStrength , Lambda , n);
            }
            return mDesignCode.FactoredAxialCompressionResistance(SectionClass, mSection.Area, ActualSteelStrength, Lambda, n);
        }

        /// <summary>
        /// Shorthand that uses Fy.
        /// </summary>
        public double FactoredAxialCompressionResistance(ESectionClass SectionClass, double Lambda, double n, double EffectiveArea)
        {
            return FactoredAxialCompressionResistance(SectionClass, Lambda, n, EffectiveArea, false);
        }
        #endregion

        #region Effective Area
        /// <summary>
        /// Only a Class 4 axial class yields a value: gross area minus the classifier's total
        /// reduction. Example: area 5000 and reduction 600 give 4400. Other classes return null.
        /// </summary>
        public double? EffectiveArea()
        {
            if (GetCompressionClass().SectionClass == ESectionClass.Class4)
            {
                return mSection.Area - GetSectionCompressionClassifier().TotalReductionArea();
            }
            return null;
        }
        #endregion

        #region 341 Column Design at Intermediate Connectors Requirements
        /// <summary>
        /// Warns only when warnings are on, PsCompression is non-zero, both the maximum and the
        /// actual spacing have values, and the actual spacing is larger. The base hooks return
        /// null, so the result is false unless a subclass overrides them.
        /// </summary>
        public bool IntermediateConnectiorWarningApplyInCompression(double PsCompression, double? SlendernessRatior, double? SlendernessRatiot)
        {
            if (ConsiderSlendernessWarnings)
            {
                if (!PsCompression.IsZero())
                {
                    if (GetMaximumIntermediateConnectorSpacingForAxialCompression(SlendernessRatior, SlendernessRatiot).HasValue)
                    {
                        if (IntermediateConnectorSpacing().HasValue)
                        {
                            return IntermediateConnectorSpacing().Value.IsGreaterThan(GetMaximumIntermediateConnectorSpacingForAxialCompression(SlendernessRatior, SlendernessRatiot).Value);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Null here. The intermediate connector warnings need an override to ever fire.
        /// </summary>
        public virtual double? IntermediateConnectorSpacing()
        {
            return null;
        }

        public virtual double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
        {
            return null;
        }
        #endregion

        #region Properties

        #region Effective Length Factor Value Type
        public EEffectiveLengthFactorValueType EffectiveLengthFactorValueType
        {
            get { return mEffectivelLengthFactorValueType; }
            set { mEffectivelLengthFactorValueType = value; }
        }
        #endregion

        #region Compression End Conditions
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
        #endregion

        #region Effective Length Factor
        /// <summary>
        /// An explicit value wins; otherwise the code's factor for FrameTypet, the r end conditions
        /// and the value type. Setting null restores the computed default.
        /// </summary>
        public double? Kr
        {
            get { return mKr ?? mDesignCode.EffectiveLengthFactors(FrameTypet, CompressionEndConditionsr , EffectiveLengthFactorValueType); }
            set { mKr = value; }
        }

        /// <summary>
        /// Default from FrameTyper with the t end conditions.
        /// </summary>
        public double? Kt
        {
            get { return mKt ?? mDesignCode.EffectiveLengthFactors(FrameTyper, CompressionEndConditionst , EffectiveLengthFactorValueType); }
            set { mKt = value; }
        }

        /// <summary>
        /// Defaults to 1 when unset.
        /// </summary>
        public double? Ks
        {
            get { return mKs ?? 1; }
            set { mKs = value; }
        }
        #endregion

        #region Length
        /// <summary>
        /// Each unset length falls back to Length, so .Value reads on Lr, Lt and Ls do not meet
        /// null.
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
        #endregion

        #region Continuos Flexural Torsional Restraint
        public bool ContinuousFlexuralTorsionalRestraint
        {
            get { return mContinuosFlexuralTorsionalRestraint; }
            set { mContinuosFlexuralTorsionalRestraint = value; }
        }
        #endregion

        #region Manufacturing Category
        public EManufacturingCategory ManufacturingCategory
        {
            get { return mManufacturingCategory; }
            set { mManufacturingCategory = value; }
        }
        #endregion

        #region Copy Design Criteria
        /// <summary>
        /// Copies through the getters, so defaulted values such as Kr, Lr, LbTop, Ane and
        /// StoryHeight arrive on the target as explicit numbers and stay fixed even if the target's
        /// Length differs. Of the built-up criteria only BoltsAndWeldsDistribution is copied, into
        /// the target's existing object; seismic criteria are not copied.
        /// </summary>
        public void CopyDesignCriteriaTo(IMemberDesignCriteria14 MemberDesignCriteria)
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
            MemberDesignCriteria.StoryHeight = StoryHeight;
            MemberDesignCriteria.StructureType = StructureType;
            MemberDesignCriteria.TorqueType = TorqueType;
        }
        #endregion

        #region Material
        /// <summary>
        /// Read-only; the material is fixed at construction.
        /// </summary>
        public CMaterial Material
        {
            get { return mMaterial; }
        }
        #endregion

        #endregion

        #region Functions

        #region Material
        /// <summary>
        /// Starts from index 0, so Fy needs at least one entry. Example: Fy [350, 345] gives 350.
        /// </summary>
        private double GetMaximumMaterialFy()
        {
            double Result = mMaterial.Fy[0];
            for (int i = 1; i < mMaterial.Fy.Length; i++)
            {
                if (mMaterial.Fy[i].IsGreaterThan(Result))
                {
                    Result = mMaterial.Fy[i];
                }
            }
            return Result;
        }

        /// <summary>
        /// Zeros after the first entry are skipped, but index 0 is the starting value even when it
        /// is zero. Example: Fy [350, 0, 300] gives 300.
        /// </summary>
        private double GetMinimumMaterialFy()
        {
            double Result = mMaterial.Fy[0];
            for (int i = 1; i < mMaterial.Fy.Length; i++)
            {
                if (mMaterial.Fy[i].IsLessThan(Result) && !mMaterial.Fy[i].IsZero())
                {
                    Result = mMaterial.Fy[i];
                }
            }
            return Result;
        }

        /// <summary>
        /// Plates thicker than ThicknessLimit get the smallest non-zero Fy and the rest get the
        /// largest. Example: with limit 40 and Fy [350, 320], a thickness of 50 gives 320 and 30
        /// gives 350.
        /// </summary>
        protected double GetMaterialFy(double Thickness)
        {
            if (Thickness.IsGreaterThan(mMaterial.ThicknessLimit))
            {
                return GetMinimumMaterialFy();
            }
            return GetMaximumMaterialFy();
        }

        /// <summary>
        /// Without a thickness, the maximum Fy is used; subclasses may override.
        /// </summary>
        protected virtual double GetMaterialFy()
        {
            return GetMaximumMaterialFy();
        }
        #endregion

        #region Geometry
        /// <summary>
        /// Zero shear-centre offsets on both axes mean doubly symmetric, a zero on one axis means
        /// singly symmetric, and otherwise unsymmetric.
        /// </summary>
        public virtual ESymmetry GetSectionSymmetry()
        {
            if(mSection.RscP.IsZero() && mSection.TscP.IsZero())
            {
                return ESymmetry.DoublySymmetric;
            }
            if (mSection.RscP.IsZero() || mSection.TscP.IsZero())
            {
                return ESymmetry.SinglySymmetric;
            }
            return ESymmetry.UnSymmetric;
        }
        #endregion

        #region Seismic Design
        protected bool IsSeismicDesign()
        {
            return mSeismicDesignCode != null;
        }
        #endregion

        #endregion

        #region Properties

        public bool ConsiderSlendernessWarnings
        {
            get { return mConsiderSlendernessWarnings; }
            set { mConsiderSlendernessWarnings = value; }
        }

        public EFrameType FrameTyper
        {
            get
            {
                return mFrameTyper;
            }
            set
            {
                mFrameTyper = value;
            }
        }

        public EFrameType FrameTypet
        {
            get
            {
                return mFrameTypet;
            }
            set
            {
                mFrameTypet = value;
            }
        }

        public EStructureType StructureType
        {
            get
            {
                return mStructureType;
            }
            set
            {
                mStructureType = value;
            }
        }

        public EMemberAxialCondition MemberAxialCondition
        {
            get
            {
                return mMemberAxialCondition;
            }
            set
            {
                mMemberAxialCondition = value;
            }
        }

        #region Specific Criteria

        public virtual ISingleAngleMemberDesignCriteria14 SingleAngleMemberDesignCriteria
        {
            get
            {
                return null;
            }
        }

        public IBuiltUpMemberDesignCriteria14 BuiltUpMemberDesignCriteria
        {
            get 
            {
                return mBuiltUpDesignCriteria;
            }
        }

        public ISeismicDesignCriteria14 SeismicDesignCriteria
        {
            get 
            {
                return mSeismicDesignCriteria; 
            }
        }
        #endregion

        #region Seismic Design

        #region Width To Thickness Ratio Criteria
        /// <summary>
        /// True for the I-based shapes listed; other shapes make limited-ductility columns
        /// inadequate in IsMemberAdequateForSeismicDesign.
        /// </summary>
        private bool IsIShapedMember()
        {
            return mSection.Shape == EShape.I || mSection.Shape == EShape.IWithChannelCaps || mSection.Shape == EShape.I || mSection.Shape == EShape.IWithCoverPlates || mSection.Shape == EShape.IWeldedWithCoverPlates;
        }

        /// <summary>
        /// Combines MemberType with Ductility, so it needs Rd to be set.
        /// </summary>
        private bool IsLimitedDictilityColumn()
        {
            return (mSeismicDesignCriteria.MemberType == EMemberType.Column) && (Ductility() == EDuctility.Limited);
        }

        /// <summary>
        /// Reads Kt.Value and Kr.Value, which come from an explicit value or the code default.
        /// </summary>
        private double? GetSlendernessRatiot(bool HasMoments)
        {
            return SlendernessRatioy(Kt.Value, HasMoments);
        }

        private double? GetSlendernessRatior(bool HasMoments)
        {
            return SlendernessRatiox(Kr.Value, HasMoments);
        }

        /// <summary>
        /// The r ratio counts only when FrameTypet is Braced, and the t ratio only when FrameTyper
        /// is Braced. The larger one wins, and 0 results when neither counts. Example: r 80 and t
        /// 120 with both Braced give 120.
        /// </summary>
        private double GetSlendernessRatio(bool HasMoments)
        {
            double a = 0;
            double b = 0;
            if (GetSlendernessRatior(HasMoments).HasValue && (FrameTypet == EFrameType.Braced))
            {
                a = GetSlendernessRatior(HasMoments).Value;
            }
            if (GetSlendernessRatiot(HasMoments).HasValue && (FrameTyper == EFrameType.Braced))
            {
                b = GetSlendernessRatiot(HasMoments).Value;
            }
            return Math.Max(a, b);
        }

        /// <summary>
        /// Rd ≥ 5 is Ductile, Rd ≥ 3.5 is Moderately, and lower values are Limited. Example: Rd 4
        /// gives Moderately. Rd must have a value.
        /// </summary>
        public EDuctility Ductility()
        {
            if (mSeismicDesignCriteria.Rd.Value.IsGreaterOrEqualThan(5))
            {
                return EDuctility.Ductile;
            }
            if (mSeismicDesignCriteria.Rd.Value.IsGreaterOrEqualThan(3.5))
            {
                return EDuctility.Moderately;
            }
            return EDuctility.Limited;
        }

        /// <summary>
        /// Combines the maximum Fy with the seismic code's Ry.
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
        /// Beams use the beam limits and columns and braces the column limits. Any other member
        /// type gets Class1.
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

        /// <summary>
        /// Each ductility level maps to the code's class limit for moment frame beams.
        /// </summary>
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
        /// Ductile and Moderately share the ductile column limit; Limited has its own.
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
        #endregion

        #region Beam
        /// <summary>
        /// Only beams get the code's moment ratio; columns, braces and other types get 0.
        /// </summary>
        public double SeismicDesignKappa(double M1, double M2)
        {
            switch (mSeismicDesignCriteria.MemberType)
            {
                case EMemberType.Beam:
                    return mDesignCode.MomentRatiok(M1, M2);
                case EMemberType.Column:
                    return 0;
                case EMemberType.Brace:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Only Ductile and Moderately frames get a length, using Fy, RttP and k. Limited gives
        /// null.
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

        #endregion

        #region Column

        #region Slenderness Warning
        /// <summary>
        /// A value only for columns whose OneSecondSpectralAccelerationRatio exceeds 0.3 and whose
        /// ductility is Ductile or Moderately; null otherwise.
        /// </summary>
        public double? MaximumFactoredAxialLoad()
        {
            if ((mSeismicDesignCriteria.MemberType == EMemberType.Column) && mSeismicDesignCriteria.OneSecondSpectralAccelerationRatio.IsGreaterThan(0.3))
            {
                switch (Ductility())
                {
                    case EDuctility.Ductile:
                        return mSeismicDesignCode.MaximumFactoredAxialLoadForDuctileMomentFrames(GetSectionArea(), GetMaterialFy());
                    case EDuctility.Moderately:
                        return mSeismicDesignCode.MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(GetSectionArea(), GetMaterialFy());
                    case EDuctility.Limited:
                        return null;
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Fails only for limited-ductility columns that are not I-shaped.
        /// </summary>
        public bool IsMemberAdequateForSeismicDesign()
        {
            return !IsLimitedDictilityColumn() || IsIShapedMember();
        }
        #endregion

        #endregion

        #region Brace

        #region Slenderness ratio Warning
        /// <summary>
        /// Only braces are checked, against the seismic maximum, using the braced-axis slenderness
        /// from GetSlendernessRatio.
        /// </summary>
        public bool SeismicSlendernessWarningApply(bool HasMoments)
        {
            if (mSeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                return (GetSlendernessRatio(HasMoments).IsGreaterThan(mSeismicDesignCode.MaximumSlendernessRatio()));
            }
            return false;
        }

        /// <summary>
        /// Needs a subclass to report the part's ratio. Once that ratio has a value, the maximum is
        /// read with .Value, so the maximum must be provided too.
        /// </summary>
        public bool SeismicIndividualPartSlendernessWarningApply()
        {
            if (mSeismicDesignCriteria.MemberType == EMemberType.Brace)
            {
                if (SlendernessRatioOfIndividualPart().HasValue)
                {
                    return SlendernessRatioOfIndividualPart().Value.IsGreaterThan(MaximumSlendernessRatioOfIndividualPart().Value);
                }
            }
            return false;
        }
        #endregion

        #endregion

        //Maximum Local Slenderness
        public virtual double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            // Base limits pass through unchanged; subclasses can tighten them.
            return ClassLimit1;
        }

        public virtual double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            return ClassLimit2;
        }

        /// <summary>
        /// With ShortPeriodSpectralAccelerationRatio ≥ 0.35, slenderness ≤ 100 gives Limit1, ≥ 200
        /// gives Limit2, and values between go to the seismic code. Example: slenderness 150 uses
        /// the intermediate formula. Below 0.35, Limit2 is returned.
        /// </summary>
        public double? MaximumWidthToThicknessRatio(double Limit1, double Limit2, bool HasMoments)
        {
            double s1g = GetSlendernessRatio(HasMoments);
            if (mSeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio.IsGreaterOrEqualThan(0.35))
            {
                if (s1g.IsLessOrEqualThan(100))
                {
                    return Limit1;
                }
                if (s1g.IsGreaterOrEqualThan(200))
                {
                    return Limit2;
                }
                return mSeismicDesignCode.MaxWidthToThicknessRatioForIntermediateRange(s1g, Limit1, Limit2);

            }
            return Limit2;
        }
        #endregion

        #region Child Slenderness Criteria
        /// <summary>
        /// Ductile gives no limit (null); Moderately and Limited use the code maximum.
        /// </summary>
        public virtual double? MaximumSlendernessRatio()
        {
            switch (Ductility())
            {
                case EDuctility.Ductile:
                    return null;
                case EDuctility.Moderately:
                case EDuctility.Limited:
                    return mSeismicDesignCode.MaximumSlendernessRatio();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Both null here; built-up subclasses supply values.
        /// </summary>
        public virtual double? SlendernessRatioOfIndividualPart()
        {
            return null;
        }

        public virtual double? MaximumSlendernessRatioOfIndividualPart()
        {
            return null;
        }
        #endregion

        #region Tension
        #region Resistance

        /// <summary>
        /// Gross area, Ry and Fy go to the seismic code.
        /// </summary>
        public virtual double? ProbableTensileResistance()
        {
            return mSeismicDesignCode.ProbableTensileResistance(GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy());
        }

        /// <summary>
        /// Same inputs plus the compressive resistance Cr.
        /// </summary>
        public virtual double? ProbableCompressiveResistance(double Cr)
        {
            return mSeismicDesignCode.ProbableCompressiveResistance(GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy(), Cr);
        }
        #endregion

        #region Post buckling
        /// <summary>
        /// Uses the same inputs as ProbableCompressiveResistance with the post-buckling formula.
        /// </summary>
        public virtual double? ProbablePostBucklingCompressiveResistance(double Cr)
        {
            return mSeismicDesignCode.ProbablePostBucklingCompressiveResistance(GetSectionArea(), mSeismicDesignCode.MaterialRy(), GetMaterialFy(), Cr);
        }
        #endregion
        #endregion
        #endregion

        #region Shear

        #region Area

        /// <summary>
        /// Base shear areas come from the web areas of the section for each axis.
        /// </summary>
        protected virtual double GetShearAreat()
        {
            return GetSectionAwt();
        }

        protected virtual double GetShearArear()
        {
            return GetSectionAwr();
        }
        #endregion

        #region Geometry Ratio

        /// <summary>
        /// All null here. Cvt, kat, Fcrit and Fcret read .Value on them, so those methods need an
        /// overriding subclass.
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
        #endregion

        #region Stiffener Applicability
        /// <summary>
        /// False here; subclasses whose webs can take stiffeners return true.
        /// </summary>
        public virtual bool CanWebBeStiffened()
        {
            return false;
        }

        /// <summary>
        /// kv must have a value. The t depth-to-thickness ratio comes from the subclass hook.
        /// </summary>
        public virtual double? Cvt(double? kv)
        {
            return mDesignCode.WebShearCoefficient(GetMaterialE(), GetMaterialFy(), kv.Value, GetShearSectionDepthToThicknessRatiot().Value);
        }
        #endregion

        #region Weak-Axis Bending
        /// <summary>
        /// Weak-axis shear uses the code's fixed plate buckling coefficient.
        /// </summary>
        public virtual double? kvr()
        {
            return mDesignCode.WebPlateBucklingCoefficientForWeakAxis();
        }

        /// <summary>
        /// Same as Cvt with the r ratio.
        /// </summary>
        public virtual double? Cvr(double? kv)
        {
            return mDesignCode.WebShearCoefficient(GetMaterialE(), GetMaterialFy(), kv.Value, GetShearSectionDepthToThicknessRatior().Value);
        }
        #endregion

        #region Has 2 Flanges
        /// <summary>
        /// False in the base; shapes with two flanges override it.
        /// </summary>
        public virtual bool HasTwoFlanges()
        {
            return false;
        }
        #endregion

        #region Shear Resistance
        /// <summary>
        /// Null Cvr gives a null resistance; otherwise the buckling formula uses the r shear area.
        /// </summary>
        public virtual double? FactoredShearResistancer(double? Cvr)
        {
            if (Cvr.HasValue)
            {
                return mDesignCode.FactoredShearBucklingResistanceForCrossSections(GetShearArear(), GetMaterialFy(), Cvr.Value);
            }
            return null;
        }

        /// <summary>
        /// An ultimate shear stress takes precedence. Otherwise a Cvt below 1 selects the buckling
        /// formula, for example Cvt 0.8. A null Cvt or one of 1 or more falls through to the
        /// formula for sections without two flanges.
        /// </summary>
        public virtual double FactoredShearResistancet(double? UltimateShearStress , double? Cvt)
        {
            if (UltimateShearStress.HasValue)
            {
                return mDesignCode.FactoredShearResistance(GetShearAreat(), UltimateShearStress.Value);
            }
            else if (Cvt.HasValue && Cvt.Value.IsLessThan(1))
            {
                return mDesignCode.FactoredShearBucklingResistanceForCrossSections(GetShearAreat(), GetMaterialFy(), Cvt.Value);
            }
            else
            {
                return mDesignCode.FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(GetShearAreat(), GetMaterialFy());
            }
        }

        /// <summary>
        /// Null when the depth-to-thickness ratio is unavailable; otherwise the stiffened-web
        /// stress from kv, ka and both critical stresses.
        /// </summary>
        public double? FsStiffenedt(double kv , double ka , double Fcri , double Fcre)
        {
            if(GetShearSectionDepthToThicknessRatiot().HasValue)
            {
                return mDesignCode.StiffenedWebFs(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy() , kv , ka , Fcri , Fcre);
            }
            return null;
        }

        /// <summary>
        /// Null without a depth-to-thickness ratio.
        /// </summary>
        public double? FsUnstiffenedt()
        {
            if (GetShearSectionDepthToThicknessRatiot().HasValue)
            {
                return mDesignCode.UnstiffenedWebFs(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy());
            }
            return null;
        }

        /// <summary>
        /// Null when there is no stiffener spacing ratio.
        /// </summary>
        public virtual double? kvt()
        {
            if (GetShearSectionStiffenerDistanceToDepthRatiot().HasValue)
            {
                return mDesignCode.kv(GetShearSectionStiffenerDistanceToDepthRatiot().Value);
            }
            return null;
        }

        /// <summary>
        /// These read .Value directly, so they need the ratio hooks to return values.
        /// </summary>
        public double kat()
        {
            return mDesignCode.ka(GetShearSectionStiffenerDistanceToDepthRatiot().Value);
        }

        public double Fcrit(double kv)
        {
            return mDesignCode.Fcri(GetShearSectionDepthToThicknessRatiot().Value, GetMaterialFy() , kv);
        }

        public double Fcret(double kv)
        {
            return mDesignCode.Fcre(GetShearSectionDepthToThicknessRatiot().Value, kv);
        }
        #endregion

        public double? ClearDistanceBetweenStiffeners
        {
            get
            {
                return mClearDistanceBetweenStiffeners;
            }
            set
            {
                mClearDistanceBetweenStiffeners = value;
            }
        }
        #endregion

        #region Amplified Section Second Order Moments
        /// <summary>
        /// True only for an amplified first-order method on a first-order elastic analysis.
        /// </summary>
        public bool AmplificationApply()
        {
            return (AmplifiedFirstOrderAnalysisMethod && AnalysisType == EAnalysisType.FirstOrderElastic);
        }

        /// <summary>
        /// Seismic design adds Rd to the U2 formula. All nullable inputs and StoryHeight, which
        /// falls back to Length, are read with .Value.
        /// </summary>
        public double U2(double? SumCf, double? SumVf , double? Deltaf)
        {
            if (IsSeismicDesign())
            {
                return mSeismicDesignCode.U2(SumCf.Value, SumVf.Value, Deltaf.Value, StoryHeight.Value, mSeismicDesignCriteria.Rd.Value);
            }
            return mDesignCode.U2(SumCf.Value, SumVf.Value, Deltaf.Value, StoryHeight.Value);
        }

        /// <summary>
        /// Warns only in seismic design when U2 has a value above 1.2. Example: U2 1.25 warns and
        /// 1.15 does not.
        /// </summary>
        public bool U2WarningApply(double? U2)
        {
            return (IsSeismicDesign() && U2.HasValue && U2.Value.IsGreaterThan(1.2));
        }

        #region Properties

        public EAnalysisType AnalysisType
        {
            get
            {
                return mAnalysisType;
            }
            set
            {
                mAnalysisType = value;
            }
        }

        public bool AmplifiedFirstOrderAnalysisMethod
        {
            get
            {
                return mAmplifiedFirstOrderAnalysisMethod;
            }
            set
            {
                mAmplifiedFirstOrderAnalysisMethod = value;
            }
        }

        public double? StoryHeight
        {
            get { return mStoryHeight ?? Length; }
            set { mStoryHeight = value; }
        }
        #endregion
        #endregion

        #region Axial Tension
        #region Resistance

        /// <summary>
        /// Gross area times the maximum Fy, through the code.
        /// </summary>
        public double FactoredTensileYieldingResistance()
        {
            return mDesignCode.FactoredTensileYieldingResistance(mSection.Area, GetMaterialFy());
        }

        /// <summary>
        /// With NetAreaFactor set, the rupture area is factor times gross area; otherwise Ane,
        /// which falls back to gross area. Example: factor 0.85 and area 2000 give 1700.
        /// </summary>
        public double FactoredTensileRuptureResistance()
        {
            if (NetAreaFactor.HasValue)
            {
                return mDesignCode.FactoredTensileRuptureResistance(NetAreaFactor.Value * mSection.Area, mMaterial.Fu);
            }
            return mDesignCode.FactoredTensileRuptureResistance(Ane.Value, mMaterial.Fu);
        }
        #endregion

        #region Slenderness Ratio

        /// <summary>
        /// K fixed at 1, length Lr and the smaller radius of gyration, so the weaker axis governs.
        /// Example: radii 80 and 50 use 50.
        /// </summary>
        public double TensionSlendernessRatio()
        {
            return mDesignCode.SlendernessRatio(1, Lr.Value, Math.Min(GetSectionRrrP(), GetSectionRttP()));
        }

        /// <summary>
        /// Warns only when warnings are on, PsTension is non-zero, the member is not
        /// CompressionOnly, and the slenderness exceeds the limit for StructureType.
        /// </summary>
        public bool AxialTensionMaximumSlendernessWarningApply(double PsTension, double Slenderness)
        {
            if (!ConsiderSlendernessWarnings)
            {
                return false;
            }
            return ((!(PsTension.IsZero())) && (MemberAxialCondition != EMemberAxialCondition.CompressionOnly) && (Slenderness.IsGreaterThan(mDesignCode.AxialTensionMaximumSlendernessRatio(StructureType))));
        }

        #region 341 Tension Intermediate Connection Requirements

        /// <summary>
        /// Same chain as the compression connector warning, against the tension maximum; the base
        /// hook returns null, so it returns false unless overridden.
        /// </summary>
        public bool IntermediateConnectiorInTensionWarningApply(double PsTension)
        {
            if (!PsTension.IsZero() && ConsiderSlendernessWarnings)
            {
                if (GetMaximumIntermediateConnectorSpacingForAxialTension().HasValue)
                {
                    if (IntermediateConnectorSpacing().HasValue)
                    {
                        return IntermediateConnectorSpacing().Value.IsGreaterThan(GetMaximumIntermediateConnectorSpacingForAxialTension().Value);
                    }
                }
            }
            return false;
        }

        public virtual double? GetMaximumIntermediateConnectorSpacingForAxialTension()
        {
            return null;
        }
        #endregion
        #endregion

        #region Effective Net Area
        public double? NetAreaFactor
        {
            get { return mNetAreaFactor; }
            set { mNetAreaFactor = value; }
        }

        /// <summary>
        /// Falls back to gross area when unset.
        /// </summary>
        public double? Ane
        {
            get { return mAne ?? mSection.Area; }
            set { mAne = value; }
        }
        #endregion
        #endregion

        #region Combined Bending and Torsion

        /// <summary>
        /// False in the base; shapes that check bending with torsion override it.
        /// </summary>
        public virtual bool CombinedBendingAndTorsionApply()
        {
            return false;
        }

        #region Normal Stress Strength
        /// <summary>
        /// The strength is just the maximum Fy, returned as nullable.
        /// </summary>
        public double? BendingAndTorsionNormalStressStrength()
        {
            return GetMaterialFy();
        }
        #endregion

        #region Normal Stresses
        /// <summary>
        /// Each axis gets the elastic modulus of its own compressed face, with the flange moment
        /// and modulus and Beta passed through.
        /// </summary>
        public double BendingAndTorsionNormalStresses(EElementInCompression ElementInCompressionr, EElementInCompression ElementInCompressiont, double Mx , double My , double Mfl , double SyFlange , double Beta)
        {
            return mDesignCode.BendingAndTorsionNormalStresses(Mx, GetSectionModulusr(ElementInCompressionr) , My, GetSectionModulust(ElementInCompressiont) , Mfl , SyFlange , Beta);
        }

        /// <summary>
        /// Derived from the face-selected t modulus.
        /// </summary>
        public virtual double FlangeElasticModulus(EElementInCompression ElementInCompression)
        {
            return mDesignCode.FlangeSectionModulusForIShapedSections(GetSectionModulust(ElementInCompression));
        }

        /// <summary>
        /// Fraction along the member. Example: position 1500 on Ls 6000 gives 0.25.
        /// </summary>
        public double ConcentratedTorqueRelativePosition()
        {
            return (ConcentratedTorquePosition / Ls.Value);
        }
        #endregion
        #region Unrestrained Torsion

        /// <summary>
        /// Uses E, G and J and Cw from the section.
        /// </summary>
        public double PureTorsionToWarpingTorsionStiffnessRatio()
        {
            return mDesignCode.PureTorsionToWarpingStiffnessRatio(GetMaterialE(), GetMaterialG(), mSection.J, mSection.Cw);
        }


        #region Beta
        #region Stiffness Ratio per Length
        /// <summary>
        /// Scales u by Ls, which falls back to Length.
        /// </summary>
        public double StiffnessRationPerLength(double u)
        {
            return mDesignCode.StiffnessRatioPerLength(u, Ls.Value);
        }
        #endregion

        /// <summary>
        /// Concentrated torque uses position a and uL; Uniform and any other value use the uniform
        /// formula.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Reads .Value on the shear-centre distance, which is null in the base, so it needs an
        /// overriding subclass.
        /// </summary>
        public double FlangeMoment(double LateralShear , double Torsion)
        {
            return mDesignCode.TorsionDueToLateralShear( GetDistanceFromTopFlangeToShearCenter().Value, GetDistanceBetweenFlangeCentroids() , LateralShear , Torsion  , Ls.Value);
        }

        protected virtual double? GetDistanceFromTopFlangeToShearCenter()
        {
            return null;
        }
        #endregion
        #region Torque Type
        /// <summary>
        /// Selects the formula in BetaCorrectionFactor.
        /// </summary>
        public ETorqueType TorqueType
        {
            get { return mTorqueType; }
            set { mTorqueType = value; }
        }
        #endregion


        #region Concentrated Torque Position

        public double ConcentratedTorquePosition
        {
            get { return mConcentatedTorquePosition; }
            set { mConcentatedTorquePosition = value; }
        }

        #endregion

        /// <summary>
        /// Backed by mLoadLocation and copied by CopyDesignCriteriaTo.
        /// </summary>
        public ELoadHeightPosition LoadHeightPosition
        {
            get { return mLoadLocation; }
            set { mLoadLocation = value; }
        }
        #endregion
    }
}
