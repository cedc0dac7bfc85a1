/*
 * Holds a named snow load definition: a ground snow load scaled by exposure, thermal and
 * importance factors.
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
    /// A snow load definition: the ground snow load and its factors.
    /// </summary>
    public partial class SnowLoadDefinition : ObjectItem
    {
        /// <summary>
        /// Starts with a zero ground load in pressure units and each factor at 1.0, the value that
        /// leaves a product of factors unchanged.
        /// </summary>
        public SnowLoadDefinition()
        {
            GroundSnowLoad = QuantityExtensions.Zero(DataType.Pressure);
            ExposureFactor = 1.0;
            ThemalFactor = 1.0;
            ImportanceFactor = 1.0;
        }

        public string Name { get; set; }

        public Quantity GroundSnowLoad { get; set; }

        public double ExposureFactor { get; set; }

        public double ThemalFactor { get; set; }

        public double ImportanceFactor { get; set; }
    }
}
