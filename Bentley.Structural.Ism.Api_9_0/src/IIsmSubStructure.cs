/*
 * Declares a substructure that holds assigned objects, read in full or through GetObjects with a
 * nullable type. It offers assign and remove, a membership test that can include children, and
 * conversion of its contents between a local coordinate system and global coordinates.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSubStructure: IIsmObject, IIsmPropertyHolder
{
IList<IIsmObject> Objects { get;set; }

IList<IIsmObject> GetObjects(IsmObjectType? ismType);

void AssignObject(IIsmObject ismObject);

void RemoveObject(IIsmObject ismObject);

bool IsObjectAssigned(IIsmObject ismObject, bool includeChildren);

bool CopyShadowIdByName();

void ToGlobalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);

void ToLocalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);

}
}
