using System;
using ASSteelDesignLibrary;
using MathExtensions;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// A member checked by AS 4100-1998: its section, material, length and design criteria, and the
    /// section and member properties the designers ask for. x is the major (r) axis and y the minor
    /// (t) axis. The shape classes give the plate elements and the rules that depend on the shape.
    /// </summary>
    internal abstract class CMember : SteelDesignLibrary.CMember, IMemberDesignCriteria
    {
        private readonly IDesignCode mDesignCode;
        private readonly ISection mSection;
        private readonly IMaterial mMaterial;

        protected CMember(IDesignCode DesignCode, ISection Section, IMaterial Material, double Length)
            : base(Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mMaterial = Material;
        }

        #region Design criteria
        public virtual EResidualStressCategory ResidualStressCategory { get; set; } = EResidualStressCategory.HR;
        public EAnalysisType AnalysisType { get; set; } = EAnalysisType.FirstOrderElastic;
        public EFrameType FrameTyper { get; set; } = EFrameType.BracedMember;
        public EFrameType FrameTypet { get; set; } = EFrameType.BracedMember;
        public EFrameShape FrameShaper { get; set; } = EFrameShape.Rectangular;
        public EFrameShape FrameShapet { get; set; } = EFrameShape.Rectangular;
        private double? mhs;

        /// <summary>
        /// Storey height for delta_s (4.4.2.3); the member length unless set.
        /// </summary>
        public double hs { get { return mhs ?? Length; } set { mhs = value; } }
        public double ker { get; set; } = 1.0;
        public double ket { get; set; } = 1.0;
        public double? UnbracedLengthCompressionr { get; set; }
        public double? UnbracedLengthCompressiont { get; set; }
        public double? UnbracedLengthBendingTop { get; set; }
        public double? UnbracedLengthBendingBottom { get; set; }
        public double? Lz { get; set; }
        public ERestraintArrangement RestraintArrangementTop { get; set; } = ERestraintArrangement.FF;
        public ERestraintArrangement RestraintArrangementBottom { get; set; } = ERestraintArrangement.FF;
        public double klTop { get; set; } = 1.0;
        public double klBottom { get; set; } = 1.0;
        public double krTop { get; set; } = 1.0;
        public double krBottom { get; set; } = 1.0;
        public bool FullLateralRestraint { get; set; }
        public double ktTension { get; set; } = 1.0;
        public double? NetArea { get; set; }
        public bool HasStiffener { get; set; }
        public double? SpacingBetweenStiffeners { get; set; }

        public double GetUnbracedLengthBendingTop() { return UnbracedLengthBendingTop ?? Length; }
        public double GetUnbracedLengthBendingBot() { return UnbracedLengthBendingBottom ?? Length; }
        public double GetUnbracedLengthCompressionr() { return UnbracedLengthCompressionr ?? Length; }
        public double GetUnbracedLengthCompressiont() { return UnbracedLengthCompressiont ?? Length; }
        public double GetLz() { return Lz ?? Length; }
        #endregion

        #region Material and geometry
        protected IDesignCode DesignCode { get { return mDesignCode; } }

        /// <summary>
        /// Clear depth, thickness and number of the webs, and the flange thickness.
        /// </summary>
        protected virtual double WebDepth() { return GetClearDepth(); }
        protected virtual double WebThickness() { return GetMaxWebThickness(); }
        protected virtual double FlangeThickness() { return GetMinFlangeThickness(); }
        protected virtual int WebCount() { return Math.Max(1, GetNumberOfWebs()); }

        protected double GetMaterialFy(double Thickness) { return mMaterial.GetFy(Thickness); }
        protected double GetMaterialFu(double Thickness) { return mMaterial.GetFu(Thickness); }
        protected double GetMaxThicknessMaterialFy() { return GetMaterialFy(GetMaxSectionThickness()); }
        protected double GetMaxThicknessMaterialFu() { return GetMaterialFu(GetMaxSectionThickness()); }

        public double GetFyBending() { return GetMaxThicknessMaterialFy(); }
        public double GetFyCompression() { return GetMaxThicknessMaterialFy(); }
        public double GetFuCompression() { return GetMaxThicknessMaterialFu(); }
        #endregion

        #region Section classification (5.2, 6.2)
        /// <summary>
        /// Hands the plate elements of the section to the classifier, each with the stress
        /// distribution the force gives it.
        /// </summary>
        protected abstract void AssignSectionInformation(CSectionClassifier Classifier, IForce Force);

        private CSectionClassifier Classify(IForce Force)
        {
            var Classifier = new CSectionClassifier(mDesignCode, ResidualStressCategory);
            Classifier.SectionShape = mSection.Shape;
            AssignSectionInformation(Classifier, Force);
            return Classifier;
        }

        public ISegmentClassification SectionClassification(IForce Force)
        {
            return Classify(Force).SectionClassification;
        }

        /// <summary>
        /// The web classified under the given stress distribution (webs are the vertical plates).
        /// </summary>
        public ISegmentClassification WebClassification(EStressDistribution StressDistribution, IForce Force)
        {
            var WebForce = new CForce { Mr = StressDistribution == EStressDistribution.Gradient ? 1.0 : 0.0 };
            return Classify(WebForce).WebClassification;
        }

        /// <summary>
        /// Effective section modulus (5.2.3 to 5.2.5): compact min(S, 1.5 Z); non-compact Z +
        /// (lambda_sy - lambda_s) / (lambda_sy - lambda_sp) (Zc - Z); slender Z lambda_sy /
        /// lambda_s (uniform compression) or Z (lambda_sy / lambda_s)^2 (stress gradient).
        /// </summary>
        protected virtual double Ze(ISegmentClassification Classification, double Z, double S)
        {
            double Zc = Math.Min(S, 1.5 * Z);
            switch (Classification.SlendernessClassification)
            {
                case ESlendernessClassification.Compact:
                    return Zc;
                case ESlendernessClassification.NonCompact:
                    return Z + (Classification.Lambdasy - Classification.Lambdas) / (Classification.Lambdasy - Classification.Lambdasp) * (Zc - Z);
                default:
                    double Ratio = Classification.Lambdasy / Classification.Lambdas;
                    return Classification.StressDistribution == EStressDistribution.Gradient ? Z * Ratio * Ratio : Z * Ratio;
            }
        }

        public double Zex(ISegmentClassification Classification)
        {
            return Ze(Classification, Math.Min(GetSectionZrrPPos(), GetSectionZrrPNeg()), GetSectionSrrP());
        }

        public double Zey(ISegmentClassification Classification)
        {
            return Ze(Classification, Math.Min(GetSectionZttPPos(), GetSectionZttPNeg()), GetSectionSttP());
        }

        /// <summary>
        /// Ms = fy Ze (5.2.1).
        /// </summary>
        public double Ms(double Fy, double Ze)
        {
            return Fy * Ze;
        }
        #endregion

        #region Tension (section 7)
        public double? NetAreaForTension()
        {
            return NetArea ?? GetSectionArea();
        }

        /// <summary>
        /// Nt = min(Ag fy, 0.85 kt An fu) (7.2).
        /// </summary>
        public double Nt(double Fy, double Fu, double An)
        {
            return Math.Min(GetSectionArea() * Fy, 0.85 * ktTension * An * Fu);
        }
        #endregion

        #region Compression (section 6)
        public double SectionGrossArea() { return GetSectionArea(); }

        public virtual double MinimumGrossSectionArea() { return GetSectionArea(); }

        /// <summary>
        /// Net area (6.2.1): the gross area less the holes given as the net area.
        /// </summary>
        public double NetAreaForCompression(double Fy, double Fu) { return NetArea ?? GetSectionArea(); }

        public virtual double MinimumNetAreaForCompression(double Fy, double Fu) { return NetAreaForCompression(Fy, Fu); }

        /// <summary>
        /// Effective area (6.2.2): the gross area less what the plate elements lose to local
        /// buckling under uniform compression; a circular hollow section's element gives its
        /// effective area itself (6.2.4).
        /// </summary>
        public double EffectiveArea()
        {
            CSectionClassifier Classifier = Classify(new CForce());
            return mSection.Shape == EShape.CircularTube ? Classifier.ReductionArea() : GetSectionArea() - Classifier.ReductionArea();
        }

        public virtual double MinimumEffectiveArea() { return EffectiveArea(); }

        /// <summary>
        /// Form factor kf = Ae / Ag (6.2.2).
        /// </summary>
        public double kf(double Ae, double Ag) { return Ae / Ag; }

        /// <summary>
        /// Ns = kf An fy (6.2.1).
        /// </summary>
        public double Ns(double kf, double An, double Fy) { return kf * An * Fy; }

        public double Getkex() { return ker; }
        public double Getkey() { return ket; }

        /// <summary>
        /// le = ke l (6.3.2).
        /// </summary>
        public double leCompressionx(double ke) { return ke * GetUnbracedLengthCompressionr(); }
        public double leCompressiony(double ke) { return ke * GetUnbracedLengthCompressiont(); }

        /// <summary>
        /// Modified slenderness, lambda_n = (le / r) sqrt(kf) sqrt(fy / 250) (6.3.3).
        /// </summary>
        public virtual double Lambdanx(double le, double kf)
        {
            return le / GetSectionRrrP() * Math.Sqrt(kf) * Math.Sqrt(GetFyCompression() / 250.0);
        }

        public virtual double Lambdany(double le, double kf)
        {
            return le / GetSectionRttP() * Math.Sqrt(kf) * Math.Sqrt(GetFyCompression() / 250.0);
        }

        public virtual double Alphab(double kf)
        {
            return mDesignCode.Alphab(kf, mSection.Shape, GetMaxSectionThickness(), ResidualStressCategory);
        }

        /// <summary>
        /// Elastic buckling loads for moment amplification, pi^2 E I / (ke l)^2 (4.4.2.2).
        /// </summary>
        public double Nombx() { return mDesignCode.Nom(GetMaterialE(), GetSectionIrrP(), ker, GetUnbracedLengthCompressionr()); }
        public double Nomby() { return mDesignCode.Nom(GetMaterialE(), GetSectionIttP(), ket, GetUnbracedLengthCompressiont()); }
        #endregion

        #region Bending (section 5)
        public double GetktBending(ELocation Location) { return GetCalculatedktBending(Location); }

        protected virtual double GetCalculatedktBending(ELocation Location)
        {
            bool Bottom = Location == ELocation.Bottom;
            return mDesignCode.kt(Bottom ? RestraintArrangementBottom : RestraintArrangementTop,
                Bottom ? GetUnbracedLengthBendingBot() : GetUnbracedLengthBendingTop(),
                WebDepth(), WebThickness(), FlangeThickness(), WebCount());
        }

        public double klBending(ELocation Location) { return Location == ELocation.Bottom ? klBottom : klTop; }
        public double krBending(ELocation Location) { return Location == ELocation.Bottom ? krBottom : krTop; }

        /// <summary>
        /// le = kt kl kr l (5.6.3).
        /// </summary>
        public double leBending(ELocation Location, double kt, double kl, double kr)
        {
            return kt * kl * kr * (Location == ELocation.Bottom ? GetUnbracedLengthBendingBot() : GetUnbracedLengthBendingTop());
        }

        /// <summary>
        /// Elastic buckling moment; members with equal flanges by default (5.6.1.1(a)).
        /// </summary>
        public virtual double Mo(ELocation Location, double LeBending)
        {
            return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), GetSectionJ(), GetSectionIttP(), GetSectionCw(), LeBending);
        }

        public virtual double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            return mDesignCode.FullLateralRestraintLengthEqualFlangesSection(Fy, GetSectionRttP(), BetamForRestraintLength);
        }
        #endregion

        #region Shear (5.11)
        public virtual double? GetWebFy() { return GetMaterialFy(WebThickness()); }
        public virtual double? GetFlangeFy() { return GetMaterialFy(FlangeThickness()); }

        /// <summary>
        /// Flange outstand for alpha_f (5.11.5.2(b)).
        /// </summary>
        protected virtual double GetBfo(double WebFy)
        {
            return mDesignCode.Bfo(FlangeThickness(), WebFy, null, null);
        }

        /// <summary>
        /// Shear yield capacity along t (the web) and along r (the flanges), 0.6 fy Aw.
        /// </summary>
        public abstract double? Vwy(double WebFy);
        public abstract double? Vwx(double FlangeFy);

        /// <summary>
        /// The shear yield capacity the buckling capacity Vb = alpha_v Vw is taken from.
        /// </summary>
        public virtual double? VwyBuckling(double WebFy) { return Vwy(WebFy); }
        public virtual double? VwxBuckling(double FlangeFy) { return Vwx(FlangeFy); }

        /// <summary>
        /// Web panel: clear depth and thickness of the web.
        /// </summary>
        public virtual double? LambdaWpy(double WebFy)
        {
            return mDesignCode.PanelSlenderness(WebFy, WebDepth(), WebThickness());
        }

        public virtual double? LambdaWpx(double FlangeFy) { return null; }

        public virtual bool IsLambdaWpyApplicable() { return true; }
        public virtual bool IsLambdaWpxApplicable() { return false; }

        public virtual double? AlphaVUnstiffenedWeby(double WebFy)
        {
            return Math.Min(1.0, mDesignCode.AlphaVUnstiffenedWeb(WebFy, WebDepth(), WebThickness()));
        }

        public virtual double? AlphaVUnstiffenedWebx(double FlangeFy) { return 1.0; }

        public virtual double? AlphaVStiffenedWeb(double WebFy)
        {
            return Math.Min(1.0, mDesignCode.AlphaVStiffenedWeb(WebFy, WebDepth(), WebThickness(), SpacingBetweenStiffeners.Value));
        }

        public virtual double? AlphaD(double WebFy)
        {
            return mDesignCode.AlphaD(WebDepth(), SpacingBetweenStiffeners.Value, AlphaVUnstiffenedWeby(WebFy).Value);
        }

        public virtual double? AlphaF(double WebFy) { return mDesignCode.AlphaFa(); }

        public virtual double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            return mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, WebDepth(), WebThickness()) * WebCount();
        }

        /// <summary>
        /// f*vm / f*va of 5.11.3; 1.0 where the shear stress is taken as uniform.
        /// </summary>
        public virtual double? NonUniformShearStressDistributionFactorx() { return 1.0; }
        public virtual double? NonUniformShearStressDistributionFactory() { return 1.0; }

        /// <summary>
        /// Vv = 2 Vu / (0.9 + f*vm / f*va) &lt;= Vu (5.11.3); a uniform distribution gives Vu.
        /// </summary>
        public double Vv(double StressRatio, double Vu)
        {
            return Math.Min(Vu, 2.0 * Vu / (0.9 + StressRatio));
        }
        #endregion

        #region Combined actions (section 8)
        /// <summary>
        /// Doubly symmetric I-sections (and hollow sections) get the higher capacities of 8.3 and
        /// 8.4 when compact.
        /// </summary>
        protected virtual bool IsDoublySymmetricI { get { return false; } }

        /// <summary>
        /// kf = 1.0: no plate element loses area to local buckling under uniform compression.
        /// </summary>
        private bool IsFullyEffective { get { return MathEx.IsEqual(EffectiveArea(), GetSectionArea()); } }

        private static double AxialRatio(double Ps, double AxialCapacity)
        {
            return Math.Min(1.0, Math.Abs(Ps) / AxialCapacity);
        }

        /// <summary>
        /// Major axis capacity reduced by axial force (8.3.2): Mrx = Msx (1 - N* / phi N); a compact
        /// doubly symmetric I-section in compression takes 1.18 Msx (1 - N* / phi Ns) (kf = 1) or
        /// Msx (1 - N* / phi Ns)(1 + 0.18 (82 - lambda_w) / (82 - lambda_wy)) (kf &lt; 1), &lt;= Msx.
        /// Returns phi Mrx.
        /// </summary>
        public double? PhiMrx(double Msx, double Ps, double AxialCapacity, ESlendernessClassification Classification,
            double kf, double WebLambdas, double WebLambdasy)
        {
            double Reduction = 1.0 - AxialRatio(Ps, AxialCapacity);
            double Mrx = Msx * Reduction;
            if (Ps < 0 && IsDoublySymmetricI && Classification == ESlendernessClassification.Compact)
            {
                if (MathEx.IsEqual(kf, 1.0))
                    Mrx = Math.Min(Msx, 1.18 * Msx * Reduction);
                else if (WebLambdasy < 82.0)
                    Mrx = Math.Min(Msx, Msx * Reduction * (1.0 + 0.18 * (82.0 - WebLambdas) / (82.0 - WebLambdasy)));
            }
            return 0.9 * Mrx;
        }

        /// <summary>
        /// Minor axis (8.3.3): Mry = Msy (1 - N* / phi N); compact doubly symmetric I-sections in
        /// compression 1.19 Msy (1 - (N* / phi Ns)^2) &lt;= Msy. Returns phi Mry.
        /// </summary>
        public double? PhiMry(double Msy, double Ps, double AxialCapacity, ESlendernessClassification Classification)
        {
            double Ratio = AxialRatio(Ps, AxialCapacity);
            double Mry = Msy * (1.0 - Ratio);
            if (Ps < 0 && IsDoublySymmetricI && Classification == ESlendernessClassification.Compact)
                Mry = Math.Min(Msy, 1.19 * Msy * (1.0 - Ratio * Ratio));
            return 0.9 * Mry;
        }

        /// <summary>
        /// Section biaxial bending (8.3.4): compact doubly symmetric I-sections (Mx* / phi Mrx)^gamma
        /// + (My* / phi Mry)^gamma; otherwise N* / phi N + Mx* / phi Msx + My* / phi Msy.
        /// </summary>
        public double BiaxialBendingSection(double Mx, double PhiMrx, double My, double PhiMry, double Ps,
            double AxialCapacity, double Gamma, double PhiMsx, double PhiMsy, ESlendernessClassification Classification)
        {
            if (IsDoublySymmetricI && Classification == ESlendernessClassification.Compact)
                return Math.Pow(Math.Abs(Mx) / PhiMrx, Gamma) + Math.Pow(Math.Abs(My) / PhiMry, Gamma);
            return Math.Abs(Ps) / AxialCapacity + Math.Abs(Mx) / PhiMsx + Math.Abs(My) / PhiMsy;
        }

        /// <summary>
        /// In-plane member capacity (8.4.2.2): Mi = Ms (1 - N* / phi Nc); compact doubly symmetric
        /// I-sections with kf = 1.0 Ms (((1 - beta_m) / 2)^3 (1 - N* / phi Nc) + 1.18 ((1 + beta_m) / 2)^3 sqrt(1 -
        /// N* / phi Nc)). Returns phi Mi.
        /// </summary>
        public double? PhiMiCompression(double Ms, double N, double PhiNc, double Betam, ESlendernessClassification Classification)
        {
            double Ratio = Math.Min(1.0, N / PhiNc);
            if (IsDoublySymmetricI && Classification == ESlendernessClassification.Compact && IsFullyEffective)
                return 0.9 * Ms * (Math.Pow((1.0 - Betam) / 2.0, 3) * (1.0 - Ratio) + 1.18 * Math.Pow((1.0 + Betam) / 2.0, 3) * Math.Sqrt(1.0 - Ratio));
            return 0.9 * Ms * (1.0 - Ratio);
        }

        /// <summary>
        /// Torsional buckling load (8.4.4.1): Noz = (G J + pi^2 E Iw / lz^2) / ((Ix + Iy) / A).
        /// Returns phi Noz.
        /// </summary>
        public double? PhiNoz()
        {
            double Lz = GetLz();
            double Noz = (GetMaterialG() * GetSectionJ() + Math.PI * Math.PI * GetMaterialE() * GetSectionCw() / (Lz * Lz))
                         / ((GetSectionIrrP() + GetSectionIttP()) / GetSectionArea());
            return 0.9 * Noz;
        }

        /// <summary>
        /// Out-of-plane capacity in compression (8.4.4.1): Mox = Mbx (1 - N* / phi Ncy); compact
        /// doubly symmetric I-sections with kf = 1.0 alpha_bc Mbxo sqrt((1 - N* / phi Ncy)(1 - N* / phi Noz)) &lt;=
        /// Mrx. Returns phi Mox.
        /// </summary>
        public double? PhiMoxCompression(double Mbx, double N, double PhiNcy, double Alphabc, double PhiNoz,
            double Mbxo, ESlendernessClassification Classification, double PhiMrx, ETransverseLoad TransverseLoad)
        {
            double RatioY = Math.Min(1.0, N / PhiNcy);
            if (IsDoublySymmetricI && Classification == ESlendernessClassification.Compact && IsFullyEffective)
            {
                double RatioZ = Math.Min(1.0, N / PhiNoz);
                return Math.Min(PhiMrx, 0.9 * Alphabc * Mbxo * Math.Sqrt((1.0 - RatioY) * (1.0 - RatioZ)));
            }
            return 0.9 * Mbx * (1.0 - RatioY);
        }
        #endregion
    }
}
