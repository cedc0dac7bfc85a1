using Bentley.GeometryNET;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition to compression only.
    /// </summary>
    public class CompressionOnlyData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="initP">Initial point.</param>
        /// <param name="finalP">Final point.</param>
        public CompressionOnlyData(DPoint3d initP, DPoint3d finalP)
        {
            // Only the two end points are held. This record carries no ID and no colour, unlike
            // the other record types here.
            StartPoint = initP;
            EndPoint = finalP;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Initial point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Final point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }
        #endregion
    }
}
