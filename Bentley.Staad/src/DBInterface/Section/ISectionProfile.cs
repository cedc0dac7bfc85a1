namespace Bentley.Staad.DBInterface.Section
{
    using System.Collections.Generic;
    using Utils.Geometry.Geom3D;
    /// <summary>представляет сечение сегмента, содержащее контур и его отверстия</summary>
    public interface ISectionProfile
    {
        /// <summary>Shape of section.</summary>
        SectionShape Shape { get; }
        /// <summary>Boundaries of section.</summary>
        IList<SectionBoundary> Boundaries { get; }
    }
}
