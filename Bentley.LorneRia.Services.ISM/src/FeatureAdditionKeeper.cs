/*
 * Keeps a feature addition only when its Use is set and is not Unset, Invalid, Opening or
 * OpeningAlongBase. A null object is rejected without logging, while a missing or excluded use
 * logs the same different-use omission.
 */
using System;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
	internal class FeatureAdditionKeeper
	{
		internal bool Keep(IIsmFeatureAddition Object)
		{
			if (Object == null)
			{
				return false;
			}
			if (!Object.Use.HasValue)
			{
                Omission.Add(EOmission.FeatureAdditionDifferentUseKind);
				return false;
			}
			if (Object.Use.Value == IsmFeatureAdditionUse.Unset || Object.Use.Value == IsmFeatureAdditionUse.Invalid || Object.Use.Value == IsmFeatureAdditionUse.Opening || Object.Use.Value == IsmFeatureAdditionUse.OpeningAlongBase)
			{
                Omission.Add(EOmission.FeatureAdditionDifferentUseKind);
				return false;
			}
			return true;
		}
	}
}
