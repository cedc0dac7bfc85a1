using System;
using System.Collections.Generic;
using System.Data;
using MiriTia.AS3600_2018;
using MiriTia.AS3600_2018.Footing;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// The serviceability calculation of a footing's bottom steel (AS 3600-2018 8.6): a strip
    /// 1000 wide and 500 deep, cover 50, N16 at 200 (1005 mm²), f'c 32, fsy 500, interior
    /// exposure, loaded at 28 days and checked at 10000. The footing design that feeds it asks
    /// questions in message boxes, so the calculation is run on its own.
    /// </summary>
    public class FootingCalculationTests
    {
        private static double[] StripData(double serviceMoment)
        {
            var data = new double[22];
            data[1] = 500;            // depth
            data[2] = 50;             // cover
            data[3] = 16;             // bar mark
            data[4] = 200;            // spacing
            data[5] = 1000;           // strip width
            data[6] = serviceMoment;  // kN·m
            data[7] = 500;            // fsy
            data[9] = 25;             // spacing step
            data[10] = 100;           // least spacing
            data[11] = 300;           // largest spacing
            data[12] = 1005;          // steel provided
            data[15] = 32;            // f'c
            data[19] = 10000;         // age at the check, days
            data[20] = 28;            // age at loading, days
            data[21] = (int)clsAS3600_2018BaseDSG.EnvirionmentCondition.Interior;
            return data;
        }

        private static double[] Check(double serviceMoment)
        {
            // Table 3.1.2: mean in-situ strength fcmi by grade.
            var properties = new DataTable();
            properties.Columns.Add("fc", typeof(double));
            properties.Columns.Add("fcm", typeof(double));
            properties.Columns.Add("fcmi", typeof(double));
            properties.Rows.Add(25, 31, 28);
            properties.Rows.Add(32, 39, 35);
            properties.Rows.Add(40, 48, 43);
            var marks = new Dictionary<string, string> { { "16", "16" } };
            var areas = new Dictionary<int, double> { { 16, 201 }, { 20, 314 } };
            return new SCFootingDEAS3600_2018().CalculatingStressLimitCheck(0.3, 442, marks, StripData(serviceMoment),
                new List<double> { 16, 20 }, true, false, 0, false, areas, properties);
        }

        [Fact]
        public void SteelStressOfTheCrackedSectionPassesBelowEightyPercentOfFsy()
        {
            double[] result = Check(100);

            Assert.Equal(1, result[0]);
            Assert.Equal(200, result[1]);
            Assert.Equal(16, result[2]);
            // Cracked elastic section (8.6.1): n = Es / (Ecj/(1 + phi_cc)), x = k d with
            // k = sqrt(2 p n + (p n)²) - p n, and sigma_s = M / (As (d - x/3)).
            var dsg = new clsAS3600_2018BaseDSG();
            double ecj = Math.Pow(2400, 1.5) * 0.043 * Math.Sqrt(35);
            double n = dsg.ModularRatioCrackwidth(500 * 1000, 2 * (500 + 1000), 10000, 28, clsAS3600_2018BaseDSG.EnvirionmentCondition.Interior, 32, ecj, 200000);
            double p = 1005 / (1000.0 * 442), k = Math.Sqrt(2 * p * n + p * n * p * n) - p * n;
            double stress = 100e6 / (1005 * (442 - k * 442 / 3));
            Assert.Equal(stress, result[3], 6);
            Assert.InRange(stress, 200, 0.8 * 500);
        }

        [Fact]
        public void AnOverstressedStripFailsWhenNoSpacingOrBarHelps()
        {
            // 250 kN·m puts about 620 MPa in the steel; the search tries closer spacings and the
            // larger bar, but the steel checked stays the 1005 mm² provided.
            double[] result = Check(250);

            Assert.Equal(2, result[0]);
        }
    }
}
