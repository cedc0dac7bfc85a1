/*
 * Exposes two read-only intermediate-result lists for the tension check.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IAxialTensionIntermediateResults14
    {
        CIntermediateResultList SlendernessRatio { get; }
        CIntermediateResultList Ane { get; }
    }
}
