using static Bentley.Staad.Utils.Helpers.VersionStringComparer;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// A version text such as "22.04.00.00" split into major, minor, build and revision numbers.
    /// Missing or non-numeric parts count as 0, so "22.4" equals "22.04.00.00".
    /// </summary>
    public class VersionString
    {
        public VersionString(string version)
        {
            Text = version ?? string.Empty;
            var parts = Text.Trim().Split('.');
            MajorVersion = Part(parts, 0);
            MinorVersion = Part(parts, 1);
            BuildNumber = Part(parts, 2);
            Revision = Part(parts, 3);
        }

        public string Text { get; }

        public int MajorVersion { get; }

        public int MinorVersion { get; }

        public int BuildNumber { get; }

        public int Revision { get; }

        private static int Part(string[] parts, int index)
        {
            int value;
            return index < parts.Length && int.TryParse(parts[index], out value) ? value : 0;
        }

        /// <summary>
        /// Compares part by part from the major version down. Ascending gives a negative number when
        /// left is the older version; Descending turns the sign round.
        /// </summary>
        public static int Compare(VersionString left, VersionString right, SortOrder sortOrder = SortOrder.Ascending)
        {
            int result = left.MajorVersion.CompareTo(right.MajorVersion);
            if (result == 0)
                result = left.MinorVersion.CompareTo(right.MinorVersion);
            if (result == 0)
                result = left.BuildNumber.CompareTo(right.BuildNumber);
            if (result == 0)
                result = left.Revision.CompareTo(right.Revision);
            return sortOrder == SortOrder.Descending ? -result : result;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
