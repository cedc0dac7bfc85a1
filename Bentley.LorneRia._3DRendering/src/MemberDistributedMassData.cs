using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a distributed mass on a member.
    /// </summary>
    public class MemberDistributedMassData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Distributed mass ID.</param>
        /// <param name="startPoint">Distributed mass start point.</param>
        /// <param name="endPoint">Distributed mass end point.</param>
        /// <param name="startMasses">Distributed mass start masses.</param>
        /// <param name="endMasses">Distributed mass end masses.</param>
        /// <param name="colorMass">Color of masses.</param>
        /// <param name="colorLine">Color of line.</param>
        /// <param name="includeLabel">Flag to include segment label.</param>
        /// <param name="highlightedLine">Flag to highlight the line.</param>
        public MemberDistributedMassData(object iD, DPoint3d startPoint, DPoint3d endPoint, DPoint3d startMasses, DPoint3d endMasses, RGBAColor colorMass, RGBAColor colorLine, bool includeLabel, bool highlightedLine)
        {
            // The shorter overload sets both colours to transparent and both flags to false. A
            // record built that way carries no visible colour of its own.
            ID = iD;
            StartPoint = startPoint;
            EndPoint = endPoint;
            // The start and end masses each pack three per-axis values into a DPoint3d. For
            // example, a start of (1, 0, 0) with an end of (3, 0, 0) gives an X mass going from 1
            // to 3 along the segment, with nothing on Y or Z. The two ends are not checked against
            // each other.
            StartMasses = startMasses;
            EndMasses = endMasses;
            // ColorMass and ColorLine are independent. HighlightedLine only sets a flag here and
            // does not change ColorLine.
            ColorMass = colorMass;
            ColorLine = colorLine;
            IncludeLabel = includeLabel;
            HighlightedLine = highlightedLine;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Distributed mass ID.</param>
        /// <param name="startPoint">Distributed mass start point.</param>
        /// <param name="endPoint">Distributed mass end point.</param>
        /// <param name="startMasses">Distributed mass start masses.</param>
        /// <param name="endMasses">Distributed mass end masses.</param>
        public MemberDistributedMassData(object iD, DPoint3d startPoint, DPoint3d endPoint, DPoint3d startMasses, DPoint3d endMasses)
            : this(iD, startPoint, endPoint, startMasses, endMasses, RGBAColor.Transparent, RGBAColor.Transparent, false, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Distributed mass ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Distributed mass start point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Distributed mass end point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Distributed mass start values.
        /// </summary>
        public DPoint3d StartMasses { get; private set; }

        /// <summary>
        /// Distributed mass end values.
        /// </summary>
        public DPoint3d EndMasses { get; private set; }

        /// <summary>
        /// Color of mass vector.
        /// </summary>
        public RGBAColor ColorMass { get; private set; }

        /// <summary>
        /// Color of line.
        /// </summary>
        public RGBAColor ColorLine { get; private set; }

        /// <summary>
        /// Flag to include segment label.
        /// </summary>
        public bool IncludeLabel { get; private set; }

        /// <summary>
        /// Flag to highlight the line.
        /// </summary>
        public bool HighlightedLine { get; private set; }
        #endregion
    }
}
