using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A section profile from a catalogue. Each section value is the one the catalogue gives (AX,
    /// AY, AZ, IX, IY, IZ, CW, CY, CZ, TanAlpha, looked up without regard to case in the other
    /// properties, then in the input properties); the area, the moments of inertia, the centroid and
    /// the principal angle of a profile given by its outline alone are computed from the outline
    /// (X across the width, Y along the depth). Shear areas, the torsional and the warping constant
    /// have no such fallback: without the catalogue's value they are zero.
    /// </summary>
    public class SectionProfile : ISectionProfile
    {
        private readonly OutlineProperties m_outline;

        public SectionProfile(IPropertySet inputProperties, IPropertySet otherProperties, IEnumerable<ProfileBoundary> boundaries)
            : this(inputProperties, otherProperties, boundaries, null)
        {
        }

        public SectionProfile(IPropertySet inputProperties, IPropertySet otherProperties, IEnumerable<ProfileBoundary> boundaries, IReadOnlyDictionary<MemberAlignment, DPoint2d> insertionPoints)
        {
            InputProperties = inputProperties ?? PropertySet.New(new PropertyList());
            OtherProperties = otherProperties ?? PropertySet.New(new PropertyList());
            Boundaries = (boundaries ?? Enumerable.Empty<ProfileBoundary>()).ToList();
            InsertionPoints = insertionPoints ?? new Dictionary<MemberAlignment, DPoint2d>();
            m_outline = new OutlineProperties(Boundaries);
        }

        public IPropertySet InputProperties { get; }

        public IPropertySet OtherProperties { get; }

        public IReadOnlyList<ProfileBoundary> Boundaries { get; }

        public IReadOnlyDictionary<MemberAlignment, DPoint2d> InsertionPoints { get; }

        public Quantity Axx => Value("AX", 2, m_outline.Area);

        public Quantity Ayy => Value("AY", 2, 0);

        public Quantity Azz => Value("AZ", 2, 0);

        public Quantity Ixx => Value("IX", 4, 0);

        public Quantity Iyy => Value("IY", 4, m_outline.InertiaAboutY);

        public Quantity Izz => Value("IZ", 4, m_outline.InertiaAboutZ);

        public Quantity TorConst => Value("CW", 6, 0);

        public double TanAlpha => Find("TanAlpha", out var value) ? ToNumber(value) : m_outline.TanAlpha;

        public Quantity Y => Value("CY", 1, m_outline.CentroidY);

        public Quantity Z => Value("CZ", 1, m_outline.CentroidX);

        private Quantity Value(string name, int power, double fallback)
        {
            if (Find(name, out var value))
            {
                if (value is Quantity quantity)
                {
                    return quantity;
                }
                fallback = ToNumber(value);
            }
            var unit = GlobalUnitSystem.Length.Unit;
            switch (power)
            {
                case 1:
                    return Quantity.FromL(fallback, unit);
                case 2:
                    return Quantity.FromL2(fallback, unit);
                case 4:
                    return Quantity.FromL4(fallback, unit);
                default:
                    return Quantity.FromL6(fallback, unit);
            }
        }

        private bool Find(string name, out object value)
        {
            return OtherProperties.TryGet(name, out value) || InputProperties.TryGet(name, out value);
        }

        private static double ToNumber(object value)
        {
            return value is Quantity quantity ? quantity.ToDouble() : Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Area, centroid and second moments of the outlines (holes subtracted), by the shoelace
        /// sums over each polygon's edges.
        /// </summary>
        private class OutlineProperties
        {
            public OutlineProperties(IReadOnlyList<ProfileBoundary> boundaries)
            {
                double area = 0, sx = 0, sy = 0, ixx = 0, iyy = 0, ixy = 0;
                foreach (var boundary in boundaries)
                {
                    Add(boundary.OuterBoundary, 1, ref area, ref sx, ref sy, ref ixx, ref iyy, ref ixy);
                    foreach (var hole in boundary.InnerBoundaries)
                    {
                        Add(hole, -1, ref area, ref sx, ref sy, ref ixx, ref iyy, ref ixy);
                    }
                }
                if (area <= 0)
                {
                    return;
                }
                Area = area;
                CentroidX = sx / area;
                CentroidY = sy / area;
                // Moments about the centroidal axes: Izz about the horizontal axis (sum of y²),
                // Iyy about the vertical one (sum of x²).
                InertiaAboutZ = ixx - area * CentroidY * CentroidY;
                InertiaAboutY = iyy - area * CentroidX * CentroidX;
                var product = ixy - area * CentroidX * CentroidY;
                var angle = 0.5 * Math.Atan2(-2 * product, InertiaAboutZ - InertiaAboutY);
                TanAlpha = Math.Abs(product) < 1e-12 * Math.Max(1, Math.Abs(InertiaAboutZ) + Math.Abs(InertiaAboutY)) ? 0 : Math.Tan(angle);
            }

            public double Area { get; }

            public double CentroidX { get; }

            public double CentroidY { get; }

            public double InertiaAboutY { get; }

            public double InertiaAboutZ { get; }

            public double TanAlpha { get; }

            /// <summary>
            /// Adds one closed polygon with the sign given (1 outline, -1 hole), whatever its
            /// orientation.
            /// </summary>
            private static void Add(IReadOnlyList<DPoint2d> points, int sign, ref double area, ref double sx, ref double sy, ref double ixx, ref double iyy, ref double ixy)
            {
                double a = 0, cx = 0, cy = 0, xx = 0, yy = 0, xy = 0;
                for (var i = 0; i < points.Count; i++)
                {
                    var p = points[i];
                    var q = points[(i + 1) % points.Count];
                    var cross = p.X * q.Y - q.X * p.Y;
                    a += cross;
                    cx += (p.X + q.X) * cross;
                    cy += (p.Y + q.Y) * cross;
                    xx += (p.Y * p.Y + p.Y * q.Y + q.Y * q.Y) * cross;
                    yy += (p.X * p.X + p.X * q.X + q.X * q.X) * cross;
                    xy += (p.X * q.Y + 2 * p.X * p.Y + 2 * q.X * q.Y + q.X * p.Y) * cross;
                }
                var orientation = a < 0 ? -1 : 1;
                var factor = sign * orientation;
                area += factor * a / 2;
                sx += factor * cx / 6;
                sy += factor * cy / 6;
                ixx += factor * xx / 12;
                iyy += factor * yy / 12;
                ixy += factor * xy / 24;
            }
        }
    }
}
