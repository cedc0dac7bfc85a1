using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.SteelMemberDesign;
using Bentley.LorneRia.SteelMemberDesign.AISC;
using Bentley.LorneRia.SteelMemberDesign.AISI;
using Bentley.LorneRia.SteelMemberDesign.AISI.Report;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using NBRSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using Xunit;
using CCapacityList = Bentley.Structural.SteelDesign.CCapacityList;
using CIntermediateResultList = Bentley.Structural.SteelDesign.CIntermediateResultList;

namespace SteelDesign.Tests.MemberDesign
{
    /// <summary>
    /// The *Report plug-ins of 097 write each check of the member's governing station through the
    /// shell's reporter (here one that keeps the lines). Units N and mm.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Keeps each check's title with its ratio at its governing force, and counts the value
        /// lines written under the checks.
        /// </summary>
        private class Recorder : ISteelDesignRepoter
        {
            public readonly List<KeyValuePair<string, double?>> Checks = new List<KeyValuePair<string, double?>>();
            /// <summary>The largest ratio of the capacity lines written under each check.</summary>
            public readonly List<double> LargestLine = new List<double>();
            public int Values;
            /// <summary>The values of the sub-check lines at their force.</summary>
            public readonly List<double?> SubValues = new List<double?>();

            public void MainCheck(string title, CCapacityList capacityList, DataType dataType)
            {
                Checks.Add(new KeyValuePair<string, double?>(title, capacityList.CriticalForce < 0 ? (double?)null : capacityList[capacityList.CriticalForce].Ratio));
                LargestLine.Add(0);
            }

            public void MainCheck(string title, ICapacityList capacityList, DataType dataType)
            {
                Checks.Add(new KeyValuePair<string, double?>(title, capacityList.CriticalForce < 0 ? (double?)null : capacityList[capacityList.CriticalForce].Ratio));
                LargestLine.Add(0);
            }

            private void Line(double ratio)
            {
                Values++;
                LargestLine[LargestLine.Count - 1] = System.Math.Max(LargestLine[LargestLine.Count - 1], ratio);
            }

            public void Check(string title, CCapacityList capacityList, int criticalForce, DataType dataType) { Line(capacityList?[criticalForce]?.Ratio ?? 0); }
            public void Check(string title, ICapacityList capacityList, int criticalForce, DataType dataType) { Line(capacityList?[criticalForce]?.Ratio ?? 0); }
            public void Check(string title) { Values++; }
            public void SubCheck(string title, CIntermediateResultList intermediateResults, int criticalForce, DataType dataType) { Values++; }
            public void SubCheck(string title, IIntermediateResultList intermediateResults, int criticalForce, DataType dataType) { Values++; SubValues.Add(intermediateResults[criticalForce]?.Value); }
            public void SubCheck(string title, string value) { Values++; }

            public double Largest => Checks.Max(c => c.Value ?? 0);

            /// <summary>
            /// The checks whose lines are not all of the one station and load case their ratio
            /// comes from (the largest line of a check is its ratio).
            /// </summary>
            public IEnumerable<string> LinesOfAnotherStation => Checks.Where((c, i) => LargestLine[i] > 0 && System.Math.Abs(LargestLine[i] - c.Value.Value) > 1e-9).Select(c => c.Key);
        }

        /// <summary>
        /// NBR 8800: a beam-column at two stations. Eleven title lines: nine checks (the torsion
        /// interactions, for tubes, write nothing for an I section), shear about each axis twice
        /// (its title and Vrd); the largest is the member's ratio, here the interaction.
        /// </summary>
        [Fact]
        public void Nbr_ReportsEveryCheck()
        {
            var reporter = new Recorder();
            var member = Nbr(reporter, 5.0e7, 1.5e8);

            Assert.Equal(11, reporter.Checks.Count);
            Assert.Equal(member.MaxRatio, reporter.Largest, 9);
            Assert.Contains("5.5.1.2", member.Refereces);
            Assert.True(reporter.Values > 50);
        }

        /// <summary>
        /// The larger moment at the first station: each check's lines are those of that station,
        /// not of the last one designed.
        /// </summary>
        [Fact]
        public void Nbr_ReportsTheLinesOfTheCriticalStation()
        {
            var reporter = new Recorder();
            Nbr(reporter, 1.5e8, 5.0e7);

            Assert.Empty(reporter.LinesOfAnotherStation);
        }

        /// <summary>
        /// A member in tension: its torsion, bending and shear interaction (a tube's; set here from
        /// the bending one, as the library computes none for an I section) lists the tension forces.
        /// </summary>
        [Fact]
        public void Nbr_TheTorsionInteractionInTensionReportsTheTensionForces()
        {
            var code = NBRSteelDesign.CreateNBR_8800_08Code();
            IForces forces = code.CreateForces();
            IForce force = forces.Add(1);
            force.Ps = 8.0e5; force.Mr = 5.0e7;
            var station = new DesignStationNBR { Section = MemberDesignTests.I(300, 200, 10, 20), Material = MemberDesignTests.Steel(code), Forces = forces };
            var results = new NBR8800Design().CreateMemberDesign(station, Quantity.FromL(4000, LengthUnit.mm), MemberSectionType.Uniform).Design(forces);
            var combined = results.DesignResults.CombinedForcesCapacities;
            combined.TorsionTensionBendingAndShearInteraction[0] = combined.BendingAndTensionInteraction[0];
            var reporter = new Recorder();
            var check = new NBRDesignCheckCombinedTorsionBendingShearAndTension(reporter);

            check.Check(0, results);
            check.Report();

            var intermediate = results.DesignResults.CombinedForcesIntermediateResults;
            Assert.Equal(new double?[] { 8.0e5, intermediate.Ntrd[0].Value }, reporter.SubValues.Take(2));
        }

        /// <summary>
        /// A beam-column at two stations (moments mr0 at 0 %, mr50 at 50 %) through the NBR report.
        /// </summary>
        private static NBRMemberData Nbr(Recorder reporter, double mr0, double mr50)
        {
            var code = NBRSteelDesign.CreateNBR_8800_08Code();
            ISection section = MemberDesignTests.I(300, 200, 10, 20);
            DesignStationNBR Station(double at, double mr)
            {
                IForces forces = code.CreateForces();
                IForce force = forces.Add(1);
                force.Ps = -8.0e5; force.Mr = mr; force.Vr = 1.0e5;
                return new DesignStationNBR { Section = section, Material = MemberDesignTests.Steel(code), Forces = forces, AtPercentage = at };
            }
            var member = new NBRMemberData(new[] { Station(0, mr0), Station(50, mr50) }, Quantity.FromL(4000, LengthUnit.mm), MemberSectionType.Uniform);
            new MemberDesignNBR8800Report(false, reporter).Run(member);
            return member;
        }

        /// <summary>
        /// AISC 360-05 ASD: tension, compression about both axes and flexure about both axes.
        /// </summary>
        [Fact]
        public void Aisc_ReportsItsChecks()
        {
            var reporter = new Recorder();
            var member = Aisc(reporter, 1.0e8);

            Assert.Equal(5, reporter.Checks.Count);
            Assert.True(reporter.Largest > 0 && reporter.Largest <= member.MaxRatio);
        }

        /// <summary>
        /// The larger moment at the first of two stations: each check's lines are that station's.
        /// </summary>
        [Fact]
        public void Aisc_ReportsTheLinesOfTheCriticalStation()
        {
            var reporter = new Recorder();
            Aisc(reporter, 1.0e8, 4.0e7);

            Assert.Empty(reporter.LinesOfAnotherStation);
        }

        /// <summary>
        /// A beam-column with the moment mr[i] at station i (50 % apart) through the AISC report.
        /// </summary>
        private static AISCMemberData Aisc(Recorder reporter, params double[] mr)
        {
            var code = AISCSteelDesign.CreateAISC360_05Code(Bentley.Structural.AiscSteelDesign.EDesignMethod.ASD);
            Bentley.Structural.AiscSteelDesign.CMaterial steel = code.CreateMaterial("A992");
            steel.Fy = 345; steel.Fu = 450; steel.E = 200000; steel.G = 77200; steel.Mu = 0.3;
            steel.FinishedBuilding();
            DesignStationAISC Station(int i)
            {
                Bentley.Structural.AiscSteelDesign.CForces forces = code.CreateForces();
                Bentley.Structural.AiscSteelDesign.CForce force = forces.Add(1);
                force.Ps = -5.0e5;
                force.Mr = mr[i];
                force.FinishedBuilding();
                forces.FinishedBuilding();
                return new DesignStationAISC { Section = MemberDesignTests.I(300, 200, 10, 20), Material = steel, Forces = forces, AtPercentage = 50 * i, L33 = 3000, L22 = 3000, LbPos = 3000, LbNeg = 3000 };
            }
            var member = new AISCMemberData(mr.Select((m, i) => Station(i)).ToArray(), MemberSectionType.Uniform, Quantity.FromL(3000, LengthUnit.mm));
            new MemberDesignAISC360Report(Bentley.LorneRia.SteelMemberDesign.DesignCode.DESIGNCODE_AISC_05_ASD, false, false, false, false, EAnalysisType.FirstOrderElastic, reporter).Run(member);
            return member;
        }

        /// <summary>
        /// AISI S100-2004 LRFD, lipped channel in compression: the seven cold-formed checks.
        /// </summary>
        [Fact]
        public void Aisi_ReportsItsChecks()
        {
            var reporter = new Recorder();
            var member = Aisi(reporter, 2.0e4);

            Assert.Equal(7, reporter.Checks.Count);
            Assert.Equal(member.MaxRatio, reporter.Largest, 9);
        }

        /// <summary>
        /// The larger compression at the first of two stations: each check's lines are that station's.
        /// </summary>
        [Fact]
        public void Aisi_ReportsTheLinesOfTheCriticalStation()
        {
            var reporter = new Recorder();
            Aisi(reporter, 2.0e4, 1.0e4);

            Assert.Empty(reporter.LinesOfAnotherStation);
        }

        /// <summary>
        /// A lipped channel with the compression ps[i] at station i (50 % apart) through the AISI report.
        /// </summary>
        private static AISIMemberData Aisi(Recorder reporter, params double[] ps)
        {
            AISISteelDesign.Configuration.CurrentUnits = UnitConversions.EUnits.N_mm;
            var code = AISISteelDesign.CreateAISI_2004Code(Bentley.Structural.AISISteelDesign.EDesignMethod.LRFD);
            ISection section = Sections.CreateColdFormedCWithLips("C200", 200, 75, 20, 2.5, 4);
            MemberDesignTests.Copy(CustomSections.CreateColdFormedCS("C200", 20, 75, 200, 4, 2.5), section);
            Material steel = code.CreateMaterial("ZAR-345");
            steel.Fy = 345; steel.Fu = 430; steel.E = 200000; steel.G = 77000; steel.Mu = 0.3;
            steel.FinishedBuilding();
            DesignStationAISI Station(int i)
            {
                Forces forces = code.CreateForces();
                Force force = forces.Add(1);
                force.Ps = -ps[i];
                force.FinishedBuilding();
                forces.FinishedBuilding();
                return new DesignStationAISI { Section = section, Material = steel, Forces = forces, AtPercentage = 50 * i };
            }
            var member = new AISIMemberData(ps.Select((p, i) => Station(i)).ToArray(), Quantity.FromL(1500, LengthUnit.mm));
            new MemberDesignAISIReport(Bentley.LorneRia.SteelMemberDesign.AISI.DesignCode.DESIGNCODE_AISI_04_LRFD, reporter).Run(member);
            return member;
        }
    }
}
