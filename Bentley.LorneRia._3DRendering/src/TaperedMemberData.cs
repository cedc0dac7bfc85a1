using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a tapered member.
    /// </summary>
    public class TaperedMemberData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Tapered member ID.</param>
        /// <param name="initP">Initial tapered member point.</param>
        /// <param name="finalP">Final tapered member point.</param>
        /// <param name="direction">Tapered member direction.</param>
        /// <param name="initBorders">Initial border point of tapered member.</param>
        /// <param name="initOpenings">Initial openings of tapered member.</param>
        /// <param name="finalBorders">Final border point of tapered member.</param>
        /// <param name="finalOpenings">Final openings of tapered member.</param>
        /// <param name="materialType">Member material type.</param>
        /// <param name="fillColor">Color of filling.</param>
        /// <param name="lineColor">Color of line.</param>
        public TaperedMemberData(object iD, DPoint3d initP, DPoint3d finalP, DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initBorders, IReadOnlyList<IReadOnlyList<DPoint2d>> initOpenings,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalBorders, IReadOnlyList<IReadOnlyList<DPoint2d>> finalOpenings,
            MaterialType materialType, RGBAColor fillColor, RGBAColor lineColor)
        {
            // All the geometry lists are kept by reference, not copied. No argument is validated,
            // so null or empty lists, coincident end points and a zero direction are all accepted.
            // The nested lists may be shared with the caller. Any later change to them is visible
            // through this record.
            ID = iD;
            StartPoint = initP;
            EndPoint = finalP;
            Direction = direction;
            // Each of the four lists holds a list of 2D point lists. No check ties the number of
            // start borders or openings to the number of end ones. Any pairing between the two
            // ends is left to the code that reads them.
            InitBorders = initBorders;
            InitOpenings = initOpenings;
            FinalBorders = finalBorders;
            FinalOpenings = finalOpenings;
            // The overload that takes only a material type stores Lime as both fill and line
            // colour. The overload that takes only a colour stores MaterialType.None and uses that
            // single colour for both fill and line. So fill and line colours differ only when this
            // full constructor is called directly.
            MaterialType = materialType;
            FillColor = fillColor;
            LineColor = lineColor;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Tapered member ID.</param>
        /// <param name="initP">Initial tapered member point.</param>
        /// <param name="finalP">Final tapered member point.</param>
        /// <param name="direction">Tapered member direction.</param>
        /// <param name="initBorders">Initial border point of tapered member.</param>
        /// <param name="initOpenings">Initial openings of tapered member.</param>
        /// <param name="finalBorders">Final border point of tapered member.</param>
        /// <param name="finalOpenings">Final openings of tapered member.</param>
        /// <param name="materialType">Member material type.</param>
        public TaperedMemberData(object iD, DPoint3d initP, DPoint3d finalP, DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initBorders, IReadOnlyList<IReadOnlyList<DPoint2d>> initOpenings,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalBorders, IReadOnlyList<IReadOnlyList<DPoint2d>> finalOpenings,
            MaterialType materialType)
        : this(iD, initP, finalP, direction, initBorders, initOpenings, finalBorders, finalOpenings
              , materialType, RGBAColor.Lime, RGBAColor.Lime)
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Tapered member ID.</param>
        /// <param name="initP">Initial tapered member point.</param>
        /// <param name="finalP">Final tapered member point.</param>
        /// <param name="direction">Tapered member direction.</param>
        /// <param name="initBorders">Initial border point of tapered member.</param>
        /// <param name="initOpenings">Initial openings of tapered member.</param>
        /// <param name="finalBorders">Final border point of tapered member.</param>
        /// <param name="finalOpenings">Final openings of tapered member.</param>
        /// <param name="color">Member line and filling color.</param>
        public TaperedMemberData(object iD, DPoint3d initP, DPoint3d finalP, DVector3d direction,
            IReadOnlyList<IReadOnlyList<DPoint2d>> initBorders, IReadOnlyList<IReadOnlyList<DPoint2d>> initOpenings,
            IReadOnlyList<IReadOnlyList<DPoint2d>> finalBorders, IReadOnlyList<IReadOnlyList<DPoint2d>> finalOpenings,
            RGBAColor color)
            : this(iD, initP, finalP, direction, initBorders, initOpenings, finalBorders, finalOpenings
                  , MaterialType.None, color, color)
        {

        }
        #endregion

        #region Properties

        /// <summary>
        /// Tapered member ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Initial tapered member point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Final tapered member point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Tapered member direction.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Initial border point of tapered member.
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> InitBorders { get; private set; }

        /// <summary>
        /// Initial openings of tapered member.
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> InitOpenings { get; private set; }

        /// <summary>
        /// Final border point of tapered member.
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> FinalBorders { get; private set; }

        /// <summary>
        /// Final openings of tapered member.
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint2d>> FinalOpenings { get; private set; }

        /// <summary>
        /// Member material type.
        /// </summary>
        public MaterialType MaterialType { get; private set; }

        /// <summary>
        /// Color of tapered member filling.
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Color of tapered member line.
        /// </summary>
        public RGBAColor LineColor { get; private set; }
        #endregion
    }
}
