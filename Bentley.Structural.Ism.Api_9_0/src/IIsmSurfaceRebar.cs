/*
 * Declares surface rebar with a settable bar direction, read-only spacing, layout placement, start
 * and end hook directions, and hook axes in both local and global form.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceRebar: IIsmRebar
{
IIsmPoint3D BarDirection { get;set; }

double? BarSpacing { get; }

IsmSurfaceRebarPlacement? LayoutPlacement { get;set; }

double? StartHookDirection { get;set; }

IIsmRebarHookAxes HookLocalAxes { get; }

IIsmRebarHookAxes HookGlobalAxes { get; }

double? EndHookDirection { get;set; }

void PutInStandardForm();

void FlipBarDirection();

}
}
