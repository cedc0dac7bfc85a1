/*
 * Holds one Yammer message: its ids kept as strings, when and where it was posted, its plain text,
 * who liked it and whom it notified.
 */
using System.Collections.Generic;

namespace SharePointPlugin
{
    /// <summary>
    /// One Yammer message.
    /// </summary>
    internal class Message
    {
        public string id { get; set; }
        public string sender_id { get; set; }
        public string replied_to_id { get; set; }
        public string thread_id { get; set; }
        public string group_id { get; set; }
        public string created_at { get; set; }
        public string web_url { get; set; }
        public MessageBody body { get; set; }
        public LikedBy liked_by { get; set; }
        /// <summary>
        /// Starts as an empty list, so code that builds a Message itself can add to it without a
        /// null check.
        /// </summary>
        public List<string> notified_user_ids { get; set; } = new List<string>();
    }
}
