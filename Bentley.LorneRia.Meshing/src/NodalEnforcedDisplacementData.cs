/*
 * Pairs a source and a target enforced-displacement group. Both are set once in the constructor
 * and are read-only afterwards, so other code can carry them together.
 */
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    public class NodalEnforcedDisplacementData
    {
        public NodalEnforcedDisplacementData(NodalEnforcedDisplacements sourceLoadGroup, NodalEnforcedDisplacements targetLoadGroup)
        {
            SourceLoadGroup = sourceLoadGroup;
            TargetLoadGroup = targetLoadGroup;
        }

        public NodalEnforcedDisplacements SourceLoadGroup { get; private set; }
        public NodalEnforcedDisplacements TargetLoadGroup { get; private set; }
    }
}
