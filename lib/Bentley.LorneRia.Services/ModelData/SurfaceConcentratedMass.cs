/*
 * Holds masses in three directions at one point of a surface, placed by two distances along the
 * surface's local axes.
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
    /// Masses at a point of a surface, given in the surface's local axes.
    /// </summary>
    public partial class SurfaceConcentratedMass : ObjectItem
    {
        /// <summary>
        /// Every distance and mass starts at zero in its own unit type, so a new mass lies at zero
        /// distance along both local axes.
        /// </summary>
        public SurfaceConcentratedMass()
        {
            Local1Distance = QuantityExtensions.Zero(DataType.Length);
            Local2Distance = QuantityExtensions.Zero(DataType.Length);
            ConcentratedMassX = QuantityExtensions.Zero(DataType.Mass);
            ConcentratedMassY = QuantityExtensions.Zero(DataType.Mass);
            ConcentratedMassZ = QuantityExtensions.Zero(DataType.Mass);
        }

        /// <summary>
        /// Not set by the constructor; stays null until assigned.
        /// </summary>
        public Surface Surface { get; set; }

        public Quantity Local1Distance { get; set; }

        public Quantity Local2Distance { get; set; }

        public Quantity ConcentratedMassX { get; set; }

        public Quantity ConcentratedMassY { get; set; }

        public Quantity ConcentratedMassZ { get; set; }
    }
}
