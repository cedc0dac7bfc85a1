/*
 * Read-only seismic check results for a member: the allowed section class for moment frames, yield
 * stress limits, axial load and slenderness limits, a width-to-thickness limit, and probable brace
 * resistances.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  public interface ISeismicDesignIntermediateResults09
  {
    /// <summary>
    /// An array of section classes rather than an intermediate result list, unlike every other
    /// member here.
    /// </summary>
    ESectionClass[] MaximumSectionClassForMomentFrame { get; }

    CIntermediateResultList ProbableYieldStress { get; }

    CIntermediateResultList MinimumProbableYieldStress { get; }

    CIntermediateResultList MaximumFactoredAxialLoad { get; }

    CIntermediateResultList k { get; }

    /// <summary>
    /// Matches the seismic design code methods that return Lcr in mm from Fy, ry and k.
    /// </summary>
    CIntermediateResultList Lcr { get; }

    CIntermediateResultList MaximumSlendernessRatio { get; }

    CIntermediateResultList MaximumSlendernessRatioOfIndividualPart { get; }

    CIntermediateResultList SlendernessRatioOfIndividualPart { get; }

    CIntermediateResultList MaximumWidthToThicknessRatio { get; }

    CIntermediateResultList ProbableTensileResistance { get; }

    CIntermediateResultList Cr { get; }

    /// <summary>
    /// Named like the seismic design code methods that take A, Ry, Fy and Cr and return a
    /// resistance in N.
    /// </summary>
    CIntermediateResultList ProbableCompressiveResistance { get; }

    CIntermediateResultList ProbablePostBucklingCompressiveResistance { get; }

  }
}
