using System;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a nodal time history moment.
    /// </summary>
    public class NodalTimeHistoryMomentData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated moment ID.</param>
        /// <param name="point">Concentrated moment point.</param>
        /// <param name="definitionName">Time history defintion name.</param>
        /// <param name="direction">Moment direction.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include point label.</param>
        public NodalTimeHistoryMomentData(object iD, DPoint3d point, string definitionName, TimeHistoryDirection direction, RGBAColor color, bool includeLabel)
        {
            // The direction enum is turned into a vector while the record is built. An unknown
            // direction therefore throws here, and no record is produced. The shorter overload
            // defaults to a transparent colour and no label. The definition name is stored as
            // given and may be null.
            ID = iD;
            Point = point;
            DefinitionName = definitionName;
            // GetDirection runs after ID, Point and DefinitionName are set. If it throws, the
            // partly filled instance is never returned to the caller.
            Direction = GetDirection(direction);
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated moment ID.</param>
        /// <param name="point">Concentrated moment point.</param>
        /// <param name="definitionName">Time history defintion name.</param>
        /// <param name="direction">Moment direction.</param>
        public NodalTimeHistoryMomentData(object iD, DPoint3d point, string definitionName, TimeHistoryDirection direction)
            : this(iD, point, definitionName, direction, RGBAColor.Transparent, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Point ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Moment point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Time history definition name.
        /// </summary>
        public string DefinitionName { get; private set; }

        /// <summary>
        /// Moment direction.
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
        /// Maps each time-history axis to the matching global unit vector. The result always has
        /// length one, so the magnitude is not carried here.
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
                // This branch also catches integer values cast to the enum that match no named
                // member. The throw reaches the caller of the constructor.
                default:
                    throw new ArgumentException("Unknown force direction");
            }
        }

        #endregion
    }
}
