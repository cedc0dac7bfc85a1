/*
 * Drops a fixed parametric section only when it has no name and no curve member uses it, logging
 * that as an omission; any other section is kept.
 */
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    internal static class FixedParametricSectionKeeper
    {
        internal static bool Keep(IIsmFixedParametricSection section)
        {
            if (string.IsNullOrEmpty(section.Name) && section.UsedByCurveMembers.Count == 0)
            {
                Omission.Add(EOmission.UnusedSectionDoesntHasName);
                return false;
            }

            return true;
        }
    }
}
