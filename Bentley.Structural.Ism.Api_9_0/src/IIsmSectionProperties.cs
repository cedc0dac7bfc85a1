/*
 * Declares a read-only set of cross-section properties. Every property is a nullable double, so a
 * caller must handle null for any value. The values are grouped by two axis pairs, X/Y and U/V,
 * and the angle from X to U links the pairs. For each pair there are moments of inertia, radii of
 * gyration, elastic section moduli split by fibre side, and plastic moduli. Torsion, warping,
 * shear centre, plastic centroid and perimeter values complete the set.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSectionProperties
    {
        /// <summary>
        /// The angle from the X axis to the U axis. TanAngleXtoU gives its tangent as a separate
        /// nullable value, so either one can be null independently.
        /// </summary>
        double? AngleXtoU { get; }
        double? Area { get; }
        double? ShearArea_X { get; }
        double? ShearArea_Y { get; }
        double? TanAngleXtoU { get; }
        double? MomentOfInertia_XX { get; }
        double? MomentOfInertia_YY { get; }
        double? ProductOfInertia_XY { get; }
        double? WarpingConstant { get; }
        double? PolarMomentOfInertia { get; }
        double? PolarMomentOfInertia_ShearCenter { get; }
        double? PolarRadiusOfGyration { get; }
        double? StiffnessTorsionConstant { get; }
        double? ShearCenter_X { get; }
        double? ShearCenter_Y { get; }
        double? RadiusOfGyration_XX { get; }
        double? RadiusOfGyration_YY { get; }
        /// <summary>
        /// Elastic moduli about XX, one for each extreme fibre side in Y; the Max and Min variants
        /// further down name no side.
        /// </summary>
        double? SectionModulus_XX_MaxY { get; }
        double? SectionModulus_XX_MinY { get; }
        double? SectionModulus_YY_MaxX { get; }
        double? SectionModulus_YY_MinX { get; }
        double? SectionModulus_XX_Max { get; }
        double? SectionModulus_XX_Min { get; }
        double? SectionModulus_YY_Max { get; }
        double? SectionModulus_YY_Min { get; }
        double? MomentOfInertia_UU { get; }
        double? MomentOfInertia_VV { get; }
        double? RadiusOfGyration_UU { get; }
        double? RadiusOfGyration_VV { get; }
        double? SectionModulus_UU_MaxV { get; }
        double? SectionModulus_UU_MinV { get; }
        double? SectionModulus_VV_MaxU { get; }
        double? SectionModulus_VV_MinU { get; }
        double? SectionModulus_UU_Max { get; }
        double? SectionModulus_UU_Min { get; }
        double? SectionModulus_VV_Max { get; }
        double? SectionModulus_VV_Min { get; }
        double? PolarSectionModulus { get; }
        double? MaxU_FromCentroid { get; }
        double? MinU_FromCentroid { get; }
        double? MaxV_FromCentroid { get; }
        double? MinV_FromCentroid { get; }
        double? PlasticCentroid_X { get; }
        double? PlasticCentroid_Y { get; }
        double? PlasticSectionModulus_UU { get; }
        double? PlasticSectionModulus_VV { get; }
        double? PlasticSectionModulus_XX { get; }
        double? PlasticSectionModulus_YY { get; }
        double? ExternalPerimeter { get; }
        double? InternalPerimeter { get; }
        double? PolarRadiusOfGyration_ShearCenter { get; }
        double? StressTorsionConstant { get; }
    }
}
