/*
 * Holds a version and build number with a ProjectType code, all plain ints with no parsing or
 * comparison.
 */
using System;

namespace DataManaged.Common
{
    public class VersionInfo
    {
        public int VersionID { get; set; }
        public int Version { get; set; }
        public int Build { get; set; }
        public int ProjectType { get; set; }
    }
}
