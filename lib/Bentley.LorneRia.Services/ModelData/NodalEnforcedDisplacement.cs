/*
 * Holds the displacements imposed on one node: three displacement quantities (DX, DY, DZ) and
 * three rotation quantities (RX, RY, RZ), all starting at zero.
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
    /// Displacements and rotations imposed on a node.
    /// </summary>
    public partial class NodalEnforcedDisplacement : ObjectItem
    {
        /// <summary>
        /// DX, DY and DZ start as zero displacements and RX, RY and RZ as zero rotations, so each
        /// component keeps the data type it is set in.
        /// </summary>
        public NodalEnforcedDisplacement()
        {
            DX = QuantityExtensions.Zero(DataType.Displacement);
            DY = QuantityExtensions.Zero(DataType.Displacement);
            DZ = QuantityExtensions.Zero(DataType.Displacement);
            RX = QuantityExtensions.Zero(DataType.Rotation);
            RY = QuantityExtensions.Zero(DataType.Rotation);
            RZ = QuantityExtensions.Zero(DataType.Rotation);
        }

        /// <summary>
        /// The node these values are imposed on.
        /// </summary>
        public Node Node { get; set; }

        public Quantity DX { get; set; }

        public Quantity DY { get; set; }

        public Quantity DZ { get; set; }

        public Quantity RX { get; set; }

        public Quantity RY { get; set; }

        public Quantity RZ { get; set; }
    }
}
