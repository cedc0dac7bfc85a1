/*
 * Tests writing load-combination codes to Codes.ini files, reading them back and generating
 * combinations. Each test writes codes through WriteDataToINI into a temporary config folder named
 * by environment variables; each code holds one "Strength" table of rules with a factor per load
 * category. Managers then read the codes back or generate combinations by code and table name. In
 * each code, the combination method set per category (Aggregate, Separate or Matrix) decides how
 * several load cases of that category enter a combination.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Staad.AutoLoadCombGenManager;
using Xunit;

namespace Gui.Tests.AutoLoadCombGen
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel, which matters because the folder
    /// is handed over through process-wide environment variables.
    /// </summary>
    [Collection("ConfigDirectory")]
    public class LoadCombGenManagerTests : IDisposable
    {
        /// <summary>
        /// Static, so every test of the class uses the same folder name; xUnit builds a new
        /// instance per test, so the constructor recreates the folder and Dispose deletes it after
        /// each test.
        /// </summary>
        private static readonly string _folder = Path.Combine(Path.GetTempPath(), "g2lcg_" + Guid.NewGuid().ToString("N"));

        public LoadCombGenManagerTests()
        {
            // The manager takes its Codes.ini folders from these settings when it is first used,
            // so every test of the class uses the same folder, made anew.
            Directory.CreateDirectory(_folder);
            Environment.SetEnvironmentVariable("ConfigDirectory", _folder);
            Environment.SetEnvironmentVariable("ProgramDataConfigDirectory", Path.Combine(_folder, "ProgramData"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ConfigDirectory", null);
            Environment.SetEnvironmentVariable("ProgramDataConfigDirectory", null);
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Starts from the helper's default factor for every category and overrides only dead and
        /// live, so other categories keep their defaults unless the caller changes them.
        /// </summary>
        private static LoadCombGenRule Rule(int id, double dead, double live)
        {
            var factors = LoadCombGenHelper.GetDefaultDoubleValuesFactors();
            factors[ELoadCategoryForCombGen.ltDead] = dead;
            factors[ELoadCategoryForCombGen.ltLive] = live;
            return new LoadCombGenRule("Test Code", "Strength", id, factors, string.Empty);
        }

        [Fact]
        public void CodeIsWrittenReadBackAndCombinationsAreGenerated()
        {
            var methods = new Dictionary<ELoadCategoryForCombGen, ECombinationMethod>();
            var notional = new Dictionary<ELoadCategoryForCombGen, bool>();
            // Every category needs an entry. Live is Separate, so each live case forms its own
            // combination; the others are Aggregate, and none is notional.
            foreach (ELoadCategoryForCombGen category in Enum.GetValues(typeof(ELoadCategoryForCombGen)))
            {
                methods.Add(category, category == ELoadCategoryForCombGen.ltLive ? ECombinationMethod.cmSeparate : ECombinationMethod.cmAggregate);
                notional.Add(category, false);
            }

            var table = new LoadCombTable("Test Code", 1, "Strength", new List<LoadCombGenRule> { Rule(1, 1.2, 1.6), Rule(2, 1.4, 0) });
            var code = new LoadCombCode(1, "Test Code", new List<LoadCombTable> { table }, methods, notional,
                LoadCombGenHelper.GenerateCodeINIFileName("Test Code"));

            var manager = new LoadCombGenManager();
            Assert.True(manager.WriteDataToINI(new LoadCombGenPersistData(new List<LoadCombCode> { code })));

            // A separate manager instance reads the files back, and the checks cover rule count, a
            // factor and the live method as they were written.
            Assert.True(new LoadCombGenManager().ReadDataFromINI(out LoadCombGenPersistData readBack));
            Assert.True(readBack.FindCode("Test Code", out LoadCombCode readCode));
            Assert.True(readCode.Findtable("Strength", out LoadCombTable readTable));
            Assert.Equal(2, readTable.CombinationRules.Count);
            Assert.Equal(1.6, readTable.CombinationRules[0].Factors[ELoadCategoryForCombGen.ltLive]);
            Assert.Equal(ECombinationMethod.cmSeparate, readCode.CombinationMethod[ELoadCategoryForCombGen.ltLive]);

            var loadCases = new List<LCGM_LoadCase>
            {
                new LCGM_LoadCase(1, "DL", ELoadCategoryForCombGen.ltDead),
                new LCGM_LoadCase(2, "LL1", ELoadCategoryForCombGen.ltLive),
                new LCGM_LoadCase(3, "LL2", ELoadCategoryForCombGen.ltLive),
            };
            int startLoadNo = 101;
            // Rules 1 and 2 are selected and numbering starts at 101; startLoadNo is passed by ref
            // and moves past the numbers used.
            manager.GenerateLoadCombinations("Test Code", "Strength", loadCases, null, 0.0, false, false, ref startLoadNo, false,
                new List<int> { 1, 2 }, out var combinations, out var notionalCombinations, out var titles);

            // Rule 1 (1.2 D + 1.6 L) gives one combination per live case, 101 and 102. Rule 2 has
            // a live factor of 0, so 103 holds the dead case alone. Each title is the load number,
            // a colon, then pairs of case id and factor with two decimals.
            Assert.Equal(new[] { "101 :1 1.20 2 1.60 ", "102 :1 1.20 3 1.60 ", "103 :1 1.40 " }, titles);
            // Index 1 is load 102: dead case 1 at 1.2 with live case 3 at 1.6.
            Assert.Equal(new[] { 1.2, 1.6 }, combinations[1].FactorList);
            Assert.Equal(new[] { 1, 3 }, combinations[1].LoadCaseIDList);
            // No category is notional in this code, so every notional entry is null.
            Assert.All(notionalCombinations, Assert.Null);
        }

        /// <summary>
        /// Builds one Strength table in which live uses the given method, wind is Separate, the
        /// rest are Aggregate, and only dead is marked notional.
        /// </summary>
        private static LoadCombCode Code(int id, string name, ECombinationMethod live, params LoadCombGenRule[] rules)
        {
            var methods = new Dictionary<ELoadCategoryForCombGen, ECombinationMethod>();
            var notional = new Dictionary<ELoadCategoryForCombGen, bool>();
            foreach (ELoadCategoryForCombGen category in Enum.GetValues(typeof(ELoadCategoryForCombGen)))
            {
                methods.Add(category, category == ELoadCategoryForCombGen.ltLive ? live
                    : category == ELoadCategoryForCombGen.ltWind ? ECombinationMethod.cmSeparate : ECombinationMethod.cmAggregate);
                notional.Add(category, category == ELoadCategoryForCombGen.ltDead);
            }
            var table = new LoadCombTable(name, 1, "Strength", rules.ToList());
            return new LoadCombCode(id, name, new List<LoadCombTable> { table }, methods, notional, LoadCombGenHelper.GenerateCodeINIFileName(name));
        }

        /// <summary>
        /// Load cases 1 D, 2-3 L, 4-5 W. An Aggregate live row that is not the first row sums both
        /// live cases into every combination; a Matrix live row gives L2, L3 and L2 + L3.
        /// </summary>
        [Fact]
        public void AggregateAndMatrixRowsAfterTheFirstAreCombined()
        {
            var windRule = Rule(2, 1.2, 0.5);
            // windRule is 1.2 D + 0.5 L + 1.0 W.
            windRule.Factors[ELoadCategoryForCombGen.ltWind] = 1.0;
            var manager = new LoadCombGenManager();
            Assert.True(manager.WriteDataToINI(new LoadCombGenPersistData(new List<LoadCombCode>
            {
                Code(1, "Aggregate Code", ECombinationMethod.cmAggregate, Rule(1, 1.2, 1.6), windRule),
                Code(2, "Matrix Code", ECombinationMethod.cmMatrix, Rule(1, 1.2, 1.6)),
            })));
            var loadCases = new List<LCGM_LoadCase>
            {
                new LCGM_LoadCase(1, "DL", ELoadCategoryForCombGen.ltDead),
                new LCGM_LoadCase(2, "LL1", ELoadCategoryForCombGen.ltLive),
                new LCGM_LoadCase(3, "LL2", ELoadCategoryForCombGen.ltLive),
                new LCGM_LoadCase(4, "WL1", ELoadCategoryForCombGen.ltWind),
                new LCGM_LoadCase(5, "WL2", ELoadCategoryForCombGen.ltWind),
            };

            int startLoadNo = 101;
            new LoadCombGenManager().GenerateLoadCombinations("Aggregate Code", "Strength", loadCases, null, 0.0, false, false, ref startLoadNo, false,
                new List<int> { 1, 2 }, out _, out _, out var aggregateTitles);
            // The previous call advanced startLoadNo through ref, so it is set back for the matrix
            // titles to start at 101 too.
            startLoadNo = 101;
            new LoadCombGenManager().GenerateLoadCombinations("Matrix Code", "Strength", loadCases, null, 0.0, false, false, ref startLoadNo, false,
                new List<int> { 1 }, out _, out _, out var matrixTitles);

            // Rule 1 has no wind, so it gives one combination with both live cases at 1.6. Rule 2
            // repeats once per wind case, because wind is Separate, with both live cases at 0.5
            // each time.
            Assert.Equal(new[] { "101 :1 1.20 2 1.60 3 1.60 ", "102 :1 1.20 2 0.50 3 0.50 4 1.00 ", "103 :1 1.20 2 0.50 3 0.50 5 1.00 " }, aggregateTitles);
            // Matrix over two live cases gives LL1, then LL2, then both together, each at 1.6.
            Assert.Equal(new[] { "101 :1 1.20 2 1.60 ", "102 :1 1.20 3 1.60 ", "103 :1 1.20 2 1.60 3 1.60 " }, matrixTitles);

            // Notional loads of the dead load only: no live case enters a notional combination.
            new LoadCombGenManager().GenerateLoadCombinations("Matrix Code", "Strength", loadCases, null, 0.002, false, true, ref startLoadNo, false,
                new List<int> { 1 }, out _, out var notionalCombinations, out _);
            Assert.Equal(12, notionalCombinations.Count);
            Assert.All(notionalCombinations, n => Assert.Equal(new[] { 1 }, n.LoadCaseIDList));
        }
    }
}
