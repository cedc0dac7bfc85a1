/*
 * Rewrites a file path so that any part containing non-ASCII characters is replaced by its short
 * form, and leaves ASCII-only paths unchanged.
 */
using Bentley.Staad.Utils.Win32;
using System.IO;
using System.Text;

namespace Bentley.Staad.Gui.Shared.Helpers
{
    public static class FilePathUtilities
    {
        public static string NormalizeFilePath(string filePath)
        {
            string outputFilePath;
            var fileName = Path.GetFileName(filePath);
            if (HasUnicodeChars(fileName))
            {
                // When the file name itself has non-ASCII characters, the whole path is shortened
                // in one call.
                outputFilePath = GetShortPath(filePath);
            }
            else
            {
                var directoryName = Path.GetDirectoryName(filePath);
                if (HasUnicodeChars(directoryName))
                {
                    // Only the folder part is shortened here, and the ASCII file name is appended
                    // after a backslash.
                    outputFilePath = GetShortPath(directoryName) + @"\" + fileName;
                }
                else
                {
                    outputFilePath = filePath;
                }
            }

            return outputFilePath;
        }

        private static string GetShortPath(string longFilename)
        {
            var shortFilename = new StringBuilder(255);
            Kernel.GetShortPathName(longFilename, shortFilename, shortFilename.Capacity);

            var result = shortFilename.ToString();
            // When the call leaves the buffer empty, the long path is returned unchanged.
            return result.Length > 0 ? result : longFilename;
        }


        private static bool HasUnicodeChars(string fileName)
        {
            var asciiByteCount = Encoding.ASCII.GetByteCount(fileName);
            var utf8ByteCount = Encoding.UTF8.GetByteCount(fileName);
            // ASCII counts one byte per character while UTF-8 uses two or more for any character
            // above 127, so the counts differ only when such a character is present; for example,
            // "a" plus an accented letter gives 2 against 3.
            return asciiByteCount != utf8ByteCount;
        }
    }
}
