namespace Bentley.Staad.DBInterface.Section
{
    using System.Collections.Generic;
    /// <summary>представляет сечение сегмента, содержащее контур и его отверстия</summary>
    public class SectionProfile : ISectionProfile
    {
        /// <summary>Initialises a new instance of the Bentley.Staad.DBInterface.Section.SectionProfile class with specified shape and boundaries.</summary>
        public SectionProfile(SectionShape shape, List<SectionBoundary> sectionBoundaries)
        {
            // Both references are kept as given. Neither is checked for null.
            Shape = shape;
            // The caller's list is stored, not copied, so later edits to it show through
            // Boundaries.
            Boundaries = sectionBoundaries;
        }
        /// <summary>Shape of section.</summary>
        public SectionShape Shape { get; }
        /// <summary>Boundaries of section.</summary>
        public IList<SectionBoundary> Boundaries { get; }
    }
}
