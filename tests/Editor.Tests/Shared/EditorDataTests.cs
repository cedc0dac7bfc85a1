/*
 * Tests three shared editor helpers: the per-file-type syntax colour list, the most-recently-used
 * file list, and the hash helpers that compare files or text.
 */
using System.Collections.Generic;
using System.IO;
using Bentley.Staad.Editor.Shared.Data;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.FileTypes.Helpers;
using Xunit;

namespace Editor.Tests.Shared
{
    public class EditorDataTests
    {
        [Fact]
        public void SyntaxColorsAreSetOnlyForAddedTypes()
        {
            var colors = new FileTypeSyntaxColorSettings();
            colors.AddSyntaxColorItem("Warning", "#FFFF8000", "Warning text");
            // SetSyntaxColor changes only types that were already added, so the "Unknown" call
            // adds nothing.
            colors.SetSyntaxColor("Warning", "Red");
            colors.SetSyntaxColor("Unknown", "Blue");
            // Adding "Warning" a second time replaces its colour with Green but keeps the first
            // display text, and the list still holds one item.
            colors.AddSyntaxColorItem("Warning", "Green", "Other text");

            var item = colors.GetSyntaxColorItem("Warning");
            Assert.Equal("Green", item.ColorValue);
            Assert.Equal("Warning text", item.DisplayText);
            Assert.False(colors.IsValidSyntaxType("Unknown"));
            Assert.Single(colors.GetSyntaxColorItemList());
            Assert.Throws<KeyNotFoundException>(() => colors.GetSyntaxColorItem("Unknown"));
        }

        [Fact]
        public void MruListPutsTheLatestFirstAndKeepsTheLimit()
        {
            var mru = new MruFileList();
            mru.SetMaximumFileCount(3);
            // Trace with a limit of 3: a; then b,a; then c,b,a; A.STD matches a.std ignoring case,
            // so a.std is removed and A.STD goes first; d then pushes b past the limit, leaving d,
            // A.STD, c.
            foreach (string file in new[] { "a.std", "b.std", "c.std", "A.STD", "d.std" })
            {
                mru.AddFile(file);
            }

            Assert.Equal(new[] { "d.std", "A.STD", "c.std" }, mru.FileList);
            // Removal also matches ignoring case, so "c.STD" removes c.std.
            mru.RemoveFile("c.STD");
            Assert.Equal(new[] { "d.std", "A.STD" }, mru.FileList);
        }

        [Fact]
        public void HashesTellEqualFilesAndText()
        {
            string first = Path.GetTempFileName();
            string second = Path.GetTempFileName();
            // This path is never created, so it serves as a file that cannot be read.
            string missing = first + ".missing";
            try
            {
                File.WriteAllText(first, "abc");
                File.WriteAllText(second, "abc");
                Assert.True(HashStringGenerator.CompareFilesUsingMd5HashAlgorithm(first, second));
                Assert.True(HashStringGenerator.CompareFilesUsingHashAlgorithm(first, second));
                // The MD5 string is hex pairs joined by dashes, while the text hashes below are
                // plain hex.
                Assert.Equal("90-01-50-98-3C-D2-4F-B0-D6-96-3F-7D-28-E1-7F-72", HashStringGenerator.GetMd5HashStringFromFile(first));

                File.WriteAllText(second, "abC");
                Assert.False(HashStringGenerator.CompareFilesUsingMd5HashAlgorithm(first, second));
                // Comparing against a missing file gives false, and hashing a missing file gives
                // an empty string rather than an exception.
                Assert.False(HashStringGenerator.CompareFilesUsingHashAlgorithm(first, missing));
                Assert.Equal(string.Empty, HashStringGenerator.GetHashStringFromFile(missing));
            }
            finally
            {
                File.Delete(first);
                File.Delete(second);
            }

            // MD5 of the ASCII bytes of "abc", and of the UTF-16LE bytes of "A" (41 00).
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", HashStringGenerator.GetMd5HashFromUnicodeAsciiText("abc"));
            Assert.Equal("8214D1003F68A7D9B0356C0CBD7EEE1A", HashStringGenerator.GetMd5HashFromUnicodeText("A"));
        }
    }
}
