/*
 * Turns line loads along surface edges into nodal forces and moments on the nodes of the meshed
 * segments. For each source load it builds an axis from the load line's end points and resolves
 * the load direction into a force vector and a perpendicular moment vector.
 * TransferTools.InterpolateDistributedElement then hands each affected segment its share of the
 * linearly varying magnitude. The callback converts that share into end forces and end moments and
 * adds them into one NodalLoad per node, kept in a dictionary.
 */
using System;
using System.Linq;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Serves to transfer surface line load data 
    /// </summary>
    public class SurfaceLineLoadTransferrer : Services.IServiceProvider
    {
        private static Guid m_guid = new Guid("F8C7CEC8-B7D5-401E-BB79-45F8B042B001");

        /// <summary>
        /// Passed unchanged to the interpolation helper for every source load.
        /// </summary>
        private readonly double m_tolerance;

        /// <summary>
        /// Initializes a new instance of the <see cref="SurfaceLineLoadTransferrer"/> class.
        /// </summary>
        /// <param name="tolerance">The tolerance.</param>
        public SurfaceLineLoadTransferrer(double tolerance)
        {
            m_tolerance = tolerance;
        }

        /// <summary>
        /// Transfers surface line load data from one model to another
        /// </summary>
        /// <param name="data"></param>
        public virtual void Run(SurfaceLineLoadData data)
        {
            // Shared across all source loads in one call, so a node touched by several segments or
            // loads gets a single target NodalLoad that accumulates.
            var nodalLoads = new System.Collections.Generic.Dictionary<Node, NodalLoad>();
            foreach (var sourceLoad in data.SourceLoads)
            {
                var axis = OrthogonalAxis.FromLine(sourceLoad.Location.Node1.Point3D, sourceLoad.Location.Node2.Point3D);
                var directionForceCalc = sourceLoad.Direction.ToDVector3d(axis);
                var sourceSegment = new GeometryNET.DSegment3d(sourceLoad.Location.Node1.Point3D, sourceLoad.Location.Node2.Point3D);

                axis.WorldToLocal(directionForceCalc);
                // Moment direction is the cross product of the axis's UnitX with the force
                // direction, so it is perpendicular to both.
                var directionMomentsCalc = axis.UnitX.CrossProduct(directionForceCalc);

                // The source range runs from 0 to the full source line length, with Magnitude1 and
                // Magnitude2 at its ends. The callback receives each segment's end distances and
                // end magnitudes.
                TransferTools.InterpolateDistributedElement(data.Segments, segment => new DSegment3d(segment.Node1.Point3D, segment.Node2.Point3D), 
                    axis, m_tolerance, 0.0, sourceSegment.Length, 
                    sourceLoad.Magnitude1.ToDouble(), sourceLoad.Magnitude2.ToDouble(), 
                    (distance1, distance2, magnitude1, magnitude2, segment) =>
                {
                    // L is the segment's own length between its two nodes.
                    var length = segment.Node1.Point3D.Distance(segment.Node2.Point3D);
                    var dMagnitude = magnitude2 - magnitude1;

                    // Node1 force is m1·L/2 + 3·Δm·L/20. For m1 = 10, m2 = 16 and L = 2 this gives
                    // 10 + 1.8 = 11.8. Node2 gets 10 + 4.2 = 14.2, and the two add up to the 26
                    // total load.
                    var forceCoefficient_FXN = magnitude1 * length / 2 
                    + 3 * dMagnitude * length / 20; // include effect of linear varying magnitudes


                    // Node1 moment is m1·L²/12 + Δm·L²/30. With the same numbers this is 3.333 +
                    // 0.8 = 4.133.
                    var mmntCoefficient_MXN = magnitude1 * length * length / 12
                    + dMagnitude * length * length / 30;  // include effect of linear varying magnitudes

                    // Node2 takes the larger share of the varying part (7/20 against 3/20), since
                    // magnitude2 sits at its end.
                    var forceCoefficient_FYN1 = magnitude1 * length / 2 
                    + 7 * dMagnitude * length / 20; // include effect of linear varying magnitudes

                    // Node2 moment is m1·L²/12 + Δm·L²/20, which is 3.333 + 1.2 = 4.533 in the
                    // same example. Its sign is applied where it is used.
                    var mmntCoefficient_MYN1 = magnitude1 * length * length / 12
                    + dMagnitude * length * length / 20; // include effect of linear varying magnitudes

                    var node1 = segment.Node1;
                    NodalLoad node1NodalLoad;
                    // A target NodalLoad is created only the first time a node receives a
                    // contribution, and it is reused after that.
                    if (!nodalLoads.TryGetValue(node1, out node1NodalLoad))
                    {
                        node1NodalLoad = data.TargetLoads.Add();
                        node1NodalLoad.Node = node1;
                        nodalLoads.Add(node1, node1NodalLoad);
                    }
                    // The scalar coefficients scale the direction vectors. The components are then
                    // added in the global force and length units.
                    var localResultantForce = forceCoefficient_FXN * directionForceCalc;
                    var locaResultantMoment = mmntCoefficient_MXN * directionMomentsCalc;
                    node1NodalLoad.Fx += Quantity.FromF(localResultantForce.X, GlobalUnitSystem.Force.Unit);
                    node1NodalLoad.Fy += Quantity.FromF(localResultantForce.Y, GlobalUnitSystem.Force.Unit);
                    node1NodalLoad.Fz += Quantity.FromF(localResultantForce.Z, GlobalUnitSystem.Force.Unit);
                    node1NodalLoad.Mxx += Quantity.FromF_L(locaResultantMoment.X, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    node1NodalLoad.Myy += Quantity.FromF_L(locaResultantMoment.Y, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    node1NodalLoad.Mzz += Quantity.FromF_L(locaResultantMoment.Z, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                    var node2 = segment.Node2;
                    NodalLoad node2NodalLoad;
                    // Node2 uses the same create-on-first-touch rule, so a node shared with a
                    // neighbour's Node1 keeps a single load.
                    if (!nodalLoads.TryGetValue(node2, out node2NodalLoad))
                    {
                        node2NodalLoad = data.TargetLoads.Add();
                        node2NodalLoad.Node = node2;
                        nodalLoads.Add(node2, node2NodalLoad);
                    }
                    localResultantForce = forceCoefficient_FYN1 * directionForceCalc;
                    // Negated so the end moment at node2 acts opposite to the one at node1.
                    locaResultantMoment = -mmntCoefficient_MYN1 * directionMomentsCalc;
                    node2NodalLoad.Fx += Quantity.FromF(localResultantForce.X, GlobalUnitSystem.Force.Unit);
                    node2NodalLoad.Fy += Quantity.FromF(localResultantForce.Y, GlobalUnitSystem.Force.Unit);
                    node2NodalLoad.Fz += Quantity.FromF(localResultantForce.Z, GlobalUnitSystem.Force.Unit);
                    node2NodalLoad.Mxx += Quantity.FromF_L(locaResultantMoment.X, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    node2NodalLoad.Myy += Quantity.FromF_L(locaResultantMoment.Y, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    node2NodalLoad.Mzz += Quantity.FromF_L(locaResultantMoment.Z, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                });
            }
        }

        /// <summary>
        /// <see cref="IServiceProvider.Guid"/>
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// <see cref="IServiceProvider.Name"/>
        /// </summary>
        public string Name => "SurfaceLineLoadTransferrer";

        /// <summary>
        /// <see cref="IServiceProvider.TargetType"/>
        /// </summary>
        public Type TargetType => typeof(SurfaceLineLoadData);
    }
}
