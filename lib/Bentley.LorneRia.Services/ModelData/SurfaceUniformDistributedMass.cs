/*
 * Holds mass per area in X, Y and Z for a whole surface. Each component starts as a zero
 * mass-per-area quantity, so a new item has typed values even when only one direction is set.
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
    /// Masses per area on a whole surface.
    /// </summary>
    public partial class SurfaceUniformDistributedMass : ObjectItem
    {
        public SurfaceUniformDistributedMass()
        {
            UniformMassX = QuantityExtensions.Zero(DataType.MassPerArea);
            UniformMassY = QuantityExtensions.Zero(DataType.MassPerArea);
            UniformMassZ = QuantityExtensions.Zero(DataType.MassPerArea);
        }

        /// <summary>
        /// The surface the masses act on; the collection looks items up by this property.
        /// </summary>
        public Surface Surface { get; set; }

        public Quantity UniformMassX { get; set; }

        public Quantity UniformMassY { get; set; }

        public Quantity UniformMassZ { get; set; }
    }
}
