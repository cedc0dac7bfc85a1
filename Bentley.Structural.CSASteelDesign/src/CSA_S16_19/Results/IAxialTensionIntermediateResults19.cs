using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Ane here is a result list. The input of the same name is a nullable double.
    /// </summary>
    public interface IAxialTensionIntermediateResults19
    {
        ///<summary>
	    /// Greater slenderness value.
	    ///</summary>
	    CIntermediateResultList SlendernessRatio { get; }

        ///<summary>
	    /// Effective net area.
	    ///</summary>
	    CIntermediateResultList Ane { get; }
    }
}
