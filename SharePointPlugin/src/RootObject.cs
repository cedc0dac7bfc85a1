using System.Collections.Generic;

namespace SharePointPlugin
{
    /// <summary>
    /// A page of Yammer messages as the messages API returns it.
    /// </summary>
    internal class RootObject
    {
        public List<Message> messages { get; set; }
        public Meta meta { get; set; }
    }
}
