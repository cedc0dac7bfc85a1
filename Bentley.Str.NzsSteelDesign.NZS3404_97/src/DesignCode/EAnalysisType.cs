/*
 * Two analysis kinds a caller can pick: first-order or second-order elastic.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    public enum EAnalysisType
    {
        FirstOrderElastic,
        SecondOrderElastic,
    }
}
