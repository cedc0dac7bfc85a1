// Stand-in for the property catalogue client (see SpcConnection): a section's outline. The outlines
// here are polygons, so both resolutions hold the same boundaries.
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcProfile
    {
        internal SpcProfile(List<SpcBoundary> boundaries)
        {
            HighResBoundaries = boundaries;
            VeryHighResBoundaries = boundaries;
        }

        public List<SpcBoundary> HighResBoundaries { get; }

        public List<SpcBoundary> VeryHighResBoundaries { get; }
    }
}
