/*
 * Holds a section's centroid, reference offsets, areas, inertias and principal-axis tangent.
 * Nullable fields let a computation tell set values from unset ones, and the non-nullable views
 * read null as zero.
 */
using Bentley.Staad.DBInterface.Section;
using Bentley.Staad.Utils.Geometry.Geom3D;

namespace Bentley.Staad.SectionDbInterface
{
    class SectionProperties : ISectionProperties
    {
        public double CZ { get; set; }
        public double CY { get; set; }
        public double GZ { get; set; }
        public double GY { get; set; }
        public double? AX1 { get; set; }
        public double? RVV1 { get; set; }
        public double? AY1 { get; set; }
        public double? AZ1 { get; set; }
        public double? IX1 { get; set; }
        public double? IY1 { get; set; }
        public double? IZ1 { get; set; }
        public double? IYZ1 { get; set; }

        /// <summary>
        /// With SectionPropertiesCalculator's values, GZ is zero and GY is the full height, so Y is
        /// minus the centroid's distance to the top edge.
        /// </summary>
        public double Z { get { return CZ - GZ; } }
        public double Y { get { return CY - GY; } }
        public double TanAlpha { get; set; }

        public double AX { get => AX1 ?? 0.0; }
        public double AY { get => AY1 ?? 0.0; }
        public double AZ { get => AZ1 ?? 0.0; }
        public double RVV { get => RVV1 ?? 0.0; }
        public double IX { get => IX1 ?? 0.0; }
        public double IY { get => IY1 ?? 0.0; }
        public double IZ { get => IZ1 ?? 0.0; }
        public double IYZ { get => IYZ1 ?? 0.0; }
    }
}
