using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// A reference line of the physical model (by guid) and the segments of the meshed model it was
    /// split into.
    /// </summary>
    public class LineModifierMap : ObjectItem
    {
        public Guid Line { get; set; }

        public IReadOnlyList<LineModifier> Segments { get; set; }
    }
}
