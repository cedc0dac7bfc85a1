using Bentley.GeometryNET;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Data defining a tension only line
    /// </summary>
    /// <remarks>
    /// This data is directional
    /// </remarks>
    public class TensionOnlyData
    {
        /// <summary>
        /// Generic instance initialisation.
        /// </summary>
        /// <param name="initP">Start point</param>
        /// <param name="finalP">End point</param>
        public TensionOnlyData(DPoint3d initP, DPoint3d finalP)
        {
            // The order of the two points is kept as given, and the direction of the member
            // follows from it.
            StartPoint = initP;
            EndPoint = finalP;
        }

        /// <summary>
        /// <para type="description">Start point of the tension only member.</para>
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// End point of the tension only member.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }
    }
}
