/*
 * Decides whether one component of a built-up section can stay. A nested built-up section is
 * judged by BuiltUpSectionKeeper without logging. A fixed parametric section stays only when its
 * shape is a solid rectangle, solid circle, trapezoid or web only. Any other section is rejected.
 */
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
	internal static class BuiltUpSectionComponentKeeper
	{
		internal static bool Keep(IIsmBuiltUpSectionComponent component)
		{
			if (component.Section is IIsmBuiltUpSection)
			{
				// Passing false keeps the nested check silent, so a failure here is logged only
				// through the caller's own omission, if the caller logs one.
				return BuiltUpSectionKeeper.Keep((IIsmBuiltUpSection)component.Section, false);
			}
			if (!(component.Section is IIsmFixedParametricSection))
			{
				return false;
			}
			IsmParametricShapeKind? nullable = ((IIsmFixedParametricSection)component.Section).ParametricShapeKind();
			// When ParametricShapeKind returns null, GetValueOrDefault yields the enum's default
			// value, so a null kind is kept only if that default is one of the four listed shapes.
			if (nullable.GetValueOrDefault() == IsmParametricShapeKind.SolidRectangle || nullable.GetValueOrDefault() == IsmParametricShapeKind.SolidCircle || nullable.GetValueOrDefault() == IsmParametricShapeKind.Trapezoid || nullable.GetValueOrDefault() == IsmParametricShapeKind.WebOnly)
			{
				return true;
			}
			return false;
		}
	}
}
