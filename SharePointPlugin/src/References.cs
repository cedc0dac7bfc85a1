using System.Collections.Generic;

namespace SharePointPlugin
{
    /// <summary>
    /// The users and objects a page of Yammer messages refers to.
    /// </summary>
    internal class References
    {
        public List<Reference> references { get; set; } = new List<Reference>();
    }
}
