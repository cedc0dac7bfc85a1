/*
 * Tests several utility helpers. FeetInchConverter is checked for parsing and writing feet-inch
 * text, including culture, sign and zero-display cases, and FileCompressionHelper for zip round
 * trips. AppSettingsBase is checked for loading appSettings keys into properties of the same name,
 * and the version comparers for ordering version strings by number. Each test instance gets its
 * own temporary folder for the files written by the compression and settings tests; the
 * constructor creates it and Dispose deletes it with its contents.
 * FeetInchConverter.EnableZeroDisplay is static, so the test that turns it on turns it off again
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bentley.Staad.Utils.Helpers;
using Xunit;

namespace Gui.Tests.Utils
{
    public class HelpersTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "g1utils_" + Guid.NewGuid().ToString("N"));

        public HelpersTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void FeetInchConverterReadsAndWritesFeetInchText()
        {
            // 5 feet 3½ inches is 5·12 + 3.5 = 63.5 inches.
            Assert.True(FeetInchConverter.ConvertToInch("5'-3 1/2\"", out double inches));
            Assert.Equal(63.5, inches, 9);
            // A bare "6" is read as inches, so it converts to 6 ÷ 12 = 0.5 feet.
            Assert.True(FeetInchConverter.ConvertToFeet("6", out double feet));
            Assert.Equal(0.5, feet, 9);
            // Text that cannot be parsed returns false instead of throwing.
            Assert.False(FeetInchConverter.ConvertToInch("abc", out _));

            Assert.Equal("5'-3 1/2\"", FeetInchConverter.ConvertInchToFeetInchString(63.5));
            // 5.5 feet is 5 feet 6 inches, and a whole number of inches is written with no
            // fraction.
            Assert.Equal("5'-6\"", FeetInchConverter.ConvertFeetToFeetInchString(5.5));
        }

        [Fact]
        public void FeetInchTextIsWrittenUnderACommaDecimalCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // The fraction is written as 1/2, so a comma decimal separator in the culture does
                // not change the text.
                Assert.Equal("5'-3 1/2\"", FeetInchConverter.ConvertInchToFeetInchString(63.5));
                // ConvertInchToInchString keeps all 63.5 inches as inches, with no feet part.
                Assert.Equal("63 1/2\"", FeetInchConverter.ConvertInchToInchString(63.5));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NegativeLengthIsWrittenWithItsSign()
        {
            // The minus sign is written once, in front of the whole text, not before each part.
            Assert.Equal("-5'-3 1/2\"", FeetInchConverter.ConvertInchToFeetInchString(-63.5));
            Assert.Equal("-3 1/2\"", FeetInchConverter.ConvertInchToInchString(-3.5));
        }

        /// <summary>
        /// With zero display on, a value under one inch gets one inch mark, and a zero gets one too.
        /// </summary>
        [Fact]
        public void ZeroDisplayWritesOneInchMark()
        {
            FeetInchConverter.EnableZeroDisplay = true;
            try
            {
                Assert.Equal("0'-0 1/2\"", FeetInchConverter.ConvertInchToFeetInchString(0.5));
                Assert.Equal("0 1/2\"", FeetInchConverter.ConvertInchToInchString(0.5));
                Assert.Equal("0\"", FeetInchConverter.ConvertInchToInchString(0.0));
            }
            finally
            {
                FeetInchConverter.EnableZeroDisplay = false;
            }
        }

        [Fact]
        public void FileCompressionHelperZipsFolderAndUnzipsIt()
        {
            var source = Directory.CreateDirectory(Path.Combine(_folder, "src")).FullName;
            File.WriteAllText(Path.Combine(source, "a.std"), "first");
            File.WriteAllText(Path.Combine(source, "b.txt"), "second");
            var zip = Path.Combine(_folder, "out.zip");
            var target = Path.Combine(_folder, "target");

            Assert.True(FileCompressionHelper.CreateCompressedFile(source, zip));
            Assert.False(FileCompressionHelper.CreateCompressedFile(source, zip)); // archive exists already
            Directory.CreateDirectory(target);
            Assert.True(FileCompressionHelper.ExtractCompressedFile(zip, target));

            // The files come out directly in the target folder under their own names, so the
            // archive holds the source's files at its root.
            Assert.Equal("first", File.ReadAllText(Path.Combine(target, "a.std")));
            Assert.Equal("second", File.ReadAllText(Path.Combine(target, "b.txt")));
            // A missing archive gives false instead of an exception.
            Assert.False(FileCompressionHelper.ExtractCompressedFile(Path.Combine(_folder, "none.zip"), target));
        }

        [Fact]
        public void FolderArchiveWithASubfolderIsExtracted()
        {
            var source = Directory.CreateDirectory(Path.Combine(_folder, "src")).FullName;
            // The only file sits in a subfolder, so the round trip must keep the relative path
            // sub/c.std.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(source, "sub")).FullName, "c.std"), "third");
            var zip = Path.Combine(_folder, "folder.zip");
            var target = Directory.CreateDirectory(Path.Combine(_folder, "target")).FullName;

            Assert.True(FileCompressionHelper.CreateCompressedFileFromFolder(source, zip));
            Assert.True(FileCompressionHelper.ExtractCompressedFile(zip, target));

            Assert.Equal("third", File.ReadAllText(Path.Combine(target, "sub", "c.std")));
        }

        /// <summary>
        /// The property names match the appSettings keys. The initializers give the values kept
        /// when a setting cannot be parsed, as StartupHeight's 7 shows.
        /// </summary>
        private class SampleSettings : AppSettingsBase
        {
            /// <summary>
            /// C# runs property initializers before the base constructor, so values loaded by the
            /// base replace the defaults instead of being overwritten by them.
            /// </summary>
            public SampleSettings(string configFile) : base(configFile) { }
            public string StartupClassName { get; set; } = "none";
            public int StartupWidth { get; set; }
            public int StartupHeight { get; set; } = 7;
        }

        [Fact]
        public void AppSettingsBaseLoadsAppSettingsIntoProperties()
        {
            var config = Path.Combine(_folder, "app.config");
            File.WriteAllText(config,
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration><appSettings>" +
                "<add key=\"StartupClassName\" value=\"My.App\" /><add key=\"StartupWidth\" value=\"555\" />" +
                "<add key=\"StartupHeight\" value=\"wide\" /></appSettings></configuration>");

            var settings = new SampleSettings(config);

            Assert.Equal("My.App", settings.StartupClassName);
            Assert.Equal(555, settings.StartupWidth);
            Assert.Equal(7, settings.StartupHeight); // unparsable value keeps the default
            // A missing config file throws from the constructor, and Assert.Throws requires the
            // exact type Exception.
            Assert.Throws<Exception>(() => new SampleSettings(Path.Combine(_folder, "missing.config")));
        }

        [Fact]
        public void VersionStringComparerOrdersByNumbers()
        {
            var versions = new List<string> { "22.10.00.00", "9.5", "22.04.00.12", "22.4" };

            versions.Sort(new VersionStringComparer());
            Assert.Equal(new[] { "9.5", "22.4", "22.04.00.12", "22.10.00.00" }, versions);

            versions.Sort(new VersionStringComparer(VersionStringComparer.SortOrder.Descending));
            Assert.Equal("22.10.00.00", versions[0]);
            // Leading zeros and missing trailing parts do not matter, so 22.4 compares equal to
            // 22.04.00.00.
            Assert.Equal(0, VersionString.Compare(new VersionString("22.4"), new VersionString("22.04.00.00")));
        }
    }
}
