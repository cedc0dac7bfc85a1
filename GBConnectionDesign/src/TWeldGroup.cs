using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._2D;

namespace GBConnectionDesign
{
    /// <summary>
    /// A fillet weld group under a load at an eccentricity from its centroid, by the elastic
    /// method of 112's TWeldGroupEngine. Its capacity is C · C1 · WeldD · (total weld length):
    /// C is the share of the concentric capacity the eccentric load leaves (1 without
    /// eccentricity), C1 = 0.7 · f_f^w, the effective throat he = 0.7 hf times the weld's
    /// strength (GB 50017-2013 eq. 11.2.2).
    /// </summary>
    public class TWeldGroup
    {
        private const int SegmentsPerLine = 20;

        private readonly double FEccentricityX;
        private readonly double FForceAngle;
        private readonly Weld FWeld;
        private readonly RWeldArrange FArrange;

        /// <summary>
        /// ForceAngle is the load's direction in degrees from the group's x axis.
        /// </summary>
        public TWeldGroup(double EccentricityX, double ForceAngle, Weld Weld, int WeldD, RWeldArrange Arrange)
        {
            FEccentricityX = EccentricityX;
            FForceAngle = ForceAngle;
            FWeld = Weld;
            FArrange = Arrange;
        }

        public void CalculateWeldGroupCFactors(out double C, out double C1)
        {
            RFillets[] fillets = FArrange.Fillets ?? new RFillets[0];
            xyz[] starts = fillets.Select(f => new xyz(f.xi, f.yi, 0)).ToArray();
            xyz[] ends = fillets.Select(f => new xyz(f.xf, f.yf, 0)).ToArray();
            double[] lengths = starts.Select((start, k) => (ends[k] - start).Length()).ToArray();
            double totalLength = lengths.Sum();

            C1 = 0.7 * FWeld.Fexx;
            if (totalLength <= 0)
            {
                C = 0;
                return;
            }

            // The centroid of the lines, where the unit load is put at the eccentricity.
            double cx = fillets.Select((f, k) => (f.xi + f.xf) / 2 * lengths[k]).Sum() / totalLength;
            double cy = fillets.Select((f, k) => (f.yi + f.yf) / 2 * lengths[k]).Sum() / totalLength;
            var engine = new TWeldGroupEngine(starts, ends, SegmentsPerLine, new SteelFrameConnectionElements.Calculators.RForce(cx + FEccentricityX, cy, 1.0, FEccentricityX, FForceAngle * Math.PI / 180.0));

            // The most stressed segment governs: force per unit length under the unit load.
            double maxForcePerLength = 0;
            int index = 0;
            foreach (double length in lengths)
            {
                double segmentLength = length / SegmentsPerLine;
                for (int i = 0; i < SegmentsPerLine; i++, index++)
                {
                    if (segmentLength > 0) maxForcePerLength = Math.Max(maxForcePerLength, engine.R(index) / segmentLength);
                }
            }
            C = maxForcePerLength > 0 ? 1.0 / (maxForcePerLength * totalLength) : 0;
        }
    }
}
