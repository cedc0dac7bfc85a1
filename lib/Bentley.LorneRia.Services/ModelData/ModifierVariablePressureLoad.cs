using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A varying pressure on a region of a surface.
    /// </summary>
    public partial class ModifierVariablePressureLoad : VariablePressureLoad
    {
        public SurfaceModifier SurfaceModifier { get; set; }


        protected override IReadOnlyList<Node> ElementNodes => SurfaceModifier?.Nodes;
    }
}
