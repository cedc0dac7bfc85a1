using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace SharePointPlugin
{
    /// <summary>
    /// Reads an object of a data contract from its JSON text.
    /// </summary>
    internal static class SerializedJson<T>
    {
        internal static T GetInstanceFromJson(string json)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }
    }
}
