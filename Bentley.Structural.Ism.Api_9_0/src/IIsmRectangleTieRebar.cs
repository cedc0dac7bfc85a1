/*
 * Declares perpendicular tie rebar shaped as a rectangle, with a nullable depth and width.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmRectangleTieRebar: IIsmPerpendicularRebar
{
double? Depth { get;set; }

double? Width { get;set; }

}
}
