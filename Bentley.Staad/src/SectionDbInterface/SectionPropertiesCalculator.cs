/*
 * Derives the area, centroid, second moments, principal-axis tangent and minor radius of gyration
 * of a section made of outer polygons with optional holes. The work runs once, lazily, on the
 * first read of Properties or Boundaries. The bounding box sets GY, and the boundaries are moved
 * so their minimum corner sits at the origin. Area and centroid then come from per-edge trapezoid
 * sums, after which the boundaries are moved again to the centroid for the inertias. Values
 * already present in the supplied SectionProperties are kept and, for the inertias, used in place
 * of the computed ones.
 */
using Bentley.Staad.DBInterface.Section;
using Bentley.Staad.Utils.Geometry;
using Bentley.Staad.Utils.Geometry.Geom3D;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.SectionDbInterface
{
    class SectionPropertiesCalculator
    {
        private const double Tolerance = 1e-8;
        private List<SectionBoundary> m_boundaries;
        private readonly SectionProperties m_properties;
        private bool m_calculated;
        /// <summary>
        /// Copies of the boundaries shifted so the centroid is the origin; filled by Calculate and
        /// returned by Boundaries.
        /// </summary>
        private List<SectionBoundary> m_boundariesGC;

        /// <summary>
        /// Only widens minP and maxP, so callers must seed them with infinities before the first
        /// call.
        /// </summary>
        private static void CalculateLimits(IReadOnlyList<Point3D> boundary, ref Point3D minP, ref Point3D maxP)
        {
            foreach (Point3D p in boundary)
            {
                minP.X = Math.Min(minP.X, p.X);
                minP.Y = Math.Min(minP.Y, p.Y);
                maxP.X = Math.Max(maxP.X, p.X);
                maxP.Y = Math.Max(maxP.Y, p.Y);
            }
        }

        private static void CalculateAreaAndGravityCenter(IReadOnlyList<Point3D> boundary, out double area, out double x, out double y)
        {
            area = 0;
            x = 0;
            y = 0;
            // Each edge adds the signed trapezoid between it and the X axis, so counter-clockwise
            // outlines give positive area. The loop stops one short, so the closing edge counts
            // only if the last vertex repeats the first. For the unit square
            // (0,0),(1,0),(1,1),(0,1),(0,0), only edge (1,1)→(0,1) is non-zero: area 1,
            // denominator 6, centroid (0.5, 0.5).
            for (int i = 0; i < boundary.Count - 1; ++i)
            {
                Point3D p1 = boundary[i];
                Point3D p2 = boundary[i + 1];

                double quadricArea = (p1.X - p2.X) * (p1.Y + p2.Y) / 2.0;
                area += quadricArea;
                double denominator = 3.0 * (p2.Y + p1.Y);
                // The trapezoid area carries the same y1+y2 factor as the denominator, so skipped
                // edges add no area anyway.
                if (Math.Abs(denominator) > Tolerance)
                {
                    double quadricX = p1.X + (p2.X - p1.X) * (2 * p2.Y + p1.Y) / denominator;
                    double quadricY = (p1.Y * p1.Y + p1.Y * p2.Y + p2.Y * p2.Y) / denominator;
                    x += quadricX * quadricArea;
                    y += quadricY * quadricArea;
                }
            }
            // A near-zero area leaves x and y as raw moments rather than dividing by it.
            if (Math.Abs(area) > Tolerance)
            {
                x /= area;
                y /= area;
            }
        }

        private static void CalculateInertias(IReadOnlyList<Point3D> boundary, out double ix, out double iy, out double ixy)
        {
            ix = 0;
            iy = 0;
            ixy = 0;

            for (int i = 0; i < boundary.Count - 1; ++i)
            {
                Point3D p1 = boundary[i];
                Point3D p2 = boundary[i + 1];

                // The same per-edge trapezoid scheme gives ∫y² (ix), ∫x² (iy) and ∫xy (ixy) about
                // the current origin; for the unit square, edge (1,1)→(0,1) gives ix = 1·2/24·4 =
                // 1/3.
                double quadricIx = (p1.X - p2.X) * (p2.Y + p1.Y) / 24.0 * (Math.Pow(p2.Y + p1.Y, 2) + Math.Pow(p2.Y - p1.Y, 2));
                double quadricIy = (p2.Y - p1.Y) * (p2.X + p1.X) / 24.0 * (Math.Pow(p2.X + p1.X, 2) + Math.Pow(p2.X - p1.X, 2));
                double quadricIxy = 0;
                // A vertical edge bounds a strip of zero width, so it adds no product term and the
                // division by x1−x2 is avoided.
                if (Math.Abs(p2.X - p1.X) > Tolerance)
                {
                    quadricIxy = 1 / (p1.X - p2.X) * ((Math.Pow(p2.Y - p1.Y, 2) / 8.0) * (p2.X + p1.X) * (p2.X * p2.X + p1.X * p1.X)

                    + (1 / 3.0) * (p1.Y - p2.Y) * (-p2.X * p1.Y + p1.X * p2.Y) * (p2.X * p2.X + p2.X * p1.X + p1.X * p1.X)

                    + (Math.Pow(-p2.X * p1.Y + p1.X * p2.Y, 2) / 4.0) * (p2.X + p1.X));
                }
                ix += quadricIx;
                iy += quadricIy;
                ixy += quadricIxy;

            }
        }

        private SectionBoundary Translate(SectionBoundary boundary, double x, double y)
        {
            // Builds new polygons; the Z coordinate is kept and a null hole list stays null.
            Func<Point3D, Point3D> selector = (p) => new Point3D(p.X - x, p.Y - y, p.Z);

            Polygon3D outerBoundary = new Polygon3D();
            outerBoundary.AddVertex(boundary.OuterBoundary.Vertices.Select(selector).ToArray());

            IList<Polygon3D> innerBoundaries = null;
            if (boundary.InnerBoundaries != null)
            {
                innerBoundaries = new List<Polygon3D>();
                foreach (Polygon3D b in boundary.InnerBoundaries)
                {
                    Polygon3D polygon = new Polygon3D();
                    polygon.AddVertex(b.Vertices.Select(selector).ToArray());
                    innerBoundaries.Add(polygon);
                }
            }

            return new SectionBoundary(outerBoundary, innerBoundaries);
        }

        private List<SectionBoundary> TranslateBoundaries(double x, double y)
        {
            return m_boundaries.Select((b) => Translate(b, x, y)).ToList();
        }

        private void CalculateLimits(out Point3D minP)
        {
            minP = new Point3D(Double.PositiveInfinity, Double.PositiveInfinity, Double.PositiveInfinity);
            Point3D maxP = new Point3D(Double.NegativeInfinity, Double.NegativeInfinity, Double.NegativeInfinity);

            foreach (SectionBoundary boundary in m_boundaries)
            {
                CalculateLimits(boundary.OuterBoundary.Vertices, ref minP, ref maxP);
                if (boundary.InnerBoundaries != null)
                {
                    foreach (Polygon3D b in boundary.InnerBoundaries)
                    {
                        CalculateLimits(b.Vertices, ref minP, ref maxP);
                    }
                }
            }
            m_properties.GZ = 0;
            // GZ is fixed at zero and GY holds the height of the whole bounding box; minP is
            // returned for the first translation.
            m_properties.GY = maxP.Y - minP.Y;
        }

        private void CalculateAreaAndGravityCenter()
        {
            double totalArea = 0;
            double totalX = 0;
            double totalY = 0;
            foreach (SectionBoundary boundary in m_boundaries)
            {
                double area;
                double x;
                double y;
                CalculateAreaAndGravityCenter(boundary.OuterBoundary.Vertices, out area, out x, out y);
                totalArea += area;
                totalX += x * area;
                totalY += y * area;

                if (boundary.InnerBoundaries != null)
                {
                    foreach (Polygon3D b in boundary.InnerBoundaries)
                    {
                        CalculateAreaAndGravityCenter(b.Vertices, out area, out x, out y);
                        // Hole results are subtracted, so a hole must be wound the same way as its
                        // outer boundary to reduce the area.
                        totalArea -= area;
                        totalX -= x * area;
                        totalY -= y * area;
                    }
                }
            }

            if (Math.Abs(totalArea) > Tolerance)
            {
                totalX /= totalArea;
                totalY /= totalArea;
            }

            // The three areas fall back to the net polygon area only when not already supplied; CZ
            // and CY are always overwritten and are measured from the minimum corner.
            if (!m_properties.AX1.HasValue)
            {
                m_properties.AX1 = totalArea;
            }

            if (!m_properties.AY1.HasValue)
            {
                m_properties.AY1 = totalArea;
            }
            if (!m_properties.AZ1.HasValue)
            {
                m_properties.AZ1 = totalArea;
            }
            m_properties.CZ = totalX;
            m_properties.CY = totalY;
        }

        private void Calculate()
        {
            if (m_calculated)
            {
                return;
            }

            Point3D minP;
            CalculateLimits(out minP);
            // m_boundaries is replaced by the shifted copy, so from here on it no longer refers to
            // the caller's list.
            m_boundaries = TranslateBoundaries(minP.X, minP.Y);
            CalculateAreaAndGravityCenter();
            m_boundariesGC = TranslateBoundaries(m_properties.CZ, m_properties.CY);

            double tIx = 0;
            double tIy = 0;
            double tIxy = 0;
            foreach (SectionBoundary b in m_boundariesGC)
            {
                double ix;
                double iy;
                double ixy;
                CalculateInertias(b.OuterBoundary.Vertices, out ix, out iy, out ixy);
                tIx += ix;
                tIy += iy;
                tIxy += ixy;

                if (b.InnerBoundaries != null)
                {
                    foreach (Polygon3D p in b.InnerBoundaries)
                    {
                        CalculateInertias(p.Vertices, out ix, out iy, out ixy);
                        tIx -= ix;
                        tIy -= iy;
                        tIxy -= ixy;
                    }
                }
            }
            // X coordinates run along the section's Z direction, so ∫y² becomes IZ1 and ∫x²
            // becomes IY1; a supplied value wins and also drives the principal-axis step below.
            if (m_properties.IZ1.HasValue)
            {
                tIx = m_properties.IZ1.Value;
            }
            else
            {
                m_properties.IZ1 = tIx;
            }
            if (m_properties.IY1.HasValue)
            {
                tIy = m_properties.IY1.Value;
            }
            else
            {
                m_properties.IY1 = tIy;
            }
            if (m_properties.IYZ1.HasValue)
            {
                tIxy = m_properties.IYZ1.Value;
            }
            else
            {
                m_properties.IYZ1 = tIxy;
            }

            // cprn1 is twice the principal angle, and adding π makes cpr2 the smaller principal
            // moment (Ix+Iy)/2 − √(((Ix−Iy)/2)² + Ixy²). For Ix=4, Iy=1, Ixy=0: cprn1=0,
            // TanAlpha=0 and cpr2=1, so RVV1=√(1/AX).
            double cprn1 = Math.Atan2(2 * tIxy, tIx - tIy);
            m_properties.TanAlpha = Math.Tan(-cprn1 / 2);
            cprn1 += Math.PI;
            double cpr2 = (tIx + tIy) / 2.0 + (tIx - tIy) / 2.0 * Math.Cos(cprn1) + tIxy * Math.Sin(cprn1);
            if (!m_properties.RVV1.HasValue)
            {
                m_properties.RVV1 = Math.Sqrt(cpr2 / m_properties.AX);
            }

            m_calculated = true;
        }

        public SectionPropertiesCalculator(List<SectionBoundary> boundaries, SectionProperties properties)
        {
            m_boundaries = boundaries;
            // A null argument gets an empty SectionProperties, so all areas, inertias and RVV1 are
            // computed.
            m_properties = (properties != null) ? properties : new SectionProperties();
        }

        /// <summary>
        /// Reading either property triggers the one-time calculation.
        /// </summary>
        public ISectionProperties Properties
        {
            get
            {
                Calculate();
                return m_properties;
            }
        }

        public List<SectionBoundary> Boundaries
        {
            get
            {
                Calculate();
                return m_boundariesGC;
            }
        }
    }
}
