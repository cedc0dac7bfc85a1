/*
 * Tension-check intermediate lists: the slenderness ratio and Ane, which member design criteria
 * also allow to be set as a nullable value.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  public interface IAxialTensionIntermediateResults09
  {
    /// <summary>
    /// Slenderness ratio - L/Ra
    /// </summary>       
    CIntermediateResultList SlendernessRatio { get; }


    CIntermediateResultList Ane { get; }

  }
}
