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
        /// The axes the components are given in.
        /// </summary>
        public Axis DirectionType { get; set; }

        /// <summary>
        /// The user coordinate system of the components when DirectionType is UCS.
        /// </summary>
        public UserCoordinateSystem UCS { get; set; }


        /// <summary>
        /// The axes the components are given in: the global axes, or the user coordinate system;
        /// false for a UCS load without one (or one without a plane).
        /// </summary>
        public bool TryGetAxis(out IAxis axis)
        {
            axis = null;
            switch (DirectionType)
            {
                case Axis.Global:
                    axis = OrthogonalAxis.Identity;
                    return true;
                case Axis.UCS:
                    axis = UCS?.LocalAxis;
                    return axis != null;
                default:
                    return false;
            }
        }
    }
}
