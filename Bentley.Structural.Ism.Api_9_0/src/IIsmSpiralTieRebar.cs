/*
 * Declares perpendicular tie rebar wound as a spiral, with a nullable diameter.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSpiralTieRebar: IIsmPerpendicularRebar
{
double? Diameter { get;set; }

}
}
