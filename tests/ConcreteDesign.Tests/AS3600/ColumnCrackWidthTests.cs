using System.Collections.Generic;
using System.Data;
using LanvoMex;
using MiriTia.AS3600_2018;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// The service stresses of a 400 × 400 column (four N20 bars 60 from the faces, f'c 32, fsy
    /// 500) under 500 kN and 60 kN·m, checked to AS 3600-2018 by the column crack width class.
    /// </summary>
    public class ColumnCrackWidthTests
    {
        [Fact]
        public void StressesAreCheckedAgainstTheAS3600Limits()
        {
            modGeneral.CodeID = 15;
            var bars = new List<BarInfo> { new BarInfo(20, 60, 60), new BarInfo(20, 340, 60), new BarInfo(20, 340, 340), new BarInfo(20, 60, 340) };
            var check = new clsColCrackWidth(4, Properties(), 160000, 1600, 28, 10000, (int)clsAS3600_2018BaseDSG.EnvirionmentCondition.Interior,
                1, 400, 400, 32, 500, 500, 0, 60, bars, clsColCrackWidth.eDesignCodes.IS456);

            // 8.6.1: steel at most 0.8 fsy; concrete at most 0.45 fcmi (Table 3.1.2: 35 for 32).
            Assert.Equal(400, check.FstPerm, 6);
            Assert.Equal(0.45 * 35, check.FcPerm, 6);
            // 500 kN on 160000 mm² alone is 3.1 N/mm²; 60 kN·m adds up to 6·60e6/400³ = 5.6.
            Assert.InRange(check.Fc, 3.1, 3.1 + 5.7);
            Assert.True(check.Fc < check.FcPerm);
        }

        [Fact]
        public void ACircularColumnInBendingAloneCracks()
        {
            // 400 diameter, four N20 bars 60 in from the face, 30 kN·m with no axial load: the
            // section cracks as it does under a near-zero load of 1 kN, not passing with a zero
            // crack width.
            clsColCrackWidth bending = Circle(0), nearly = Circle(1);

            Assert.Equal(clsColCrackWidth.eColumnCrackWidthStatus.Pass, bending.Status);
            Assert.True(bending.Fst < 0);
            Assert.InRange(bending.Wcr, 0.1, 0.3);
            Assert.Equal(nearly.Wcr, bending.Wcr, 2);
        }

        private static DataTable Properties()
        {
            var properties = new DataTable();
            properties.Columns.Add("fc", typeof(double));
            properties.Columns.Add("fcm", typeof(double));
            properties.Columns.Add("fcmi", typeof(double));
            properties.Rows.Add(32, 39, 35);
            return properties;
        }

        private static clsColCrackWidth Circle(double p)
        {
            modGeneral.CodeID = 15;
            var bars = new List<BarInfo> { new BarInfo(20, 60, 200), new BarInfo(20, 200, 60), new BarInfo(20, 340, 200), new BarInfo(20, 200, 340) };
            return new clsColCrackWidth(4, Properties(), 125664, 1257, 28, 10000, (int)clsAS3600_2018BaseDSG.EnvirionmentCondition.Interior,
                2, 400, 400, 32, 500, p, 0, 30, bars, clsColCrackWidth.eDesignCodes.IS456);
        }
    }
}
