/*
 * Checks EncodingDetectionHelper on files written with known bytes and on UI language ids. It
 * shows that UTF-8 without a byte order mark is told apart from Windows-1252, that a missing file
 * falls back to UTF-8, and that language ids map to code pages.
 */
using System.IO;
using System.Text;
using Bentley.Staad.Editor.Shared.Helpers;
using Xunit;

namespace Editor.Tests.Shared
{
    public class EncodingDetectionHelperTests
    {
        /// <summary>
        /// The accented letters have different bytes in UTF-8 and in code page 1252, which is what
        /// lets detection tell the two apart.
        /// </summary>
        private const string Accents = "Café résumé naïve déjà vu, crème brûlée à la française\n";

        [Fact]
        public void DetectsUtf8WithoutByteOrderMarkAndWindows1252()
        {
            string utf8File = Path.GetTempFileName();
            string ansiFile = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(utf8File, new UTF8Encoding(false).GetBytes(Accents));
                File.WriteAllBytes(ansiFile, Encoding.GetEncoding(1252).GetBytes(Accents));

                Encoding utf8 = EncodingDetectionHelper.DetectEncodingFromFile(utf8File);
                Assert.Equal(65001, utf8.CodePage);
                // The detected UTF-8 has no preamble, so writing with it adds no byte order mark.
                Assert.Empty(utf8.GetPreamble());
                Assert.Equal(1252, EncodingDetectionHelper.DetectEncodingFromFile(ansiFile).CodePage);
            }
            finally
            {
                File.Delete(utf8File);
                File.Delete(ansiFile);
            }
        }

        [Fact]
        public void MissingFileFallsBackToUtf8()
        {
            Encoding encoding = EncodingDetectionHelper.DetectEncodingFromFile(Path.Combine(Path.GetTempPath(), "no-such-file.err"));

            Assert.Equal(65001, encoding.CodePage);
            Assert.Empty(encoding.GetPreamble());
        }

        [Fact]
        public void UiLanguageGivesItsCodePageWhateverTheSublanguage()
        {
            // Turkish (Turkey) 0x041F; German (Germany) 0x0407 and (Switzerland) 0x0807.
            Assert.Equal(1254, EncodingDetectionHelper.GetEncodingFromUiLanguageId(0x041F).CodePage);
            Encoding german = EncodingDetectionHelper.GetEncodingFromUiLanguageId(0x0807);
            // German gives UTF-8 without a preamble rather than a Windows code page.
            Assert.Equal(65001, german.CodePage);
            Assert.Empty(german.GetPreamble());
            Assert.Equal(1251, EncodingDetectionHelper.GetEncodingFromUiLanguageId(0x0419).CodePage);
        }
    }
}
