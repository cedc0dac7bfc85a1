using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a reaction.
    /// </summary>
    public class ReactionsData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="point">Reaction point.</param>
        /// <param name="forces">X, Y, Z forces.</param>
        /// <param name="moments">X, Y, Z moments.</param>
        /// <param name="color">Color of vectors.</param>
        /// <param name="includeLabel">Flag to include point label.</param>
        public ReactionsData(DPoint3d point, DPoint3d forces, DPoint3d moments, RGBAColor color, bool includeLabel)
        {
            // Forces and moments are each packed into a DPoint3d by global axis. For example,
            // forces (0, 10, 0) means 10 along Y and nothing on X or Z. One colour is shared by
            // all six components.
            Point = point;
            Forces = forces;
            Moments = moments;
            Color = color;
            IncludeLabel = includeLabel;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Reaction point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// X, Y, Z forces.
        /// </summary>
        public DPoint3d Forces { get; private set; }

        /// <summary>
        /// X, Y, Z moments.
        /// </summary>
        public DPoint3d Moments { get; private set; }

        /// <summary>
        /// Color of vectors.
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Flag to include point label.
        /// </summary>
        public bool IncludeLabel { get; private set; }
        #endregion
    }
}
