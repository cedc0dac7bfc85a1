/*
 * Analysis order choice; FirstOrderElastic, value 0, is the default of an unset field.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// EAnalysisType
    /// </summary>
    public enum EAnalysisType
    {
        FirstOrderElastic,
        SecondOrderElastic
    }
}
