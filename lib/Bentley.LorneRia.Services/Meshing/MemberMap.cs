using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// A member of the physical model (by guid) and the beams of the meshed model it was split into,
    /// in order from its start.
    /// </summary>
    public class MemberMap : ObjectItem
    {
        public Guid Member { get; set; }

        public IReadOnlyList<Member> Beams { get; set; }
    }
}
