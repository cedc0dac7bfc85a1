using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a concentrated mass.
    /// </summary>
    public class ConcentratedMassData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated load ID.</param>
        /// <param name="point">Concentrated load point.</param>
        /// <param name="vector">Concentrated load vector.</param>
        /// <param name="masses">X,Y,Z, masses.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include point label.</param>
        public ConcentratedMassData(object iD, DPoint3d point, DVector3d vector, DPoint3d masses, RGBAColor color, bool includeLabel)
        {
            // The masses travel in a DPoint3d, one mass per axis. For example, masses (5, 0, 2)
            // mean 5 on X, none on Y and 2 on Z. Vector is a separate field and is not derived
            // from the masses. The shorter overload defaults to black and no label.
            ID = iD;
            Point = point;
            Vector = vector;
            Masses = masses;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated load ID.</param>
        /// <param name="point">Concentrated load point.</param>
        /// <param name="vector">Concentrated load vector.</param>
        /// <param name="masses">X,Y,Z, masses.</param>
        public ConcentratedMassData(object iD, DPoint3d point, DVector3d vector, DPoint3d masses) : this(iD, point, vector, masses, RGBAColor.Black, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Point ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Concentrated load point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Concentrated load vector.
        /// </summary>
        public DVector3d Vector { get; private set; }

        /// <summary>
        /// X,Y,Z masses.
        /// </summary>
        public DPoint3d Masses { get; private set; }

        /// <summary>
        /// Color of vector.
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Flag to include point label.
        /// </summary>
        public bool IncludeLabel { get; private set; }
        #endregion
    }
}
