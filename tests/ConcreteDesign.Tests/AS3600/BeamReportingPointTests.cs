/*
 * Builds a one-metre-spaced design table for beam 1, fills a few rows with moments, steel areas
 * and shear, and reduces it through the beam manager's GetFATable. The tests then read which row's
 * values each reporting point takes. Beam builds the rows, Set fills one, and ReportingPoint runs
 * the reduction and returns one point.
 */
using System.Data;
using LanvoMex;
using Xunit;

namespace ConcreteDesign.Tests.AS3600
{
    /// <summary>
    /// A beam's design rows reduced to its reporting points at every twelfth of its length
    /// (GetFATable): 14 rows at 0, 1, ..., 13 m, so the point at 13/12 lies between the rows at
    /// 1 and 2, and the point at 4 × 13/12 between the rows at 4 and 5.
    /// </summary>
    public class BeamReportingPointTests
    {
        private static readonly string[] Columns =
        {
            "CL_BeamNo", "GR_BeamNo", "BS_BeamNo", "Breadth", "Depth", "NoOfLayers", "EffectiveDepth", "EDDash", "DuctilityFlag",
            "Location", "IndividualLocation", "AstLocation", "AstBottom", "AscBottom", "PtBottom", "PcBottom", "FlexureDesignFlag",
            "MomentBottom", "TorsionBottom", "AstBottom_LoadCombID", "AstTop", "AscTop", "PtTop", "PcTop", "MomentTop", "TorsionTop",
            "AstTop_LoadCombID", "AsvCalc", "Shear", "Torsion", "TorsionDesignFlag", "ShearDesignFlag", "ASfr", "Sfr", "ShearPt",
            "AscLoadID", "Asv_LoadCombID",
        };

        private static DataTable Beam()
        {
            var table = new DataTable();
            // Every column is a double defaulting to 0, so rows left unset carry zero moments,
            // areas and shear; only GR_BeamNo and Location vary per row.
            foreach (string column in Columns)
                table.Columns.Add(column, typeof(double)).DefaultValue = 0;
            for (int location = 0; location <= 13; location++)
            {
                DataRow row = table.NewRow();
                row["GR_BeamNo"] = 1;
                row["Location"] = location;
                table.Rows.Add(row);
            }
            return table;
        }

        private static void Set(DataTable beam, int location, double momentBottom, double astBottom, double momentTop, double astTop, double shear = 0, double asv = 0)
        {
            // Row index equals location because Beam adds the rows in order from 0 to 13.
            DataRow row = beam.Rows[location];
            row["MomentBottom"] = momentBottom;
            row["AstBottom"] = astBottom;
            row["MomentTop"] = momentTop;
            row["AstTop"] = astTop;
            row["Shear"] = shear;
            row["AsvCalc"] = asv;
        }

        private static DataRow ReportingPoint(DataTable beam, int point)
        {
            // The code id must be 15 before the manager is created, since its constructor refuses
            // other codes.
            modGeneral.CodeID = 15;
            DataTable points = new ScBeamDesManager().GetFATable(beam, 1);
            // The 14 rows reduce to 13 reporting points.
            Assert.Equal(13, points.Rows.Count);
            return points.Rows[point];
        }

        [Fact]
        public void APointTakesTheLargerOfTheRowsAroundIt()
        {
            DataTable beam = Beam();
            Set(beam, 1, -50, 500, 40, 400, 60, 300);
            Set(beam, 2, -10, 100, 8, 80, 12, 60);

            DataRow point = ReportingPoint(beam, 1);

            // -50 is kept over -10, so the larger magnitude wins, not the larger signed value.
            Assert.Equal(-50.0, point["MomentBottom"]);
            Assert.Equal(500.0, point["AstBottom"]);
            Assert.Equal(40.0, point["MomentTop"]);
            Assert.Equal(400.0, point["AstTop"]);
            Assert.Equal(60.0, point["Shear"]);
            Assert.Equal(300.0, point["AsvCalc"]);
        }

        [Fact]
        public void EachFaceTakesTheRowThatGovernsIt()
        {
            // Sagging governs at 4 m and hogging at 5 m.
            DataTable beam = Beam();
            Set(beam, 4, -50, 500, 8, 80);
            Set(beam, 5, -10, 100, 40, 400);

            // Bottom values come wholly from row 4 and top values from row 5, so each face picks
            // its row separately and keeps that row's moment and area together.
            DataRow point = ReportingPoint(beam, 4);

            Assert.Equal(-50.0, point["MomentBottom"]);
            Assert.Equal(500.0, point["AstBottom"]);
            Assert.Equal(40.0, point["MomentTop"]);
            Assert.Equal(400.0, point["AstTop"]);
        }
    }
}
