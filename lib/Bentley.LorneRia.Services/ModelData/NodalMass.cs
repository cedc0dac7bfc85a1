/*
 * Holds the mass on one node: a translational mass quantity and a rotational mass quantity, both
 * starting at zero.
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
    /// Masses on a node, per direction.
    /// </summary>
    public partial class NodalMass : ObjectItem
    {
        /// <summary>
        /// Each kind of mass is a single quantity, not one per direction, and starts as zero in its
        /// own data type.
        /// </summary>
        public NodalMass()
        {
            TranslationalMasses = QuantityExtensions.Zero(DataType.Mass);
            RotationalMasses = QuantityExtensions.Zero(DataType.RotationalMass);
        }

        public Node Node { get; set; }

        public Quantity TranslationalMasses { get; set; }

        public Quantity RotationalMasses { get; set; }
    }
}
