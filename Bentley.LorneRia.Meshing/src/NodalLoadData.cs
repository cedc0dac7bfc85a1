/*
 * Pairs a sequence of nodal loads to read with a NodalLoads group that receives them. The source
 * is kept as the given sequence rather than copied, so it is read whenever it is enumerated.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    public class NodalLoadData
    {
        public NodalLoadData(IEnumerable<NodalLoad> sourceLoadGroup, NodalLoads targetLoadGroup)
        {
            SourceLoadGroup = sourceLoadGroup;
            TargetLoadGroup = targetLoadGroup;
        }

        public IEnumerable<NodalLoad> SourceLoadGroup { get; private set; }
        public NodalLoads TargetLoadGroup { get; private set; }
    }
}
