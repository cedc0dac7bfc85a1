/*
 * Read-only view of the intermediate values from CSA S16-14 seismic member checks. It covers
 * yield-stress, axial-load, slenderness, width-to-thickness and probable-resistance quantities,
 * each held as a CIntermediateResultList. Only getters are declared, so an implementing class
 * fills the values.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface ISeismicDesignIntermediateResults14
    {
        /// <summary>
        /// This is the only member typed as an ESectionClass array; every other member is a
        /// CIntermediateResultList.
        /// </summary>
        ESectionClass[] MaximumSectionClassForMomentFrame { get; }

        CIntermediateResultList ProbableYieldStress { get; }

        CIntermediateResultList MinimumProbableYieldStress { get; }

        CIntermediateResultList MaximumFactoredAxialLoad { get; }

        CIntermediateResultList k { get; }

        CIntermediateResultList Lcr { get; }

        CIntermediateResultList MaximumSlendernessRatio { get; }

        CIntermediateResultList MaximumSlendernessRatioOfIndividualPart { get; }

        CIntermediateResultList SlendernessRatioOfIndividualPart { get; }

        CIntermediateResultList MaximumWidthToThicknessRatio { get; }

        CIntermediateResultList ProbableTensileResistance { get; }

        CIntermediateResultList Cr { get; }

        CIntermediateResultList ProbableCompressiveResistance { get; }

        CIntermediateResultList ProbablePostBucklingCompressiveResistance { get; }
    }
}
