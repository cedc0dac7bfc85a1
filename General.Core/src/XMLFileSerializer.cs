/*
 * Reads and writes a whole object of type T as an XML file with XmlSerializer. Both methods open
 * the file with FileShare.None, so no other handle can use it meanwhile. Serialize creates the
 * file or truncates an existing one, and Deserialize throws if the file is missing or its content
 * doesn't match T.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace General.Core
{
    public static class XMLFileSerializer
    {
        public static T Deserialize<T>(string FileName)
        {
            T retVal = default;

            var serializer = new XmlSerializer(typeof(T));

            using (var fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                using (TextReader reader = new StreamReader(fs))
                {
                    retVal = (T)serializer.Deserialize(reader);
                }
            }

            return retVal;
        }

        public static void Serialize<T>(string FileName, T Object)
        {
            var serializer = new XmlSerializer(typeof(T));

            using (var fs = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                serializer.Serialize(fs, Object);
            }
        }
    }
}
