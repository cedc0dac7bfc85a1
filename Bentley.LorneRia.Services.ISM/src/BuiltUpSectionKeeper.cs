/*
 * Accepts a built-up section only when it has two or three components and each one passes
 * BuiltUpSectionComponentKeeper. With withOmission true, a rejection logs either a count omission
 * or a kind omission; with false it logs nothing, which is how nested sections are checked.
 */
using System;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
	internal static class BuiltUpSectionKeeper
	{
		internal static bool Keep(IIsmBuiltUpSection builtUpSection, bool withOmission = true)
		{
			if (builtUpSection.Components.Count < 2 || builtUpSection.Components.Count > 3)
			{
                if (withOmission)
				{
                    Omission.Add(EOmission.BuiltUpSectionComponentsCount);
				}
				return false;
			}
			// The loop returns at the first rejected component, so at most one kind omission is
			// logged per section.
			foreach (IIsmBuiltUpSectionComponent component in builtUpSection.Components)
			{
				if (!BuiltUpSectionComponentKeeper.Keep(component))
				{
					if (!withOmission)
					{
						return false;
					}
                    Omission.Add(EOmission.BuiltUpSectionComponentsKind);
					return false;
				}
			}
			return true;
		}
	}
}
