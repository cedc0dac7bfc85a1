/*
 * Holds settable counterparts of several member criteria. The lengths, which are nullable in
 * IMemberDesignCriteria97, are plain doubles here, and the factors are single CIntermediateResult
 * values rather than lists, with kt split into Top and Bot.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IMemberDesignCriteriaResults97
  {
    double Lz { get; set; }
    double UnbracedLengthBendingTop { get; set; }
    double UnbracedLengthBendingBot { get; set; }
    double UnbracedLengthCompressionr { get; set; }
    double UnbracedLengthCompressiont { get; set; }
    CIntermediateResult KtAxialTension { get; set; }
    CIntermediateResult ker { get; set; }
    CIntermediateResult ket { get; set; }
    CIntermediateResult ktBendingTop { get; set; }
    CIntermediateResult ktBendingBot { get; set; }
  }
}
