/*
 * Exposes seismic capacity lists: r/t element slenderness requirements,
 * MaximumSpecifiedYieldStress and MaximumRatio_Fy_Fu limits, a minimum web thickness, three axial
 * force ratio limits and an r/t PhiMsv pair.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface ISeismicProvisionsCapacities97 : ICapacities
  {
    CCapacityList ElementSlendernessReqr { get; }
    CCapacityList ElementSlendernessReqt { get; }
    CCapacityList MaximumSpecifiedYieldStress { get; }
    CCapacityList MaximumRatio_Fy_Fu { get; }

    /// <summary>
    /// These two members are plain pass/fail arrays rather than capacity lists, with one bool per
    /// entry.
    /// </summary>
    bool[] IsPassFabricationRequirement { get; }
    bool[] IsPassSectionsymmetryRequirement { get; }

    CCapacityList MinWebThickness { get; }

    CCapacityList AxialForceRatioLimit_a { get; }
    CCapacityList AxialForceRatioLimit_b { get; }
    CCapacityList AxialForceRatioLimit_c { get; }

    CCapacityList PhiMsvr { get; }
    CCapacityList PhiMsvt { get; }
  }
}
