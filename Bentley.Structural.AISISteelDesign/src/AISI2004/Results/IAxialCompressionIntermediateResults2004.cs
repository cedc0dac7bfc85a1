/*
 * Groups the intermediate quantities of an axial compression check, each as a read-only
 * CIntermediateResultList. By name, the members run from section and length inputs, through
 * elastic buckling stresses, to the nominal buckling stress and the nominal compression strength.
 */
using Designer=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IAxialCompressionIntermediateResults2004
    {
        Designer.CIntermediateResultList Ao { get; }
        Designer.CIntermediateResultList R { get; }
        Designer.CIntermediateResultList Ae { get; }
        /// <summary>
        /// Kx, Ky, Kz and Lx, Ly, Lz come as per-axis triples; keep each triple complete when
        /// adding or renaming an axis value.
        /// </summary>
        Designer.CIntermediateResultList Kx { get; }
        Designer.CIntermediateResultList Ky { get; }
        Designer.CIntermediateResultList Kz { get; }
        Designer.CIntermediateResultList Lx { get; }
        Designer.CIntermediateResultList Ly { get; }
        Designer.CIntermediateResultList Lz { get; }
        Designer.CIntermediateResultList effectiveSlendernessx { get; }
        Designer.CIntermediateResultList effectiveSlendernessy { get; }
        Designer.CIntermediateResultList FeFlexuralBucklingX { get; }
        /// <summary>
        /// Flexural buckling is reported separately for each axis, while torsional and
        /// flexural-torsional buckling share one list.
        /// </summary>
        Designer.CIntermediateResultList FeFlexuralBucklingY { get; }
        Designer.CIntermediateResultList FeTorsionalOrFlexuralTorsionalBuckling { get; }
        Designer.CIntermediateResultList SigmaEx { get; }
        Designer.CIntermediateResultList SigmaT { get; }
        Designer.CIntermediateResultList Beta { get; }
        Designer.CIntermediateResultList LambdaC { get; }
        /// <summary>
        /// These last three lists follow the buckling stresses by name; the interface itself sets
        /// no order of evaluation.
        /// </summary>
        Designer.CIntermediateResultList FeElasticBuckling { get; }
        Designer.CIntermediateResultList FnNominalBuckling { get; }
        Designer.CIntermediateResultList PnNominalCompression { get; }
    }
}
