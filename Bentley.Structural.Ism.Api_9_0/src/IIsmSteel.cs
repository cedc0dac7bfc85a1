/*
 * Declares steel as a single material usable by curve, surface, feature and piping members, with
 * nullable yield, tensile, elastic, Poisson and thermal values.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSteel: IIsmCurveMemberMaterial, IIsmSurfaceMemberMaterial, IIsmFeatureMaterial, IIsmPipingMemberMaterial
{
double? YieldStress { get;set; }

double? TensileStrength { get;set; }

double? ElasticModulus { get;set; }

double? PoissonsRatio { get;set; }

double? ThermalExpansionCoefficient { get;set; }

}
}
