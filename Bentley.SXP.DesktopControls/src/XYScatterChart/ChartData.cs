using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.XYScatterChart
{
    /// <summary>
    /// One point from a row of a series array: column 0 is X and column 1 is Y. The values are
    /// still in stored units, before FromDataType conversion.
    /// </summary>
    public struct ChartData
    {
        private double m_x;
        private double m_y;

        public ChartData(double X, double Y)
        {
            this.m_x = X;
            this.m_y = Y;
        }

        /// <summary>
        /// The chart coordinate X number.
        /// </summary>
        public double X
        {
            get { return m_x; }
        }

        /// <summary>
        /// The chart coordinate Y number.
        /// </summary>
        public double Y
        {
            get { return m_y; }
        }
    }
}
