/*
 * Ties a variable pressure load to a surface, whose nodes the base class indexes.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A varying pressure on a surface.
    /// </summary>
    public partial class SurfaceVariablePressureLoad : VariablePressureLoad
    {
        public Surface Surface { get; set; }


        /// <summary>
        /// Null when there is no surface, which makes IsValid return false.
        /// </summary>
        protected override IReadOnlyList<Node> ElementNodes => Surface?.Nodes;
    }
}
