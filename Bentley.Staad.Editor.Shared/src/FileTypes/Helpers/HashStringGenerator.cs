/*
 * Compares files and text by hashing them. The file methods return false or an empty string when a
 * path does not exist; otherwise they open each file read-only with shared read access, hash the
 * whole stream and format the bytes with BitConverter as dash-separated uppercase hex pairs. The
 * plain variants use the runtime's default HashAlgorithm.Create() algorithm and the Md5 variants
 * use MD5. The text methods return undashed uppercase hex.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Bentley.Staad.Editor.Shared.FileTypes.Helpers
{
    public static class HashStringGenerator
    {
        /// <summary>
        /// Two files count as equal when their hashes match, so both files are read in full even
        /// when their sizes differ.
        /// </summary>
        public static bool CompareFilesUsingHashAlgorithm(string filePath1, string filePath2)
        {
            if (File.Exists(filePath1) && File.Exists(filePath2))
            {
                FileStream fileSteam1 = new FileStream(filePath1, FileMode.Open, FileAccess.Read, FileShare.Read);
                FileStream fileSteam2 = new FileStream(filePath2, FileMode.Open, FileAccess.Read, FileShare.Read);
                HashAlgorithm hAlgorithm = HashAlgorithm.Create();
                // ComputeHash reinitializes the instance after each full pass, so one instance can
                // hash both streams in turn.
                byte[] hashBytesFileSteam1 = hAlgorithm.ComputeHash(fileSteam1);
                byte[] hashBytesFileSteam2 = hAlgorithm.ComputeHash(fileSteam2);
                fileSteam1.Close();
                fileSteam2.Close();

                // BitConverter writes each byte as two uppercase hex digits joined by dashes;
                // bytes {0x0A, 0xFF} become "0A-FF".
                string hash1 = BitConverter.ToString(hashBytesFileSteam1);
                string hash2 = BitConverter.ToString(hashBytesFileSteam2);

                // Both strings come from BitConverter, which already writes uppercase, so this
                // comparison succeeds exactly when the hash bytes are equal.
                if (string.Compare(hash1, hash2, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        public static bool CompareFilesUsingMd5HashAlgorithm(string filePath1, string filePath2)
        {
            if (File.Exists(filePath1) && File.Exists(filePath2))
            {
                FileStream fileSteam1 = new FileStream(filePath1, FileMode.Open, FileAccess.Read, FileShare.Read);
                FileStream fileSteam2 = new FileStream(filePath2, FileMode.Open, FileAccess.Read, FileShare.Read);
                MD5 md5Algorithm = MD5.Create();
                byte[] hashBytesFileSteam1 = md5Algorithm.ComputeHash(fileSteam1);
                byte[] hashBytesFileSteam2 = md5Algorithm.ComputeHash(fileSteam2);
                fileSteam1.Close();
                fileSteam2.Close();

                string hash1 = BitConverter.ToString(hashBytesFileSteam1);
                string hash2 = BitConverter.ToString(hashBytesFileSteam2);

                if (string.Compare(hash1, hash2, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same format as GetMd5HashStringFromFile, but the hash comes from the default algorithm,
        /// so the two strings are not comparable with each other.
        /// </summary>
        public static string GetHashStringFromFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }

            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            HashAlgorithm hAlgorithm = HashAlgorithm.Create();
            byte[] hashBytes = hAlgorithm.ComputeHash(fileStream);
            fileStream.Close();

            return BitConverter.ToString(hashBytes);
        }

        public static string GetMd5HashStringFromFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }

            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            MD5 md5Hash = MD5.Create();
            byte[] hashBytes = md5Hash.ComputeHash(fileStream);
            fileStream.Close();

            return BitConverter.ToString(hashBytes);
        }

        public static string GetMd5HashFromUnicodeText(string text)
        {
            Encoder enc = Encoding.Unicode.GetEncoder();
            // UTF-16 uses two bytes per char, so "AB" fills four bytes: 41 00 42 00. Passing true
            // flushes the encoder so no state carries over.
            byte[] unicodeText = new byte[text.Length * 2];
            enc.GetBytes(text.ToCharArray(), 0, text.Length, unicodeText, 0, true);
            MD5 md5 = MD5.Create();
            byte[] result = md5.ComputeHash(unicodeText);
            var strBuilder = new StringBuilder();
            foreach (byte item in result)
            {
                // "X2" writes two uppercase hex digits per byte with no separator, so the 16-byte
                // MD5 hash becomes 32 characters.
                strBuilder.Append(item.ToString("X2"));
            }
            return strBuilder.ToString();
        }

        public static string GetMd5HashFromUnicodeAsciiText(string input)
        {
            MD5 md5Hash = MD5.Create();
            // ASCII encoding turns each non-ASCII char into '?', so "é" and "?" give the same
            // hash; this result also differs from GetMd5HashFromUnicodeText for the same input.
            byte[] data = Encoding.ASCII.GetBytes(input);
            byte[] hashBytes = md5Hash.ComputeHash(data);

            var strBuilder = new StringBuilder();
            foreach (byte item in hashBytes)
            {
                strBuilder.Append(item.ToString("X2"));
            }
            return strBuilder.ToString();
        }
    }
}
