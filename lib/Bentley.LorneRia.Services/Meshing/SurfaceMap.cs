using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// A surface of the physical model (by guid) and the shells of the meshed model it was split into.
    /// </summary>
    public class SurfaceMap : ObjectItem
    {
        public Guid Surface { get; set; }

        public IReadOnlyList<Surface> Shells { get; set; }
    }
}
