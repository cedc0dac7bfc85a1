// Stand-in for the property catalogue client (see SpcConnection): a section, its property values (in
// the connected units), its outline and insertion points. CalculateSectionProperties works out the
// area and second moments of the outline; the other values are the catalogue's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcSection
    {
        internal SpcSection(string name, string sectionTypeId, SpcShape shape, SpcPropertyDictionary properties)
        {
            Name = name;
            SectionTypeID = sectionTypeId;
            Shape = shape;
            Properties = properties;
            InsertionPoints = new Dictionary<string, SpcPoint>();
        }

        public string Name { get; }

        public string SectionTypeID { get; }

        public SpcShape Shape { get; }

        public SpcPropertyDictionary Properties { get; }

        public SpcProperty this[string id] => Properties[id];

        public SpcProfile Profile { get; protected set; }

        /// <summary>
        /// By key: BL, BC, BR, MDL, MDC, MDR, TL, TC, TR (the outline's box), GC, GCB, GCL, GCR, GCT
        /// (the centroid) and SC, SCB, SCL, SCR, SCT (the shear centre: not worked out here, empty).
        /// </summary>
        public Dictionary<string, SpcPoint> InsertionPoints { get; }

        /// <summary>
        /// Values are taken as they are set; nothing is held back until EndInput.
        /// </summary>
        public void StartInput()
        {
        }

        public void EndInput()
        {
        }

        internal void BuildProfile(SpcSectionTemplate template)
        {
            Profile = template.Outline(Properties);
        }

        /// <summary>
        /// Area (A) and second moments about the centroid (IX about the horizontal axis, IY about
        /// the vertical one) of the outline, written to those properties where the section has them
        /// as results; and the insertion points. Without an outline nothing changes.
        /// </summary>
        public void CalculateSectionProperties()
        {
            if (Profile == null)
            {
                return;
            }
            double area = 0, firstX = 0, firstY = 0, secondX = 0, secondY = 0;
            foreach (var boundary in Profile.HighResBoundaries)
            {
                var polygons = new[] { boundary.OuterBoundary }.Concat(boundary.InnerBoundaries ?? new List<SpcPolygon>());
                double sign = 1.0;
                foreach (var polygon in polygons)
                {
                    double a = 0, sx = 0, sy = 0, ix = 0, iy = 0;
                    var points = polygon.Points;
                    for (int i = 0; i < points.Count; i++)
                    {
                        SpcPoint p0 = points[i], p1 = points[(i + 1) % points.Count];
                        double cross = p0.X * p1.Y - p1.X * p0.Y;
                        a += cross / 2;
                        sx += (p0.X + p1.X) * cross / 6;
                        sy += (p0.Y + p1.Y) * cross / 6;
                        ix += (p0.Y * p0.Y + p0.Y * p1.Y + p1.Y * p1.Y) * cross / 12;
                        iy += (p0.X * p0.X + p0.X * p1.X + p1.X * p1.X) * cross / 12;
                    }
                    // Outlines count whatever their direction; holes are taken away.
                    double factor = sign * Math.Sign(a);
                    area += factor * a;
                    firstX += factor * sx;
                    firstY += factor * sy;
                    secondX += factor * ix;
                    secondY += factor * iy;
                    sign = -1.0;
                }
            }
            double cx = firstX / area, cy = firstY / area;
            SetResult("A", area);
            SetResult("IX", secondX - area * cy * cy);
            SetResult("IY", secondY - area * cx * cx);

            var all = Profile.HighResBoundaries.SelectMany(b => b.OuterBoundary.Points).ToList();
            double left = all.Min(p => p.X), right = all.Max(p => p.X), bottom = all.Min(p => p.Y), top = all.Max(p => p.Y);
            double middleX = (left + right) / 2, middleY = (bottom + top) / 2;
            InsertionPoints.Clear();
            InsertionPoints.Add("BL", new SpcPoint(left, bottom));
            InsertionPoints.Add("BC", new SpcPoint(middleX, bottom));
            InsertionPoints.Add("BR", new SpcPoint(right, bottom));
            InsertionPoints.Add("MDL", new SpcPoint(left, middleY));
            InsertionPoints.Add("MDC", new SpcPoint(middleX, middleY));
            InsertionPoints.Add("MDR", new SpcPoint(right, middleY));
            InsertionPoints.Add("TL", new SpcPoint(left, top));
            InsertionPoints.Add("TC", new SpcPoint(middleX, top));
            InsertionPoints.Add("TR", new SpcPoint(right, top));
            InsertionPoints.Add("GC", new SpcPoint(cx, cy));
            InsertionPoints.Add("GCB", new SpcPoint(cx, bottom));
            InsertionPoints.Add("GCL", new SpcPoint(left, cy));
            InsertionPoints.Add("GCR", new SpcPoint(right, cy));
            InsertionPoints.Add("GCT", new SpcPoint(cx, top));
            foreach (string key in new[] { "SC", "SCB", "SCL", "SCR", "SCT" })
            {
                InsertionPoints.Add(key, SpcPoint.Empty);
            }
        }

        private void SetResult(string id, double value)
        {
            SpcProperty property;
            if (Properties.TryGetValue(id, out property) && !property.IsInput)
            {
                property.SValue = value.ToString("R", CultureInfo.InvariantCulture);
            }
        }
    }
}
