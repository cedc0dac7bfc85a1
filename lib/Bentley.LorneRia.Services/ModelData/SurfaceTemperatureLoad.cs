/*
 * Holds a uniform temperature change of one surface and its difference through the thickness. Both
 * values start as zero quantities of the temperature data type, so a new load has typed values
 * before either is set.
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
    /// A temperature change of a surface and its gradient through the thickness.
    /// </summary>
    public partial class SurfaceTemperatureLoad : ObjectItem
    {
        public SurfaceTemperatureLoad()
        {
            Temperature = QuantityExtensions.Zero(DataType.Temperature);
            VerticalZTemperatureDifference = QuantityExtensions.Zero(DataType.Temperature);
        }

        public Surface Surface { get; set; }

        public Quantity Temperature { get; set; }

        public Quantity VerticalZTemperatureDifference { get; set; }
    }
}
