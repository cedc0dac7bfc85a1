/*
 * Spreads a line support's restraints and springs onto mesh nodes, scaling per-length spring
 * values by a tributary length. The constructor records which source nodes already carry their own
 * support, and AssignSupport leaves those nodes untouched. An unsupported node gets a fresh copy
 * of the line support. A node that already has support, such as one picked up from an earlier call
 * for a neighbouring segment, gets the new support merged in. The merge keeps the stronger
 * restraint and the larger damping, ORs the K flags and sums the scaled springs, so a node shared
 * by two segments collects stiffness from both.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
{
    public class LineSupportTransfer
    {
        /// <summary>
        /// Builds the set of GUIDs of nodes that report a support at the time of the call; an empty
        /// node collection gives an empty set.
        /// </summary>
        static HashSet<Guid> SupportedNodes(Nodes nodes)
        {
            var nodesMap = new HashSet<Guid>();
            foreach (var node in nodes)
            {
                if (node.HasSupport())
                    nodesMap.Add(node.Guid);
            }

            return nodesMap;
        }

        /// <summary>
        /// Fixed when the transfer was built, so nodes that gain support through AssignSupport
        /// later are not added here and can keep being merged into.
        /// </summary>
        private readonly HashSet<Guid> m_supportedNodes;

        /// <summary>
        /// Picks the stronger of two restraints, ranked Fixed over Spring over Free; for example,
        /// Spring with Free gives Spring, and Free with Free gives Free.
        /// </summary>
        RestraintType GetRestraintType(RestraintType restraintType1, RestraintType restraintType2)
        {
            if (restraintType1 == RestraintType.Fixed || restraintType2 == RestraintType.Fixed)
                return RestraintType.Fixed;
            if (restraintType1 == RestraintType.Spring || restraintType2 == RestraintType.Spring)
                return RestraintType.Spring;
            return RestraintType.Free;
        }

        /// <summary>
        /// None wins if either side is None, and a Rigid and Infinite pair also gives None; any
        /// other pair returns the first argument unchanged, so Rigid with Rigid stays Rigid.
        /// </summary>
        AxialRigidity GetDirection(AxialRigidity axialRigidity1, AxialRigidity axialRigidity2)
        {
            if ((axialRigidity1 == AxialRigidity.None) || (axialRigidity2 == AxialRigidity.None))
                return AxialRigidity.None;
            if ((axialRigidity1 == AxialRigidity.Rigid) && (axialRigidity2 == AxialRigidity.Infinite))
                return AxialRigidity.None;
            if ((axialRigidity2 == AxialRigidity.Rigid) && (axialRigidity1 == AxialRigidity.Infinite))
                return AxialRigidity.None;
            return axialRigidity1;
        }

        /// <summary>
        /// Overwrites every support field on the node, so anything the node held before is lost;
        /// only spring values are multiplied by length.
        /// </summary>
        static void SetSupport<O>(LinearSupport<O> support, Node node, double length)
            where O : ObjectItem
        {
            node.Direction = support.Direction;
            node.DynamicSpringDampingCoeffX = support.DynamicSpringDampingCoeffX;
            node.DynamicSpringDampingCoeffY = support.DynamicSpringDampingCoeffY;
            node.DynamicSpringDampingCoeffZ = support.DynamicSpringDampingCoeffZ;
            node.KX = support.KX;
            node.KY = support.KY;
            node.KZ = support.KZ;
            node.RotationRestraintX = support.RotationRestraintX;
            node.RotationRestraintY = support.RotationRestraintY;
            node.RotationRestraintZ = support.RotationRestraintZ;
            // A per-length spring times the tributary length gives the node's lumped spring, e.g.
            // 2.0 per unit length over 0.5 gives 1.0.
            node.RotationSpringX = (support.RotationSpringX.ToDouble() * length).FromDataType(DataType.Moment);
            node.RotationSpringY = (support.RotationSpringY.ToDouble() * length).FromDataType(DataType.Moment);
            node.RotationSpringZ = (support.RotationSpringZ.ToDouble() * length).FromDataType(DataType.Moment);
            node.TranslationRestraintX = support.TranslationRestraintX;
            node.TranslationRestraintY = support.TranslationRestraintY;
            node.TranslationRestraintZ = support.TranslationRestraintZ;
            node.TranslationSpringX = (support.TranslationSpringX.ToDouble() * length).FromDataType(DataType.Force);
            node.TranslationSpringY = (support.TranslationSpringY.ToDouble() * length).FromDataType(DataType.Force);
            node.TranslationSpringZ = (support.TranslationSpringZ.ToDouble() * length).FromDataType(DataType.Force);
        }

        /// <summary>
        /// Combines the line support with support the node already holds instead of replacing it,
        /// so contributions from adjacent segments add up.
        /// </summary>
        private void AddSupport<O>(LinearSupport<O> support, Node node, double length)
            where O : ObjectItem
        {
            node.Direction = GetDirection(node.Direction, support.Direction);
            node.DynamicSpringDampingCoeffX = Math.Max(node.DynamicSpringDampingCoeffX, support.DynamicSpringDampingCoeffX);
            node.DynamicSpringDampingCoeffY = Math.Max(node.DynamicSpringDampingCoeffY, support.DynamicSpringDampingCoeffY);
            node.DynamicSpringDampingCoeffZ = Math.Max(node.DynamicSpringDampingCoeffZ, support.DynamicSpringDampingCoeffZ);
            // Flags are ORed, so once a node's K flag is set by any contributing support it stays
            // set.
            node.KX |= support.KX;
            node.KY |= support.KY;
            node.KZ |= support.KZ;
            node.RotationRestraintX = GetRestraintType(node.RotationRestraintX, support.RotationRestraintX);
            node.RotationRestraintY = GetRestraintType(node.RotationRestraintY, support.RotationRestraintY);
            node.RotationRestraintZ = GetRestraintType(node.RotationRestraintZ, support.RotationRestraintZ);
            // Springs accumulate: an interior node reached from two segments with 0.5 length each
            // ends with the full one-unit-length stiffness.
            node.RotationSpringX += (support.RotationSpringX.ToDouble() * length).FromDataType(DataType.Moment);
            node.RotationSpringY += (support.RotationSpringY.ToDouble() * length).FromDataType(DataType.Moment);
            node.RotationSpringZ += (support.RotationSpringZ.ToDouble() * length).FromDataType(DataType.Moment);
            node.TranslationRestraintX = GetRestraintType(node.TranslationRestraintX, support.TranslationRestraintX);
            node.TranslationRestraintY = GetRestraintType(node.TranslationRestraintY, support.TranslationRestraintY);
            node.TranslationRestraintZ = GetRestraintType(node.TranslationRestraintZ, support.TranslationRestraintZ);
            node.TranslationSpringX += (support.TranslationSpringX.ToDouble() * length).FromDataType(DataType.Force);
            node.TranslationSpringY += (support.TranslationSpringY.ToDouble() * length).FromDataType(DataType.Force);
            node.TranslationSpringZ += (support.TranslationSpringZ.ToDouble() * length).FromDataType(DataType.Force);
        }

        /// <summary>
        /// The source node set must be the one whose existing supports should be protected, because
        /// it is read only here.
        /// </summary>
        public LineSupportTransfer(Nodes sourceNodes)
        {
            m_supportedNodes = SupportedNodes(sourceNodes);
        }

        /// <summary>
        /// Chooses per node among skip, merge and overwrite; calls for the same node in sequence
        /// build up its support.
        /// </summary>
        public void AssignSupport<O>(LinearSupport<O> support, Node node, double length)
            where O : ObjectItem
        {
            // Nodes supported in the source model keep their own support and ignore line supports
            // entirely.
            if (m_supportedNodes.Contains(node.Guid))
                return;

            if (node.HasSupport())
                this.AddSupport(support, node, length);
            else
                SetSupport(support, node, length);
        }       
    }
}
