/*
 * Holds copies of column node coordinates as three parallel arrays, filled by SetCoordinates and
 * readable inside the assembly through internal properties.
 */
namespace CalvitorManagedUtilities
{
    public class ColumnNodes
    {
        internal double[] XCoord { get; set; }
        internal double[] YCoord { get; set; }
        internal double[] ZCoord { get; set; }
        internal int NodeCount { get; set; }

        /// <summary>
        /// Copies only the first nodeCount values of each input, so each must hold at least that
        /// many; zero gives empty arrays.
        /// </summary>
        public void SetCoordinates(double[] xVals, double[] yVals, double[] zVals, int nodeCount)
        {
            this.NodeCount = nodeCount;
            XCoord = new double[nodeCount];
            YCoord = new double[nodeCount];
            ZCoord = new double[nodeCount];
            for (int i = 0; i < nodeCount; i++)
            {
                XCoord[i] = xVals[i];
                YCoord[i] = yVals[i];
                ZCoord[i] = zVals[i];
            }
        }
    }
}
