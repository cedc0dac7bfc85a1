using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// Bending check values. The classifications are arrays, and every other entry is a result list.
  /// </summary>
  public interface IBendingIntermediateResults09
  {
    /// <summary>
    /// Flange, web and whole-section classes are kept apart, each as its own array.
    /// </summary>
    IFlexuralCompressionClass[] FlangeClassification { get; }

    IFlexuralCompressionClass[] WebClassification { get; }

    IFlexuralCompressionClass[] SectionClassification { get; }

    /// <summary>
    /// Braced length across the flanges at location of maximum moment.
    /// </summary>
    CIntermediateResultList LbTop { get; }

    /// <summary>
    /// Counterpart of LbTop for the bottom flange.
    /// </summary>
    CIntermediateResultList LbBot { get; }

    CIntermediateResultList Mu { get; }

    CIntermediateResultList Myr { get; }

    CIntermediateResultList Lyr { get; }

    CIntermediateResultList Lu { get; }

    CIntermediateResultList rt { get; }

    CIntermediateResultList betax { get; }

    CIntermediateResultList omega2 { get; }

    CIntermediateResultList omega3 { get; }

    /// <summary>
    /// Elastic section modulus in mm^3.
    /// </summary>
    CIntermediateResultList Ser { get; }

    /// <summary>
    /// Elastic section modulus in mm^3.
    /// </summary>
    CIntermediateResultList Set { get; }

    /// <summary>
    /// C13.3 (a) Myer (x-axis)
    /// </summary>
    CIntermediateResultList Myer { get; }

    /// <summary>
    /// C13.3 (a) Myet ( y-axis )
    /// </summary>
    CIntermediateResultList Myet { get; }

    /// <summary>
    /// C13.3 (c) Mpr
    /// </summary>
    CIntermediateResultList Mpr { get; }

    /// <summary>
    /// C13.3 (c) Mpt
    /// </summary>
    CIntermediateResultList Mpt { get; }

    CIntermediateResultList Itc { get; }
  }
}
