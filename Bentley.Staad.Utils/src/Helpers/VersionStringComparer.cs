using System.Collections.Generic;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Orders version texts by their numbers rather than as text, so "10.0" comes after "9.5".
    /// </summary>
    public class VersionStringComparer : IComparer<string>
    {
        public enum SortOrder
        {
            Ascending,
            Descending
        }

        private readonly SortOrder _sortOrder;

        public VersionStringComparer(SortOrder sortOrder = SortOrder.Ascending)
        {
            _sortOrder = sortOrder;
        }

        public int Compare(string left, string right)
        {
            return VersionString.Compare(new VersionString(left), new VersionString(right), _sortOrder);
        }
    }
}
