using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// Interface for axial tension intermediate results required for the CSA steel design implementation
    /// to access the axial tension intermediate results between the code implementation and the api 
    /// </summary>
    public interface IAxialTensionIntermediateResults14
    {
        /// <summary>
        /// Slenderness ratio
        /// </summary>
        CIntermediateResultList SlendernessRatio { get; }

        /// <summary>
        /// Effective area for tension rupture calculation
        /// </summary>
        CIntermediateResultList Ane { get; }
    }
}
