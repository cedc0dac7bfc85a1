/*
 * Declares a tendon node in a set, with its location, the segments that meet it, and its anchor.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendonNode: IIsmSubObject
{
IIsmTendonSet TendonSet { get; }

IIsmPoint3D Location { get;set; }

IList<IIsmTendonSegment> Segments { get; }

IIsmTendonAnchor Anchor { get; }

}
}
