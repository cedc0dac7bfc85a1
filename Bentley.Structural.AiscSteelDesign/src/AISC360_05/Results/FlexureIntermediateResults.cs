using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The flexure intermediate results for ASIC 360-05 including the local result.
    /// </summary>
    [ComVisible(true)]
    [Guid("17EBB70B-B536-4CCA-8A1D-497EC72AC2BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureIntermediateResults2005 : IFlexureIntermediateResultsLocal2005
    {
        #region Slenderness results of unstiffened elements

        /// <summary>
        /// The flexure slenderness classification result list of the unstiffened element.
        /// </summary>
        [ComVisible(false)]
        EFlexureSlendernessClassification[] UnstiffenedElementClassification { get; }
        /// <summary>
        /// The slenderness ratio result list of the unstiffened element.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambda { get; }
        /// <summary>
        /// The limiting width to thickness ratio result list for non-compact segments.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambdar { get; }
        /// <summary>
        /// The limiting width to thickness ratio result list for compact segments.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambdap { get; }

        #endregion

        #region Slenderness results of stiffened elements

        /// <summary>
        /// The flexure slenderness classification result list of the stiffened element.
        /// </summary>
        [ComVisible(false)]
        EFlexureSlendernessClassification[] StiffenedElementClassification { get; }
        /// <summary>
        /// The slenderness ratio result list of the stiffened element.
        /// </summary>
        CIntermediateResultList StiffenedElementLambda { get; }
        /// <summary>
        /// The slenderness limit to non-compact bending for a stiffened element result list.
        /// </summary>
        CIntermediateResultList StiffenedElementLambdar { get; }
        /// <summary>
        /// The slenderness limit to compact bending for a stiffened element result list.
        /// </summary>
        CIntermediateResultList StiffenedElementLambdap { get; }

        #endregion

        #region Limiting parameter

        /// <summary>
        /// The limiting unbraced length for elastic buckling yielding result list.
        /// </summary>
        CIntermediateResultList LpLimitingLength { get; }
        /// <summary>
        /// The limiting unbraced length for elastic buckling inelastic result list.
        /// </summary>
        CIntermediateResultList LrLimitingLength { get; }
        /// <summary>
        /// The lateral torsional buckling factor result list.
        /// </summary>
        CIntermediateResultList CLateralTorsionalBucklingFactor { get; }

        #endregion

        #region Critical stress results

        /// <summary>
        /// The LateralTorsionalBuckling critical stress result list.
        /// </summary>
        CIntermediateResultList FLCalculatedStress { get; }

        #endregion

        #region Others

        /// <summary>
        /// The radius of gyration of the flange and one-third of the web area result list.
        /// </summary>
        CIntermediateResultList RtRadiusOfGyration { get; }
        /// <summary>
        /// The effective radius of gyration of the compression flange plus 1/3 of the compression web list.
        /// </summary>
        CIntermediateResultList RtsEffectiveRadiusOfGyration { get; }
        /// <summary>
        /// The web area to compression flange area ratio result list.
        /// </summary>
        CIntermediateResultList AwWebFlangeAreaCoefficient { get; }
        /// <summary>
        /// The web plastification factor for compression flange yielding result list.
        /// </summary>
        CIntermediateResultList RpcWebPlastificationFactor { get; }
        /// <summary>
        /// The bending strength reduction factor result list.
        /// </summary>
        CIntermediateResultList RpgBendingStrengthFactor { get; }
        /// <summary>
        /// The web plastification factor for tension flange yielding result list.
        /// </summary>
        CIntermediateResultList RptWebPlastificationFactorTensionFlange { get; }

        #endregion

        #region Buckling limit for strong axis

        /// <summary>
        /// The LateralTorsionalBuckling critical stress for strong axis result list.
        /// </summary>
        CIntermediateResultList LTBFcrCriticalStress { get; }

        #endregion

        #region Local flange buckling critical stress

        /// <summary>
        /// The LocalFlangeBuckling critical stress for strong axis result list.
        /// </summary>
        CIntermediateResultList FLBFcrCriticalStressr { get; }
        /// <summary>
        /// The LocalFlangeBuckling critical stress for weak axis result list.
        /// </summary>
        CIntermediateResultList FLBFcrCriticalStresst { get; }

        #endregion

        #region Local web buckling critical stress

        /// <summary>
        /// The LocalWebBuckling critical stress result list.
        /// </summary>
        CIntermediateResultList LBFcrCriticalStress { get; }

        #endregion

        #region Lateral torsional buckling factor for Teeand- Double-Angle

        /// <summary>
        /// The LateralTorsionalBuckling modification factor for the Tee-and- Double-Angle-Loaded in the Plane of Symmetry in strong axis result list.
        /// </summary>
        CIntermediateResultList BLateralTorsionalBucklingFactorForTeeAndDoubleAngler { get; }
        /// <summary>
        /// The LateralTorsionalBuckling modification factor for the Tee-and- Double-Angle-Loaded in the Plane of Symmetry in weak axis result list.
        /// </summary>
        CIntermediateResultList BLateralTorsionalBucklingFactorForTeeAndDoubleAnglet { get; }

        #endregion

        #region Local buckling coefficient

        /// <summary>
        /// The bending coefficient for Local-Buckling result list.
        /// </summary>
        CIntermediateResultList KcCoefficientSlenderUnstiffenedElements { get; }
        /// <summary>
        /// The Buckling limit for strong axis in LocalBuckling result list.
        /// </summary>
        CIntermediateResultList MnLocalBucklingr { get; }
        /// <summary>
        /// The Buckling limit for weak axis in LocalBuckling result list.
        /// </summary>
        CIntermediateResultList MnLocalBucklingt { get; }
        /// <summary>
        /// The Buckling limit for strong axis in LocalFlangeBuckling result list.
        /// </summary>
        CIntermediateResultList MnFlangeLocalBucklingr { get; }
        /// <summary>
        /// The Buckling limit for weak axis in LocalFlangeBuckling result list.
        /// </summary>
        CIntermediateResultList MnFlangeLocalBucklingt { get; }
        /// <summary>
        /// The Buckling limit for strong axis in LocalWebBuckling result list.
        /// </summary>
        CIntermediateResultList MnWebLocalBucklingr { get; }
        /// <summary>
        /// The Buckling limit for weak axis in LocalWebBuckling result list.
        /// </summary>
        CIntermediateResultList MnWebLocalBucklingt { get; }
        /// <summary>
        /// The limit for tension flange yielding result list.
        /// </summary>
        CIntermediateResultList MnTensionFlangeYielding { get; }
        /// <summary>
        /// The limit for compression flange yielding result list.
        /// </summary>
        CIntermediateResultList MnCompressionFlangeYielding { get; }

        #endregion

        #region Multiplier lateral torsional buckling

        /// <summary>
        /// The modification factor for the lateral torsional buckling result list.
        /// </summary>
        CIntermediateResultList MultiplierLateralTorsionalBuckling { get; }

        #endregion
    }

    /// <summary>
    /// The flexure intermediate results for ASIC 360-05 without the local result.
    /// </summary>
    [ComVisible(true)]
    [Guid("33469CEF-7FDB-4A57-9163-9386FB09D6C6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureIntermediateResultsLocal2005
    {
        #region Lateral torsional buckling parameter

        /// <summary>
        /// The lateral torsional buckling modification factor in the plane of the maximum required strength values results.
        /// </summary>
        CIntermediateResultList CbrLateralTorsionalBucklingModFactor { get; }
        /// <summary>
        /// The lateral torsional buckling modification factor result list.
        /// </summary>
        CIntermediateResultList CbtLateralTorsionalBucklingModFactor { get; }

        #endregion

        #region Yield moment computing

        /// <summary>
        /// The yield of the section moment result list in strong axis.
        /// </summary>
        CIntermediateResultList YieldMomentr { get; }
        /// <summary>
        /// The yield of the section moment result list in weak axis.
        /// </summary>
        CIntermediateResultList YieldMomentt { get; }
        /// <summary>
        /// The nominal flexural strenght in yielding result list in strong axis.
        /// </summary>
        CIntermediateResultList MnYieldingr { get; }
        /// <summary>
        /// The nominal flexural strenght in yielding result list in weak axis.
        /// </summary>
        CIntermediateResultList MnYieldingt { get; }

        #endregion

        #region Nominal flexural strength

        /// <summary>
        /// The elastic buckling moment result list in strong axis.
        /// </summary>
        CIntermediateResultList MeElasticLateralTorisonalBucklingMomentr { get; }
        /// <summary>
        /// The elastic buckling moment result list in weak axis.
        /// </summary>
        CIntermediateResultList MeElasticLateralTorisonalBucklingMomentt { get; }
        /// <summary>
        /// The nominal moment strength in LateralTorsionalBuckling for strong axis result list.
        /// </summary>
        CIntermediateResultList MnLateralTorsionalBucklingr { get; }
        /// <summary>
        /// The nominal moment strength in LateralTorsionalBuckling result list in weak axis.
        /// </summary>
        CIntermediateResultList MnLateralTorsionalBucklingt { get; }

        #endregion

        #region Local flange buckling critical stress

        /// <summary>
        /// The LocalFlangeBuckling critical stress for strong axis result list.
        /// </summary>
        CIntermediateResultList LLBFcrCriticalStressr { get; }
        /// <summary>
        /// The LocalFlangeBuckling critical stress for weak axis result list.
        /// </summary>
        CIntermediateResultList LLBFcrCriticalStresst { get; }

        #endregion

        #region Flexural strength

        /// <summary>
        /// The nominal flexure strength in LocalFlangeBuckling for strong axis result list.
        /// </summary>
        CIntermediateResultList MnLegLocalBucklingr { get; }
        /// <summary>
        /// The nominal flexure strength in LocalFlangeBuckling for weak axis result list.
        /// </summary>
        CIntermediateResultList MnLegLocalBucklingt { get; }

        #endregion
    }
}
