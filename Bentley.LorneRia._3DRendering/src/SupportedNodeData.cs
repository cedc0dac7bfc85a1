using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Support data to define a node with support sign
    /// </summary>
    /// <remarks>
    /// The supports need to be defined with a (0,1) vector.
    /// </remarks>
    public class SupportedNodeData
    {
        /// <summary>
        /// Generic instance initialisation
        /// </summary>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="point">Node point</param>
        /// <param name="restraints">Restraints</param>
        /// <param name="color">Color to draw the support with</param>
        public SupportedNodeData(object iD, DPoint3d point, IReadOnlyList<RestraintTypes> restraints, RGBAColor color)
        {
            // Every instance is built here. The shorter constructor passes a null ID and a
            // transparent colour.
            ID = iD;
            Point = point;
            // The restraint list is stored as given, not copied.
            Restraints = restraints;
            Color = color;
        }

        /// <summary>
        /// Instance initialisation
        /// </summary>
        /// <param name="point">Node point</param>
        /// <param name="restraints">Restraints</param>
        public SupportedNodeData(DPoint3d point, IReadOnlyList<RestraintTypes> restraints) 
            : this(null, point, restraints, RGBAColor.Transparent) {}

        /// <summary>
        /// ID of the object
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Node point
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Support types at the node.
        /// </summary>
        public IReadOnlyList<RestraintTypes> Restraints { get; private set; }

        /// <summary>
        /// Supports color.
        /// </summary>
        public RGBAColor Color { get; private set; }
    }
}
