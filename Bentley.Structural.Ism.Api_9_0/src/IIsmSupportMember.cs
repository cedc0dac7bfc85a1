/*
 * Declares a support member that stands for a list of spanning members; the list can be set as a
 * whole or edited one member at a time.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSupportMember: IIsmMember
{
IList<IIsmSpanningMember> RepresentedMembers { get;set; }

bool AddRepresentedMember(IIsmSpanningMember member);

bool RemoveRepresentedMember(IIsmSpanningMember member);

}
}
