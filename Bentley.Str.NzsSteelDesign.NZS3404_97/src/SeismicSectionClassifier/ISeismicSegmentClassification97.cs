// ReSharper disable once CheckNamespace
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier
{
  /// <summary>
  /// Shares SlendernessClassification, Lambdas and StressDistribution with
  /// ISegmentClassification97. Unlike it, this interface is public and has LambdaeLimit instead of
  /// Lambdasy and Lambdasp.
  /// </summary>
  public interface ISeismicSegmentClassification97
  {
    ESeismicSlendernessClassification SlendernessClassification { get; }
    double Lambdas { get; }
    double LambdaeLimit { get; }
    EStressDistribution StressDistribution { get; }
  }
}
