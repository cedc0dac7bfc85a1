using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Support data to define a line with start support sign
    /// </summary>
    /// <remarks>
    /// The supports need to be defined with a (0,1) vector.
    /// </remarks>
    public class SupportedLineData
    {
        /// <summary>
        /// Generic instance initialisation
        /// </summary>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="startPoint">Start point of the line</param>
        /// <param name="endPoint">End point of the line</param>
        /// <param name="restraints">Restraints</param>
        /// <param name="color">Color to draw the support with</param>
        public SupportedLineData(object iD, DPoint3d startPoint, DPoint3d endPoint,
            IReadOnlyList<RestraintTypes> restraints, RGBAColor color)
        {
            // The restraint list is stored as given, not copied. All properties have private
            // setters, so only this constructor assigns them.
            ID = iD;
            StartPoint = startPoint;
            EndPoint = endPoint;
            Restraints = restraints;
            Color = color;
        }

        /// <summary>
        /// ID of the object
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Start point of the line
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// End point of the line
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Support types at the line
        /// </summary>
        public IReadOnlyList<RestraintTypes> Restraints { get; private set; }

        /// <summary>
        /// Supports color.
        /// </summary>
        public RGBAColor Color { get; private set; }
    }
}
