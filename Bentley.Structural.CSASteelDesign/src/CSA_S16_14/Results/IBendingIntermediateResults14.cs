/*
 * Holds read-only bending intermediates: classification arrays for the flanges, web and whole
 * section, then lists named after IDesignCode14 bending methods such as Mu, Myr, Lyr, Lu, rt and
 * omega3.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IBendingIntermediateResults14
    {
        /// <summary>
        /// Flange and section classifications come as rr and tt pairs, while the web has a single
        /// array.
        /// </summary>
        IFlexuralCompressionClass[] FlangeClassificationrr { get; }
        IFlexuralCompressionClass[] FlangeClassificationtt { get; }
        IFlexuralCompressionClass[] WebClassification { get; }
        IFlexuralCompressionClass[] SectionClassificationrr { get; }
        IFlexuralCompressionClass[] SectionClassificationtt { get; }
        /// <summary>
        /// LbTop and LbBot reuse the names of the nullable lengths in IMemberDesignCriteria14.
        /// </summary>
        CIntermediateResultList LbTop { get; }
        CIntermediateResultList LbBot { get; }
        CIntermediateResultList Mu { get; }
        CIntermediateResultList Myr { get; }
        CIntermediateResultList Lyr { get; }
        CIntermediateResultList Lu { get; }
        CIntermediateResultList rt { get; }
        CIntermediateResultList betax { get; }
        CIntermediateResultList omega2 { get; }
        CIntermediateResultList omega3 { get; }
        CIntermediateResultList Ser { get; }
        CIntermediateResultList Set { get; }
        CIntermediateResultList Myer { get; }
        CIntermediateResultList Myet { get; }
        CIntermediateResultList Mpr { get;  }
        CIntermediateResultList Mpt { get; }
        CIntermediateResultList Itc { get; }
    }
}
