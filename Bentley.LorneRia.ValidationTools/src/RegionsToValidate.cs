/*
 * Wraps the regions passed to a validator; Regions is fixed at construction, and Status is left
 * for the validator's run to set.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class RegionsToValidate
    {
        public RegionsToValidate(IEnumerable<SurfaceModifier> regions)
        {
            Regions = regions;
        }

        public IEnumerable<SurfaceModifier> Regions { get; private set; }

        public ValidationStatus Status { get; set; }
    }
}
