/*
 * Gathers one member's design inputs for limit-state design and passes each member-level check to
 * an injected design-code object. The abstract base pairs a section, a material and a length with
 * criteria a user can override: effective length factors, unbraced lengths, tension areas, yield
 * and ultimate stress, moment factors and seismic settings. Nullable criteria fall back to
 * defaults inside their getters. Shear, compression, tension, bending, interaction and seismic
 * checks each pass these values to the design code. Section classification comes from a classifier
 * built lazily and cached; subclasses add its segments, and callers must call
 * InitializeClassification whenever the axial force or bending state changes.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member
{
    /// <summary>
    /// Subclasses give the shape-specific parts: the segments fed to the classifier, shear areas,
    /// shear buckling depths and buckling classes. Many virtual members here return I-shape
    /// defaults, and GetShape reports EShape.I unless a subclass overrides it.
    /// </summary>
    internal abstract class Member07LSD : CMember, IMemberDesignCriteria07LSD
    {
        #region Data

        /// <summary>
        /// Built on first use by GetSectionClassifier and set back to null by
        /// InitializeClassification. The three element results below are read from it and cached on
        /// their own.
        /// </summary>
        CSectionClassifier m_sectionClassifier;
        /// <summary>
        /// Cached element results. Each is filled once from the classifier and reused until
        /// InitializeClassification clears them all together.
        /// </summary>
        IElementClassification m_webClassification;
        IElementClassification m_flangeClassification;
        IElementClassification m_sumOfLegsClassification;
        /// <summary>
        /// Axial force passed to the classifier when it is built. Only InitializeClassification
        /// sets it, so it stays 0 until that method is called.
        /// </summary>
        double m_Ps;

        /// <summary>
        /// Null in any of these nullable criteria means "use the default worked out in the matching
        /// property getter". For example, a null m_Kt makes Kt look up a factor for
        /// m_compressionEndConditionst.
        /// </summary>
        double? m_Kt;
        /// <summary>
        /// Both axes start as Fixed_Pin. That end condition decides Kr and Kt whenever no explicit
        /// factor has been set.
        /// </summary>
        ECompressionEndConditions m_compressionEndConditionsr = ECompressionEndConditions.Fixed_Pin;
        ECompressionEndConditions m_compressionEndConditionst = ECompressionEndConditions.Fixed_Pin;
        double? m_Kr;
        double? m_unbracedLengthCompressionr;
        double? m_unbracedLengthCompressiont;
        /// <summary>
        /// A null, zero or negative value makes allowableCompressionSlendernessLimit return 180.
        /// </summary>
        double? m_allowableCompressionSlendernessLimit;
        bool m_isCompressionSlendernessCriteria;

        /// <summary>
        /// Tension overrides. When unset, Alpha reads as 0.8, NSF as 1, the four block-shear areas
        /// as 0, and Fy and Fu as the material's fy and fu.
        /// </summary>
        double? m_Alpha;
        double? m_nsf;
        double? m_Avg;
        double? m_Avn;
        double? m_Atg;
        double? m_Atn;
        double? m_Fy;
        double? m_Fu;
        double? m_allowableTensionSlendernessLimit;
        Boolean m_IsTensionSlendernessCriteria;

        /// <summary>
        /// When unset, Ktor reads as 1 and UnbracedLengthTorsion reads as the member length.
        /// </summary>
        double? m_Ktor;
        double? m_unbracedLengthTorsion;
        bool m_continuousLateralTorsionalRestraint;
        /// <summary>
        /// Any stored value below 0.001, zero included, counts as unset; see
        /// SpacingOfTransverseStiffener.
        /// </summary>
        double? m_spacingOfTransverseStiffener;

        EMemberType m_memberType = EMemberType.Other;

        /// <summary>
        /// Each of the moment factors Cmz, Cmy, CmLT and Psi reads as 1 when unset.
        /// </summary>
        double? m_Cmz;
        double? m_Cmy;
        double? m_CmLT;
        double? m_Psi;

        /// <summary>
        /// Given to the classifier only when it is built. Changing it needs
        /// InitializeClassification, because a cached classifier keeps the old state.
        /// </summary>
        bool m_isBendingPresentInMember;
        /// <summary>
        /// AlphaLT_ImperfectionParameter passes the negation of this flag to the design code.
        /// </summary>
        bool m_isWelded;

        // Data for seismic clauses
        AnalysisType m_analysisType;
        /// <summary>
        /// The seismic settings are stored here and copied by CopyDesignCriteriaTo. The seismic
        /// check methods below take frame type and member type as arguments instead of reading
        /// these fields.
        /// </summary>
        bool m_isSeismicDesignConsidered;
        double m_responseReductionFactor;
        double m_importanceFactor;
        int m_seismicZone;
        /// <summary>
        /// New members default to the Column functional type.
        /// </summary>
        MemberFunctionalType m_memberFunctionalType = Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.MemberFunctionalType.Column;
        SeismicFrameType m_framingTypeR;
        SeismicFrameType m_framingTypeT;

        /// <summary>
        /// Readonly references set once in the constructor. Every calculation below reads section
        /// and material properties through them.
        /// </summary>
        readonly IDesignCode07LSD m_designCode;
        readonly ISection m_section;
        readonly Material m_material;
        /// <summary>
        /// Taken from the base Length after the base constructor runs, not from the constructor
        /// argument itself.
        /// </summary>
        readonly Double m_length;
        #endregion

        /// <summary>
        /// The base class gets section, material and length first. The fields are then filled, and
        /// m_length is read back from the base Length property.
        /// </summary>
        public Member07LSD(IDesignCode07LSD designCode, ISection section, Material material, Double length) : base(section, material, length)
        {
            m_designCode = designCode;
            m_length = this.Length;
            m_material = material;
            m_section = section;
        }

        public Material Material
        {
            get { return m_material; }
        }

        #region Common Methods Between IBeamMember and IColumnMember
        #region Physical Property Evaluation
        public abstract void AddSegmentsToClassification(CSectionClassifier FlexureClassifier);

        /// <summary>
        /// On first call, builds the classifier from the current bending flag, Ps, the material's E
        /// and the effective Fy (override, or else material fy), then lets the subclass register
        /// its segments. Later changes to Fy or bending have no effect until
        /// InitializeClassification drops the cache.
        /// </summary>
        private CSectionClassifier GetSectionClassifier()
        {
            if (m_sectionClassifier == null)
            {
                m_sectionClassifier = new CSectionClassifier(m_designCode, m_section, m_isBendingPresentInMember, m_section.Shape, m_material.E, Fy.Value, m_Ps);
                AddSegmentsToClassification(m_sectionClassifier);
            }
            return m_sectionClassifier;
        }

        /// <summary>
        /// Reads the flange classification, building and caching it on demand.
        /// </summary>
        protected ESlendernessClassification GetFlangeSlendernessClassification(bool PositiveMoment)
        {
            return this.GetFlangeClassification().SlendernessClassification;
        }

        protected ESlendernessClassification GetWebSlendernessClassification(bool PositiveMoment)
        {
            return this.GetWebClassification().SlendernessClassification;
        }

        /// <summary>
        /// Reads the sum-of-legs result through GetSumOfLegsClassification and takes its class
        /// directly. That lookup gives null when bending is present and nothing is cached, so this
        /// call needs a non-null result.
        /// </summary>
        protected ESlendernessClassification GetSumOfLegsSlendernessClassification(bool PositiveMoment, bool isBendingPresent)
        {
            return this.GetSumOfLegsClassification(isBendingPresent).SlendernessClassification;
        }

        /// <summary>
        /// Call this before reading classifications whenever the axial force or bending state
        /// changes. It drops the cached classifier and the cached flange, web and sum-of-legs
        /// results so they are rebuilt with the new values.
        /// </summary>
        public void InitializeClassification(bool isBendingPresent, Double Ps)
        {
            // Order matters only in that all caches are cleared here. The next Get*Classification
            // call rebuilds the classifier with the new bending flag and Ps.
            m_sectionClassifier = null;
            m_webClassification = null;
            m_flangeClassification = null;
            m_sumOfLegsClassification = null;
            m_isBendingPresentInMember = isBendingPresent;
            m_Ps = Ps;
        }

        public IElementClassification GetFlangeClassification()
        {
            // A classification that is already cached is returned without building the classifier.
            if (m_flangeClassification == null)
            {
                m_flangeClassification = GetSectionClassifier().FlangeClassification;
            }
            return m_flangeClassification;
        }

        public IElementClassification GetWebClassification()
        {
            if (m_webClassification == null)
            {
                m_webClassification = GetSectionClassifier().WebClassification;
            }
            return m_webClassification;
        }

        public IElementClassification GetSumOfLegsClassification(bool isBendingPresentInMember)
        {
            // Computed only when the member has no bending. A value already cached is returned
            // whatever the argument, until InitializeClassification clears it; with bending
            // present and no cache, the result is null.
            if (m_sumOfLegsClassification == null && !isBendingPresentInMember)
            {
                m_sumOfLegsClassification = GetSectionClassifier().SumOfLegsClassification;
            }
            return m_sumOfLegsClassification;
        }

        /// <summary>
        /// Base members always need classification; subclasses may override to opt out.
        /// </summary>
        public virtual bool NeedsClassification()
        {
            return true;
        }
        
        /// <summary>
        /// Starts from the gross area and takes the most severe of the flange and web classes,
        /// where a greater enum value wins over the ClassPlastic start, and a null classification
        /// is ignored. Only a ClassSlender result swaps in the classifier's EffectiveArea. For
        /// example, flange Compact with web Slender gives the effective area, while flange and web
        /// both Compact keep the gross area.
        /// </summary>
        public Double GetEffectiveArea(IElementClassification flangeClassification, IElementClassification webClassification)
        {
            Double aeff, ap;
            aeff = ap = m_section.Area;
            ESlendernessClassification secClassification = ESlendernessClassification.ClassPlastic;
            if(flangeClassification != null && flangeClassification.SlendernessClassification > secClassification)
            {
                secClassification = flangeClassification.SlendernessClassification;
            }
            if (webClassification != null && webClassification.SlendernessClassification > secClassification)
            {
                secClassification = webClassification.SlendernessClassification;
            }
            if( secClassification == ESlendernessClassification.ClassSlender)
            {
                aeff = GetSectionClassifier().EffectiveArea(ap, m_section.Shape);
            }
            return aeff;
        }
        #endregion //Physical Property Evaluation

        #region Seismic Design clauses
        public double DesignTensileSeismicCapacity(SeismicFrameType frameType, MemberFunctionalType memberType, double tensionCapacity, double An)
        {
            // Passes frame and member type with gross area, effective Fy, Alpha (0.8 if unset),
            // net area and effective Fu to the design code's seismic tension rule.
            return m_designCode.DesignTensileSeismicStrength(frameType, memberType, tensionCapacity, this.GetSectionArea(), Fy.Value, Alpha.Value, An, Fu.Value);
        }

        public double DesignTensileRuptureYieldingSeismicCapacity(SeismicFrameType frameType, MemberFunctionalType memberType, double An)
        {
            // Seismic rupture/yield check. It uses Alpha, the supplied net area and the effective
            // Fu, without the gross area.
            return m_designCode.DesignTensileRuptureYieldingSeismicStrength(frameType, memberType, Alpha.Value, An, Fu.Value);
        }

        public double DesignCompressiveSeismicCapacity(SeismicFrameType frameType, MemberFunctionalType memberType, double compressionCapacity)
        {
            // Gives the already computed compression capacity to the seismic rule, together with
            // frame and member type.
            return m_designCode.DesignCompressiveSeismicStrength(frameType, memberType, compressionCapacity);
        }

        public double DesignSeismicFyRequirement(SeismicFrameType frameType, MemberFunctionalType memberType, double thickness)
        {
            // The thickness argument and the effective Fy let the design code set the minimum
            // yield stress for this frame and member type.
            return m_designCode.DesignMinimumFySeismicRequirement(frameType, memberType, thickness, Fy.Value);
        }

        public double DesignSeismicFuRequirement(SeismicFrameType frameType, MemberFunctionalType memberType)
        {
            return m_designCode.DesignMinimumFuSeismicRequirement(frameType, memberType, Fu.Value);
        }

        public double DesignTensionSeismicSlendernessRequirement(SeismicFrameType frameType, MemberFunctionalType memberType)
        {
            // Passes the resolved tension slenderness limit, 400 when unset or non-positive, to
            // the seismic maximum-slenderness rule.
            return m_designCode.DesignSeismicMaximumSlenderness(frameType, memberType, this.allowableTensionSlendernessLimit.Value);
        }

        public double DesignCompressionSeismicSlendernessRequirement(SeismicFrameType frameType, MemberFunctionalType memberType)
        {
            // Same seismic rule as above, but with the resolved compression limit, 180 when unset
            // or non-positive.
            return m_designCode.DesignSeismicMaximumSlenderness(frameType, memberType, this.allowableCompressionSlendernessLimit.Value);
        }

        public double DesignSeismicZoneRequirement(SeismicFrameType frameType)
        {
            // Frame-type-only requirement. Zone and importance factor stored on the member are not
            // read here.
            return m_designCode.DesignMaximumSeismicZoneRequirement(frameType);
        }

        public double DesignSeismicImportanceFactorRequirement(SeismicFrameType frameType, int seismicZone)
        {
            // The seismic zone comes in as an argument instead of being read from m_seismicZone.
            return m_designCode.DesignMaximumSeismicImportanceFactorRequirement(frameType, seismicZone);
        }

        public double DesignSeismicClassificationRequirement(SeismicFrameType frameType, MemberFunctionalType memberType)
        {
            return m_designCode.DesignMaximumSeismicSectionClassificationRequirement(frameType, memberType);
        }
        #endregion //Seismic Design Clauses

        #region Shear Calculations
        /// <summary>
        /// Never returns null despite its type. When unset, or stored below 0.001, it falls back to
        /// the base Length. For example, a stored 0 gives the member length, and a stored 1500
        /// gives 1500.
        /// </summary>
        public Double? SpacingOfTransverseStiffener
        {
            get
            {
                if (!m_spacingOfTransverseStiffener.HasValue)
                    return base.Length;
                else
                    return (m_spacingOfTransverseStiffener.Value < 0.001 ? base.Length : m_spacingOfTransverseStiffener.Value);
            }
            set
            {
                m_spacingOfTransverseStiffener = value;
            }
        }

        public double GetAwr()
        {
            return m_section.Awr;
        }

        public double GetAwt()
        {
            return m_section.Awt;
        }

        /// <summary>
        /// Defaults to the base maximum web thickness. The shear buckling stress calculation uses
        /// this value, so overrides change tau_cre.
        /// </summary>
        public virtual double GetWebThickness()
        {
            return base.GetMaxWebThickness();
        }

        public double ShearBucklingCoefficientKvx()
        {
            // Major-axis Kv passes the member length as both the first and the third argument,
            // with the major-axis shear buckling depth.
            return m_designCode.ShearBucklingCoefficientKv(m_length, this.GetShearBucklingDepthR(), m_length);
        }

        public double ShearBucklingCoefficientKvy()
        {
            // Minor-axis Kv uses the resolved stiffener spacing, which is the member length when
            // unset, in place of the member length as the first argument.
            return m_designCode.ShearBucklingCoefficientKv(this.SpacingOfTransverseStiffener.Value, this.GetShearBucklingDepthT(), m_length);
        }

        /// <summary>
        /// Base members never apply shear buckling; subclasses override to compare Kv against their
        /// own rule.
        /// </summary>
        public virtual Boolean IsShearBucklingApply(double Kv)
        {
            return false;
        }

        public virtual Boolean IsShearBucklingPossible()
        {
            return true;
        }
        #region Common Methods
        /// <summary>
        /// Shear areas and buckling depths depend on the shape, so each subclass must provide them.
        /// </summary>
        public abstract double ShearAreaR();

        public abstract double ShearAreaT();

        public abstract double GetShearBucklingDepthR();

        public abstract double GetShearBucklingDepthT();

        /// <summary>
        /// First step of the shear chain: Kv gives tau_cre, which gives lambdaW, which gives tau_b,
        /// which gives Vcr. Vp comes from Av, Vn from Vp and Vcr, and Vd from Vn. Each method takes
        /// the previous result, so callers must keep this order.
        /// </summary>
        public double ElasticCriticalShearStressOfWebTau_cre(double Kv)
        {
            return m_designCode.ElasticCriticalShearStressOfWeb(Kv, this.GetMaterialE(), m_material.Mu, this.GetClearDepth(), this.GetWebThickness());
        }

        public double NonDimensionalWebSlendernessRatioForWebBucklingLambdaW(double tauCRE)
        {
            // Uses the raw material fy from GetMaterialfy, not the Fy property, so a Fy override
            // does not reach the shear chain.
            return m_designCode.NonDimensionalWebSlendernessRatio(GetMaterialfy(), tauCRE);
        }

        public double ShearStressCorrespondingToWebBuckling_Tau_b(double lambdaW)
        {
            return m_designCode.NominalShearStressCorrespondingToWebBuckling(lambdaW, GetMaterialfy());
        }

        public double NomonalShearStrengthWebBucklingVcr(double Av, double tau_b)
        {
            return m_designCode.NominalShearStrenthCorrenspondingToWebBucklingBySimplePostCriticalMethod(Av, tau_b);
        }

        public double NominalPlasticShearStrengthVp(double Av)
        {
            return m_designCode.NominalPlasticShearStrength(Av, this.GetMaterialfy());
        }

        public double NominalShearStrengthVn(double Vp, double Vcr)
        {
            return m_designCode.NominalShearStrengthVn(Vp, Vcr);
        }

        public double DesignShearStrengthVd(double Vn)
        {
            return m_designCode.DesignShearStrength(Vn);
        }

        public virtual Boolean IsShearDesignPermitted()
        {
            return true;
        }
        #endregion
        #endregion //Shear Calculations

        #region Axial Compression Calculations
        /// <summary>
        /// A null, zero or negative stored limit returns 180. For example, 0 gives 180, -5 gives
        /// 180 and 250 gives 250.
        /// </summary>
        public Double? allowableCompressionSlendernessLimit
        {
            get
            {
                if (m_allowableCompressionSlendernessLimit.HasValue && m_allowableCompressionSlendernessLimit.Value > 0.0)
                    return m_allowableCompressionSlendernessLimit;
                else
                    return 180;
            }
            set
            {
                m_allowableCompressionSlendernessLimit = value;
            }
        }

        public Boolean isCompressionSlendernessCriteria
        {
            get { return m_isCompressionSlendernessCriteria; }
            set { m_isCompressionSlendernessCriteria = value; }
        }

        /// <summary>
        /// Method form of UnbracedLengthCompressionr: the stored value, or the member Length when
        /// unset, as a non-nullable double.
        /// </summary>
        public Double UnbracedLengthr()
        {
            return m_unbracedLengthCompressionr ?? Length;
        }

        public Double UnbracedLengtht()
        {
            return m_unbracedLengthCompressiont ?? Length;
        }

        public virtual double SlendernessRatioR(double K, double Lr)
        {
            // K is multiplied by the length before being passed with the major-axis radius of
            // gyration RrrP. For example, K = 0.8 and Lr = 3000 give an effective length of 2400.
            return m_designCode.KL_r(K*Lr, m_section.RrrP);
        }

        public virtual double SlendernessRatioT(double K, double Lt)
        {
            // Same as SlendernessRatioR, but for the minor axis, with radius of gyration RttP.
            return m_designCode.KL_r(K*Lt, m_section.RttP);
        }

        public Double GetImperfectionFactorAlpha(EBucklingClass bucklingClass)
        {
            // Compression chain: the buckling class gives alpha, and the slenderness gives fcc.
            // fcc and the effective Fy give lambda, then alpha and lambda give phi, phi and lambda
            // give fcd, and fcd with the area from GetEffectiveArea gives Pd.
            return m_designCode.ImperfectionFactor(bucklingClass);
        }

        public Double GetEulerBucklingStressFcc(Double slenderness)
        {
            return m_designCode.EulerBucklingStress(m_material.E, slenderness);
        }

        public Double GetLambda(Double fcc)
        {
            return m_designCode.NondimensionalEffectiveSlendernessRatio(this.Fy.Value, fcc);
        }

        public Double GetPhi(Double alpha, Double lambda)
        {
            return m_designCode.phiCoefficient(alpha, lambda);
        }

        public Double DesignCompressiveStressFcd(Double phi, Double lambda)
        {
            return m_designCode.DesignCompressiveStress(this.Fy.Value, phi, lambda);
        }

        public Double DesignCompressiveStrengthPd(Double Ae, Double fcd)
        {
            return m_designCode.DesignCompressiveStrength(Ae, fcd);
        }

        public Double DesignAllowableCompressionSlendernessLimit()
        {
            // Resolves the compression limit, with 180 as default, before the design code applies
            // its own limit rule.
            return m_designCode.DesignCompressionSlendernessLimit(this.allowableCompressionSlendernessLimit.Value);
        }

        /// <summary>
        /// Base members skip flexural-torsional buckling. In that case GetLambda_vv, GetLambda_phi
        /// and GetLambda_e all return null.
        /// </summary>
        public virtual Boolean IsFlexuralTorsionalBucklingApply()
        {
            return false;
        }

        public abstract EBucklingClass GetBucklingClassZaxis();

        public abstract EBucklingClass GetBucklingClassYaxis();

        /// <summary>
        /// Null means there is no flexural-torsional slenderness term for this member. Subclasses
        /// that enable that check override these methods.
        /// </summary>
        public virtual double? GetLambda_vv()
        {
            return null;
        }

        public virtual double? GetLambda_phi()
        {
            return null;
        }

        public virtual double? GetLambda_e(double k1, double k2, double k3, double lambda_vv, double lambda_phi)
        {
            return null;
        }
        #endregion //Axial Compression Calculations

        #region Axial and Bending Interaction Calculations
        public ECompressionEndConditions CompressionEndConditionsr
        {
            get { return m_compressionEndConditionsr; }
            set { m_compressionEndConditionsr = value; }
        }

        public ECompressionEndConditions CompressionEndConditionst
        {
            get { return m_compressionEndConditionst; }
            set { m_compressionEndConditionst = value; }
        }

        public Double? Kr
        {
            // An explicit factor wins; otherwise the design code maps the major-axis end condition
            // to a factor. Since a factor is always found, the getter never returns null.
            get { return m_Kr.HasValue ? m_Kr.Value : m_designCode.EffectiveLengthFactors(m_compressionEndConditionsr); }
            set { m_Kr = value; }
        }

        public Double? Kt
        {
            // Minor-axis counterpart of Kr, driven by CompressionEndConditionst when no explicit
            // factor is set.
            get { return m_Kt.HasValue ? m_Kt.Value : m_designCode.EffectiveLengthFactors(m_compressionEndConditionst); }
            set { m_Kt = value; }
        }

        public Double? UnbracedLengthCompressionr
        {
            // Falls back to the member Length when unset, so callers always get a value.
            get { return m_unbracedLengthCompressionr.HasValue ? m_unbracedLengthCompressionr : Length; }
            set { m_unbracedLengthCompressionr = value; }
        }

        public Double? UnbracedLengthCompressiont
        {
            get { return m_unbracedLengthCompressiont.HasValue ? m_unbracedLengthCompressiont : Length; }
            set { m_unbracedLengthCompressiont = value; }
        }

        public Double? Alpha
        {
            // Defaults to 0.8 when unset. This Alpha feeds the net-section rupture and seismic
            // tension checks.
            get { return m_Alpha.HasValue ? m_Alpha.Value : 0.8; }
            set { m_Alpha = value; }
        }

        public Double? NSF
        {
            // Defaults to 1. NetAreaCrossSection gives this value and the gross area to the design
            // code.
            get { return m_nsf.HasValue ? m_nsf.Value : 1; }
            set { m_nsf = value; }
        }

        public Double? Avg
        {
            // GetValueOrDefault turns an unset area into 0, so this getter and the other three
            // block-shear areas never return null.
            get { return (m_Avg.GetValueOrDefault()); }
            set { m_Avg = value; }
        }

        public Double? Avn
        {
            get { return (m_Avn.GetValueOrDefault()); }
            set { m_Avn = value; }
        }

        public Double? Atg
        {
            get { return (m_Atg.GetValueOrDefault()); }
            set { m_Atg = value; }
        }

        public Double? Atn
        {
            get { return (m_Atn.GetValueOrDefault()); }
            set { m_Atn = value; }
        }

        public Double? Fy
        {
            // An explicit Fy override wins over the material's fy. Classification, compression and
            // bending read this value.
            get { return m_Fy ?? m_material.fy; }
            set { m_Fy = value; }
        }

        public Double? Fu
        {
            // An explicit Fu override wins over the material's fu, for rupture, block shear and
            // seismic checks.
            get { return m_Fu ?? m_material.fu; }
            set { m_Fu = value; }
        }

        public Double? allowableTensionSlendernessLimit
        {
            get
            {
                // A null, zero or negative stored limit returns 400.
                if (m_allowableTensionSlendernessLimit.HasValue && m_allowableTensionSlendernessLimit.Value > 0.0)
                    return m_allowableTensionSlendernessLimit;
                else
                    return 400;
            }
            set
            {
                m_allowableTensionSlendernessLimit = value;
            }
        }

        public Boolean isTensionSlendernessCriteria
        {
            get { return m_IsTensionSlendernessCriteria; }
            set { m_IsTensionSlendernessCriteria = value; }
        }

        public double DesignTensileStrengthDueToYeildingOfGrossSection()
        {
            // Gross-section yielding uses the section area through the base GetSectionArea and the
            // effective Fy.
            return m_designCode.DesignTensionStrengthDueToYieldingOfGrossSection(this.GetSectionArea(), this.Fy.Value);
        }

        public double NetAreaCrossSection()
        {
            // The net area comes from the design code's An rule, using the resolved NSF and the
            // gross section area.
            return m_designCode.An(this.NSF.Value, m_section.Area);
        }

        public double DesignTensileStrengthDueToRuptureOfNetSection(double An)
        {
            return m_designCode.DesignTensileStrengthDueToRuptureOfNetSection(this.Alpha.Value, An, this.Fu.Value);
        }

        public Boolean IsBlockShearApply()
        {
            // Block shear applies only when the product of the four areas is positive. With the 0
            // defaults it is false; for example, Avg 1000, Avn 800, Atg 500 and Atn 0 also give
            // false.
            return (this.Avg.Value * this.Avn.Value * this.Atg.Value * this.Atn.Value > 0.0);
        }

        public double DesignTensileStrengthDueToBlockShear()
        {
            return m_designCode.DesignTensileStrengthDueToBlockShear(this.Avg.Value, this.Avn.Value, this.Atg.Value, this.Atn.Value, this.Fy.Value, this.Fu.Value);
        }

        public double DesignAllowableTensionSlendernessLimit()
        {
            // Resolves the tension limit, with 400 as default, before the design code applies its
            // own limit rule.
            return this.m_designCode.DesignTensionSlendernessLimit(this.allowableTensionSlendernessLimit.Value);
        }
        #endregion

        #region Bending and Lateral Torsional Buckling
        public virtual Boolean IsLateralTortionalBucklingApply()
        {
            // Continuous lateral restraint turns lateral-torsional buckling off; otherwise it is
            // checked.
            if (this.ContinuousLateralTorsionalRestraint == true)
                return false;
            return true;
        }

        public Double? Ktor
        {
            // Defaults to 1 when unset.
            get { return m_Ktor.HasValue ? m_Ktor.Value : 1; }
            set { m_Ktor = value; }
        }

        public Double? UnbracedLengthTorsion
        {
            // Falls back to the member Length when unset.
            get { return m_unbracedLengthTorsion.HasValue ? m_unbracedLengthTorsion : Length; }
            set { m_unbracedLengthTorsion = value; }
        }

        public Boolean ContinuousLateralTorsionalRestraint
        {
            get { return m_continuousLateralTorsionalRestraint; }
            set { m_continuousLateralTorsionalRestraint = value; }
        }

        public EMemberType MemberType
        {
            get { return m_memberType; }
            set { m_memberType = value; }
        }

        public virtual Double ClearDepthOfWeb()
        {
            return base.GetClearDepth();
        }

        public virtual Double GetMinimumElasticSectionModulusR()
        {
            // The smaller of the positive- and negative-side elastic moduli governs about the
            // major axis.
            return Math.Min(m_section.SrrPPos, m_section.SrrPNeg);
        }

        public virtual Double GetMinimumElasticSectionModulusT()
        {
            return Math.Min(m_section.SttPPos, m_section.SttPNeg);
        }

        public virtual Double GetPlasticSectionModulusR()
        {
            return m_section.ZrrP;
        }

        public virtual Double GetPlasticSectionModulusT()
        {
            return m_section.ZttP;
        }

        public virtual Double Zer_compFlange(bool bPositiveMomentr, ESlendernessClassification secClass)
        {
            // For the compression flange, a positive moment selects the positive-side modulus and
            // a negative moment the negative side. The secClass argument is accepted for
            // overrides.
            return bPositiveMomentr ? m_section.SrrPPos : m_section.SrrPNeg;
        }

        public virtual Double Zer_tenFlange(bool bPositiveMomentr, ESlendernessClassification secClass)
		{
            // For the tension flange, the sides are the reverse of Zer_compFlange.
            return bPositiveMomentr ? m_section.SrrPNeg : m_section.SrrPPos;
        }

        public virtual Double Zpr(ESlendernessClassification secClass)
        {
            // Base returns the gross plastic modulus whatever the class; subclasses may reduce it.
            return m_section.ZrrP;
        }

        public virtual Double Zet_compFlange(bool bPositiveMomentt, ESlendernessClassification secClass)
        {
            return bPositiveMomentt ? m_section.SttPPos : m_section.SttPNeg;
        }

        public virtual Double Zet_tenFlange(bool bPositiveMomentt, ESlendernessClassification secClass)
        {
            return bPositiveMomentt ? m_section.SttPNeg : m_section.SttPPos;
        }

        public virtual Double Zpt(ESlendernessClassification secClass)
        {
            return m_section.ZttP;
        }

        public virtual Double? EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            // In these excluding-shear-area variants, a positive major-axis moment returns SrrPNeg
            // for the compression flange and SrrPPos for the tension flange.
            return bPositiveMomentr ? m_section.SrrPNeg : m_section.SrrPPos;
        }

        public virtual Double? EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(bool bPositiveMomentr)
        {
            return bPositiveMomentr ? m_section.SrrPPos : m_section.SrrPNeg;
        }

        public virtual Double? EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return bPositiveMomentt ? m_section.SttPPos : m_section.SttPNeg;
        }

        public virtual Double? EffectiveElasticSectionModulusForTenFlangeAboutMinorExcludingShearArea(bool bPositiveMomentt)
        {
            return bPositiveMomentt ? m_section.SttPNeg : m_section.SttPPos;
        }

        /// <summary>
        /// Base members take no shear area out of the plastic moduli, so these return the gross
        /// ZrrP and ZttP.
        /// </summary>
        public virtual Double? EffectivePlasticSectionModulusMajorExcludingShearArea()
        {
            return m_section.ZrrP;
        }

        public virtual Double? EffectivePlasticSectionModulusMinorExcludingShearArea()
        {
            return m_section.ZttP;
        }

        public Double Betab(Double Ze, Double Zp, ESlendernessClassification secClass)
        {
            // Plastic and compact sections get the design code's fixed betab. Semi-compact and
            // slender sections get a betab from the Ze and Zp values passed in.
            if (secClass == ESlendernessClassification.ClassCompact || secClass == ESlendernessClassification.ClassPlastic)
                return m_designCode.BetabForPlasticAndCompactSection();
            else
                return m_designCode.BetabForSemiCompactAndSlenderSection(Ze, Zp);
        }

        public virtual Double McrElasticLateralBucklingMoment(Double L_LT)
        {
            // Mcr comes from E, the minor-axis inertia IttP, the given L_LT, G, J and the warping
            // constant Cw.
            return m_designCode.ElasticLateralBucklingMomentMcr(m_material.E, m_section.IttP, L_LT, m_material.G, m_section.J, m_section.Cw);
        }

        public Double LambdaLT_NonDimensionalSlendernessRatio(Double betab, Double Mcr, bool bPositiveMomentr, ESlendernessClassification secClass, Double Zer_eff, Double Zpr_eff)
        {
            // Bending chain: betab and Mcr give lambdaLT, IsWelded gives alphaLT, alphaLT and
            // lambdaLT give phiLT, then chiLT, then fbd, then Md for unsupported members.
            return m_designCode.NondimentionalSlendernessRatioLambdaLT(betab, Zpr_eff, Zer_eff, Fy.Value, Mcr);
        }

        public Double AlphaLT_ImperfectionParameter()
        {
            // A member that is not welded passes true to the design code; a welded one passes
            // false.
            return m_designCode.ImperfectionParameterAlphaLT(!this.IsWelded);
        }

        public Double PhiLT(Double alphaLT, Double lambdaLT)
        {
            return m_designCode.PhiLT(alphaLT, lambdaLT);
        }

        public Double ChiLT_BendingStressReductionFactor(Double phiLT, Double lambdaLT)
        {
            return m_designCode.BendingStressReductionFactorChiLT(phiLT, lambdaLT);
        }

        public Double FbdDesignBendingCompressiveStress(Double chiLT)
        {
            return m_designCode.DesignBendingCompressiveStress(chiLT, Fy.Value);
        }

        public Double MdDesignBendingStrengthForLaterallySupportedForNonHighShear(Double betab, Double Ze, Double Zp)
        {
            // MemberType is passed as well, so the laterally supported strength can depend on
            // whether the member is set as a cantilever or other type.
            return m_designCode.DesignBendingStrengthForLaterallySupported(betab, Ze, Zp, Fy.Value, MemberType);
        }

        public Double MdDesignBendingStrengthMajorForLaterallyUnsupported(Double betab, Double Zp, Double fbd)
        {
            return m_designCode.DesignBendingStrengthMajorForLaterallyUnsupported(betab, Zp, fbd);
        }

        public Double BetaForHighShear(Double V, Double Vd)
        {
            // High-shear path: beta comes from the ratio of V to Vd. It then feeds the
            // plastic/compact Mdv, while semi-compact sections use the Ze-based Mdv.
            return m_designCode.Beta(V, Vd);
        }

        public Double MdvDesignBendingStrengthForHighShearConditionPlasticAndCompact(Double Md, Double beta, Double Mfd, Double Ze)
        {
            return m_designCode.DesignBendingStrengthForHighShearConditionPlasticAndCompact(Md, beta, Mfd, Ze, Fy.Value);
        }

        public Double MdvDesignBendingStrengthForHighShearConditionSemicompact(Double Ze)
        {
            return m_designCode.DesignBendingStrengthForHighShearConditionSemicompact(Ze, Fy.Value);
        }

        public virtual Boolean IsBendingDesignPermitted(ICombinedForcesSectionClassificationCapacities07LSD secClass)
        {
            // Bending is not designed when either the flange or the web is slender. An element
            // without a classification is not slender.
            if ((secClass.FlangeClassification != null && secClass.FlangeClassification.SlendernessClassification == ESlendernessClassification.ClassSlender) || 
                (secClass.WebClassification != null && secClass.WebClassification.SlendernessClassification == ESlendernessClassification.ClassSlender))
                return false;
            return true;
        }
        #endregion // Bending and Lateral Torsional Buckling


        #region Combined Capacities Interaction Equations
        public Double? Cmz
        {
            // Each moment factor reads as 1 when unset, so the interaction terms use 1 unless
            // overridden.
            get { return m_Cmz.HasValue ? m_Cmz.Value : 1; }
            set { m_Cmz = value; }
        }

        public Double? Cmy
        {
            get { return m_Cmy.HasValue ? m_Cmy.Value : 1; }
            set { m_Cmy = value; }
        }

        public Double? CmLT
        {
            get { return m_CmLT.HasValue ? m_CmLT.Value : (1); }
            set { m_CmLT = value; }
        }

        public Double? Psi
        {
            get { return m_Psi.HasValue ? m_Psi.Value : (1); }
            set { m_Psi = value; }
        }


        public virtual double GetGrossAreaAg()
        {
            // Base gross area is the full section area; subclasses may override.
            return m_section.Area;
        }

        public virtual EShape GetShape()
        {
            return EShape.I;
        }

        public virtual double GetNd(bool isCompCritical, double Td)
        {
            // Passes the compression-critical flag, gross area, material fy and Td to the design
            // code's Nd rule.
            return m_designCode.Nd(isCompCritical, m_section.Area, m_material.fy, Td);
        }

        public virtual double Mndz(double Mdz, double n)
        {
            // Base uses the standard I- or H-section reduced moment rules for both axes.
            return m_designCode.MndzForStandardIorH(Mdz, n);
        }

        public virtual double Mndy(double Mdy, double n)
        {
            return m_designCode.MndyForStandardIorH(Mdy, n);
        }

        public virtual double? AxialAndBendingSectionStrengthInteraction(double N, double Nd, double Mz, double My, double Mdz, double Mdy,
            double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // Base form evaluates the plastic/compact section interaction from N, Nd, Mz, My, Mdz
            // and Mdy.
            return m_designCode.CombinedAxialBendingSectionStrengthForPlasticCompactEqn2(N, Nd, Mz, My, Mdz, Mdy);
        }

        public double? Meffz(double Mz, double T, double Mdz)
        {
            // Effective moment about the major axis. It uses Psi (1 by default), tension T, the
            // smaller major-axis elastic modulus, gross area and Mdz.
            return m_designCode.CalculateMeff(Mz, this.Psi.Value, T, Math.Min(m_section.SrrPPos, m_section.SrrPNeg), m_section.Area, Mdz);
        }

        public double? Meffy(double My, double T, double Mdy)
        {
            // Minor-axis counterpart using the smaller of SttPPos and SttPNeg.
            return m_designCode.CalculateMeff(My, this.Psi.Value, T, Math.Min(m_section.SttPPos, m_section.SttPNeg), m_section.Area, Mdy);
        }
        #endregion //Combined Capacities Interaction Equations

        // Other methods
        public void CopyDesignCriteriaTo(IMemberDesignCriteria07LSD MemberDesignCriteria)
        {
            // Getters are read, so defaults are copied as explicit values: Alpha 0.8, Kr and Kt
            // from end conditions, limits 180 and 400, stiffener spacing as length. After the
            // copy, changing an end condition on the target no longer changes its Kr or Kt.
            MemberDesignCriteria.IsWelded = this.IsWelded;
            MemberDesignCriteria.Alpha = this.Alpha;
            MemberDesignCriteria.NSF = this.NSF;
            MemberDesignCriteria.Avg = this.Avg;
            MemberDesignCriteria.Avn = this.Avn;
            MemberDesignCriteria.Atg = this.Atg;
            MemberDesignCriteria.Atn = this.Atn;
            MemberDesignCriteria.Fy = this.Fy;
            MemberDesignCriteria.Fu = this.Fu;
            MemberDesignCriteria.CompressionEndConditionsr = this.CompressionEndConditionsr;
            MemberDesignCriteria.CompressionEndConditionst = this.CompressionEndConditionst;
            MemberDesignCriteria.UnbracedLengthCompressionr = this.UnbracedLengthCompressionr;
            MemberDesignCriteria.UnbracedLengthCompressiont = this.UnbracedLengthCompressiont;
            MemberDesignCriteria.UnbracedLengthTorsion = this.UnbracedLengthTorsion;
            MemberDesignCriteria.Kr = this.Kr;
            MemberDesignCriteria.Kt = this.Kt;
            MemberDesignCriteria.Ktor = this.Ktor;
            MemberDesignCriteria.ContinuousLateralTorsionalRestraint = this.ContinuousLateralTorsionalRestraint;
            MemberDesignCriteria.MemberType = this.MemberType;
            MemberDesignCriteria.SpacingOfTransverseStiffener = this.SpacingOfTransverseStiffener;
            MemberDesignCriteria.Cmz = this.Cmz;
            MemberDesignCriteria.Cmy = this.Cmy;
            MemberDesignCriteria.CmLT = this.CmLT;
            MemberDesignCriteria.Psi = this.Psi;
            MemberDesignCriteria.allowableTensionSlendernessLimit = this.allowableTensionSlendernessLimit;
            MemberDesignCriteria.allowableCompressionSlendernessLimit = this.allowableCompressionSlendernessLimit;
            MemberDesignCriteria.isTensionSlendernessCriteria = this.isTensionSlendernessCriteria;
            MemberDesignCriteria.isCompressionSlendernessCriteria = this.isCompressionSlendernessCriteria;
            MemberDesignCriteria.IsSeismicDesignConsidered = IsSeismicDesignConsidered;
            MemberDesignCriteria.ResponseReductionFactor = ResponseReductionFactor;
            MemberDesignCriteria.ImportanceFactor = ImportanceFactor;
            MemberDesignCriteria.SeismicZone = SeismicZone;
            MemberDesignCriteria.MemberFunctionalType = this.MemberFunctionalType;
            MemberDesignCriteria.FramingTypeR = FramingTypeR;
            MemberDesignCriteria.FramingTypeT = FramingTypeT;
        }

        protected bool IsBendingPresent()
        {
            // Base always reports no bending.
            return false;
        }

        #endregion

        #region Common methods between IBeamMember and ICompositeBeamMember
        public Double GetMaximumFlangeThickness()
        {
            // Passes through to the base maximum flange thickness.
            return GetMaxFlangeThickness();
        }

        protected Double GetMaterialfy()
        {
            // Raw material values, bypassing the Fy and Fu overrides. The shear chain uses them.
            return m_material.fy;
        }

        protected Double GetMaterialfu()
        {
            return m_material.fu;
        }
        #endregion

        #region Seismic Data
        public MemberFunctionalType MemberFunctionalType
        {
            // Defaults to Column when never set.
            get { return m_memberFunctionalType; }
            set { m_memberFunctionalType = value; }
        }
        #endregion


        #region IMemberDesignCriteria07LSD Members


        /// <summary>
        /// Stored only; CopyDesignCriteriaTo does not copy it to the target.
        /// </summary>
        public AnalysisType StructuralAnalysisType
        {
            get
            {
                return m_analysisType;
            }
            set
            {
                m_analysisType = value;
            }
        }

        public bool IsSeismicDesignConsidered
        {
            get
            {
                return m_isSeismicDesignConsidered;
            }
            set
            {
                m_isSeismicDesignConsidered = value;
            }
        }

        public double ResponseReductionFactor
        {
            get
            {
                return m_responseReductionFactor;
            }
            set
            {
                m_responseReductionFactor = value;
            }
        }

        public double ImportanceFactor
        {
            get
            {
                return m_importanceFactor;
            }
            set
            {
                m_importanceFactor = value;
            }
        }

        public int SeismicZone
        {
            get
            {
                return m_seismicZone;
            }
            set
            {
                m_seismicZone = value;
            }
        }

        public SeismicFrameType FramingTypeR
        {
            get
            {
                return m_framingTypeR;
            }
            set
            {
                m_framingTypeR = value;
            }
        }

        public SeismicFrameType FramingTypeT
        {
            get
            {
                return m_framingTypeT;
            }
            set
            {
                m_framingTypeT = value;
            }
        }
        #endregion

        public bool IsWelded
        {
            get { return m_isWelded; }
            set { m_isWelded = value; }
        }

        /// <summary>
        /// Base members have no single-angle criteria and return null; single-angle subclasses
        /// override this.
        /// </summary>
        public virtual ISingleAngleMemberDesignCriteria07LSD SingleAngleDesignCriteria
        {
            get { return null; }
        }
    }
}
