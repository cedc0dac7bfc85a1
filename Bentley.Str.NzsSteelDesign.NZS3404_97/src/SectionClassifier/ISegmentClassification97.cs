/*
 * Declares an internal contract for one segment's slenderness class, its three Lambda values and
 * its stress distribution, all read-only.
 */
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier
{
  interface ISegmentClassification97
  {
    ESlendernessClassification SlendernessClassification { get; }
    double Lambdasy { get; }
    double Lambdasp { get; }
    double Lambdas { get; }

    EStressDistribution StressDistribution { get; }
  }
}
