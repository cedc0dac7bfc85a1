using System;
using Bentley.GeometryNET;
using General.Core;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a reaction.
    /// </summary>
    public class ReactionData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="point">Reaction point.</param>
        /// <param name="value">Reaction value.</param>
        /// <param name="type">Type of reaction.</param>
        /// <param name="direction">Direction of reaction.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="label">Label of reaction.</param>
        public ReactionData(DPoint3d point, double value, DataType type, DVector3d direction, RGBAColor color, string label)
        {
            // Value and Direction are stored separately, and the direction is neither normalised
            // nor scaled by the value. Label is a ready-made string, unlike the other records,
            // which keep an IncludeLabel flag. It may be null. This record also carries no ID.
            Point = point;
            Value = value;
            Type = type;
            Direction = direction;
            Color = color;
            Label = label;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reaction point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Reaction value.
        /// </summary>
        public double Value { get; private set; }

        /// <summary>
        /// Type of reaction.
        /// </summary>
        public DataType Type { get; private set; }

        /// <summary>
        /// Direction of reaction.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Color of vector.
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Label of reaction.
        /// </summary>
        public string Label { get; private set; }
        #endregion
    }
}
