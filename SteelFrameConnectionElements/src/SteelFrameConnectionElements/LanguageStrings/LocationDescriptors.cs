using System.Collections.Generic;
using System.Globalization;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// Names of the places in a frame joint that results and parts are reported at, by location
    /// number: the short name a table shows and the longer description of a report line. A
    /// number without an entry shows as the number itself.
    /// </summary>
    public static class LocationDescriptors
    {
        public const int RightBeamToGusset = 27;
        public const int FrontBeamToGusset = 28;

        private static readonly Dictionary<int, string[]> sLocations = new Dictionary<int, string[]>
        {
            { RightBeamToGusset, new[] { "LocationRightBeam", "LocationRightBeamToGusset" } },
            { FrontBeamToGusset, new[] { "LocationFrontBeam", "LocationFrontBeamToGusset" } },
        };

        public static string Name(int Location)
        {
            return Text(Location, 0);
        }

        public static string Description(int Location)
        {
            return Text(Location, 1);
        }

        private static string Text(int Location, int Index)
        {
            string[] keys;
            return sLocations.TryGetValue(Location, out keys)
                ? SteelFrameStrings.ResourceManager.GetString(keys[Index], SteelFrameStrings.Culture)
                : Location.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Names of the truss joint locations; a tubular truss connection has the one location of its
    /// chord-branches joint.
    /// </summary>
    public static class TrussLocationDescriptors
    {
        public const int ChordBranches = 0;

        public static string Name(int Location)
        {
            return Location == ChordBranches ? SteelFrameStrings.LocationChordBranches : Location.ToString(CultureInfo.InvariantCulture);
        }
    }
}
