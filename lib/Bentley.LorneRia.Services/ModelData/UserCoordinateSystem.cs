using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A user coordinate system: its origin and its X and Y directions.
    /// </summary>
    public partial class UserCoordinateSystem : ObjectItem
    {
        public string Name { get; set; }

        public DPoint3d Origin { get; set; }

        public DVector3d XDirection { get; set; }

        public DVector3d YDirection { get; set; }


        /// <summary>
        /// The system's axes; null when its directions do not span a plane.
        /// </summary>
        public IAxis LocalAxis => OrthogonalAxis.TryFromThreePoints(Origin, Origin + XDirection, Origin + YDirection, out var axis) ? axis : null;
    }
}
