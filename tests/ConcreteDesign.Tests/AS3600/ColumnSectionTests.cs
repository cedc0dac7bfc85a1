using System.Collections.Generic;
using System.Drawing;
using LanvoMex;
using scisde;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// A 400 × 400 column with four N20 bars (314 mm²) 60 from the faces, f'c 32, fsy 500,
    /// designed through the beam manager's column section design for AS 3600-2018: stress block
    /// alpha2 f'c = 0.802·32 over gamma ku d, gamma = 0.89, strain 0.003 at the extreme fibre.
    /// </summary>
    public class ColumnSectionTests
    {
        private static double[] Design(params StructForceColumn[] forces)
        {
            modGeneral.CodeID = 15;
            var manager = new ScBeamDesManager();
            var outline = new[] { new PointF(0, 0), new PointF(400, 0), new PointF(400, 400), new PointF(0, 400) };
            var bars = new[] { new PointF(60, 60), new PointF(340, 60), new PointF(340, 340), new PointF(60, 340) };
            object pass = manager.PerFormDesign(1, 1, outline, bars, new double[] { 314, 314, 314, 314 }, 32, 500, 0,
                new List<StructForceColumn>(forces), 1, 1, 1, 1, 0.802, null);
            return new[] { manager.MaxCapacityRatio, manager.MaxCriticalID, manager.MAxFinalMoments[2], (bool)pass ? 1 : 0 };
        }

        private static StructForceColumn Force(int id, double p, double mx, double my)
        {
            return new StructForceColumn(p, mx, my, 0, 0, id, 0, 0, 1);
        }

        [Fact]
        public void AxialForceAloneIsCheckedAgainstTheSquashLoad()
        {
            // Nuo = 0.802·32·(400² − 1256) + 1256·500 = 4702 kN, so 2351 kN is half of it.
            double[] result = Design(Force(1, 2351, 0, 0));

            Assert.Equal(0.5, result[0], 2);
            Assert.Equal(1, result[3]);
        }

        [Fact]
        public void BendingCapacityFollowsStrainCompatibility()
        {
            // At P = 0 the neutral axis sits 46.4 deep: 0.89·46.4·400·25.66 = 424 kN of concrete
            // balances the bottom bars at yield (314 kN) and the top bars (176 MPa tension);
            // about the centroid that is 76.0 + 44.0 − 15.5 = 104.5 kN·m.
            double[] result = Design(Force(1, 0, 80, 0), Force(2, 0, 0, 120));

            Assert.Equal(2, result[1]);
            Assert.InRange(result[2], 0.97 * 104.5, 1.03 * 104.5);
            Assert.InRange(result[0], 120 / (1.03 * 104.5), 120 / (0.97 * 104.5));
            Assert.Equal(0, result[3]);
        }
    }
}
