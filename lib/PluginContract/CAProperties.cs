using System.Collections.Generic;

namespace PluginContract
{
    /// <summary>
    /// One piece of learning content as the host lists it: a library folder or module, or a
    /// Yammer post with its author, likes and replies.
    /// </summary>
    public class CAProperties
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string UniqueId { get; set; }
        public string Type { get; set; }
        public string Author { get; set; }
        public string Created { get; set; }
        public string GroupName { get; set; }
        public List<string> NotifiedUsers { get; set; }
        public string MessageID { get; set; }
        public string ThreadId { get; set; }
        public string RepliedToID { get; set; }
        public string SenderID { get; set; }
        public string MugshotUrl { get; set; }
        public int LikedBy { get; set; }
        public bool IsLiked { get; set; }
    }
}
