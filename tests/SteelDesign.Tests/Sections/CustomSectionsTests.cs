using System.Collections.Generic;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.SectionProperties
{
    /// <summary>
    /// Properties of sections drawn by CustomSections, against values worked by hand from the
    /// dimensions. Each segment is a rectangle of its thickness centred on its midline.
    /// </summary>
    public class CustomSectionsTests
    {
        /// <summary>
        /// d = 300, bf = 200, tw = 10, tf = 20: flanges 200 x 20 on midlines y = 0 and 280, web
        /// 280 x 10 on x = 100. A = 2·4000 + 2800 = 10800, centroid (100, 140).
        /// Irr = 2·4000·140² + 2·200·20³/12 + 10·280³/12 = 175,360,000.
        /// Itt = 2·20·200³/12 + 280·10³/12 = 26,690,000.
        /// Zrr = 2·4000·140 + 2·10·140·70 = 1,316,000; Ztt = 4·2000·50 + 2·280·5·2.5 = 407,000.
        /// SrrPos = Irr / (290 − 140).
        /// </summary>
        [Fact]
        public void SectionI_MatchesHandWorkedProperties()
        {
            ISectionCustom section = CustomSections.CreateSectionI("I", 300, 200, 10, 20);
            section.CalculateProperties();

            Assert.Equal(10800.0, section.Area, 6);
            Assert.Equal(100.0, section.GravityCenter.R, 6);
            Assert.Equal(140.0, section.GravityCenter.T, 6);
            Assert.Equal(175360000.0, section.Irr, 0);
            Assert.Equal(26690000.0, section.Itt, 0);
            Assert.Equal(1316000.0, section.Zrr, 0);
            Assert.Equal(407000.0, section.Ztt, 0);
            Assert.Equal(175360000.0 / 150.0, section.SrrPos, 3);
        }

        /// <summary>
        /// d = 200, bf = 80, tw = 8, tf = 10: flanges 76 x 10 at y = ±95 from x = 4 to 80, web
        /// 190 x 8 on x = 4. A = 2·760 + 1520 = 3040, centroid x = (1520·42 + 1520·4)/3040 = 23.
        /// Irr = 2·760·95² + 2·76·10³/12 + 8·190³/12 = 18,303,333.33.
        /// Itt = 2·(10·76³/12 + 760·19²) + 190·8³/12 + 1520·19² = 1,837,173.33.
        /// The plastic axis about T halves the area: 190·a + 2·10·(a − 4) = 1520 gives
        /// a = 1600/210, inside the web, so Ztt = 95·a² + 95·(8 − a)² + 10·(a − 4)² + 10·(80 − a)²
        /// = 58,049.52, while Zrr stays symmetric: 2·760·95 + 2·8·95·47.5 = 216,600.
        /// </summary>
        [Fact]
        public void Channel_PlasticAxisLiesInTheWeb()
        {
            ISectionCustom section = CustomSections.CreateC("C", 200, 80, 8, 10);
            section.CalculateProperties();

            Assert.Equal(3040.0, section.Area, 6);
            Assert.Equal(23.0, section.GravityCenter.R, 6);
            Assert.Equal(0.0, section.GravityCenter.T, 6);
            Assert.Equal(18303333.33, section.Irr, 1);
            Assert.Equal(1837173.33, section.Itt, 1);
            Assert.Equal(216600.0, section.Zrr, 0);
            Assert.Equal(58049.52, section.Ztt, 1);
        }

        /// <summary>
        /// a = 150, b = 100, t = 10: horizontal leg 95 x 10 on y = 0 from x = 0 to −95, vertical leg
        /// 145 x 10 on x = −95. A = 950 + 1450 = 2400, centroid
        /// x = (950·−47.5 + 1450·−95)/2400 = −76.1979, y = 1450·72.5/2400 = 43.8021.
        /// Irr = 95·10³/12 + 950·43.8021² + 10·145³/12 + 1450·28.6979² = 5,565,305.99,
        /// Itt = 10·95³/12 + 950·28.6979² + 145·10³/12 + 1450·18.8021² = 2,021,555.99,
        /// Irt = 950·28.6979·−43.8021 + 1450·−18.8021·28.6979 = −1,976,569.01, so the principal
        /// inertias are 1,793,431 ± sqrt(1,771,875² + Irt²) = 6,447,930.20 and 1,138,931.78.
        /// </summary>
        [Fact]
        public void Angle_HasRotatedPrincipalAxes()
        {
            ISectionCustom section = CustomSections.CreateLU("L", 150, 100, 10);
            section.CalculateProperties();

            Assert.Equal(2400.0, section.Area, 6);
            Assert.Equal(-76.197917, section.GravityCenter.R, 5);
            Assert.Equal(43.802083, section.GravityCenter.T, 5);
            Assert.Equal(5565305.99, section.Irr, 1);
            Assert.Equal(2021555.99, section.Itt, 1);
            Assert.Equal(-1976569.01, section.Irt, 1);
            Assert.Equal(6447930.20, section.IrrP, 1);
            Assert.Equal(1138931.78, section.IttP, 1);
        }

        /// <summary>
        /// Solid sections take their area from the closed outline: 100 x 200 gives A = 20000,
        /// Irr = 100·200³/12 and the plastic modulus B·D²/4 = 1,000,000.
        /// </summary>
        [Fact]
        public void RectSolid_UsesTheOutline()
        {
            ISectionCustom section = CustomSections.CreateRectSolid("R", 100, 200);
            section.CalculateProperties();

            Assert.Equal(20000.0, section.Area, 6);
            Assert.Equal(100.0 * 200.0 * 200.0 * 200.0 / 12.0, section.Irr, 1);
            Assert.Equal(1000000.0, section.Zrr, 1);
        }

        /// <summary>
        /// Welded I, d = 300 (web 300 x 10 from y = 0 to 300), flanges 200 x 20 on y = −10 and 310,
        /// two top cover plates 200 x 10 stacked on the top flange's upper face (y = 320): their
        /// midlines are y = 325 and 335. A = 8000 + 3000 + 4000 = 15000, centroid
        /// y = (−40,000 + 1,240,000 + 450,000 + 650,000 + 670,000)/15000 = 198.
        /// </summary>
        [Fact]
        public void WeldedIWithCoverPlates_StacksThePlatesWithoutGaps()
        {
            var plates = new List<ISectionCover> { new Cover(200, 10), new Cover(200, 10) };
            ISectionCustom section = CustomSections.CreateSectionIWeldedWithCoverPlates("W", 300, 200, 200, 10, 20, 20, 0, 0,
                plates, new List<ISectionCover>());
            section.CalculateProperties();

            Assert.Equal(15000.0, section.Area, 6);
            Assert.Equal(198.0, section.GravityCenter.T, 6);
        }

        private class Cover : ISectionCover
        {
            public Cover(double width, double thickness)
            {
                Width = width;
                Thickness = thickness;
            }

            public double Width { get; }

            public double Thickness { get; }
        }

        /// <summary>
        /// Plates (0,0)–(100,0)–(100,100) with a fillet of radius 20 at the corner, where a join
        /// from the corner to (150,−50) is attached. Smoothing moves the join's corner end to the
        /// arc's first point, (80,0) on the leg toward (0,0); its far end stays where it was.
        /// </summary>
        [Fact]
        public void Smooth_KeepsTheFarEndOfAJoinAtAFilletedCorner()
        {
            ISectionCustom section = CustomSections.CreateCustom("J", false, ESectionType.eOpenThinWalled);
            IPoint a = section.AddPoint(0, 0);
            IPoint corner = section.AddPoint(100, 0);
            IPoint c = section.AddPoint(100, 100);
            IPoint far = section.AddPoint(150, -50);
            corner.FilletRadious = 20;
            section.AddSegment(a, corner, 5);
            section.AddSegment(corner, c, 5);
            section.AddSegment(corner, far, 0.0001).IsJoin = true;

            section.Smooth(5);

            ISectionCustomSegment join = Assert.Single(section.Segments, s => s.IsJoin);
            Assert.Equal(80.0, join.StartPoint.R, 6);
            Assert.Equal(0.0, join.StartPoint.T, 6);
            Assert.Equal(150.0, join.EndPoint.R, 6);
            Assert.Equal(-50.0, join.EndPoint.T, 6);
        }

        /// <summary>
        /// A closed square cell of midline 100 x 100, t = 10, lying at (100..200, 100..200), away
        /// from the origin. Bredt: J = 4·A²/Σ(L/t) = 4·10000²/40 = 1e7.
        /// </summary>
        [Fact]
        public void ClosedCell_AwayFromTheOrigin_TakesItsOwnEnclosedArea()
        {
            ISectionCustom section = CustomSections.CreateCustom("Box", false, ESectionType.eClosedThinWalled);
            IPoint[] p = { section.AddPoint(100, 100), section.AddPoint(200, 100), section.AddPoint(200, 200), section.AddPoint(100, 200) };
            for (int i = 0; i < 4; i++)
            {
                section.AddSegment(p[i], p[(i + 1) % 4], 10).Closed = true;
            }
            section.CalculateProperties();

            Assert.Equal(1e7, section.J, 0);
        }

        [Fact]
        public void AddSegment_WithPointOfAnotherSection_AddsNothing()
        {
            ISectionCustom section = CustomSections.CreateCustom("A", false, ESectionType.eOpenThinWalled);
            ISectionCustom other = CustomSections.CreateCustom("B", false, ESectionType.eOpenThinWalled);
            IPoint start = section.AddPoint(0, 0);
            IPoint foreign = other.AddPoint(10, 0);

            Assert.Null(section.AddSegment(start, foreign, 1.0));
            Assert.Empty(section.Segments);
        }
    }
}
