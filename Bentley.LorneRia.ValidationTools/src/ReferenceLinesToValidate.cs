/*
 * Wraps the reference lines passed to a validator; Lines is fixed at construction, and Status is
 * left for the validator's run to set.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class ReferenceLinesToValidate
    {
        public ReferenceLinesToValidate(IEnumerable<LineModifier> lines)
        {
            Lines = lines;
        }

        public IEnumerable<LineModifier> Lines { get; private set; }

        public ValidationStatus Status { get; set; }
    }
}
