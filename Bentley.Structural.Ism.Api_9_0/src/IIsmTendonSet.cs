/*
 * Declares a tendon set over spanning members that owns nodes and tendons added by id; a tendon
 * can be created with or without a tendon system.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendonSet: IIsmObject, IIsmPropertyHolder
{
IList<IIsmSpanningMember> Members { get;set; }

IList<IIsmTendonNode> Nodes { get; }

IList<IIsmTendon> Tendons { get; }

IIsmTendonNode AddNode(string id);

IIsmTendon AddTendon(string id);

IIsmTendon AddTendon(string id, IIsmTendonSystem system);

}
}
