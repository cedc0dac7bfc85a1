// Stand-in for the native ISM runtime (not to be had here): one revision of a repository's
// design history, from what the repository file records of it (see Repository.History). Only the
// version, author and description are here; it is handed out behind IIsmDesignHistoryRevision.
namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class DesignHistoryRevision
    {
        internal DesignHistoryRevision(int majorVersion, int minorVersion, string author, string description)
        {
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            Author = author;
            Description = description;
        }

        public int MajorVersion { get; private set; }
        public int MinorVersion { get; private set; }
        public string Author { get; private set; }
        public string Description { get; private set; }
    }
}
