using System;

namespace Bentley.LorneRia.Services.Persistence
{
    /// <summary>
    /// A table of a project file: its title and guid.
    /// </summary>
    public class TableInfo
    {
        public TableInfo(string title, Guid guid)
        {
            Title = title;
            Guid = guid;
        }

        public string Title { get; }

        public Guid Guid { get; }
    }
}
