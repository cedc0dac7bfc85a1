using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Staad.AutoLoadCombGenManager;
using Xunit;

namespace Gui.Tests.AutoLoadCombGen
{
    [Collection("ConfigDirectory")]
    public class LoadCombGenManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "g2lcg_" + Guid.NewGuid().ToString("N"));

        public LoadCombGenManagerTests()
        {
            // The manager takes its Codes.ini folders from these settings when it is first used.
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
            manager.GenerateLoadCombinations("Test Code", "Strength", loadCases, null, 0.0, false, false, ref startLoadNo, false,
                new List<int> { 1, 2 }, out var combinations, out var notionalCombinations, out var titles);

            Assert.Equal(new[] { "101 :1 1.20 2 1.60 ", "102 :1 1.20 3 1.60 ", "103 :1 1.40 " }, titles);
            Assert.Equal(new[] { 1.2, 1.6 }, combinations[1].FactorList);
            Assert.Equal(new[] { 1, 3 }, combinations[1].LoadCaseIDList);
            Assert.All(notionalCombinations, Assert.Null);
        }
    }
}
