using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a nodal time history load.
    /// </summary>
    public class NodalTimeHistoryLoadData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Time history load ID.</param>
        /// <param name="point">Time history load point.</param>
        /// <param name="definitionName">Time history defintion name.</param>
        /// <param name="direction">Time history load direction.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include point label.</param>
        public NodalTimeHistoryLoadData(object iD, DPoint3d point, string definitionName, TimeHistoryDirection direction, RGBAColor color, bool includeLabel)
        {
            // The direction is resolved to a vector during construction. An unrecognised value
            // throws at this point rather than when the record is drawn. The shorter overload
            // defaults to a transparent colour and no label. DefinitionName is stored without
            // checks and may be null.
            ID = iD;
            Point = point;
            DefinitionName = definitionName;
            // ID, Point and DefinitionName are already assigned when GetDirection runs. If it
            // throws, the half-built object is discarded and never seen.
            Direction = GetDirection(direction);
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Time history load ID.</param>
        /// <param name="point">Time history load point.</param>
        /// <param name="definitionName">Time history defintion name.</param>
        /// <param name="direction">Time history load direction.</param>
        public NodalTimeHistoryLoadData(object iD, DPoint3d point, string definitionName, TimeHistoryDirection direction)
            : this(iD, point, definitionName, direction, RGBAColor.Transparent, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Time history load ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Time history load point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Time history definition name.
        /// </summary>
        public string DefinitionName { get; private set; }

        /// <summary>
        /// Time history load direction.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Color of vector.
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Flag to include point label.
        /// </summary>
        public bool IncludeLabel { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Returns DVector3d.UnitX, UnitY or UnitZ for X, Y or Z. The vector always has length one,
        /// so any load magnitude must come from elsewhere.
        /// </summary>
        private DVector3d GetDirection(TimeHistoryDirection direction)
        {
            switch (direction)
            {
                case TimeHistoryDirection.GLOBAL_X:
                    return DVector3d.UnitX;
                case TimeHistoryDirection.GLOBAL_Y:
                    return DVector3d.UnitY;
                case TimeHistoryDirection.GLOBAL_Z:
                    return DVector3d.UnitZ;
                default:
                    // This branch is reached by any enum value outside X, Y and Z, including
                    // integers cast to the enum. The exception reaches the constructor's caller.
                    throw new ArgumentException("Unknown force direction");
            }
        }

        #endregion
    }
}
