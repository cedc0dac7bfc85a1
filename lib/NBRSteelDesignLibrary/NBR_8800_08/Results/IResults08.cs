/*
 * Declares the public read-only views of the NBR 8800:2008 member results: two slenderness
 * classification enums and, for each check family, an interface of capacity lists and one of
 * intermediate-result lists. Stability has only an intermediate-result interface. The internal
 * classes in CResults08 implement these, and every property only returns a list or an array.
 * Callers read per-force values through ICapacityList or IIntermediateResultList and never see the
 * slot indexes behind them.
 */
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Results
{
    /// <summary>
    /// Element slenderness b/t under compression (annex F): up to (b/t)lim the element does
    /// not buckle locally (Q = 1).
    /// </summary>
    public enum ECompressionSlendernessClassification
    {
        /// <summary>
        /// First member, so its value is zero: a freshly made classification array reads
        /// ClassNonSlender for every force until a value is stored.
        /// </summary>
        ClassNonSlender,
        ClassSlender
    }

    /// <summary>
    /// Element slenderness under bending (annex G): compact up to λp, semi-compact up to λr.
    /// </summary>
    public enum EFlexureSlendernessClassification
    {
        /// <summary>
        /// Zero value, so new bending classification arrays start as ClassCompact.
        /// </summary>
        ClassCompact,
        /// <summary>
        /// The semi-compact band between lambdap and lambdar. ClassSlender lies above lambdar.
        /// </summary>
        ClassNonCompact,
        ClassSlender
    }

    /// <summary>
    /// 5.2: yielding of the gross section and rupture of the net section.
    /// </summary>
    public interface IAxialTensionCapacities08
    {
        ICapacityList Ntrd { get; }
        ICapacityList NtrdRupture { get; }
    }

    /// <summary>
    /// Declares no members, and its implementation keeps zero lists.
    /// </summary>
    public interface IAxialTensionIntermediateResults08
    {
    }

    /// <summary>
    /// 5.3: flexural buckling about each axis, torsional or flexural-torsional buckling.
    /// </summary>
    public interface IAxialCompressionCapacities08
    {
        /// <summary>
        /// The suffixes r and t name the major and minor axes, as in IMemberDesignCriteria08.
        /// </summary>
        ICapacityList NcrdFlexuralBucklingr { get; }
        ICapacityList NcrdFlexuralBucklingt { get; }
        ICapacityList NcrdTorsionalOrFlexuralTorsionalBuckling { get; }
    }

    /// <summary>
    /// Unstiffened elements (AL) are the flanges, stiffened ones (AA) the web; the values
    /// are the governing element's.
    /// </summary>
    public interface IAxialCompressionIntermediateResults08
    {
        /// <summary>
        /// One classification per force, parallel to the lists. The property is get-only, but its
        /// elements can still be written through this interface.
        /// </summary>
        ECompressionSlendernessClassification[] UnstiffenedElementClassification { get; }
        IIntermediateResultList UnstiffenedElementLambda { get; }
        IIntermediateResultList UnstiffenedElementLambdaLimit { get; }
        ECompressionSlendernessClassification[] StiffenedElementClassification { get; }
        IIntermediateResultList StiffenedElementLambda { get; }
        IIntermediateResultList StiffenedElementLambdaLimit { get; }
        IIntermediateResultList Kr { get; }
        IIntermediateResultList Kt { get; }
        /// <summary>
        /// Kz and UnbracedLengthz have no effective-length counterpart: only r and t get
        /// EffectiveUnbracedLength lists.
        /// </summary>
        IIntermediateResultList Kz { get; }
        IIntermediateResultList UnbracedLengthr { get; }
        IIntermediateResultList UnbracedLengtht { get; }
        IIntermediateResultList UnbracedLengthz { get; }
        IIntermediateResultList EffectiveUnbracedLengthr { get; }
        IIntermediateResultList EffectiveUnbracedLengtht { get; }
        IIntermediateResultList Ner { get; }
        IIntermediateResultList Net { get; }
        IIntermediateResultList Nez { get; }
        IIntermediateResultList Nexz { get; }
        IIntermediateResultList Neyz { get; }
        IIntermediateResultList Ne { get; }
        /// <summary>
        /// Each of the three buckling modes repeats the same six values, Qs, Qa, Q, Ae, Lambda0 and
        /// the reduction factor, so one mode's results read as a group.
        /// </summary>
        IIntermediateResultList QsFlexuralBucklingr { get; }
        IIntermediateResultList QaFlexuralBucklingr { get; }
        IIntermediateResultList QFlexuralBucklingr { get; }
        IIntermediateResultList AeFlexuralBucklingr { get; }
        IIntermediateResultList Lambda0r { get; }
        IIntermediateResultList XReductionFactorr { get; }
        IIntermediateResultList QsFlexuralBucklingt { get; }
        IIntermediateResultList QaFlexuralBucklingt { get; }
        IIntermediateResultList QFlexuralBucklingt { get; }
        IIntermediateResultList AeFlexuralBucklingt { get; }
        IIntermediateResultList Lambda0t { get; }
        IIntermediateResultList XReductionFactort { get; }
        IIntermediateResultList QsFlexuralTorsionalBuckling { get; }
        IIntermediateResultList QaFlexuralTorsionalBuckling { get; }
        IIntermediateResultList QFlexuralTorsionalBuckling { get; }
        IIntermediateResultList AeFlexuralTorsionalBuckling { get; }
        IIntermediateResultList Lambda0FlexuralTorsionalBuckling { get; }
        IIntermediateResultList XReductionFactorFlexuralTorsionalBuckling { get; }
    }

    /// <summary>
    /// 5.4.2 and annexes G and H. Lateral-torsional buckling applies about the major axis
    /// only; leg local buckling (angles) and local buckling (tubes) to other shapes.
    /// </summary>
    public interface IBendingCapacities08
    {
        /// <summary>
        /// Every limit state comes as an r/t pair except MrdLateralTorsionalBuckling, which has a
        /// single list.
        /// </summary>
        ICapacityList MrdYieldingr { get; }
        ICapacityList MrdYieldingt { get; }
        ICapacityList MrdLateralTorsionalBuckling { get; }
        ICapacityList MrdFlangeLocalBucklingr { get; }
        ICapacityList MrdFlangeLocalBucklingt { get; }
        ICapacityList MrdWebLocalBucklingr { get; }
        ICapacityList MrdWebLocalBucklingt { get; }
        ICapacityList MrdLegLocalBucklingr { get; }
        ICapacityList MrdLegLocalBucklingt { get; }
        ICapacityList MrdLocalBucklingr { get; }
        ICapacityList MrdLocalBucklingt { get; }
    }

    /// <summary>
    /// The classification values are the major axis's: the compressed flange (unstiffened) and
    /// the web (stiffened).
    /// </summary>
    public interface IBendingIntermediateResults08
    {
        EFlexureSlendernessClassification[] UnstiffenedElementClassification { get; }
        IIntermediateResultList UnstiffenedElementLambda { get; }
        IIntermediateResultList UnstiffenedElementLambdap { get; }
        IIntermediateResultList UnstiffenedElementLambdar { get; }
        EFlexureSlendernessClassification[] StiffenedElementClassification { get; }
        IIntermediateResultList StiffenedElementLambda { get; }
        IIntermediateResultList StiffenedElementLambdap { get; }
        IIntermediateResultList StiffenedElementLambdar { get; }
        /// <summary>
        /// Moments and local buckling values come per axis. The lateral-torsional values, from
        /// kpgLTB through Me, carry no axis suffix.
        /// </summary>
        IIntermediateResultList MplPlasticMomentr { get; }
        IIntermediateResultList MplPlasticMomentt { get; }
        IIntermediateResultList kpg { get; }
        IIntermediateResultList kpgLTB { get; }
        IIntermediateResultList MplPlasticMomentrLTB { get; }
        IIntermediateResultList Cb { get; }
        IIntermediateResultList MrYieldMomentLTB { get; }
        IIntermediateResultList RycRadiusOfGyration { get; }
        IIntermediateResultList RytRadiusOfGyration { get; }
        IIntermediateResultList LimitingLengthLambda { get; }
        IIntermediateResultList LimitingLengthLambdap { get; }
        IIntermediateResultList LimitingLengthLambdar { get; }
        IIntermediateResultList Beta1 { get; }
        IIntermediateResultList Beta2 { get; }
        IIntermediateResultList Beta3 { get; }
        IIntermediateResultList Alphay { get; }
        IIntermediateResultList McrElasticBucklingMomentLTB { get; }
        IIntermediateResultList BFactor { get; }
        IIntermediateResultList Me { get; }
        IIntermediateResultList MrYieldMomentFLBr { get; }
        IIntermediateResultList MrYieldMomentFLBt { get; }
        IIntermediateResultList McrElasticBucklingMomentFLBr { get; }
        IIntermediateResultList McrElasticBucklingMomentFLBt { get; }
        IIntermediateResultList MrYieldMomentWLBr { get; }
        IIntermediateResultList MrYieldMomentWLBt { get; }
        IIntermediateResultList McrElasticBucklingMomentWLBr { get; }
        IIntermediateResultList McrElasticBucklingMomentWLBt { get; }
        IIntermediateResultList LLBFcrCriticalStressr { get; }
        IIntermediateResultList LLBFcrCriticalStresst { get; }
    }

    /// <summary>
    /// 5.4.3: shear parallel to the web (r) and to the flanges (t).
    /// </summary>
    public interface IShearCapacities08
    {
        ICapacityList Vrdr { get; }
        ICapacityList Vrdt { get; }
    }

    public interface IShearIntermediateResults08
    {
        /// <summary>
        /// Each shear quantity is an r/t pair except TauHSSCirc, which has one list.
        /// </summary>
        IIntermediateResultList Awr { get; }
        IIntermediateResultList Awt { get; }
        IIntermediateResultList Lambdar { get; }
        IIntermediateResultList Lambdat { get; }
        IIntermediateResultList Lambdapr { get; }
        IIntermediateResultList Lambdapt { get; }
        IIntermediateResultList Lambdarr { get; }
        IIntermediateResultList Lambdart { get; }
        IIntermediateResultList Kvr { get; }
        IIntermediateResultList Kvt { get; }
        IIntermediateResultList Vplr { get; }
        IIntermediateResultList Vplt { get; }
        IIntermediateResultList TauHSSCirc { get; }
    }

    /// <summary>
    /// 5.5.1.2 (axial force and bending) and 5.5.2.2 (torsion, shear, axial force and bending
    /// of tubes). The ratios are interaction values against the limit 1.0.
    /// </summary>
    public interface ICombinedForcesCapacities08
    {
        /// <summary>
        /// Tension and compression get separate lists for axial force with bending and for the
        /// torsion case. Each force is thus rated in all four lists.
        /// </summary>
        ICapacityList BendingAndCompressionInteraction { get; }
        ICapacityList BendingAndTensionInteraction { get; }
        ICapacityList TorsionCompressionBendingAndShearInteraction { get; }
        ICapacityList TorsionTensionBendingAndShearInteraction { get; }
    }

    public interface ICombinedForcesIntermediateResults08
    {
        /// <summary>
        /// Pairs each demand (sd) with its resistance (rd) for the same force type. The moment axes
        /// are named x and y here, not r and t.
        /// </summary>
        IIntermediateResultList Ncsd { get; }
        IIntermediateResultList Ncrd { get; }
        IIntermediateResultList Ntsd { get; }
        IIntermediateResultList Ntrd { get; }
        IIntermediateResultList Mxsd { get; }
        IIntermediateResultList Mxrd { get; }
        IIntermediateResultList Mysd { get; }
        IIntermediateResultList Myrd { get; }
        IIntermediateResultList Vsd { get; }
        IIntermediateResultList Vrd { get; }
        IIntermediateResultList Tsd { get; }
        IIntermediateResultList Trd { get; }
    }

    /// <summary>
    /// Annex D: the first-order forces amplified for second-order effects,
    /// Msd = B1·Mnt + B2·Mlt and Nsd = Nnt + B2·Nlt.
    /// </summary>
    public interface IStabilityIntermediateResults08
    {
        /// <summary>
        /// Every input and result is an r/t pair except the three axial entries NsdCompression, Nnt
        /// and Nlt.
        /// </summary>
        IIntermediateResultList NsdCompression { get; }
        IIntermediateResultList Nnt { get; }
        IIntermediateResultList Nlt { get; }
        IIntermediateResultList SumNsdr { get; }
        IIntermediateResultList SumNsdt { get; }
        IIntermediateResultList SumHsdr { get; }
        IIntermediateResultList SumHsdt { get; }
        IIntermediateResultList Ner { get; }
        IIntermediateResultList Net { get; }
        IIntermediateResultList Cmr { get; }
        IIntermediateResultList Cmt { get; }
        IIntermediateResultList B1r { get; }
        IIntermediateResultList B1t { get; }
        IIntermediateResultList B2r { get; }
        IIntermediateResultList B2t { get; }
        IIntermediateResultList Mntr { get; }
        IIntermediateResultList Mntt { get; }
        IIntermediateResultList Mltr { get; }
        IIntermediateResultList Mltt { get; }
        /// <summary>
        /// With B1r = 1.0, Mntr = 40, B2r = 1.2 and Mltr = 10, the summary's formula gives Msdr =
        /// 40 + 12 = 52.
        /// </summary>
        IIntermediateResultList Msdr { get; }
        IIntermediateResultList Msdt { get; }
    }
}
