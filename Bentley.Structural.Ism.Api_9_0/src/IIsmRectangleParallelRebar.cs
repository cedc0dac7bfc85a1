/*
 * Declares parallel rebar laid out around a rectangle, with a nullable depth and width and
 * nullable bar counts for the corners and each side.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmRectangleParallelRebar: IIsmParallelRebar
{
double? Depth { get;set; }

double? Width { get;set; }

int? CornerBarCount { get;set; }

int? LeftBarCount { get;set; }

int? RightBarCount { get;set; }

int? TopBarCount { get;set; }

int? BottomBarCount { get;set; }

}
}
