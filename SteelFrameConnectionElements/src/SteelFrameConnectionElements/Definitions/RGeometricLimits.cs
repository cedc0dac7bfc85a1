using System;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Where a connector lies on its support, across the support (left and right) and along it
    /// (bottom and top), and the room its erection needs across it (construction left and right),
    /// measured from the supported member's axis, as a joint's GetLimits gives them.
    /// </summary>
    public class RGeometricLimits
    {
        public RGeometricLimits(double ConnectionLeft, double ConnectionRight, double ConnectionBottom, double ConnectionTop, double ConstructionLeft, double ConstructionRight)
        {
            this.ConnectionLeft = ConnectionLeft;
            this.ConnectionRight = ConnectionRight;
            this.ConnectionBottom = ConnectionBottom;
            this.ConnectionTop = ConnectionTop;
            this.ConstructionLeft = ConstructionLeft;
            this.ConstructionRight = ConstructionRight;
        }

        public double ConnectionLeft { get; private set; }

        public double ConnectionRight { get; private set; }

        public double ConnectionBottom { get; private set; }

        public double ConnectionTop { get; private set; }

        public double ConstructionLeft { get; private set; }

        public double ConstructionRight { get; private set; }

        /// <summary>
        /// The connector with its erection room fits when its width across the support is no more
        /// than the width the support offers (a flange's width, or the clear depth between a
        /// column's flanges for a connection to the web).
        /// </summary>
        public bool ConnectorFitInSupport(JointType SupportPositionType, double SupportWidth)
        {
            double left = Math.Min(ConnectionLeft, ConstructionLeft);
            double right = Math.Max(ConnectionRight, ConstructionRight);
            return right - left <= SupportWidth + MathExtensions.MathEx.ZERO;
        }
    }
}
