using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace SteelTrussConnectionElements.Drawing
{
    /// <summary>
    /// One side of a truss joint in the joint's plane: the chord along X with its face at the
    /// top (y = half its depth plus any cover plate) and up to three branches (right, vertical,
    /// left) whose axes pass through their work points on the chord's axis. Each branch is kept
    /// as a BranchInfo whose transform has the work point as origin and the branch direction as
    /// X column. The joint gives each branch's footprint on the chord face, the length of its
    /// weld around that footprint and the X extent of the drawing.
    /// </summary>
    public abstract class ChordJoint
    {
        private BranchInfo m_right;
        private BranchInfo m_vertical;
        private BranchInfo m_left;

        protected ChordJoint(double depth, double width, double thickness, bool overlapped, string description)
        {
            Depth = depth;
            Width = width;
            Thickness = thickness;
            Overlapped = overlapped;
            Description = description;
        }

        /// <summary>
        /// The chord's size in the joint's plane and across it, and its wall.
        /// </summary>
        public double Depth { get; private set; }

        public double Width { get; private set; }

        public double Thickness { get; private set; }

        public abstract bool IsCircular { get; }

        /// <summary>
        /// True when the right branch laps over the left one (the overlapped order); the drawings
        /// draw the overlapping branch last.
        /// </summary>
        public bool Overlapped { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// A plate on the chord face raises the face the branches land on.
        /// </summary>
        public double? CoverPlateThickness { get; set; }

        public double FaceY => Depth / 2.0 + (CoverPlateThickness ?? 0.0);

        public void SetRightBranch(TubeSection section, DPoint2d workPoint, double slopeAngle, string description)
        {
            m_right = CreateBranch(section, workPoint, DVector2d.FromXY(Math.Cos(Rad(slopeAngle)), Math.Sin(Rad(slopeAngle))), description);
        }

        public void SetVerticalBranch(TubeSection section, DPoint2d workPoint, string description)
        {
            m_vertical = CreateBranch(section, workPoint, DVector2d.FromXY(0.0, 1.0), description);
        }

        public void SetLeftBranch(TubeSection section, DPoint2d workPoint, double slopeAngle, string description)
        {
            m_left = CreateBranch(section, workPoint, DVector2d.FromXY(-Math.Cos(Rad(slopeAngle)), Math.Sin(Rad(slopeAngle))), description);
        }

        public BranchInfo RightBranch => m_right;

        public BranchInfo VerticalBranch => m_vertical;

        public BranchInfo LeftBranch => m_left;

        /// <summary>
        /// The branches present, in drawing order: the overlapped branch first, so that the
        /// overlapping one is drawn over it.
        /// </summary>
        public IEnumerable<BranchInfo> Branches
        {
            get
            {
                BranchInfo first = Overlapped ? m_left : m_right;
                BranchInfo last = Overlapped ? m_right : m_left;
                foreach (BranchInfo branch in new[] { first, m_vertical, last })
                {
                    if (branch != null)
                    {
                        yield return branch;
                    }
                }
            }
        }

        public double? RightWeldLength => m_right == null ? (double?)null : WeldLength(m_right);

        public double? VerticalWeldLength => m_vertical == null ? (double?)null : WeldLength(m_vertical);

        public double? LeftWeldLength => m_left == null ? (double?)null : WeldLength(m_left);

        /// <summary>
        /// The largest in-plane size of the chord and its branches.
        /// </summary>
        public double MaxDepth
        {
            get
            {
                double result = Depth;
                foreach (BranchInfo branch in Branches)
                {
                    result = Math.Max(result, branch.Section.Depth);
                }
                return result;
            }
        }

        /// <summary>
        /// Sin of the angle between a branch and the chord.
        /// </summary>
        public static double Sin(BranchInfo branch)
        {
            return Math.Abs(branch.Transform.ColumnX.Y);
        }

        /// <summary>
        /// Where the branch's axis meets the chord face.
        /// </summary>
        public DPoint2d FacePoint(BranchInfo branch)
        {
            DVector2d direction = branch.Transform.ColumnX;
            double t = (FaceY - branch.Transform.Translation.Y) / direction.Y;
            return branch.Transform.Translation + direction * t;
        }

        /// <summary>
        /// The ends of the branch's footprint along the chord face: its depth spread by the slope.
        /// </summary>
        public void Footprint(BranchInfo branch, out double xStart, out double xEnd)
        {
            double halfLength = branch.Section.Depth / 2.0 / Sin(branch);
            double x = FacePoint(branch).X;
            xStart = x - halfLength;
            xEnd = x + halfLength;
        }

        /// <summary>
        /// The length of the weld around a branch's footprint on the chord: two sloped sides and
        /// two ends for a rectangular branch; for a round branch the ellipse it cuts from a flat
        /// face, or on a round chord the usual saddle length pi·d·(1 + 1/sin)/2.
        /// </summary>
        public double WeldLength(BranchInfo branch)
        {
            double sin = Sin(branch);
            TubeSection section = branch.Section;
            if (!section.IsCircular)
            {
                return 2.0 * section.Depth / sin + 2.0 * section.Width;
            }
            if (IsCircular)
            {
                return Math.PI * section.Depth * (1.0 + 1.0 / sin) / 2.0;
            }
            double a = section.Depth / 2.0 / sin;
            double b = section.Depth / 2.0;
            double h = Math.Pow(a - b, 2) / Math.Pow(a + b, 2);
            return Math.PI * (a + b) * (1.0 + 3.0 * h / (10.0 + Math.Sqrt(4.0 - 3.0 * h)));
        }

        /// <summary>
        /// Widens maxX and minX to the drawing of this side: each branch from its footprint to
        /// 2.5 times the largest depth along its axis, and the chord at least one depth either
        /// side of the joint.
        /// </summary>
        public void GetXLimits(ref double maxX, ref double minX)
        {
            double reach = 2.5 * MaxDepth;
            maxX = Math.Max(maxX, Depth);
            minX = Math.Min(minX, -Depth);
            foreach (BranchInfo branch in Branches)
            {
                double xStart;
                double xEnd;
                Footprint(branch, out xStart, out xEnd);
                double shift = branch.Transform.ColumnX.X * reach;
                double halfWidth = branch.Section.Depth / 2.0 * Sin(branch);
                maxX = Math.Max(maxX, Math.Max(xEnd, FacePoint(branch).X + shift + halfWidth));
                minX = Math.Min(minX, Math.Min(xStart, FacePoint(branch).X + shift - halfWidth));
            }
        }

        private static double Rad(double angleDeg)
        {
            return angleDeg * Math.PI / 180.0;
        }

        private static BranchInfo CreateBranch(TubeSection section, DPoint2d workPoint, DVector2d direction, string description)
        {
            var transform = new DTransform2d(direction, DVector2d.FromXY(-direction.Y, direction.X), workPoint);
            return new BranchInfo(section, transform, description);
        }
    }

    /// <summary>
    /// A rectangular tube chord: depth in the joint's plane, width across it, wall thickness.
    /// </summary>
    public class RectangularChordJoint : ChordJoint
    {
        public RectangularChordJoint(double depth, double width, double thickness, bool overlapped, string description)
            : base(depth, width, thickness, overlapped, description)
        {
        }

        public override bool IsCircular => false;
    }

    /// <summary>
    /// A round tube chord of diameter d.
    /// </summary>
    public class CircularChordJoint : ChordJoint
    {
        public CircularChordJoint(double d, double thickness, bool overlapped, string description)
            : base(d, d, thickness, overlapped, description)
        {
        }

        public override bool IsCircular => true;
    }
}
