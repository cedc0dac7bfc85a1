/*
 * Declares straight perpendicular rebar defined by a nullable length.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmStraightPerpendicularRebar: IIsmPerpendicularRebar
{
double? Length { get;set; }

}
}
