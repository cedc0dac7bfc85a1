/*
 * Declares a force load on a surface member, with force, moment and reference point each given
 * three times. Each triple can be reached through the numbered properties 0 to 2 or through
 * methods that take an index. A uniform force and moment can be set in one call and tested for in
 * another.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceForceMemberLoad: IIsmForceMemberLoad
{
IIsmPoint3D Force0 { get;set; }

IIsmPoint3D Force1 { get;set; }

IIsmPoint3D Force2 { get;set; }

IIsmPoint3D Force(int index);

void SetForce(int index, IIsmPoint3D force);

void SetUniformForceAndMoment(IIsmPoint3D force, IIsmPoint3D moment);

bool IsUniformForceAndMoment();

IIsmPoint3D Moment0 { get;set; }

IIsmPoint3D Moment1 { get;set; }

IIsmPoint3D Moment2 { get;set; }

IIsmPoint3D Moment(int index);

void SetMoment(int index, IIsmPoint3D moment);

IIsmPoint3D ReferencePoint0 { get;set; }

IIsmPoint3D ReferencePoint1 { get;set; }

IIsmPoint3D ReferencePoint2 { get;set; }

IIsmPoint3D ReferencePoint(int index);

void SetReferencePoint(int index, IIsmPoint3D referencePoint);

IIsmCurve3D Location { get;set; }

/// <summary>
/// Takes all three new reference points together and returns a bool, instead of setting each point
/// on its own.
/// </summary>
bool SetReferencePointsAndAdjustLoads(IIsmPoint3D newPoint0, IIsmPoint3D newPoint1, IIsmPoint3D newPoint2);

bool CopyCompatibleShadowReferencePointsAndAdjustAll();

void PutInStandardForm();

}
}
