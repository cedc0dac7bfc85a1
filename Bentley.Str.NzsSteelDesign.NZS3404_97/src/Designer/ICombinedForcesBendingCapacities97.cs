/*
 * Internal read-only view of bending data: the slenderness class about each axis, the web
 * classification, section and member moment capacities with their nominal values, and the Kl
 * result. It has getters only, so nothing here sets or recomputes values.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal interface ICombinedForcesBendingCapacities97
    {
        ESlendernessClassification SlendernessClassificationx { get; }
        ESlendernessClassification SlendernessClassificationy { get; }
        ISegmentClassification97 WebClassification { get; }
        CCapacity PhiMbx { get; }
        CCapacity PhiMsx { get; }
        CCapacity PhiMsy { get; }
        CIntermediateResult Mbx { get; }
        CIntermediateResult Msx { get; }
        CIntermediateResult Msy { get; }
        CIntermediateResult Mbxo { get; }
        CIntermediateResult PhiMbxo { get; }
        CIntermediateResult Kl { get; }
    }
}
