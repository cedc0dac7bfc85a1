using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// A group of fasteners on a plate, placed from its insertion point in the plate's plane.
    /// </summary>
    public abstract class TGroup
    {
        protected TGroup(xyz InsertionPoint)
        {
            this.InsertionPoint = InsertionPoint;
        }

        public xyz InsertionPoint { get; private set; }

        public abstract void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY);
    }

    /// <summary>
    /// A rectangular bolt grid: rows along Y at the vertical spacing, columns along X at the
    /// horizontal spacing, the first bolt at the insertion point (a negative spacing runs the
    /// other way).
    /// </summary>
    public class TBoltsGroup : TGroup
    {
        public TBoltsGroup(xyz InsertionPoint, Bolt Bolt, int RowCount, int ColumnCount, double VerticalSpacing, double HorizontalSpacing,
            double BoltLength, HoleTypes HoleType, SlotDirection SlotAlignment) : base(InsertionPoint)
        {
            this.Bolt = Bolt;
            this.RowCount = RowCount;
            this.ColumnCount = ColumnCount;
            this.VerticalSpacing = VerticalSpacing;
            this.HorizontalSpacing = HorizontalSpacing;
            this.BoltLength = BoltLength;
            this.HoleType = HoleType;
            this.SlotAlignment = SlotAlignment;
        }

        public Bolt Bolt { get; private set; }

        public int RowCount { get; private set; }

        public int ColumnCount { get; private set; }

        public double VerticalSpacing { get; private set; }

        public double HorizontalSpacing { get; private set; }

        public double BoltLength { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotAlignment { get; private set; }

        public double Diameter => Bolt.Diameter;

        public xyz[] BoltsPositions
        {
            get
            {
                var result = new xyz[RowCount * ColumnCount];
                for (int row = 0; row < RowCount; row++)
                {
                    for (int column = 0; column < ColumnCount; column++)
                    {
                        result[row * ColumnCount + column] = new xyz(InsertionPoint.x + HorizontalSpacing * column, InsertionPoint.y + VerticalSpacing * row);
                    }
                }
                return result;
            }
        }

        public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            double x2 = InsertionPoint.x + HorizontalSpacing * Math.Max(ColumnCount - 1, 0);
            double y2 = InsertionPoint.y + VerticalSpacing * Math.Max(RowCount - 1, 0);
            MinX = Math.Min(InsertionPoint.x, x2);
            MaxX = Math.Max(InsertionPoint.x, x2);
            MinY = Math.Min(InsertionPoint.y, y2);
            MaxY = Math.Max(InsertionPoint.y, y2);
        }
    }

    /// <summary>
    /// What a bolt grid on a plate is made of.
    /// </summary>
    public struct BoltGroupInfo
    {
        public xyz InsertionPoint;
        public Bolt Bolt;
        public int RowCount;
        public int ColumnCount;
        public double VerticalSpacing;
        public double HorizontalSpacing;
        public double BoltLength;
        public HoleTypes HoleType;
        public SlotDirection SlotDirection;
        public bool FlipBolts;
    }

    /// <summary>
    /// Plate outlines and bolt grids, in the plate's plane with the origin at its lower left
    /// corner (X along its length, Y along its width).
    /// </summary>
    public static class PlateConstructors
    {
        public static xyz[] CreateRectangle(double Length, double Width)
        {
            return new[] { new xyz(0, 0), new xyz(Length, 0), new xyz(Length, Width), new xyz(0, Width) };
        }

        /// <summary>
        /// A rectangle whose clipped corners are cut by a chamfer ClipLength along X and
        /// ClipWidth along Y.
        /// </summary>
        public static xyz[] CreateRectangleWithCornerClips(double Length, double Width, double ClipLength, double ClipWidth, CornerClip Corners)
        {
            var points = new System.Collections.Generic.List<xyz>();
            Corner(points, Corners.HasFlag(CornerClip.BottomLeft), new xyz(0, ClipWidth), new xyz(ClipLength, 0), new xyz(0, 0));
            Corner(points, Corners.HasFlag(CornerClip.BottomRight), new xyz(Length - ClipLength, 0), new xyz(Length, ClipWidth), new xyz(Length, 0));
            Corner(points, Corners.HasFlag(CornerClip.TopRight), new xyz(Length, Width - ClipWidth), new xyz(Length - ClipLength, Width), new xyz(Length, Width));
            Corner(points, Corners.HasFlag(CornerClip.TopLeft), new xyz(ClipLength, Width), new xyz(0, Width - ClipWidth), new xyz(0, Width));
            return points.ToArray();
        }

        private static void Corner(System.Collections.Generic.List<xyz> Points, bool Clipped, xyz First, xyz Second, xyz Corner)
        {
            if (Clipped)
            {
                Points.Add(First);
                Points.Add(Second);
            }
            else
            {
                Points.Add(Corner);
            }
        }

        public static TBoltsGroup CreateBoltsGroup(xyz InsertionPoint, Bolt Bolt, int RowCount, int ColumnCount, double VerticalSpacing, double HorizontalSpacing,
            double BoltLength, HoleTypes HoleType, SlotDirection SlotAlignment)
        {
            return new TBoltsGroup(InsertionPoint, Bolt, RowCount, ColumnCount, VerticalSpacing, HorizontalSpacing, BoltLength, HoleType, SlotAlignment);
        }
    }

    /// <summary>
    /// A plate of a connector as the design builders describe it: the member it attaches to,
    /// its material and size, how it is joined (bolted or welded) and its bolt layout.
    /// </summary>
    public class TGenericPlate
    {
        public Section Section { get; set; }
        public Material Material { get; set; }
        public double Setback { get; set; }
        public ConnectionTypes PlateType { get; set; }
        public Bolt Bolt { get; set; }
        public Weld Weld { get; set; }
        public double WeldSize { get; set; }
        public double L { get; set; }
        public double b { get; set; }
        public double h { get; set; }
        public double tp { get; set; }
        public double LeH { get; set; }
        public double LeV { get; set; }
        public double SpaH { get; set; }
        public double SpaV { get; set; }
        public int nrow { get; set; }
        public int ncol { get; set; }
        public HoleTypes HoleType { get; set; }
        public double BoltLength { get; set; }
        public SlotDirection VertSlot { get; set; }
        public WeldTypeDraw WeldType { get; set; }
        public int WeldD { get; set; }
        public double WeldLength { get; set; }
        public FilletArrangeType FilletType { get; set; }
        public double SideFillet { get; set; }
        public double TopFillet { get; set; }
        public double BottomFillet { get; set; }
        public double GravityCenterX { get; set; }
        public double Eccentricity { get; set; }

        /// <summary>
        /// The copes of the member the plate is on: top length and depth (ct, dc1), bottom (cb,
        /// dc2).
        /// </summary>
        public double CopedCt { get; set; }
        public double CopedCb { get; set; }
        public double CopedDc1 { get; set; }
        public double CopedDc2 { get; set; }

        public bool HasCoped => (CopedCt > 0 && CopedDc1 > 0) || (CopedCb > 0 && CopedDc2 > 0);

        public TPlateCopes Coped => new TPlateCopes(CopedCt, CopedDc1, CopedCb, CopedDc2);

        public double Length => L;

        public double Width => b;

        public int TotalBoltsNumber => nrow * ncol;

        /// <summary>
        /// The length over which the plate is fastened along the force: its bolt rows' spread, or
        /// its weld's length when it is welded.
        /// </summary>
        public double FastedLength => PlateType == ConnectionTypes.Welded ? WeldLength : System.Math.Max(nrow - 1, 0) * SpaV;

        /// <summary>
        /// The length the bolt rows need: their spread with an edge distance at each end.
        /// </summary>
        public double BoltedLength => System.Math.Max(nrow - 1, 0) * SpaV + 2.0 * LeV;

        private bool mTransposed;

        /// <summary>
        /// Turns the plate's layout a quarter: rows become columns, the horizontal edge distance
        /// and spacing the vertical ones, the length the width.
        /// </summary>
        public void Transpose()
        {
            mTransposed = !mTransposed;
            int rows = nrow; nrow = ncol; ncol = rows;
            double le = LeH; LeH = LeV; LeV = le;
            double spa = SpaH; SpaH = SpaV; SpaV = spa;
            double length = L; L = b; b = length;
        }

        /// <summary>
        /// Sets the layout turned (true) or as given (false).
        /// </summary>
        public void Transpose(bool Transposed)
        {
            if (mTransposed != Transposed)
            {
                Transpose();
            }
        }
    }

    /// <summary>
    /// A member's copes as a plate on it sees them: top length ct and depth dc1, bottom cb and dc2.
    /// </summary>
    public class TPlateCopes
    {
        public TPlateCopes(double ct, double dc1, double cb, double dc2)
        {
            this.ct = ct;
            this.dc1 = dc1;
            this.cb = cb;
            this.dc2 = dc2;
        }

        public double ct { get; private set; }
        public double dc1 { get; private set; }
        public double cb { get; private set; }
        public double dc2 { get; private set; }
    }
}
