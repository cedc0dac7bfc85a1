/*
 * Declares a surface member material that lists the surface members and modifiers using it and
 * reports whether it includes a thickness.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceMemberMaterial: IIsmMaterial
{
IList<IIsmSurfaceMember> UsedBySurfaceMembers { get; }

IList<IIsmSurfaceMemberModifier> UsedBySurfaceMemberModifiers { get; }

bool IncludesThickness { get; }

}
}
