using System;
using System.Linq;

namespace Bentley.SProStaad.ConcreteDesign.Common.Helpers
{
    public static class StringHelper
    {
        /// <summary>
        /// Copies raw UTF-16 code units, two bytes per char in machine byte order, with no
        /// terminator: "ab" gives 4 bytes.
        /// </summary>
        public static byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public static string GetString(byte[] bytes)
        {
            // Expects an even byte count. With an odd count the char buffer holds one byte less
            // than BlockCopy is asked to copy, and BlockCopy throws.
            char[] chars = new char[bytes.Length / sizeof(char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        public static void CopyStringToByteArray(string srcStr, byte[] destArr)
        {
            System.Buffer.BlockCopy(srcStr.ToCharArray(), 0, destArr, 0, srcStr.Length * sizeof(char));
        }

        public static void CopyByteArrayToString(byte[] srcArr, ref string destStr)
        {
            destStr = string.Format("{0}", GetString(srcArr));
        }

        /// <summary>
        /// Converts a string to byte array
        /// </summary>
        /// <param name="input">The string to be converted</param>
        /// <returns>The resultant byte array</returns>
        public static byte[] ConvertToByteArray(string input)
        {
            // One byte per char: Convert.ToByte throws OverflowException for any char above 255.
            byte[] output = input.Select(Convert.ToByte).ToArray();
            return output;
        }

        /// <summary>
        /// Converts a byte array to string
        /// </summary>
        /// <param name="bytes">The byte array to be converted</param>
        /// <returns>The resultant string</returns>
        public static string ConvertToString(byte[] bytes)
        {
            string output = new string(bytes.Select(Convert.ToChar).ToArray());
            return output;
        }

        /// <summary>
        /// Converts a byte array to Base64 encoded stirng
        /// </summary>
        /// <param name="bytes">The byte array to be converted</param>
        /// <returns>Base64 encoded string corresponding to the byte array input</returns>
        public static string ConvertToBase64String(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }
}
