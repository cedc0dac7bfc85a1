/*
 * Holds read-only intermediate lists for the combined-force checks, most of them named after
 * IDesignCode14 methods or their arguments. Cr and U1 come in CrossSection, Member and LTB
 * variants, and Mrr in CrossSection, LTB and Biaxial variants.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface ICombinedForcesIntermediateResults14
    {
        CIntermediateResultList Beta { get; }
        CIntermediateResultList BetaCrossSection { get; }
        CIntermediateResultList CrCrossSection { get; }
        CIntermediateResultList MrrCrossSection { get; }
        CIntermediateResultList MrtCrossSection { get; }
        /// <summary>
        /// Omega1, kr and kt, and Cer and Cet line up with IDesignCode14.Omega1, MomentRatiok and
        /// Ce, each kept once per suffix.
        /// </summary>
        CIntermediateResultList Omega1r { get; }
        CIntermediateResultList Omega1t { get; }
        CIntermediateResultList kr { get; }
        CIntermediateResultList kt { get; }
        CIntermediateResultList Cer { get; }
        CIntermediateResultList Cet { get; }
        /// <summary>
        /// The six U1 lists pair with U1CrossSection, U1Member and U1LTBx in IDesignCode14, each
        /// split by the r and t suffixes.
        /// </summary>
        CIntermediateResultList U1rCrossSection { get; }
        CIntermediateResultList U1tCrossSection { get; }
        CIntermediateResultList U1rMember { get; }
        CIntermediateResultList U1tMember { get; }
        CIntermediateResultList U1rLTB { get; }
        CIntermediateResultList U1tLTB { get; }
        CIntermediateResultList CrMember { get; }
        CIntermediateResultList CrLTB { get; }
        CIntermediateResultList MrrLTB { get; }
        CIntermediateResultList MrrBiaxial { get; }
        CIntermediateResultList Tr { get; }
        CIntermediateResultList Vrt { get; }
        CIntermediateResultList Cf { get; }
        CIntermediateResultList Mfr { get; }
        CIntermediateResultList Mft { get; }
        CIntermediateResultList Tf { get; }
        CIntermediateResultList Vft { get; }
        CIntermediateResultList BendingAndTorsionNormalStress { get; }
        CIntermediateResultList a { get; }
        CIntermediateResultList u { get; }
        CIntermediateResultList uL { get; }
        /// <summary>
        /// These use the same names as the Beta, Mfl and Syflange arguments of
        /// IDesignCode14.BendingAndTorsionNormalStresses.
        /// </summary>
        CIntermediateResultList TorsionCorrectionFactorBeta { get; }
        CIntermediateResultList Mfl { get; }
        CIntermediateResultList SyFlange { get; }
    }
}
