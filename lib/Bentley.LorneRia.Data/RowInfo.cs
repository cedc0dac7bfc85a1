using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// One row of a RawData: its key.
    /// </summary>
    public class RowInfo
    {
        public RowInfo(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }
    }
}
