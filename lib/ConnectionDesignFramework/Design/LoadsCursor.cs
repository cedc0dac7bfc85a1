using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// The load cases a design runs through: each position holds the load's ID (its row in the
    /// connection's load table) and description. Current is the position being designed; the
    /// designs keep their per-load values by position.
    /// </summary>
    public interface ILoadsCursor
    {
        int Count { get; }

        int Current { get; set; }

        int CurrentID { get; }

        int ID(int Position);

        string Description(int Position);
    }

    public class LoadsCursor : ILoadsCursor
    {
        private readonly List<int> mIDs = new List<int>();
        private readonly List<string> mDescriptions = new List<string>();

        public void Add(int ID, string Description)
        {
            mIDs.Add(ID);
            mDescriptions.Add(Description);
        }

        public int Count
        {
            get { return mIDs.Count; }
        }

        public int Current { get; set; }

        public int CurrentID
        {
            get { return mIDs[Current]; }
        }

        public int ID(int Position)
        {
            return mIDs[Position];
        }

        public string Description(int Position)
        {
            return mDescriptions[Position];
        }
    }
}
