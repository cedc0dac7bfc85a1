/*
 * Holds a uniform pressure on one surface with its direction and comments. The magnitude starts as
 * a zero pressure quantity, so a new load has a typed value before it is set.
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
    /// A pressure on a whole surface.
    /// </summary>
    public partial class SurfaceUniformPressureLoad : ObjectItem
    {
        public SurfaceUniformPressureLoad()
        {
            Magnitude = QuantityExtensions.Zero(DataType.Pressure);
        }

        public Surface Surface { get; set; }

        public LoadDirection Direction { get; set; }

        public Quantity Magnitude { get; set; }

        public CommentData Comments { get; set; }
    }
}
