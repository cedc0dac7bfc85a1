/*
 * Describes a support along one opening edge between two nodes. Its support properties object is
 * created in the constructor, and the property has no setter.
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
    /// A support along an edge of an opening (Node1 to Node2).
    /// </summary>
    public partial class SurfaceOpeningEdgeSupport : ObjectItem
    {
        public SurfaceOpeningEdgeSupport()
        {
            Properties = new LinearSupport<SurfaceOpeningEdgeSupport>();
        }

        public SurfaceOpening Opening { get; set; }

        public Node Node1 { get; set; }

        public Node Node2 { get; set; }

        /// <summary>
        /// Callers change the support through this object; outside a constructor it cannot be
        /// replaced.
        /// </summary>
        public LinearSupport<SurfaceOpeningEdgeSupport> Properties { get; }
    }
}
