/*
 * Extends ICapacities with read-only seismic capacity lists, all but one in R and T pairs:
 * compression and tension capacities and slenderness, Fy and Fu material criteria, and zone,
 * importance and section class criteria.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface ISeismicCapacities07LSD : ICapacities
    {
        CCapacityList CompressionSeismicCapacityR { get; }
        CCapacityList CompressionSeismicCapacityT { get; }
        CCapacityList TensionSeismicCapacityR { get; }
        CCapacityList TensionSeismicCapacityT { get; }
        /// <summary>
        /// TensionRuptureYieldingSeismicCapacity is the only member here without an R or T partner.
        /// </summary>
        CCapacityList TensionRuptureYieldingSeismicCapacity { get; }
        CCapacityList CompressionSlendernessR { get; }
        CCapacityList CompressionSlendernessT { get; }
        CCapacityList TensionSlendernessR { get; }
        CCapacityList TensionSlendernessT { get; }
        /// <summary>
        /// Material, zone, importance and section class criteria are stored as capacity lists like
        /// the strength checks, so consumers read them the same way.
        /// </summary>
        CCapacityList SeismicMaterialCriteriaFyR { get; }
        CCapacityList SeismicMaterialCriteriaFyT { get; }
        CCapacityList SeismicMaterialCriteriaFuR { get; }
        CCapacityList SeismicMaterialCriteriaFuT { get; }
        CCapacityList SeismicZoneCriteriaR { get; }
        CCapacityList SeismicZoneCriteriaT { get; }
        CCapacityList SeismicImportanceCriteriaR { get; }
        CCapacityList SeismicImportanceCriteriaT { get; }
        CCapacityList SeismicSectionClassCriteriaR { get; }
        CCapacityList SeismicSectionClassCriteriaT { get; }
    }
}
