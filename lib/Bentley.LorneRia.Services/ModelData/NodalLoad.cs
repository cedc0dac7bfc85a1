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
    /// A force and a moment on a node, in the global axes or in a user coordinate system.
    /// </summary>
    public partial class NodalLoad : ObjectItem
    {
        public NodalLoad()
        {
            Fx = QuantityExtensions.Zero(DataType.Force);
            Fy = QuantityExtensions.Zero(DataType.Force);
            Fz = QuantityExtensions.Zero(DataType.Force);
            Mxx = QuantityExtensions.Zero(DataType.Moment);
            Myy = QuantityExtensions.Zero(DataType.Moment);
            Mzz = QuantityExtensions.Zero(DataType.Moment);
        }

        public Node Node { get; set; }

        public Quantity Fx { get; set; }

        public Quantity Fy { get; set; }

        public Quantity Fz { get; set; }

        public Quantity Mxx { get; set; }

        public Quantity Myy { get; set; }

        public Quantity Mzz { get; set; }

        /// <summary>
        /// How an inclined load's user coordinate system is placed: at the node, or at its reference point.
        /// </summary>
        public UCSDirection DirectionType { get; set; }

        /// <summary>
        /// The user coordinate system the components are given in; null for the global axes.
        /// </summary>
        public UserCoordinateSystem UCS { get; set; }


        /// <summary>
        /// The axes the components are given in: the user coordinate system's, or the global axes
        /// when there is none; false when the system's directions span no plane.
        /// </summary>
        public bool TryGetAxis(out IAxis axis)
        {
            axis = UCS == null ? OrthogonalAxis.Identity : UCS.LocalAxis;
            return axis != null;
        }
    }
}
