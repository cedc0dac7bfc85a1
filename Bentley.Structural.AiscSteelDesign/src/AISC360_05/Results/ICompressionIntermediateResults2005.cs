/*
 * Exposes the intermediate values behind each compression capacity, grouped by buckling mode.
 * Element slenderness classification comes first. Flexural buckling with r and t suffixes follows,
 * then flexural-torsional buckling, and finally the elastic loads and their multipliers. Each
 * buckling group repeats the same pattern of Pn, Fcr, elastic stress, K and unbraced length,
 * followed by its own Q, Ae, Qs and Qa lists.
 */
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    public interface ICompressionIntermediateResults2005
    {
        /// <summary>
        /// The classification is a plain enum array rather than a CIntermediateResultList, so it
        /// carries no reference or description of its own. The Lambda and Lambdar lists beside it
        /// hold the numbers, and the stiffened group repeats the same trio.
        /// </summary>
        ECompressionSlendernessClassification[] UnstiffenedElementClassification { get; }

        CIntermediateResultList UnstiffenedElementLambda { get; }

        CIntermediateResultList UnstiffenedElementLambdar { get; }

        ECompressionSlendernessClassification[] StiffenedElementClassification { get; }

        CIntermediateResultList StiffenedElementLambda { get; }

        CIntermediateResultList StiffenedElementLambdar { get; }

        CIntermediateResultList PnFlexuralBucklingr { get; }

        CIntermediateResultList PnFlexuralBucklingt { get; }

        CIntermediateResultList FcrFlexuralBucklingr { get; }

        CIntermediateResultList FcrFlexuralBucklingt { get; }

        CIntermediateResultList Fer { get; }

        CIntermediateResultList Fet { get; }

        CIntermediateResultList Kr { get; }

        CIntermediateResultList Kt { get; }

        CIntermediateResultList UnbracedLengthr { get; }

        CIntermediateResultList UnbracedLengtht { get; }

        CIntermediateResultList EffectiveSlendernessr { get; }

        CIntermediateResultList EffectiveSlendernesst { get; }

        /// <summary>
        /// The Q, Ae, Qs and Qa set is kept separately for each mode (r, t and flexural-torsional),
        /// so each mode's strength can be traced to its own values.
        /// </summary>
        CIntermediateResultList QFlexuralBucklingr { get; }

        CIntermediateResultList AeFlexuralBucklingr { get; }

        CIntermediateResultList QsFlexuralBucklingr { get; }

        CIntermediateResultList QaFlexuralBucklingr { get; }

        CIntermediateResultList QFlexuralBucklingt { get; }

        CIntermediateResultList AeFlexuralBucklingt { get; }

        CIntermediateResultList QsFlexuralBucklingt { get; }

        CIntermediateResultList QaFlexuralBucklingt { get; }

        /// <summary>
        /// The flexural-torsional group adds Fcrz, Fe, H and Fez alongside its own Kz and unbraced
        /// length, because its critical stress draws on more terms than the single-axis modes.
        /// </summary>
        CIntermediateResultList PnFlexuralTorsionalBuckling { get; }

        CIntermediateResultList FcrFlexuralTorsionalBuckling { get; }

        CIntermediateResultList Fcrz { get; }

        CIntermediateResultList Fe { get; }

        CIntermediateResultList H { get; }

        CIntermediateResultList Fez { get; }

        CIntermediateResultList Kz { get; }

        CIntermediateResultList UnbracedLengthz { get; }

        CIntermediateResultList QFlexuralTorsionalBuckling { get; }

        CIntermediateResultList AeFlexuralTorsionalBuckling { get; }

        CIntermediateResultList QsFlexuralTorsionalBuckling { get; }

        CIntermediateResultList QaFlexuralTorsionalBuckling { get; }

        /// <summary>
        /// The last six members come in pairs, a load list and a multiplier list, one pair for each
        /// of the three buckling modes: Per, Pet and the flexural-torsional Pe.
        /// </summary>
        CIntermediateResultList Per { get; }
        
        CIntermediateResultList MultiplierFlexuralBucklingr { get; }

        CIntermediateResultList Pet { get; }

        CIntermediateResultList MultiplierFlexuralBucklingt { get; }

        CIntermediateResultList PeFlexuralTorsionalBuckling { get; }

        CIntermediateResultList MultiplierFlexuralTorsionalBuckling { get; }
    }
}
