/*
 * Lists three edge-support cases. The default value 0 is One, not Zero, which is 2.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier
{
  public enum EEdgesSupported
  {
    One, Both, Zero
  }
}
