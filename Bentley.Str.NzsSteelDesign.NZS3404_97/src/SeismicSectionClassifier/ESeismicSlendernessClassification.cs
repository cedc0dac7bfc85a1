/*
 * Defines two seismic slenderness classes. Nonslender is 0 and is therefore the default.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier
{
  public enum ESeismicSlendernessClassification
  {
    Nonslender, Slender
  }
}
