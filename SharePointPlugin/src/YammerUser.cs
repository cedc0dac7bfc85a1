using System.Runtime.Serialization;

namespace SharePointPlugin
{
    /// <summary>
    /// The signed-in Yammer user (users/current.json).
    /// </summary>
    [DataContract]
    internal class YammerUser
    {
        [DataMember(Name = "id")]
        public long userId { get; set; }
    }
}
