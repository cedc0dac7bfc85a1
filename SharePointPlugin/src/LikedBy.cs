using System.Collections.Generic;

namespace SharePointPlugin
{
    /// <summary>
    /// Who liked a Yammer message.
    /// </summary>
    internal class LikedBy
    {
        public int count { get; set; }
        public List<LikedByName> names { get; set; } = new List<LikedByName>();
    }
}
