/*
 * Holds a temperature load on one member: a temperature change plus two temperature differences,
 * one for vertical Y and one for lateral Z.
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
    /// A temperature change of a member and its gradients across the section.
    /// </summary>
    public partial class MemberTemperatureLoad : ObjectItem
    {
        /// <summary>
        /// All three values start as zero in the temperature data type, so an unset difference
        /// still carries its data type.
        /// </summary>
        public MemberTemperatureLoad()
        {
            Temperature = QuantityExtensions.Zero(DataType.Temperature);
            VerticalYTemperatureDifference = QuantityExtensions.Zero(DataType.Temperature);
            LateralZTemperatureDifference = QuantityExtensions.Zero(DataType.Temperature);
        }

        public Member Member { get; set; }

        public Quantity Temperature { get; set; }

        public Quantity VerticalYTemperatureDifference { get; set; }

        public Quantity LateralZTemperatureDifference { get; set; }
    }
}
