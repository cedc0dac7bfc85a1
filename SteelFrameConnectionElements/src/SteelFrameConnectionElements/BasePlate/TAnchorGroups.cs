using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Gives the tension of each anchor (in the order of the anchor coordinates) for one load.
    /// </summary>
    public delegate void TOnGetTensions(TAnchorDesignGroups Sender, int LoadIndex, out double[] Tensions);

    /// <summary>
    /// Gives the shear of one load; its sign picks the edge the shear pushes toward.
    /// </summary>
    public delegate void TOnGetShear(TAnchorDesignGroups Sender, int LoadIndex, out double Shear);

    /// <summary>
    /// The anchor groups of one concrete check. Each anchor the check applies to projects an
    /// area around it; anchors whose areas overlap form one group, whose outline is the union of
    /// their areas and whose corrected outline is that union cut to the support (the concrete
    /// under the plate). Calculate builds the groups; until then there are none.
    /// </summary>
    public abstract class TAnchorGroups
    {
        /// <summary>
        /// The area one anchor projects and the distance it was built with.
        /// </summary>
        protected struct AnchorArea
        {
            public int Anchor;
            public xyz[] Polygon;
            public double LimitingDistance;
        }

        private readonly List<TAnchorGroup> FGroups = new List<TAnchorGroup>();
        protected readonly xyz[] FAnchorsCoordinates;
        protected readonly xyz[] FSupportCoordinates;

        protected TAnchorGroups(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates)
        {
            FAnchorsCoordinates = AnchorsCoordinates;
            FSupportCoordinates = SupportCoordinates;
        }

        /// <summary>
        /// The areas of the anchors this check applies to.
        /// </summary>
        protected abstract IEnumerable<AnchorArea> AnchorAreas();

        public int Count
        {
            get { return FGroups.Count; }
        }

        public TAnchorGroup this[int Index]
        {
            get { return FGroups[Index]; }
        }

        public void Calculate()
        {
            FGroups.Clear();
            var pending = AnchorAreas().Select(a => new { Anchors = new List<int> { a.Anchor }, a.Polygon, a.LimitingDistance }).ToList();
            bool merged = true;
            while (merged)
            {
                merged = false;
                for (int i = 0; i < pending.Count && !merged; i++)
                {
                    for (int j = i + 1; j < pending.Count && !merged; j++)
                    {
                        xyz[] union;
                        if (MathXYZ.PolygonUnion(pending[i].Polygon, pending[j].Polygon, out union))
                        {
                            var anchors = pending[i].Anchors.Concat(pending[j].Anchors).ToList();
                            var limiting = Math.Min(pending[i].LimitingDistance, pending[j].LimitingDistance);
                            pending.RemoveAt(j);
                            pending[i] = new { Anchors = anchors, Polygon = union, LimitingDistance = limiting };
                            merged = true;
                        }
                    }
                }
            }
            foreach (var area in pending)
            {
                var group = new TAnchorGroup(area.Polygon, CutToSupport(area.Polygon), area.LimitingDistance);
                foreach (int anchor in area.Anchors.OrderBy(a => a))
                {
                    group.AddAnchor(anchor);
                }
                FGroups.Add(group);
            }
        }

        /// <summary>
        /// The part of a polygon inside the support; the largest piece when the cut leaves
        /// several, none when nothing is left.
        /// </summary>
        private xyz[] CutToSupport(xyz[] Polygon)
        {
            PathsD result = Clipper.Intersect(new PathsD { ToPath(Polygon) }, new PathsD { ToPath(FSupportCoordinates) }, FillRule.NonZero);
            PathD largest = result.OrderByDescending(path => Math.Abs(Clipper.Area(path))).FirstOrDefault();
            return largest == null ? new xyz[0] : largest.Select(p => new xyz(p.x, p.y)).ToArray();
        }

        private static PathD ToPath(xyz[] Points)
        {
            var path = new PathD(Points.Length);
            foreach (xyz p in Points)
            {
                path.Add(new PointD(p.x, p.y));
            }
            return path;
        }

        /// <summary>
        /// A square of half side HalfSide around a point.
        /// </summary>
        protected static xyz[] Square(xyz Center, double HalfSide)
        {
            return Rectangle(Center.x - HalfSide, Center.y - HalfSide, Center.x + HalfSide, Center.y + HalfSide);
        }

        protected static xyz[] Rectangle(double MinX, double MinY, double MaxX, double MaxY)
        {
            return new[] { new xyz(MinX, MinY), new xyz(MaxX, MinY), new xyz(MaxX, MaxY), new xyz(MinX, MaxY) };
        }

        /// <summary>
        /// Anchors without a tension list are all taken as in tension; otherwise those with a
        /// positive tension.
        /// </summary>
        protected static bool InTension(double[] Tensions, int Anchor)
        {
            return Tensions == null || Tensions[Anchor] > MathEx.ZERO;
        }

        /// <summary>
        /// The distance from a point to the nearest side of the support outline.
        /// </summary>
        protected double EdgeDistance(xyz Point)
        {
            double result = double.MaxValue;
            for (int i = 0; i < FSupportCoordinates.Length; i++)
            {
                xyz a = FSupportCoordinates[i];
                xyz b = FSupportCoordinates[(i + 1) % FSupportCoordinates.Length];
                xyz ab = b - a;
                double t = ab.DotBy(ab) <= MathEx.ZERO ? 0.0 : Math.Max(0.0, Math.Min(1.0, (Point - a).DotBy(ab) / ab.DotBy(ab)));
                result = Math.Min(result, Point.DistanceToPoint(a + t * ab));
            }
            return result;
        }
    }

    /// <summary>
    /// Concrete breakout in tension: each anchor in tension projects a square reaching 1.5 times
    /// the effective depth from it (splitting asks with twice the depth).
    /// </summary>
    public class TAnchorGroupsForTensileBreakout : TAnchorGroups
    {
        private readonly double[] FTensions;
        private readonly double FEffectiveDepth;

        public TAnchorGroupsForTensileBreakout(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double[] Tensions, double EffectiveDepth)
            : base(AnchorsCoordinates, SupportCoordinates)
        {
            FTensions = Tensions;
            FEffectiveDepth = EffectiveDepth;
        }

        protected override IEnumerable<AnchorArea> AnchorAreas()
        {
            double distance = 1.5 * FEffectiveDepth;
            for (int i = 0; i < FAnchorsCoordinates.Length; i++)
            {
                if (InTension(FTensions, i))
                {
                    yield return new AnchorArea { Anchor = i, Polygon = Square(FAnchorsCoordinates[i], distance), LimitingDistance = distance };
                }
            }
        }
    }

    /// <summary>
    /// Side-face blowout: an anchor in tension closer to an edge than 0.4 times the effective
    /// depth projects a square reaching three times its edge distance, so anchors closer than six
    /// edge distances blow out together.
    /// </summary>
    public class TAnchorGroupsForSideFaceBlowout : TAnchorGroups
    {
        private readonly double[] FTensions;
        private readonly double FEffectiveDepth;

        public TAnchorGroupsForSideFaceBlowout(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double[] Tensions, double EffectiveDepth)
            : base(AnchorsCoordinates, SupportCoordinates)
        {
            FTensions = Tensions;
            FEffectiveDepth = EffectiveDepth;
        }

        protected override IEnumerable<AnchorArea> AnchorAreas()
        {
            for (int i = 0; i < FAnchorsCoordinates.Length; i++)
            {
                double edgeDistance = EdgeDistance(FAnchorsCoordinates[i]);
                if (InTension(FTensions, i) && edgeDistance < 0.4 * FEffectiveDepth)
                {
                    yield return new AnchorArea { Anchor = i, Polygon = Square(FAnchorsCoordinates[i], 3.0 * edgeDistance), LimitingDistance = edgeDistance };
                }
            }
        }
    }

    /// <summary>
    /// Concrete breakout in shear along X, toward the edge in front (positive shear: the +X
    /// edge). The anchors of the row nearest that edge break out: each projects, in plan, the
    /// strip from it to the edge widened 1.5 edge distances to each side. The limiting distance
    /// is the failure's height on the edge face, 1.5 edge distances but no more than the
    /// support's depth, so a group's breakout face is its LengthOnY times that height.
    /// </summary>
    public class TAnchorGroupsForShearBreakout : TAnchorGroups
    {
        private readonly double FSupportDepth;
        private readonly bool FPositiveShear;

        public TAnchorGroupsForShearBreakout(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double SupportDepth, bool PositiveShear)
            : base(AnchorsCoordinates, SupportCoordinates)
        {
            FSupportDepth = SupportDepth;
            FPositiveShear = PositiveShear;
        }

        /// <summary>
        /// The distance from an anchor along the shear to where its line leaves the support.
        /// </summary>
        private double DistanceToEdge(xyz Anchor)
        {
            double result = double.MaxValue;
            for (int i = 0; i < FSupportCoordinates.Length; i++)
            {
                xyz a = FSupportCoordinates[i];
                xyz b = FSupportCoordinates[(i + 1) % FSupportCoordinates.Length];
                if (Math.Abs(b.y - a.y) <= MathEx.ZERO || Anchor.y < Math.Min(a.y, b.y) || Anchor.y > Math.Max(a.y, b.y))
                {
                    continue;
                }
                double x = a.x + (Anchor.y - a.y) * (b.x - a.x) / (b.y - a.y);
                double distance = FPositiveShear ? x - Anchor.x : Anchor.x - x;
                if (distance >= -MathEx.ZERO)
                {
                    result = Math.Min(result, Math.Max(distance, 0.0));
                }
            }
            return result;
        }

        protected override IEnumerable<AnchorArea> AnchorAreas()
        {
            if (FAnchorsCoordinates.Length == 0)
            {
                yield break;
            }
            double[] distances = FAnchorsCoordinates.Select(DistanceToEdge).ToArray();
            double front = distances.Min();
            for (int i = 0; i < FAnchorsCoordinates.Length; i++)
            {
                if (!MathEx.IsEqual(distances[i], front))
                {
                    continue;
                }
                xyz anchor = FAnchorsCoordinates[i];
                double edge = FPositiveShear ? anchor.x + front : anchor.x - front;
                double halfWidth = 1.5 * front;
                yield return new AnchorArea
                {
                    Anchor = i,
                    Polygon = Rectangle(Math.Min(anchor.x, edge), anchor.y - halfWidth, Math.Max(anchor.x, edge), anchor.y + halfWidth),
                    LimitingDistance = Math.Min(1.5 * front, FSupportDepth)
                };
            }
        }
    }
}
