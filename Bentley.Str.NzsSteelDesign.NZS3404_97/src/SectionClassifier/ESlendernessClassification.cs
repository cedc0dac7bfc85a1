/*
 * Orders the three slenderness classes. Compact is 0 and is therefore the default, while Slender
 * is 2.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier
{
  public enum ESlendernessClassification
  {
    Compact, NonCompact, Slender
  }
}
