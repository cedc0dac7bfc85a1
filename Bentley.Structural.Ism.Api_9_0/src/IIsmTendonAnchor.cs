/*
 * Declares an anchor tendon part at a node, with a nullable friction and an orientation point.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendonAnchor: IIsmTendonPart
{
IIsmTendonNode Node { get;set; }

double? AnchorFriction { get;set; }

IIsmPoint3D Orientation { get;set; }

}
}
