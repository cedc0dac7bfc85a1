/*
 * Declares a story with a nullable reference elevation, grids that can be edited per grid or as a
 * whole list, and the members on it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmStory: IIsmObject, IIsmPropertyHolder
{
bool CopyShadowIdByName();

bool AddGrid(IIsmGrid grid);

bool RemoveGrid(IIsmGrid grid);

IList<IIsmGrid> Grids { get;set; }

double? ReferenceElevation { get;set; }

IList<IIsmMember> MembersOn { get; }

/// <summary>
/// The two flags choose whether the story's grids and its members are assigned to the substructure
/// along with it.
/// </summary>
void AssignToSubStructure(IIsmSubStructure ismSubStructure, bool includeGrids, bool includeMembersOn);
}
}
