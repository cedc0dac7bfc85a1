/*
 * Checks the managed ini classes against real files in a temporary folder. INIFileManager writes
 * values and reads or deletes them, INIFileHelper reads typed values with defaults, and IniReader
 * loads a whole file and lists a section's pairs. One test resolves the Codes.ini path from the
 * ConfigDirectory environment variable, which Dispose clears before removing the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bentley.Staad.SharedUtilities.Managed;
using Xunit;

namespace Gui.Tests.SharedUtilities
{
    /// <summary>
    /// Tests in this collection run one at a time, since the ConfigDirectory variable is shared by
    /// the whole process.
    /// </summary>
    [Collection("ConfigDirectory")]
    public class IniTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "g1ini_" + Guid.NewGuid().ToString("N"));

        public IniTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ConfigDirectory", null);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void CodesIniIsWrittenAndReadBackAsTheLoadCombinationManagerDoes()
        {
            Environment.SetEnvironmentVariable("ConfigDirectory", _folder);
            // CodesIniPath is built from the ConfigDirectory variable, so the variable must be set
            // before this read.
            var codesIni = IniConfig.StaadPro.CodesIniPath;
            Assert.Equal(Path.Combine(_folder, "Codes.ini"), codesIni);

            var manager = new INIFileManager(codesIni);
            manager.WriteValue("LoadCombCodes", "nCode", 1);
            manager.WriteValue("LoadCombCodes", "Filename01", "MyCode.ini", 1);
            manager.WriteValue("LoadCombCodes", "Name01", "My Code");
            var child = new INIFileManager(Path.Combine(_folder, "MyCode.ini"));
            child.WriteValue("LOADCOMBS_TYPES", "nTypes ", 2, 0, 1);

            var reader = new INIFileManager(codesIni);
            Assert.Equal("1", reader.GetString("LoadCombCodes", "nCode", "0"));
            // Section and key names are matched without regard to case.
            Assert.Equal("My Code", reader.GetString("loadcombcodes", "NAME01", ""));
            Assert.Equal("2", child.GetString("LOADCOMBS_TYPES", "nTypes ", "0"));
            // The file itself shows the write reached disk without the trailing space of the key
            // "nTypes ", although the lookup with the spaced key still finds it.
            Assert.Contains("nTypes=2", File.ReadAllText(child.INIFile));
            Assert.Equal("x", reader.GetString("LoadCombCodes", "Name02", "x"));
        }

        [Fact]
        public void KeysAndSectionsAreDeleted()
        {
            var ini = new INIFileManager(Path.Combine(_folder, "a.ini"));
            ini.WriteValue("T1", "Comb01", "1.4  1.6");
            ini.WriteValue("T1", "Comb02", "1.2");
            ini.WriteValue("LOADCOMBS_CONFIG", "CombRule", "0 1", 1);

            ini.DeleteKey("T1", "Comb01");
            Assert.False(ini.DoesKeyExist("T1", "Comb01"));
            Assert.True(ini.DoesKeyExist("T1", "Comb02"));

            ini.DeleteSection("T1");
            Assert.False(ini.DoesSectionExist("T1"));
            Assert.True(ini.DoesSectionExist("LOADCOMBS_CONFIG"));
            // Deleting a key in a section that does not exist must not throw.
            ini.DeleteKey("Missing", "Key");
        }

        [Fact]
        public void HelperAndReaderReadTypedValuesAndSections()
        {
            var path = Path.Combine(_folder, "units.ini");
            // The comment and the stray line before the first section are skipped by both readers.
            File.WriteAllText(path,
                "; comment\r\nstray line\r\n[BaseUnits]\r\nBaseUnit=Metric\r\n[CustomDBFlags]\r\nAISC=1\r\nBS=yes\r\n" +
                "[Length-Metric]\r\nm=1.0\r\ncm=0.01\r\nmm=0.001\r\n");

            var helper = new INIFileHelper(path);
            Assert.Equal(1, helper.GetInt32("CustomDBFlags", "AISC", 0));
            // "yes" is not a number, so the default 0 comes back; a file that does not exist
            // likewise yields the default "English".
            Assert.Equal((short)0, helper.GetInt16("CustomDBFlags", "BS", 0));
            Assert.Equal("English", new INIFileHelper(Path.Combine(_folder, "none.ini")).GetString("BaseUnits", "BaseUnit", "English"));

            var reader = new IniReader();
            reader.LoadFile(path);
            Assert.Equal("Metric", reader.GetStringValue("BaseUnits", "BaseUnit", "English"));
            var table = new Dictionary<string, string>();
            // Returns the number of pairs read: three for Length-Metric, zero for a section the
            // file lacks.
            Assert.Equal(3, reader.GetKeyValuePairListBySection("Length-Metric", ref table));
            Assert.Equal(new[] { "m", "cm", "mm" }, new List<string>(table.Keys));
            Assert.Equal(0, reader.GetKeyValuePairListBySection("Force-Metric", ref table));
        }
    }
}
