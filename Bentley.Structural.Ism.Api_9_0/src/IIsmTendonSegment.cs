/*
 * Declares a tendon segment between a start node and an end node, with a nullable harped flag, an
 * inflection ratio and a curve location.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendonSegment: IIsmTendonPart
{
IIsmTendonNode StartNode { get;set; }

IIsmTendonNode EndNode { get;set; }

bool? Harped { get;set; }

double? InflectionRatio { get;set; }

IIsmCurve3D Location { get;set; }

}
}
