/*
 * Declares a tendon in a tendon set, built from parts added by id: segments, tensioning end
 * anchors and fixed end anchors. Each Add has an overload that also takes the nodes to connect,
 * two for a segment and one for an anchor. The strand count is a nullable double, not an int.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendon: IIsmSubObject
{
IIsmTendonSet TendonSet { get; }

IList<IIsmTendonPart> TendonParts { get; }

IIsmTendonSystem System { get;set; }

double? StrandCount { get;set; }

IIsmTendonSegment AddSegment(string id);

IIsmTendonSegment AddSegment(string id, IIsmTendonNode startNode, IIsmTendonNode endNode);

IIsmTendonTensioningEndAnchor AddTensioningEndAnchor(string id);

IIsmTendonTensioningEndAnchor AddTensioningEndAnchor(string id, IIsmTendonNode node);

IIsmTendonFixedEndAnchor AddFixedEndAnchor(string id);

IIsmTendonFixedEndAnchor AddFixedEndAnchor(string id, IIsmTendonNode node);

}
}
